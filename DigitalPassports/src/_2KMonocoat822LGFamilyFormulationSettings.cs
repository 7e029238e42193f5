/*
 * Supplies one fixed set of formulation parameters, where every property returns a constant except
 * Context, which stores whatever object a caller assigns.
 */
namespace JALRILIX.Products {
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;

    /// <summary>
    /// Every member is virtual, so a subclass can override single values and inherit the rest.
    /// </summary>
    class _2KMonocoat822LGFamilyFormulationSettings : IFormulationSettings, IExtensionContext {
        public virtual object Context { get; set; }
        public virtual double? MinimumAmount { get { return 0.0003; } }
        /// <summary>
        /// The int local 30 is implicitly converted to decimal, so the getter returns 30 with no
        /// fractional digits.
        /// </summary>
        public virtual decimal? ApplicationThickness { get { var result = 30; return result; } }
        public virtual decimal? Gloss { get { return 0.09M; } }
        public virtual double? MaxBinderConcentration { get { return 1.0; } }
        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.001; } }
        public virtual bool FilterHiding { get { return false; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return false; } }
        public virtual bool BykmacMacbethBanksearch { get { return false; } }
        public virtual bool AddBinder { get { return false; } }
        public virtual bool KsMacBethAvailable { get { return false; } }
        /// <summary>
        /// Both OCC method settings return null, so they have no value, unlike the numeric settings
        /// above.
        /// </summary>
        public virtual int? OCCMethodSolid { get { return null; } }
        public virtual int? OCCMethodEffect { get { return null; } }
        /// <summary>
        /// These three strings are empty rather than null, so a null check alone treats them as
        /// set.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return ""; } }
        public virtual string DefaultSubsetSSM { get { return ""; } }
        public virtual string BinderIngredient { get { return ""; } }
    }
}
