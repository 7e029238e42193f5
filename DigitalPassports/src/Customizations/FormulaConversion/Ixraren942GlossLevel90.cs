using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-942
    /// Density : Gloss Level 90
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren942GlossLevel90 : ZalnenoIxraren240SeriesRuleBase
    {
        //specify the constructor
        public Ixraren942GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            //set this dashboard entry's version information
            this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
        }

        /************* Converter-Family ************/
        protected override string FamilyTransparentConverter
        {
            get { return "GK46-2103"; }
        }
        protected override double FamilyTransparentConverterConc
        {
            // This transparent-converter fraction equals the sum of the matt and clear base
            // fractions below: 0.00 + 0.65 = 0.65.
            get { return 0.65; }
        }
        protected override string FamilyFullWhiteConverter
        {
            get { return "GK46-2403"; }
        }
        protected override double FamilyFullWhiteConverterConc
        {
            // The 0.65 and 0.98 converter pair is the same as the Rule 1 and Rule 2 family
            // fractions in the ZalnenoIxrarenRuleBase gloss rules.
            get { return 0.98; }
        }
        /************ Derived Product Base Colors ************/
        protected override string DerivedMattBaseToner
        {
            get { return "FACA07"; }
        }
        protected override double DerivedMattBaseTonerConc
        {
            // At gloss 90 the matt base gets nothing and the clear base takes the whole 0.65. This
            // is the same 0.00/0.65 split as the gloss-90 rules on ZalnenoIxrarenRuleBase.
            get { return 0.00; }
        }
        protected override string DerivedClearBaseToner
        {
            get { return "RCNA03"; }
        }
        protected override double DerivedClearBaseTonerConc
        {
            get { return 0.65; }
        }
        protected override string DerivedTextureBaseToner
        {
            get { return "MEDTEX"; }
        }
        protected override double DerivedTextureBaseTonerConc
        {
            // The texture fraction stands on its own and is not part of the 0.65 matt/clear total.
            get { return 0.175; }
        }
        protected override string DerivedWhiteToner
        {
            get { return "GJ50-0001"; }
        }
        protected override double DerivedWhiteTonerConc
        {
            // This white fraction is the same value used for GJ50-0001 at every gloss level of the
            // other derived products.
            get { return 0.443613333333333; }
        }
    }
}
