/*
 * Gives the base rule the constant converters and toners for turning an Ixraren 240 family formula
 * into gloss level 10. Compared with the Ixraren 234 rules it uses the FTAA09, AD1A15 and FINTEX
 * toners, while the converters and the white toner match.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 240-Ixraren Digital Blue-A Series Product. 
    /// This rule represents the conversion formulae when applying 'Gloss Level 10' to a 'Ixraren 240' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren240GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren240GlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 10")
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
        }

        protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
        protected override double FamilyTransparentConverterConc { get { return 0.65; } }

        protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
        protected override double FamilyFullWhiteConverterConc { get { return 0.98; } }

        protected override string DerivedMattBaseToner { get { return "FTAA09"; } }
        /// <summary>
        /// At gloss level 10 the matt base gets the full 0.65 and the clear base gets 0.0. Across
        /// the 240 rules, matt falls to 0.455, 0.26 and 0.0 at levels 30, 60 and 90, and clear
        /// rises by the same amounts.
        /// </summary>
        protected override double DerivedMattBaseTonerConc { get { return 0.65; } }

        protected override string DerivedClearBaseToner { get { return "AD1A15"; } }
        protected override double DerivedClearBaseTonerConc { get { return 0.0; } }

        protected override string DerivedTextureBaseToner { get { return "FINTEX"; } }
        protected override double DerivedTextureBaseTonerConc { get { return 0.175; } }

        protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
        protected override double DerivedWhiteTonerConc { get { return 0.443613333333333; } }
    }
}
