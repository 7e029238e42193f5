/*
 * Supplies formulation settings whose default KM and SSM subset names are filled in only after a
 * Context is assigned that offers subsets with the guessed names.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	internal sealed class PU544FormulationSettings : PevicoatFamilyFormulationSettings
	{
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		/// <summary>
		/// Each default is taken only if the product returns a subset for its guess; otherwise it
		/// keeps its prior value, which is null if never set.
		/// </summary>
		public override object Context { get { return context; } set { context = value; var c = value as ICPPProduct; if (c != null) { if (c.GetSubset(guess_defaultSubsetKM) != null) defaultSubsetKM = guess_defaultSubsetKM; if (c.GetSubset(guess_defaultSubsetSSM) != null) defaultSubsetSSM = guess_defaultSubsetSSM; } } }
		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
		public override string BinderIngredient { get { return "P-74184"; } }

		private string guess_defaultSubsetKM = "All";
		private string guess_defaultSubsetSSM = "Pevicoat SSM";
	}
}
