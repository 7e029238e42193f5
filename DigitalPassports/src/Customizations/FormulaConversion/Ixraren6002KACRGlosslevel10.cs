/*
 * Supplies fixed converter and toner settings to ZalnenoIxrarenRuleBase for a "Gloss level 10"
 * variant, using FACA09 and RC1A23 as the two base toners. It keeps the same three family
 * converters and family concentrations as the KPUR classes. Rules 1 and 2 split 0.65 between the
 * two toners, rule 2 adds GJ50-0001, and rule 3 gives RC1A23 a share of its own. The constructor
 * forwards both products and the label to the base and then sets Version.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Hides the type from COM clients.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren6002KACRGlosslevel10 : ZalnenoIxrarenRuleBase
    {
        //Member vars
        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return "FACA09"; } }
        /// <summary>
        /// FACA09 takes the full 0.65 and RC1A23 gets 0.00, so the pair still sums to
        /// ConverterFamilyConcRule1.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "RC1A23"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.00; } }

        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return "FACA09"; } }
        /// <summary>
        /// Rule 2 copies rule 1's toner split; change both together to keep them matched.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return "RC1A23"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.00; } }
        protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner3 { get { return 0.44361333333333333; } }

        protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
        protected override double ConverterFamilyConcRule3 { get { return 0.85; } }
        protected override string ConverterDerivedNameRule3Toner1 { get { return "RC1A23"; } }
        /// <summary>
        /// Rule 3's RC1A23 share is 0.00 at this gloss level, against a family concentration of
        /// 0.85.
        /// </summary>
        protected override double ConverterDerivedConcRule3Toner1 { get { return 0.00; } }

        //Constructor
        public Ixraren6002KACRGlosslevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
        {
            // Set after base construction, so it overrides any Version assigned there.
            Version = new Common.Engines.LogicalVersion("1.1.0.0", new System.DateTime(2019, 6, 17), "Gloss-level implementation");
        }
    }
}
