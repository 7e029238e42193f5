/*
 * Supplies fixed converter and toner settings to ZalnenoIxrarenRuleBase for a "Gloss level 90"
 * variant of the FACA09/RC1A23 group. Rules 1 and 2 give their whole two-toner share to RC1A23.
 * This is the only class here whose rule 3 toner is non-zero. The constructor forwards both
 * products and the label and then sets Version.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Hides this type from COM.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren6002KACRGlosslevel90 : ZalnenoIxrarenRuleBase
    {
        //Member vars
        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return "FACA09"; } }
        /// <summary>
        /// FACA09 drops to 0.00, so RC1A23 carries all of the 0.65 (0.00 + 0.65).
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.00; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "RC1A23"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.65; } }

        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return "FACA09"; } }
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.00; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return "RC1A23"; } }
        /// <summary>
        /// Rule 2 uses the same 0.00 / 0.65 split as rule 1.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner3 { get { return 0.44361333333333333; } }

        protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
        protected override double ConverterFamilyConcRule3 { get { return 0.85; } }
        protected override string ConverterDerivedNameRule3Toner1 { get { return "RC1A23"; } }
        /// <summary>
        /// RC1A23 takes 0.85 here, equal to ConverterFamilyConcRule3; the other two FACA09/RC1A23
        /// classes and the gloss 10 class give 0.00.
        /// </summary>
        protected override double ConverterDerivedConcRule3Toner1 { get { return 0.85; } }

        //Constructor
        public Ixraren6002KACRGlosslevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            // Assigned after base construction, replacing any Version the base set.
            Version = new Common.Engines.LogicalVersion("1.1.0.0", new System.DateTime(2019, 6, 17), "Gloss-level implementation");
        }
    }
}
