/*
 * Supplies ZalnenoFourConverterBase with the constants for the gloss level 70 conversion of the
 * 321 product; it is one of the three handlers that Zalneno321Custom creates. Rules 1 and 3 cover
 * transparent converters and rules 2 and 4 cover full white. Each rule names a family converter
 * with its concentration plus two derived toners. At this level every rule splits its derived
 * amount evenly between the two toners, so each pair still sums to the totals that
 * Zalneno321Custom lists (0.8 and 0.98).
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno321GlossLevel70 : ZalnenoFourConverterBase
    {
        public Zalneno321GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 70")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2021, 3, 29), "Gloss-level implementation");
        }
        protected override string FamilyTransparentConverterRule1 => "GK41-1201";

        protected override double FamilyTransparentConverterConcRule1 => 0.8;

        protected override string DerivedTransparentConverterRule1Toner1 => "GK41-1108";

        /// <summary>
        /// 0.4 + 0.4 = 0.8, which equals the family GK41-1201 concentration above.
        /// </summary>
        protected override double DerivedTransparentConverterConcRule1Toner1 => 0.4;

        protected override string DerivedTransparentConverterRule1Toner2 => "GK41-1201";

        protected override double DerivedTransparentConverterConcRule1Toner2 => 0.4;

        protected override string FamilyFWConverterRule2 => "GK41-1501";

        protected override double FamilyFWConverterConcRule2 => 0.98;

        protected override string DerivedFWConverterRule2Toner1 => "GK41-1404";

        /// <summary>
        /// 0.49 + 0.49 = 0.98, which matches the family GK41-1501 concentration.
        /// </summary>
        protected override double DerivedFWConverterConcRule2Toner1 => 0.49;

        protected override string DerivedFWConverterRule2Toner2 => "GK41-1501";

        protected override double DerivedFWConverterConcRule2Toner2 => 0.49;

        /// <summary>
        /// Rule 3 reuses the derived split of rule 1 but starts from GK46-2103 at 0.65, so here the
        /// derived pair (0.8) is larger than the family amount.
        /// </summary>
        protected override string FamilyTransparentConverterRule3 => "GK46-2103";

        protected override double FamilyTransparentConverterConcRule3 => 0.65;

        protected override string DerivedTransparentConverterRule3Toner1 => "GK41-1108";

        protected override double DerivedTransparentConverterConcRule3Toner1 => 0.4;

        protected override string DerivedTransparentConverterRule3Toner2 => "GK41-1201";

        protected override double DerivedTransparentConverterConcRule3Toner2 => 0.4;

        /// <summary>
        /// Rule 4 pairs GK46-2403 at 0.98 with the same 0.49 halves used in rule 2.
        /// </summary>
        protected override string FamilyFWConverterRule4 => "GK46-2403";

        protected override double FamilyFWConverterConcRule4 => 0.98;

        protected override string DerivedFWConverterRule4Toner1 => "GK41-1404";

        protected override double DerivedFWConverterConcRule4Toner1 => 0.49;

        protected override string DerivedFWConverterRule4Toner2 => "GK41-1501";

        protected override double DerivedFWConverterConcRule4Toner2 => 0.49;

    }
}
