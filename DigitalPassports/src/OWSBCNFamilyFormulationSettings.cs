/*
 * Supplies default formulation settings as virtual members that a subclass can override one by
 * one: fixed numeric limits, feature flags, null where no value is given, and a settable Context
 * for IExtensionContext.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	internal class OWSBCNFamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		public virtual object Context { get; set; }

		#region IFormulationSettings Members

		public virtual double? MinimumAmount { get { return 0.0001; } }

		public virtual decimal? ApplicationThickness { get { return null; } }

		public virtual decimal? Gloss { get { return 0.001m; } }

		/// <summary>
		/// The int literal 1 converts to 1.0 as a double?.
		/// </summary>
		public virtual double? MaxBinderConcentration { get { return 1; } }

		public virtual bool EffectBinderhandling { get { return false; } }

		/// <summary>
		/// Holds the same 0.0001 as MinimumAmount, but the type is non-nullable.
		/// </summary>
		public virtual double EffectColorantLowerbound { get { return 0.0001; } }

		public virtual bool FilterHiding { get { return false; } }

		public virtual bool RemoveBinder { get { return false; } }

		public virtual bool KsBykmacAvailable { get { return false; } }

		public virtual bool BykmacMacbethBanksearch { get { return true; } }

		public virtual bool AddBinder { get { return false; } }

		public virtual bool KsMacBethAvailable { get { return true; } }

		/// <summary>
		/// Both nullable OCC methods return null by default.
		/// </summary>
		public virtual int? OCCMethodSolid { get { return null; } }

		public virtual int? OCCMethodEffect { get { return null; } }

		public virtual string DefaultSubsetKM { get { return ""; } }

		public virtual string DefaultSubsetSSM { get { return ""; } }

		public virtual string BinderIngredient { get { return ""; } }

		#endregion

	}
}
