/*
 * Supplies fixed formulation defaults through virtual properties that each return a constant, so a
 * subclass can override any single value. Context is the one settable member, a plain
 * auto-property.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	#region _646-5827343FormulationSettingsBase
	internal class Aerowave5001FamilyFormulationSettings : IFormulationSettings, IExtensionContext
	{
		public virtual object Context { get; set; }
		/// <summary>
		/// The nullable return types let an override return null instead of a number.
		/// </summary>
		public virtual double? MinimumAmount { get { return 0.00003; } }
		public virtual decimal? ApplicationThickness { get { return 30; } }
		/// <summary>
		/// 3.2e-2M is the decimal literal 0.032.
		/// </summary>
		public virtual decimal? Gloss { get { return 3.2e-2M; } }
		public virtual double? MaxBinderConcentration { get { return 0.9; } }
		
		public virtual bool EffectBinderhandling { get { return false; } }
		public virtual double EffectColorantLowerbound { get { return 0.005; } }
		public virtual bool FilterHiding { get { return true; } }
		
		public virtual bool RemoveBinder { get { return false; } }
		public virtual bool KsBykmacAvailable { get { return true; } }
		public virtual bool BykmacMacbethBanksearch { get { return false; } }
		public virtual bool AddBinder { get { return false; } }
		public virtual bool KsMacBethAvailable { get { return true; } }
		
		public virtual int? OCCMethodSolid { get { return 0; } }
		public virtual int? OCCMethodEffect { get { return 1; } }
		
		public virtual string DefaultSubsetKM { get { return "Color"; } }
		public virtual string DefaultSubsetSSM { get { return ""; } }
		
		public virtual string BinderIngredient { get { return ""; } }
	}
	#endregion _646-5827343FormulationSettingsBase
}
