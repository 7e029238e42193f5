/*
 * Supplies ZalnenoFourConverterBase with the constants for the gloss level 90 conversion of the
 * 321 product; it is one of the three handlers that Zalneno321Custom creates. Rules 1 and 3 cover
 * transparent converters and rules 2 and 4 cover full white, each with one family converter and
 * two derived toners. At this level each rule gives the whole derived amount to the first toner,
 * GK41-1108 or GK41-1404, and sets the second to 0. This is the reverse of the gloss level 50
 * handler.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno321GlossLevel90 : ZalnenoFourConverterBase
    {
        public Zalneno321GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2021, 3, 29), "Gloss-level implementation");
        }
        protected override string FamilyTransparentConverterRule1 => "GK41-1201";

        protected override double FamilyTransparentConverterConcRule1 => 0.8;

        protected override string DerivedTransparentConverterRule1Toner1 => "GK41-1108";

        /// <summary>
        /// Rule 1 moves all 0.8 onto GK41-1108, so GK41-1201, the family converter of this rule,
        /// gets a derived concentration of 0.
        /// </summary>
        protected override double DerivedTransparentConverterConcRule1Toner1 => 0.8;

        protected override string DerivedTransparentConverterRule1Toner2 => "GK41-1201";

        protected override double DerivedTransparentConverterConcRule1Toner2 => 0;

        protected override string FamilyFWConverterRule2 => "GK41-1501";

        protected override double FamilyFWConverterConcRule2 => 0.98;

        protected override string DerivedFWConverterRule2Toner1 => "GK41-1404";

        /// <summary>
        /// Rule 2 does the same for full white: GK41-1404 takes the 0.98 and GK41-1501 drops to 0.
        /// </summary>
        protected override double DerivedFWConverterConcRule2Toner1 => 0.98;

        protected override string DerivedFWConverterRule2Toner2 => "GK41-1501";

        protected override double DerivedFWConverterConcRule2Toner2 => 0;

        /// <summary>
        /// Rules 3 and 4 differ from rules 1 and 2 only in their GK46 family converters and in the
        /// 0.65 family concentration of rule 3.
        /// </summary>
        protected override string FamilyTransparentConverterRule3 => "GK46-2103";

        protected override double FamilyTransparentConverterConcRule3 => 0.65;

        protected override string DerivedTransparentConverterRule3Toner1 => "GK41-1108";

        protected override double DerivedTransparentConverterConcRule3Toner1 => 0.8;

        protected override string DerivedTransparentConverterRule3Toner2 => "GK41-1201";

        protected override double DerivedTransparentConverterConcRule3Toner2 => 0;

        protected override string FamilyFWConverterRule4 => "GK46-2403";

        protected override double FamilyFWConverterConcRule4 => 0.98;

        protected override string DerivedFWConverterRule4Toner1 => "GK41-1404";

        protected override double DerivedFWConverterConcRule4Toner1 => 0.98;

        protected override string DerivedFWConverterRule4Toner2 => "GK41-1501";

        protected override double DerivedFWConverterConcRule4Toner2 => 0;

    }
}
