/*
 * Supplies a fixed set of formulation parameters through IFormulationSettings, each property
 * returning a constant so every instance yields the same values. Context is the only settable
 * state, and no property here reads it. All members are virtual, so a subclass can override single
 * values while keeping the rest.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    class WB8201KLBMonocoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }
        public virtual double? MinimumAmount
        {
            get
            {
                return 0.0003;
            }
        }
        /// <summary>
        /// The int 30 converts implicitly to decimal, so callers get 30m.
        /// </summary>
        public virtual decimal? ApplicationThickness { get { int temp = 30; return temp; } }
        public virtual decimal? Gloss { get { return 0.09m; } }
        /// <summary>
        /// The int literal 1 converts implicitly, giving 1.0.
        /// </summary>
        public virtual double? MaxBinderConcentration { get { return 1; } }
        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.001; } }
        public virtual bool FilterHiding { get { return false; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return false; } }
        public virtual bool BykmacMacbethBanksearch { get { return false; } }
        public virtual bool AddBinder { get { return false; } }
        public virtual bool KsMacBethAvailable { get { return false; } }
        /// <summary>
        /// Null here and on the next line means callers get no value for either OCC method.
        /// </summary>
        public virtual int? OCCMethodSolid { get { return null; } }
        public virtual int? OCCMethodEffect { get { return null; } }
        public virtual string DefaultSubsetKM { get { return ""; } }
        public virtual string DefaultSubsetSSM { get { return ""; } }
        public virtual string BinderIngredient { get { return ""; } }
    }
}
