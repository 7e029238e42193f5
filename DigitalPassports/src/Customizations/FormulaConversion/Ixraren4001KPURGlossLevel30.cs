/*
 * Supplies fixed converter and toner settings to ZalnenoIxrarenRuleBase for a "Gloss level 30"
 * variant. Each override returns a constant name or concentration, and the constructor passes both
 * products and the label to the base. Rule 1 pairs GK46-2103 with two toners. Rule 2 pairs
 * GK46-2403 with the same two toners plus GJ50-0001. Rule 3 pairs GK39-2301 with one toner. The
 * class keeps no state of its own.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Keeps this type out of COM exposure even when the assembly default would make it visible.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren4001KPURGlossLevel30 : ZalnenoIxrarenRuleBase
    {
        //Member vars
        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return "FTAA11"; } }
        /// <summary>
        /// The two toners sum to 0.455 + 0.195 = 0.65, the same figure as ConverterFamilyConcRule1;
        /// rule 2 repeats this split.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.455; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "AXAA03"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.195; } }

        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return "FTAA11"; } }
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.455; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return "AXAA03"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.195; } }
        protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner3 { get { return 0.44361333333333333; } }

        protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
        protected override double ConverterFamilyConcRule3 { get { return 0.85; } }
        protected override string ConverterDerivedNameRule3Toner1 { get { return "AXAA03"; } }
        /// <summary>
        /// Rule 3 gives its single toner 0.00 even though its family concentration is 0.85.
        /// </summary>
        protected override double ConverterDerivedConcRule3Toner1 { get { return 0.00; } }

        //Constructor
        public Ixraren4001KPURGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            // Runs after the base constructor finishes, so it replaces any Version the base
            // assigned.
            Version = new Common.Engines.LogicalVersion("1.1.0.0", new System.DateTime(2019, 7, 26), "Gloss-level implementation");
        }
    }
}
