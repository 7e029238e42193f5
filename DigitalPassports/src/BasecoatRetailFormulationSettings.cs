namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Basecoat resource handler - provides the settings for the Formula Editor UI for the basecoat products.
    /// </summary>
    internal sealed class BasecoatRetailFormulationSettings : BasecoatRetailFamilyFormulationSettings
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
        /// Subset names combine the family code, the mode and the variant, as in "BRET KM STD".
        /// </summary>
        private string guess_defaultSubsetKM = "BRET KM STD";
        private string guess_defaultSubsetSSM = "BRET SSM STD";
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
            // Matches the code of the binder ingredient registered by BasecoatRetail.
            get { return "2000"; }
        }

        #endregion
   }
}
