/*
 * Overrides the toner names and amounts declared by ZalnenoSingleConverterBase for the "Gloss
 * level 90" converter: family toner GK46-2103 at 0.65 against derived toners GK44-2302 at 0.00 and
 * GK44-2101 at 0.65.
 */
using JALRILIX.Common.Entities;
using System;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;

    [ComVisible(false)]
    public class Zalneno652GlossLevel90 : ZalnenoSingleConverterBase
    {
        public Zalneno652GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            this.Version = new LogicalVersion(
            "1.0.0.0",
            new DateTime(2020, 5, 5),
            "Gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }
        protected override string ConverterDerivedNameRule1Toner1 { get { return "GK44-2302"; } }
        /// <summary>
        /// The derived amounts 0.00 and 0.65 add up to the family's 0.65, a 0 to 100 split that
        /// puts all of it on GK44-2101.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.00; } }
        protected override string ConverterDerivedNameRule1Toner2 { get { return "GK44-2101"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.65; } }
    }
}
