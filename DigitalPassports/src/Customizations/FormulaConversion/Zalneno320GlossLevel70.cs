/*
 * Supplies the fixed converter names, concentrations and extender settings that
 * Zalneno2RuleWithTinterCoefBase reads for the "Gloss level 70" conversion; the class holds no
 * logic of its own. Each of its two rules pairs one family converter with two derived toners, and
 * at this gloss level the derived concentration is split evenly between those two toners.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno320GlossLevel70 : Zalneno2RuleWithTinterCoefBase
    {
        public Zalneno320GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 70")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Pat Doe: gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 => "GK46-2103";

        protected override double ConverterFamilyConcRule1 => 0.65;

        /// <summary>
        /// Rule 1 gives 0.4 to each derived toner, 0.8 together, which is more than the 0.65 set
        /// for the family converter GK46-2103.
        /// </summary>
        protected override string ConverterDerivedNameRule1Toner1 => "GK41-1108";

        protected override double ConverterDerivedConcRule1Toner1 => 0.4;

        protected override string ConverterDerivedNameRule1Toner2 => "GK41-1201";

        protected override double ConverterDerivedConcRule1Toner2 => 0.4;

        protected override string ConverterFamilyNameRule2 => "GK46-2403";

        protected override double ConverterFamilyConcRule2 => 0.98;

        /// <summary>
        /// Rule 2 halves 0.98 into 0.49 per toner, so the pair sums back to the family
        /// concentration of 0.98.
        /// </summary>
        protected override string ConverterDerivedNameRule2Toner1 => "GK41-1404";

        protected override double ConverterDerivedConcRule2Toner1 => 0.49;

        protected override string ConverterDerivedNameRule2Toner2 => "GK41-1501";

        protected override double ConverterDerivedConcRule2Toner2 => 0.49;

        /// <summary>
        /// The extender name, minimum concentration and coefficient are the same as in the gloss
        /// level 90 class; only the toner split differs.
        /// </summary>
        public override string ExtenderFamilyRule2Name => "GJ50-0002";

        public override string ExtenderDerivedRule2Name => "GJ50-0002";

        public override double ExtenderDerivedMinimumConcentration => 0.0091;

        public override double ExtenderFamilyRule2Coefficient => 0.545;
    }
}
