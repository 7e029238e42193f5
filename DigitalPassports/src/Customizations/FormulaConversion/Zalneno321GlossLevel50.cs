/*
 * Supplies ZalnenoFourConverterBase with the constants for the gloss level 50 conversion of the
 * 321 product; it is one of the three handlers that Zalneno321Custom creates. Rules 1 and 3 cover
 * transparent converters and rules 2 and 4 cover full white. Each rule names one family converter
 * with its concentration and two derived toners with theirs. At this level the whole derived
 * amount goes to the second toner and the first toner is set to 0, the reverse of the gloss level
 * 90 handler.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno321GlossLevel50 : ZalnenoFourConverterBase
    {
        public Zalneno321GlossLevel50(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 50")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2021, 3, 29), "Gloss-level implementation");
        }
        /// <summary>
        /// In rule 1 the family converter and the second derived toner share both name and amount:
        /// GK41-1201 at 0.8, while GK41-1108 gets 0.
        /// </summary>
        protected override string FamilyTransparentConverterRule1 => "GK41-1201";

        protected override double FamilyTransparentConverterConcRule1 => 0.8;

        protected override string DerivedTransparentConverterRule1Toner1 => "GK41-1108";

        protected override double DerivedTransparentConverterConcRule1Toner1 => 0;

        protected override string DerivedTransparentConverterRule1Toner2 => "GK41-1201";

        protected override double DerivedTransparentConverterConcRule1Toner2 => 0.8;

        /// <summary>
        /// Rule 2 follows the same pattern for full white: GK41-1501 is at 0.98 on both sides, and
        /// GK41-1404 gets 0.
        /// </summary>
        protected override string FamilyFWConverterRule2 => "GK41-1501";

        protected override double FamilyFWConverterConcRule2 => 0.98;

        protected override string DerivedFWConverterRule2Toner1 => "GK41-1404";

        protected override double DerivedFWConverterConcRule2Toner1 => 0;

        protected override string DerivedFWConverterRule2Toner2 => "GK41-1501";

        protected override double DerivedFWConverterConcRule2Toner2 => 0.98;

        /// <summary>
        /// Rules 3 and 4 repeat the derived toners and amounts of rules 1 and 2 but start from the
        /// GK46 family converters, at 0.65 and 0.98.
        /// </summary>
        protected override string FamilyTransparentConverterRule3 => "GK46-2103";

        protected override double FamilyTransparentConverterConcRule3 => 0.65;

        protected override string DerivedTransparentConverterRule3Toner1 => "GK41-1108";

        protected override double DerivedTransparentConverterConcRule3Toner1 => 0;

        protected override string DerivedTransparentConverterRule3Toner2 => "GK41-1201";

        protected override double DerivedTransparentConverterConcRule3Toner2 => 0.8;

        protected override string FamilyFWConverterRule4 => "GK46-2403";

        protected override double FamilyFWConverterConcRule4 => 0.98;

        protected override string DerivedFWConverterRule4Toner1 => "GK41-1404";

        protected override double DerivedFWConverterConcRule4Toner1 => 0;

        protected override string DerivedFWConverterRule4Toner2 => "GK41-1501";

        protected override double DerivedFWConverterConcRule4Toner2 => 0.98;


    }
}
