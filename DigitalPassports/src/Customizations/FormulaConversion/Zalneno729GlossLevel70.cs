/*
 * Supplies fixed toner names and concentrations for the "Gloss level 70" variant to
 * Zalneno2RuleWithTinterCoefBase, which receives the display name through its constructor. Two
 * rule sets are defined, each pairing one family toner and amount with two derived toners and
 * their amounts. Extender names, a minimum concentration and a coefficient are also given.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno729GlossLevel70 : Zalneno2RuleWithTinterCoefBase
    {
        /// <summary>
        /// The family and derived products are passed straight to the base class together with the
        /// fixed name; the constructor only adds the version record.
        /// </summary>
        public Zalneno729GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 70")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Jan Smit: gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return @"GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return @"GK46-2304"; } }
        /// <summary>
        /// Rule 1 splits the family amount evenly between the two derived toners: 0.325 + 0.325 =
        /// 0.65, the family concentration above.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.325; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return @"GK46-2104"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.325; } }

        protected override string ConverterFamilyNameRule2 { get { return @"GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return @"GK46-2604"; } }
        /// <summary>
        /// Rule 2 also splits evenly, 0.475 to each derived toner, so the derived amounts total
        /// 0.95 while the family amount is 0.98.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.475; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return @"GK46-2404"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.475; } }

        /// <summary>
        /// The family and derived extender names are the same code, so both sides refer to one
        /// extender.
        /// </summary>
        public override string ExtenderFamilyRule2Name { get { return @"GJ50-0002"; } }
        public override string ExtenderDerivedRule2Name { get { return @"GJ50-0002"; } }
        public override double ExtenderDerivedMinimumConcentration { get { return 0.0091; } }
        public override double ExtenderFamilyRule2Coefficient { get { return 0.909; } }
    }
}
