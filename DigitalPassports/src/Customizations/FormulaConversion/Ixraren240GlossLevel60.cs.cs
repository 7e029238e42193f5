/*
 * Supplies the gloss level 60 variant of the Ixraren 240 conversion constants. Only the label and
 * the matt and clear concentrations differ from the other 240 gloss classes. The converter names,
 * converter concentrations, toner names and the texture and white values are identical.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 240-Ixraren Digital Blue-A Series Product. 
    /// This rule represents the conversion formulae when applying 'Gloss Level 60' to a 'Ixraren 240' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren240GlossLevel60 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren240GlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 60")
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
        }

        protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
        protected override double FamilyTransparentConverterConc { get { return 0.65; } }

        protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
        protected override double FamilyFullWhiteConverterConc { get { return 0.98; } }

        protected override string DerivedMattBaseToner { get { return "FTAA09"; } }
        /// <summary>
        /// 0.26 is 40% of 0.65 and the clear 0.39 is 60%, which keeps the pair at a 0.65 total.
        /// </summary>
        protected override double DerivedMattBaseTonerConc { get { return 0.26; } }

        protected override string DerivedClearBaseToner { get { return "AD1A15"; } }
        protected override double DerivedClearBaseTonerConc { get { return 0.39; } }

        protected override string DerivedTextureBaseToner { get { return "FINTEX"; } }
        protected override double DerivedTextureBaseTonerConc { get { return 0.175; } }

        protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
        /// <summary>
        /// The GJ50-0001 concentration is the same long decimal in every class in these files and
        /// is returned exactly as written.
        /// </summary>
        protected override double DerivedWhiteTonerConc { get { return 0.443613333333333; } }
    }
}
