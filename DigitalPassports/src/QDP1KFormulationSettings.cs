/*
 * Formulation settings for QDP 1K that override QDP1KFamilyFormulationSettings: they take the KM
 * matching subset from the attached product and report an empty binder ingredient.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	internal sealed class QDP1KFormulationSettings:
		QDP1KFamilyFormulationSettings
	{
		private object context;
		/// <summary>
		/// The KM subset becomes QDP STD only when the context is an ICPPProduct that has that
		/// subset; otherwise any earlier value stays.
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
