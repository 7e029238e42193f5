/*
 * Sets the gloss level 70 converter table for ZalnenoMultiConverterBase. At this level each family
 * converter is split evenly between its two derived toners. The constructor hands the gloss label
 * to the base, and the overridden properties return fixed values, so nothing here is computed at
 * run time.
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
    /// Gloss level 70 uses an even 50/50 split.
    /// </summary>
    [ComVisible(false)]
    public class Zalneno732GlossLevel70 : ZalnenoMultiConverterBase
    {
        public Zalneno732GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 70")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Jan Smit: glosslevel rule changes");
        }

        protected override string ConverterFamilyNameRule1 { get { return @"GK46-2103"; } }
        /// <summary>
        /// As in the other gloss levels, 0.65 is the GK46-2103 share, and the pair below divides
        /// it.
        /// </summary>
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return @"GK46-2304"; } }
        /// <summary>
        /// Half of 0.65 each: 0.325 + 0.325 = 0.65.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.325; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return @"GK46-2104"; } }
        /// <summary>
        /// Across gloss levels 15, 30, 50, 70 and 90, GK46-2104 rises through 0, 0.1625, 0.2275,
        /// 0.325 and 0.65.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.325; } }

        protected override string ConverterFamilyNameRule2 { get { return @"GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return @"GK46-2604"; } }
        /// <summary>
        /// Half of 0.98 each: 0.49 + 0.49 = 0.98.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.49; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return @"GK46-2404"; } }
        /// <summary>
        /// The matching GK46-2404 sequence is 0, 0.245, 0.343, 0.49 and 0.98.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.49; } }
    }
}
