/*
 * Supplies the same toner and extender codes as the gloss level 70 class to
 * Zalneno2RuleWithTinterCoefBase, under the name "Gloss level 90". Instead of splitting each
 * family amount between two derived toners, each rule gives its whole derived amount to the second
 * toner. The first toner of each rule is kept with a concentration of 0.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno729GlossLevel90 : Zalneno2RuleWithTinterCoefBase
    {
        /// <summary>
        /// Only the display name differs from the gloss level 70 constructor; the products go to
        /// the base class unchanged.
        /// </summary>
        public Zalneno729GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Jan Smit: gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return @"GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return @"GK46-2304"; } }
        /// <summary>
        /// A zero for toner 1 sends all of rule 1 to GK46-2104: 0 + 0.65 = 0.65, equal to the
        /// family amount, whereas gloss 70 splits it 0.325 each.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return @"GK46-2104"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.65; } }

        protected override string ConverterFamilyNameRule2 { get { return @"GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return @"GK46-2604"; } }
        /// <summary>
        /// Rule 2 likewise puts everything on GK46-2404: 0 + 0.95 = 0.95, the same derived total as
        /// the gloss 70 split of 0.475 + 0.475.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return @"GK46-2404"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.95; } }

        /// <summary>
        /// The extender values are identical to the gloss level 70 class, so only the toner split
        /// differs between the two.
        /// </summary>
        public override string ExtenderFamilyRule2Name { get { return @"GJ50-0002"; } }
        public override string ExtenderDerivedRule2Name { get { return @"GJ50-0002"; } }
        public override double ExtenderDerivedMinimumConcentration { get { return 0.0091; } }
        public override double ExtenderFamilyRule2Coefficient { get { return 0.909; } }
    }
}
