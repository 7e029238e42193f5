/*
 * Formulation settings for QDP 1K p type that behave the same as QDP1KFormulationSettings: the KM
 * subset comes from the attached product and the binder ingredient is empty.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	internal sealed class QDP1KptypeFormulationSettings:
		QDP1KFamilyFormulationSettings
	{
		private object context;
		/// <summary>
		/// The KM subset is set to QDP STD only when the context is an ICPPProduct holding that
		/// subset; any other value leaves the earlier subset in place.
		/// </summary>
		public override object Context { get { return context; } set { context = value; var p = value as ICPPProduct; if (p != null && p.GetSubset(guess_defaultSubsetKM) != null) defaultSubsetKM = guess_defaultSubsetKM; } }

		private string defaultSubsetKM;
		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;
		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient { get { return ""; } }

		const string guess_defaultSubsetKM = "QDP STD";
	}
}
