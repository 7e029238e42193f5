namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using SELROTEC.DDC.Fractal;
    using System;

    /// <summary>
    /// Basecoat resource handler - provides the settings for the Formula Editor UI for the basecoat products.
    /// </summary>
    internal sealed class BasecoatRetailHVFormulationSettings : BasecoatRetailFamilyFormulationSettings
    {
        #region IContextDependent Members
        private object context;
        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;
                // Any context that is not an ICPPProduct, null included, is stored but leaves the
                // defaults untouched.
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                {
                    // A default is adopted only when the product actually has that subset.
                    // Otherwise it stays null, or keeps the value set by an earlier context.
                    if (product.GetSubset(this.guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = this.guess_defaultSubsetKM;
                    if (product.GetSubset(this.guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
                }
            }
        }
        #endregion

        #region Private Members

        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// The HV keys use the product code "BRETHV" with the family code "BRET", so they differ
        /// from the standard variant's keys only in that first part.
        /// </summary>
        private string guess_defaultSubsetKM = "BRETHV BRET KM STD";
        private string guess_defaultSubsetSSM = "BRETHV BRET SSM STD";
        #endregion

        #region Overrides of FormulationSettings

        /// <summary>
        /// Gets the default subset for KM mode.
        /// </summary>
        /// <value>
        /// The default subset for KM mode.
        /// </value>
        public override string DefaultSubsetKM
        {
            get { return this.defaultSubsetKM; }
        }

        /// <summary>
        /// Gets the default subset for SSM mode.
        /// </summary>
        /// <value>
        /// The default subset for SSM mode.
        /// </value>
        public override string DefaultSubsetSSM
        {
            get { return this.defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            // The HV variant names no binder ingredient, and the binder-handling flags below are
            // all switched off to go with this.
            get { return ""; }
        }

        #endregion

        #region Overrides of FormulationSettings

        public override bool EffectBinderhandling
        {
            get { return false; }
        }

        public override bool FilterHiding
        {
            get { return false; }
        }

        public override bool AddBinder
        {
            get { return false; }
        }

        public override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// This caps the binder concentration, while the standard variant inherits its base-class
        /// cap. For example, a 100 g mix may contain at most 42.86 g of binder.
        /// </summary>
        public override Double? MaxBinderConcentration
        {
            get { return 0.4286; }
        }

        #endregion
   }
}
