using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Base set of formulation settings for this product family. Every member is virtual, so a
    /// product-specific subclass overrides only what differs and inherits the rest from here.
    /// </summary>
    internal class Interpon600ComoFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
         #region IExtensionContext Members
        public virtual object Context { get; set; }

        #endregion

        #region IFormulationSettings Members

        public virtual double? MinimumAmount
        {
            // Smallest amount handled in a recipe calculation. It is a double, while
            // ApplicationThickness and Gloss are decimals, so compare it with care.
            get { return 0.0003; }
        }

        /// <summary>
        /// The target application thickness of the paint.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get { return 30; }
        }

        /// <summary>
        /// The target gloss of the paint. (value from 0 <= gloss <= 1)
        /// </summary>
        public virtual decimal? Gloss
        {
            // Must lie in the 0..1 range stated above. 0.032 is a low gloss target.
            get { return 0.032m; }
        }

        /// <summary>
        /// The maximum concentration of binder on the total formulation in case binder is added.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            // Written as a percentage over 100, so 100% gives 1.0 and no cap on binder share. For
            // a 40% cap, write 40.0 / 100.0 = 0.4.
            get { return 100.0 / 100.0; }
        }

        /// <summary>
        /// Enable Binder Handling
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        /// <summary>
        /// [0..1]
        /// The lower bound (grams / kg) used for the calculation of the amount of Binder & Hardener in the formula in case "Effect - BinderHandling" is True
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            // Applies only when EffectBinderhandling is true, and it is false in this class.
            get { return 0.001; }
        }

        public virtual bool FilterHiding
        {
            get { return false; }
        }

        /// <summary>
        /// Can the binder be removed.
        /// </summary>
        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Call the BYKMAC service for BYK gloss approximation
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Call the BYKMAC with macbeth bank search
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }

        /// <summary>
        /// Whether FDD is allowed to add binder.
        /// </summary>
        public virtual bool AddBinder
        {
            get { return false; }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }        
        
        public virtual int? OCCMethodSolid
        {
            get { return 0; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        public virtual string DefaultSubsetKM
        {
            get { return "KM"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return "POC3"; }
        }

        public virtual string BinderIngredient
        {
            // An empty string means no binder ingredient is named. Subclasses that set AddBinder
            // to true should return a real ingredient code here, as GM40_41FormulationSettings
            // does.
            get { return ""; }
        }
        #endregion
    }
}
