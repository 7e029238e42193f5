/*
 * Supplies constant converter and toner values for the gloss level 90 conversion of an Ixraren 234
 * family product. Apart from the label passed to the base constructor, it differs from the 234
 * gloss level 60 rule only in the matt and clear base concentrations. The toner names, the texture
 * and white toner values and both family converters stay the same.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 234 Series Product. This rule represents
    /// the conversion formulae when applying 'Gloss Level 90' to a 'Ixraren 234' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren234GlossLevel90 : ZalnenoIxraren240SeriesRuleBase
    {
        /// <summary>
        /// The third argument is the gloss label text handed to the base rule.
        /// </summary>
        public Ixraren234GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
        }

        protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
        protected override double FamilyTransparentConverterConc { get { return 0.65; } }

        protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
        protected override double FamilyFullWhiteConverterConc { get { return 0.98; } }

        protected override string DerivedMattBaseToner { get { return "FTAA10"; } }
        /// <summary>
        /// Matt at 0.0 with clear at 0.65 still sums to 0.65, matching
        /// FamilyTransparentConverterConc.
        /// </summary>
        protected override double DerivedMattBaseTonerConc { get { return 0.0; } }

        protected override string DerivedClearBaseToner { get { return "AD1A16"; } }
        protected override double DerivedClearBaseTonerConc { get { return 0.65; } }

        protected override string DerivedTextureBaseToner { get { return "MEDTEX"; } }
        protected override double DerivedTextureBaseTonerConc { get { return 0.175; } }

        protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
        protected override double DerivedWhiteTonerConc { get { return 0.443613333333333; } }
    }
}
