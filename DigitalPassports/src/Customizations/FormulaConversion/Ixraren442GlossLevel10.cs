/*
 * Fills ZalnenoIxraren240SeriesRuleBase with constant settings for a "Gloss level 10" variant. Its
 * converters, concentrations and white toner match Ixraren440GlossLevel10. The one difference is
 * the texture toner name, MEDTEX instead of FINTEX. The constructor forwards both products and the
 * label and then sets Version.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Keeps the type hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren442GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
    {
        //Member vars
        protected override string FamilyTransparentConverter => "GK46-2103";
        protected override double FamilyTransparentConverterConc => 0.65;

        protected override string FamilyFullWhiteConverter => "GK46-2403";
        protected override double FamilyFullWhiteConverterConc => 0.98;

        protected override string DerivedMattBaseToner => "FTAA11";
        /// <summary>
        /// Matt 0.65 plus clear 0.00 sums to 0.65, matching FamilyTransparentConverterConc.
        /// </summary>
        protected override double DerivedMattBaseTonerConc => 0.65;

        protected override string DerivedClearBaseToner => "AXAA03";
        protected override double DerivedClearBaseTonerConc => 0.00;

        protected override string DerivedTextureBaseToner => "MEDTEX";
        /// <summary>
        /// MEDTEX keeps the same 0.175 concentration that FINTEX has in the Ixraren440 classes.
        /// </summary>
        protected override double DerivedTextureBaseTonerConc => 0.175;

        protected override string DerivedWhiteToner => "GJ50-0001";
        protected override double DerivedWhiteTonerConc => 0.44361333333333333;

        //Constructor
        public Ixraren442GlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
        {
            // Runs after base construction, so this value wins over any earlier one.
            Version = new Common.Engines.LogicalVersion("1.1.0.0", new System.DateTime(2019, 5, 13), "Gloss-level implementation");
        }
    }
}
