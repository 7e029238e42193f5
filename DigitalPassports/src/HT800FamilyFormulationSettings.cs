/*
 * Fixed formulation settings for the HT800 family. Apart from the settable Context, every property
 * returns a constant: a minimum amount of 0.001, a gloss of 0.032 and a maximum binder
 * concentration of 1.0. All boolean switches are false, both OCC methods and the thickness are
 * null, and the subset and binder strings are empty.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using IFormulationSettings = JALRILIX.Common.Engines.IFormulationSettings;

namespace JALRILIX.Products
{
    internal class HT800FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Every member is virtual, so a subclass can override single values. Context is a plain
        /// auto-property that holds whatever the caller assigns.
        /// </summary>
        public virtual object Context { get; set; }
        public virtual double? MinimumAmount { get { return 0.001; } }
        public virtual decimal? ApplicationThickness { get { return null; } }
        public virtual decimal? Gloss { get { return 0.032m; } }
        public virtual double? MaxBinderConcentration { get { return 1.0; } }
        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.003; } }
        public virtual bool FilterHiding { get { return false; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return false; } }
        public virtual bool BykmacMacbethBanksearch { get { return false; } }
        public virtual bool AddBinder { get { return false; } }
        public virtual bool KsMacBethAvailable { get { return false; } }
        public virtual int? OCCMethodSolid { get { return null; } }
        public virtual int? OCCMethodEffect { get { return null; } }
        public virtual string DefaultSubsetKM { get { return ""; } }
        public virtual string DefaultSubsetSSM { get { return ""; } }
        public virtual string BinderIngredient { get { return ""; } }
    }
}
