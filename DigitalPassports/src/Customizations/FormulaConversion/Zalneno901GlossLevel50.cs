/*
 * Supplies gloss level 50 settings to Zalneno2RuleWithTinterCoefBase. At this level each family
 * converter goes entirely to the second derived toner. Rule 1 turns GK46-2103 at 0.65 into
 * GK46-2400 at 0.65, with GK46-2100 at 0. Rule 2 turns GK46-2403 at 0.98 into GK46-2401 at 0.98,
 * with GK46-2101 at 0.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[ComVisible(false)]
    public class Zalneno901GlossLevel50 : Zalneno2RuleWithTinterCoefBase
    {
        public Zalneno901GlossLevel50(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 50")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Pat Sample: gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return "GK46-2100"; } }
        /// <summary>
        /// A zero here leaves the whole 0.65 to toner 2. The two derived values always add up to
        /// the family concentration.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "GK46-2400"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.65; } }
        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return "GK46-2101"; } }
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return "GK46-2401"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.98; } }
        /// <summary>
        /// The extender is called GJ50-0002 on both sides, with a derived minimum of 0.0091.
        /// </summary>
        public override string ExtenderFamilyRule2Name { get { return "GJ50-0002"; } }
        public override string ExtenderDerivedRule2Name { get { return "GJ50-0002"; } }
        public override double ExtenderDerivedMinimumConcentration { get { return 0.0091; } }
        /// <summary>
        /// 0.74 is shared by all three Zalneno901 gloss classes.
        /// </summary>
        public override double ExtenderFamilyRule2Coefficient { get { return 0.74; } }
    }
}
