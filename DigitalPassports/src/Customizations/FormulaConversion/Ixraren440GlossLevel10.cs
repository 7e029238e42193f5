/*
 * Fills ZalnenoIxraren240SeriesRuleBase with fixed converter and toner names and concentrations
 * for a "Gloss level 10" variant. It names two family converters and four derived toners: matt
 * base, clear base, texture and white. The constructor passes the products and label to the base
 * and then sets Version.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Hides this type from COM.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren440GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
    {
        //Member vars
        protected override string FamilyTransparentConverter => "GK46-2103";
        protected override double FamilyTransparentConverterConc => 0.65;

        protected override string FamilyFullWhiteConverter => "GK46-2403";
        protected override double FamilyFullWhiteConverterConc => 0.98;

        protected override string DerivedMattBaseToner => "FTAA11";
        /// <summary>
        /// Matt 0.65 plus clear 0.00 totals 0.65, the same as FamilyTransparentConverterConc.
        /// </summary>
        protected override double DerivedMattBaseTonerConc => 0.65;

        protected override string DerivedClearBaseToner => "AXAA03";
        protected override double DerivedClearBaseTonerConc => 0.00;

        protected override string DerivedTextureBaseToner => "FINTEX";
        /// <summary>
        /// FINTEX at 0.175 is shared by all four Ixraren440 classes; the Ixraren442 classes use
        /// MEDTEX instead.
        /// </summary>
        protected override double DerivedTextureBaseTonerConc => 0.175;

        protected override string DerivedWhiteToner => "GJ50-0001";
        protected override double DerivedWhiteTonerConc => 0.44361333333333333;

        //Constructor
        public Ixraren440GlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct,"Gloss level 10")
        {
            // Set after base construction, so it replaces any earlier Version.
            Version = new Common.Engines.LogicalVersion("1.1.0.0", new System.DateTime(2019, 5, 13), "Gloss-level implementation");
        }
    }
}
