/*
 * Supplies fixed converter and toner values to ZalnenoIxrarenRuleBase for a "Gloss level 90"
 * variant. It uses the same three-rule layout and converter names as the other KPUR gloss classes.
 * Here all of the rule 1 and rule 2 two-toner share goes to AXAA03. Every member is a constant
 * override except the constructor, which forwards the products and label and then sets Version.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Prevents COM from seeing this type.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren4001KPURGlossLevel90 : ZalnenoIxrarenRuleBase
    {
        //Member vars
        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return "FTAA11"; } }
        /// <summary>
        /// FTAA11 drops to 0.00 here, so AXAA03 carries the full 0.65 (0.00 + 0.65), still equal to
        /// ConverterFamilyConcRule1.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.00; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "AXAA03"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.65; } }

        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return "FTAA11"; } }
        /// <summary>
        /// Rule 2 uses the same 0.00 / 0.65 split as rule 1; change both together to keep them
        /// matched.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.00; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return "AXAA03"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner3 { get { return 0.44361333333333333; } }

        protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
        protected override double ConverterFamilyConcRule3 { get { return 0.85; } }
        protected override string ConverterDerivedNameRule3Toner1 { get { return "AXAA03"; } }
        /// <summary>
        /// Rule 3's toner stays at 0.00 while its family concentration is 0.85.
        /// </summary>
        protected override double ConverterDerivedConcRule3Toner1 { get { return 0.00; } }

        //Constructor
        public Ixraren4001KPURGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            // Assigned after the base constructor has run, so it overrides any Version set there.
            Version = new Common.Engines.LogicalVersion("1.1.0.0", new System.DateTime(2019, 7, 26), "Gloss-level implementation");
        }
    }
}
