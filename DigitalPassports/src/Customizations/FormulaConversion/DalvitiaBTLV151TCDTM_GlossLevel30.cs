/*
 * Sets the gloss-level-30 values for the gloss corrector base under the specification "Gloss level
 * 30". B151MG and B151LG are the two correctors: 0 and 0.85 when the main toner is in basket1,
 * 0.21 and 0.64 when it is in basket2.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DalvitiaBTLV151TCDTM_GlossLevel30 : DalvitiaBTLV151TCDTM_GlossCorrectorBase
    {
        protected override string ConvertDerivedNameRule1Toner1 { get { return "B151MG"; } }
        protected override double ConverterDerivedFamilyToner1ConcRule1 { get { return 0; } }
        protected override double ConverterDerivedFamilyToner1ConcRule2 { get { return 0.210; } }

        protected override string ConvertDerivedNameRule1Toner2 { get { return "B151LG"; } }
        protected override double ConverterDerivedFamilyToner2ConcRule1 { get { return 0.85; } }
        protected override double ConverterDerivedFamilyToner2ConcRule2 { get { return 0.64; } }

        public DalvitiaBTLV151TCDTM_GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            Version = new LogicalVersion("1.0.0.0", new System.DateTime(2018, 7, 6), "Tom Vries: Gloss Level 30 Implementation");
        }
    }
}
