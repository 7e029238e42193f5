/*
 * Supplies the fixed converter names, concentrations and extender settings that
 * Zalneno2RuleWithTinterCoefBase reads for the "Gloss level 90" conversion; the class holds no
 * logic of its own. It names the same converters as the gloss level 70 class, but here each rule
 * puts its whole derived concentration on the first toner and sets the second toner to 0.0.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno320GlossLevel90 : Zalneno2RuleWithTinterCoefBase
    {
        public Zalneno320GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Pat Doe: gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 => "GK46-2103";

        protected override double ConverterFamilyConcRule1 => 0.65;

        protected override string ConverterDerivedNameRule1Toner1 => "GK41-1108";

        /// <summary>
        /// Rule 1 puts the full 0.8 on GK41-1108, while GK41-1201 keeps its name with a
        /// concentration of 0.0; compare 0.4 plus 0.4 in the gloss level 70 class.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 => 0.8;

        protected override string ConverterDerivedNameRule1Toner2 => "GK41-1201";

        protected override double ConverterDerivedConcRule1Toner2 => 0.0;

        protected override string ConverterFamilyNameRule2 => "GK46-2403";

        protected override double ConverterFamilyConcRule2 => 0.98;

        protected override string ConverterDerivedNameRule2Toner1 => "GK41-1404";

        /// <summary>
        /// Rule 2 likewise moves all 0.98 onto GK41-1404, which equals the family concentration of
        /// GK46-2403 above.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 => 0.98;

        protected override string ConverterDerivedNameRule2Toner2 => "GK41-1501";

        protected override double ConverterDerivedConcRule2Toner2 => 0.0;

        /// <summary>
        /// The extender values match the gloss level 70 class exactly.
        /// </summary>
        public override string ExtenderFamilyRule2Name => "GJ50-0002";

        public override string ExtenderDerivedRule2Name => "GJ50-0002";

        public override double ExtenderDerivedMinimumConcentration => 0.0091;

        public override double ExtenderFamilyRule2Coefficient => 0.545;
    }
}
