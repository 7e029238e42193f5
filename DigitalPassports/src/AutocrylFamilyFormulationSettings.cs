using System.Reflection;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Base settings for the family: every value here is a default that the product-specific
    /// settings classes override where their product differs.
    /// </summary>
    class AutocrylFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IFormulationSettings Members

        /// <summary>
        /// Gets the context passed on by ColorService. This is usually a <see cref="ICPPProduct"/>, 
        /// but this may be adjusted.
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// Gets the minimum amount of ingredient in grams on scale.
        /// </summary>
        public virtual double? MinimumAmount { get { return 0.0003; } }

        /// <summary>
        /// Gets the applicationthickness defauling to 30 um
        /// </summary>
        public virtual decimal? ApplicationThickness { get { return 30; } }

        /// <summary>
        /// Gloss is returned as a decimal fraction (0.032), not a percentage.
        /// </summary>
        public virtual decimal? Gloss { get { return ((decimal)0.032M); } }

        /// <summary>
        /// Upper bound on binder concentration; 1.0 here sets no tighter limit than the full
        /// amount.
        /// </summary>
        public virtual double? MaxBinderConcentration { get { return 1.0; } }

        /// <summary>
        /// Determines if Binder ingredient is changed to satisfy tint recipe
        /// on kinds that has binder ingredient
        /// </summary>
        // Implemented in classes, because of individual overrides of settings:
        public virtual bool EffectBinderhandling { get { return false; } }

        /// <summary>
        /// Gets the minimum amount of ingredient to produce the effect color.
        /// </summary>
        public virtual double EffectColorantLowerbound { get { return 0.001; } }

        /// <summary>
        /// Gets a value determining if ingredients should be filtered from batch.
        /// </summary>
        public virtual bool FilterHiding { get { return false; } }

        /// <summary>
        /// Determines if Binder ingredient is removed from tint
        /// </summary>
        public virtual bool RemoveBinder { get { return false; } }

        /// <summary>
        /// Gets if just Kubelka Munk should be done.
        /// </summary>
        public virtual bool KsBykmacAvailable { get { return true;  } }
        /// <summary>
        /// Both this flag and KsBykmacAvailable default to true, so derived settings must override
        /// them explicitly to turn either path off.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch { get { return true; } }

        /// <summary>
        /// Determines if Binder ingredient is added to recipe
        /// </summary>
        // Implemented in classes because of individual overrides of settings:
        public virtual bool AddBinder { get { return false; } }

        /// <summary>
        /// Gets if just MacBeth conversion should be done.
        /// </summary>
        public virtual bool KsMacBethAvailable { get { return true; } }

        /// <summary>
        /// Solid and effect colors use different OCC method numbers (0 and 1); keep both in step if
        /// one is changed.
        /// </summary>
        public virtual int? OCCMethodSolid { get { return 0; } }
        public virtual int? OCCMethodEffect { get { return 1; } }

        /// <summary>
        /// Gets default product subset KM
        /// </summary>
        public virtual string DefaultSubsetKM { get { return "CRYL STD KM"; } }

        /// <summary>
        /// Gets the default subset name.
        /// </summary>
        // Implemented in classes because of individual overrides of settings:
        public virtual string DefaultSubsetSSM { get { return "CRYL STD SSM"; } }

        /// <summary>
        /// Gets the Binder ingredient used in solid tints for this ProductKind
        /// </summary>
        public virtual string BinderIngredient { get { return ""; } }
        
        #endregion

    } // CLASS END   
} // NAMESPACE END 
