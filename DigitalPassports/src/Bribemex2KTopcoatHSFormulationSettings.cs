using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Bribemex 2K Topcoat HS specific FormulationSettings.
    /// </summary>
    sealed class Bribemex2KTopcoatHSFormulationSettings : AutocrylPlusFamilyFormulationSettings
    {
        #region IFormulationSettings Members

        /// <summary>
        /// Backing field for Context; it is kept separately because the setter does more than store
        /// the value.
        /// </summary>
        private object context;

        /// <summary>
        /// Gets, or sets, the context passed on by Color Service.
        /// </summary>
        // this parameter is tested for existing subsetname, as first in line and used if so:
        public override object Context
        {
            get { return context; }
            set
            {
                // The value is stored before the subset check, so Context reads back whatever was
                // set, even when the value is not a product.
                context = value;

                // The subset is switched only when the context is a product that actually contains
                // "L2KHS ACP STD". Otherwise defaultSubsetKM keeps its previous value, which
                // starts out null.
                ICPPProduct colorProduct = value as ICPPProduct;
                if (colorProduct != null && colorProduct.GetSubset(guess_defaultSubsetKM) != null)
                {
                    // Once set, this value is never cleared by a later assignment, even if the new
                    // context lacks the subset.
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// Determines if Binder ingredient is changed to satisfy tint recipe
        /// </summary>
        public override bool EffectBinderhandling { get { return false; } }

        /// <summary>
        /// Gets a value determining if ingredients should be filtered from tint.
        /// </summary>
        public override bool FilterHiding { get { return false; } }

        /// <summary>
        /// Determines if Binder ingredient is added to recipe
        /// </summary>
        public override bool AddBinder { get { return false; } }

        /// <summary>
        /// Determines if Binder ingredient is removed from tint
        /// </summary>
        public override bool RemoveBinder { get { return false; } }
        /// <summary>
        /// This value is the same as the base value, but it is stated here so the product keeps its
        /// own setting if the base default changes.
        /// </summary>
        public override double? MaxBinderConcentration { get { return 1; } }
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        /// <summary>
        /// No code shown ever assigns defaultSubsetSSM, so this returns null instead of the base
        /// "CRYL STD SSM".
        /// </summary>
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

        /// <summary>
        /// Gets the Binder ingredient used in solid tints for this ProductKind
        /// </summary>
        public override string BinderIngredient { get {return Bribemex2KTopcoatHS.Toners._06; }}

        #endregion

        #region private fields

        /// <summary>
        /// The candidate KM subset; it is used only after the context has confirmed that the subset
        /// exists.
        /// </summary>
        private string guess_defaultSubsetKM = "ACP STD";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        #endregion
    }
}
