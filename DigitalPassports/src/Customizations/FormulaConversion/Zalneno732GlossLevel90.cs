/*
 * Supplies ZalnenoMultiConverterBase with the "Gloss level 90" toner mapping. It is the opposite
 * of gloss level 15: each family amount is given entirely to the second derived toner, and the
 * first is kept at 0. No extender values are overridden.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno732GlossLevel90 : ZalnenoMultiConverterBase
    {
        /// <summary>
        /// Only the display name separates this constructor from the gloss level 15 one.
        /// </summary>
        public Zalneno732GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Jan Smit: glosslevel rule changes");
        }

        protected override string ConverterFamilyNameRule1 { get { return @"GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return @"GK46-2304"; } }
        /// <summary>
        /// All of rule 1 goes to GK46-2104: 0 + 0.65 = 0.65, equal to the family amount and the
        /// Custom transparent sum.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return @"GK46-2104"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.65; } }

        protected override string ConverterFamilyNameRule2 { get { return @"GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return @"GK46-2604"; } }
        /// <summary>
        /// All of rule 2 goes to GK46-2404: 0 + 0.98 = 0.98, equal to the family amount and the
        /// Custom full-white sum.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return @"GK46-2404"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.98; } }
    }
}
