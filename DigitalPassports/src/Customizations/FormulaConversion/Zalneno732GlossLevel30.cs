/*
 * Supplies the gloss level 30 converter table to ZalnenoMultiConverterBase as fixed property
 * values. Two rules each pair one family converter with two derived toners, and the constructor
 * passes the gloss label to the base.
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
    /// Gloss level 30 uses a 75/25 split of each converter.
    /// </summary>
    [ComVisible(false)]
    public class Zalneno732GlossLevel30 : ZalnenoMultiConverterBase
    {
        public Zalneno732GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Jan Smit: glosslevel rule changes");
        }

        protected override string ConverterFamilyNameRule1 { get { return @"GK46-2103"; } }
        /// <summary>
        /// 0.65 matches the share at which Zalneno730 adds GK46-2103 in its back conversion.
        /// </summary>
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return @"GK46-2304"; } }
        /// <summary>
        /// 0.65 × 0.75 = 0.4875, and 0.65 × 0.25 = 0.1625 on the next pair.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.4875; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return @"GK46-2104"; } }
        /// <summary>
        /// The two derived shares add up to the family share: 0.4875 + 0.1625 = 0.65. This holds in
        /// every gloss level, so a change to one share needs a matching change to the other.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.1625; } }

        protected override string ConverterFamilyNameRule2 { get { return @"GK46-2403"; } }
        /// <summary>
        /// 0.98 matches the GK46-2403 share that Zalneno730 adds in its back conversion.
        /// </summary>
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
        protected override string ConverterDerivedNameRule2Toner1 { get { return @"GK46-2604"; } }
        /// <summary>
        /// 0.98 × 0.75 = 0.735, and 0.98 × 0.25 = 0.245.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.735; } }
        protected override string ConverterDerivedNameRule2Toner2 { get { return @"GK46-2404"; } }
        /// <summary>
        /// 0.735 + 0.245 = 0.98, the full family share of GK46-2403.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.245; } }
    }
}
