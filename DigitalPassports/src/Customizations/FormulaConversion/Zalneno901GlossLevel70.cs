/*
 * Supplies gloss level 70 settings to Zalneno2RuleWithTinterCoefBase. Each family converter is
 * split 20/80 between two derived toners. Rule 1 splits 0.65 of GK46-2103 into 0.13 of GK46-2100
 * and 0.52 of GK46-2400. Rule 2 splits 0.98 of GK46-2403 into 0.196 of GK46-2101 and 0.784 of
 * GK46-2401.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno901GlossLevel70 : Zalneno2RuleWithTinterCoefBase
    {
        public Zalneno901GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 70")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Pat Sample: gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return "GK46-2100"; } }
        /// <summary>
        /// 0.13 is 0.65 × 0.2 and 0.52 is 0.65 × 0.8. Keep both pairs on the same ratio and summing
        /// to the family value if either changes.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.13; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "GK46-2400"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.52; } }
        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return "GK46-2101"; } }
        /// <summary>
        /// 0.196 is 0.98 × 0.2 and 0.784 is 0.98 × 0.8.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.196; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return "GK46-2401"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.784; } }
        public override string ExtenderFamilyRule2Name { get { return "GJ50-0002"; } }
        public override string ExtenderDerivedRule2Name { get { return "GJ50-0002"; } }
        public override double ExtenderDerivedMinimumConcentration { get { return 0.0091; } }
        /// <summary>
        /// The extender settings match the level 50 and level 90 classes.
        /// </summary>
        public override double ExtenderFamilyRule2Coefficient { get { return 0.74; } }
    }
}
