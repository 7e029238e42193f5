using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// Collection of formula conversion handlers for the SydetraPlus RV variants, built for one
    /// product family and one derived product.
    /// </summary>
    internal class SydetraPlusRVConversionHandlers : ConversionHandlerCollection
    {
        public SydetraPlusRVConversionHandlers(ProductFamily family, ZENBEZAProduct derivedProduct)
            : base(family, derivedProduct)
        {

            // Each handler gets the same FamilyProduct and DerivedProductName, which the base
            // constructor sets from family and derivedProduct.
            this.Add(new SydetraPlusRV_Q10RV46_ConversionHandler(FamilyProduct, DerivedProductName));
            this.Add(new SydetraPlusRV_Q35RV33_ConversionHandler(FamilyProduct, DerivedProductName));
            this.Add(new SydetraPlusRV_Q35RV46_ConversionHandler(FamilyProduct, DerivedProductName));
        }
    }
}
