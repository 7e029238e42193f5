using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products 
{
    /// <summary>
    /// Every value is fixed. The getters are virtual so a subclass can change individual settings.
    /// </summary>
    internal class DalvitiaBTLV451FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }

        // Minimum amount of weight (grams) that each toner can be scaled to
        public virtual double? MinimumAmount { get { return 0.0003; } }

        // Minimum thickness of coating being applied (microns)
        public virtual decimal? ApplicationThickness { get { return 30; } }

        /// <summary>
        /// This is returned as a decimal literal, unlike the double-typed settings.
        /// </summary>
        public virtual decimal? Gloss { get { return 0.032m; } }

        // Maximum binder concentration
        public virtual double? MaxBinderConcentration { get { return 1; } }

        /// <summary>
        /// This is false while EffectColorantLowerbound is still supplied; that bound is returned
        /// regardless of this flag.
        /// </summary>
        public virtual bool EffectBinderhandling { get { return false; } }

        // Specified as a delta rho in Kubelka units
        public virtual double EffectColorantLowerbound { get { return 0.005; } }

        /// <summary>
        /// Hiding filtering is switched on for this family.
        /// </summary>
        public virtual bool FilterHiding { get { return true; } }

        // Indicates if our solution should include the option of removing binder and replacing it with a colorant
        public virtual bool RemoveBinder { get { return false; } }

        /// <summary>
        /// Both KS availability flags are true, so both matching paths are offered.
        /// </summary>
        public virtual bool KsBykmacAvailable { get { return true; } }

        public virtual bool BykmacMacbethBanksearch { get { return true; } }

        // Indicates if our solution should include the option of adding binder and replacing colorant
        public virtual bool AddBinder { get { return true; } }

        public virtual bool KsMacBethAvailable { get { return true; } }

        // Chooses a default method to use with the Solid color, the Effect color, or both
        public virtual int? OCCMethodSolid { get { return 0; } }
        /// <summary>
        /// Effect colors default to method 1, while solid colors use method 0.
        /// </summary>
        public virtual int? OCCMethodEffect { get { return 1; } }

        // KM-only family
        public virtual string DefaultSubsetKM { get { return "B451"; } }
        /// <summary>
        /// This is empty because there is no SSM subset; only KM subsets are defined.
        /// </summary>
        public virtual string DefaultSubsetSSM { get { return ""; } }

        // Ingredient ID of binder
        public virtual string BinderIngredient { get { return "N010"; } }

        public DalvitiaBTLV451FamilyFormulationSettings() 
        {
        }
    }
}
