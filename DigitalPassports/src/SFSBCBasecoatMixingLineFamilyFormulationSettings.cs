/*
 * Supplies fixed formulation settings: every value is a constant getter that a subclass can
 * override, and Context is the only stored state.
 */
using JALRILIX.Common.Engines;
namespace JALRILIX.Products
{
    internal class SFSBCBasecoatMixingLineFamilyFormulationSettings : JALRILIX.Common.Services.IExtensionContext, JALRILIX.Common.Engines.IFormulationSettings
    {
        /// <summary>
        /// The only settable member; nothing else in this class reads it.
        /// </summary>
        public virtual object Context { get; set; }
        public virtual double? MinimumAmount { get { return 0.0003; } }
        /// <summary>
        /// Returns null, meaning no value at all, whereas Gloss below returns a numeric zero.
        /// </summary>
        public virtual decimal? ApplicationThickness { get { return null; } }
        public virtual decimal? Gloss { get { return 0; } }
        public virtual double? MaxBinderConcentration { get { return 0.010; } }
        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.001; } }
        public virtual bool FilterHiding { get { return false; } }
        public virtual bool RemoveBinder { get { return false; } }
        /// <summary>
        /// The only bool property here that returns true; KsMacBethAvailable further down returns
        /// false.
        /// </summary>
        public virtual bool KsBykmacAvailable { get { return true; } }
        public virtual bool BykmacMacbethBanksearch { get { return false; } }
        public virtual bool AddBinder { get { return false; } }
        public virtual bool KsMacBethAvailable { get { return false; } }
        /// <summary>
        /// Both OCC method properties return null, so no method number is set for either solid or
        /// effect.
        /// </summary>
        public virtual int? OCCMethodSolid { get { return null; } }
        public virtual int? OCCMethodEffect { get { return null; } }
        public virtual string DefaultSubsetKM { get { return ""; } }
        public virtual string DefaultSubsetSSM { get { return ""; } }
        public virtual string BinderIngredient { get { return ""; } }
    }
}
