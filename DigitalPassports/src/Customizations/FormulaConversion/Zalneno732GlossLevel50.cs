/*
 * Holds the gloss level 50 converter table for ZalnenoMultiConverterBase as overridden constant
 * properties. Rule 1 maps family GK46-2103 and rule 2 maps GK46-2403, each to a pair of derived
 * toners. The names and family shares are the same as in the other gloss levels; only the split
 * between the two derived toners differs.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Gloss level 50 uses a 65/35 split of each converter.
    /// </summary>
    [ComVisible(false)]
    public class Zalneno732GlossLevel50 : ZalnenoMultiConverterBase
    {
        /// <summary>
        /// Beyond the two products, the only value this constructor adds for the base is the gloss
        /// label.
        /// </summary>
        public Zalneno732GlossLevel50(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 50")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Jan Smit: glosslevel rule changes");
        }

        protected override string ConverterFamilyNameRule1 { get { return @"GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return @"GK46-2304"; } }
        /// <summary>
        /// 0.65 × 0.65 = 0.4225, and 0.65 × 0.35 = 0.2275, which together make 0.65.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.4225; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return @"GK46-2104"; } }
        /// <summary>
        /// 0.2275 lies between the 0.1625 of gloss level 30 and the 0.325 of level 70.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.2275; } }

        protected override string ConverterFamilyNameRule2 { get { return @"GK46-2403"; } }
        /// <summary>
        /// 0.98 is the GK46-2403 share, and the two derived toners below divide it.
        /// </summary>
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return @"GK46-2604"; } }
        /// <summary>
        /// 0.98 × 0.65 = 0.637, and 0.98 × 0.35 = 0.343, which together make 0.98.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.637; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return @"GK46-2404"; } }
        /// <summary>
        /// The matching GK46-2404 share lies between 0.245 at level 30 and 0.49 at level 70.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.343; } }
    }
}
