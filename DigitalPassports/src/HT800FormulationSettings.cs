using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides settings for Digital Passports family HT800 product line.
    /// </summary>
    /// <seealso cref="JALRILIX.Common.Engines.IFormulationSettings" />
    internal sealed class HT800FormulationSettings : HT800FamilyFormulationSettings
    {
        /// <summary>
        /// The current extension context.
        /// </summary>
        private object context;
        /// <summary>
        /// The default KM Subset.
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// The default SSM Subset.
        /// </summary>
        private string defaultSubsetSSM;

        /// <summary>Gets the context of the current extension.</summary>
        /// <value>The current extension context.</value>
        /// <returns>Returns the current <see cref="IExtensionContext.Context" />.</returns>
        public override object Context
        {
            // A plain backing field with no validation, so null is accepted and returned as is.
            get { return context; }
            set { context = value; }
        }

        /// <summary>
        /// Gets the default KM Subset.
        /// </summary>
        /// <value>The default KM Subset.</value>
        public override string DefaultSubsetKM
        {
            // Returns the private field, which nothing in this class assigns, so it stays at its
            // default.
            get { return defaultSubsetKM; }
        }

        /// <summary>
        /// Gets the default SSM Subset.
        /// </summary>
        /// <value>The default SSM Subset.</value>
        public override string DefaultSubsetSSM
        {
            // Like DefaultSubsetKM, this reads a field that nothing in this class writes.
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// Gets the binder ingredient by number if specified by one of the products in the produt family.
        /// </summary>
        /// <value>
        /// An ingredient number for the binder in the prime formula or <c>null</c> indicating that the binder is not
        /// used or is not specified.
        /// </value>
        public override string BinderIngredient
        {
            // Returns an empty string rather than null, so callers that test only for null treat
            // this as a named binder.
            get { return "";  }
        }
    }
}
