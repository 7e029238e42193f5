using System.Collections.ObjectModel;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines.FormulaConversion
{
    /// <summary>
    ///   Base Class for the collection of <see cref="FormulaConversionHandlerBase" /> specific to the version of profile.
    /// </summary>
    /// <seealso cref="System.Collections.ObjectModel.Collection{T}" />
    public abstract class ConversionHandlerCollection : Collection<IFormulaConversionHandler>
    {
        #region Constructors

        /// <summary>
        ///   Creates a new instance of the <see cref="ConversionHandlerCollection" /> class.
        /// </summary>
        /// <param name="family">The product family.</param>
        /// <param name="derivedProduct">The product for which the conversion is to be applied.</param>
        protected ConversionHandlerCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
        {
            // Both values are fixed at construction and cannot be reassigned, since the setters
            // are private.
            FamilyProduct = family;
            // Despite its name, DerivedProductName holds the whole product object, not a name.
            DerivedProductName = derivedProduct;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        ///   Gets the product family for which the conversion is applied.
        /// </summary>
        /// <value>The product family for which the conversion is applied.</value>
        public ProductFamily FamilyProduct { get; private set; }

        /// <summary>
        ///   Gets the product for which the conversion is applied.
        /// </summary>
        /// <value>The product for which the conversion is applied.</value>
        public ZENBEZAProduct DerivedProductName { get; private set;}


        #endregion Public Properties
    }
}
