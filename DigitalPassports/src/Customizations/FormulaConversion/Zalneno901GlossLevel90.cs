/*
 * Supplies gloss level 90 settings to Zalneno2RuleWithTinterCoefBase. Each family converter goes
 * entirely to the first derived toner. Rule 1 turns GK46-2103 at 0.65 into GK46-2100 at 0.65. Rule
 * 2 turns GK46-2403 at 0.98 into GK46-2101 at 0.98. GK46-2401 is named in both second-toner slots,
 * at concentration 0.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Gloss level 90 rule for Zalneno901, the same split as Zalneno900GlossLevel90 but with
    /// extender coefficient 0.74.
    /// </summary>
    [ComVisible(false)]
    public class Zalneno901GlossLevel90 : Zalneno2RuleWithTinterCoefBase
    {
        public Zalneno901GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Pat Sample: gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return "GK46-2100"; } }
        /// <summary>
        /// 0.65 + 0 keeps the derived total equal to ConverterFamilyConcRule1.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "GK46-2401"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0; } }
        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return "GK46-2101"; } }
        /// <summary>
        /// 0.98 + 0 keeps the derived total equal to ConverterFamilyConcRule2.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return "GK46-2401"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0; } }
        public override string ExtenderFamilyRule2Name { get { return "GJ50-0002"; } }
        public override string ExtenderDerivedRule2Name { get { return "GJ50-0002"; } }
        /// <summary>
        /// A derived GJ50-0002 level below 0.0091 is the same limit that Zalneno902 enforces when
        /// converting back.
        /// </summary>
        public override double ExtenderDerivedMinimumConcentration { get { return 0.0091; } }
        public override double ExtenderFamilyRule2Coefficient { get { return 0.74; } }
    }
}
