/*
 * Supplies fixed converter names, concentrations and extender settings to
 * Zalneno2RuleWithTinterCoefBase for a gloss level 90 conversion. The base class reads these
 * overrides, and this class has no logic of its own. Rule 1 moves the whole 0.65 of family
 * GK46-2103 onto derived GK46-2100. Rule 2 moves the whole 0.98 of GK46-2403 onto GK46-2101.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno900GlossLevel90 : Zalneno2RuleWithTinterCoefBase
    {
        /// <summary>
        /// "Gloss level 90" is the name handed to the base class. The same text is used by
        /// Zalneno901GlossLevel90.
        /// </summary>
        public Zalneno900GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Pat Sample: gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        /// <summary>
        /// In each rule the two derived concentrations add up to the family concentration: here
        /// 0.65 + 0 and 0.98 + 0.
        /// </summary>
        protected override string ConverterDerivedNameRule1Toner1 { get { return "GK46-2100"; } }
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "GK46-2400"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0; } }
        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return "GK46-2101"; } }
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return "GK46-2401"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0; } }
        /// <summary>
        /// The extender is called GJ50-0002 on both the family side and the derived side.
        /// </summary>
        public override string ExtenderFamilyRule2Name { get { return "GJ50-0002"; } }
        public override string ExtenderDerivedRule2Name { get { return "GJ50-0002"; } }
        public override double ExtenderDerivedMinimumConcentration { get { return 0.0091; } }
        /// <summary>
        /// Differs from the 0.74 used by the gloss level rules of Zalneno901; this coefficient is
        /// the only setting that sets this class apart from Zalneno901GlossLevel90.
        /// </summary>
        public override double ExtenderFamilyRule2Coefficient { get { return 1.363; } }
    }
}
