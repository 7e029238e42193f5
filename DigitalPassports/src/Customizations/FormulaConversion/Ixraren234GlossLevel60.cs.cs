/*
 * Holds the fixed converter and toner settings used to convert an Ixraren 234 family formula to
 * gloss level 60. The constructor passes both products and the gloss label to the base rule. The
 * overrides return constants for members the base class declares, so the class keeps no state of
 * its own beyond the base.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 234 Series Product. This rule represents
    /// the conversion formulae when applying 'Gloss Level 60' to a 'Ixraren 234' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren234GlossLevel60 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren234GlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 60")
        {
            // C# runs the base constructor before this body, so Version is set only after the base
            // constructor has finished.
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
        }

        protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
        protected override double FamilyTransparentConverterConc { get { return 0.65; } }

        protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
        protected override double FamilyFullWhiteConverterConc { get { return 0.98; } }

        protected override string DerivedMattBaseToner { get { return "FTAA10"; } }
        /// <summary>
        /// Matt 0.26 plus clear 0.39 gives 0.65, the same figure as the transparent converter
        /// concentration above.
        /// </summary>
        protected override double DerivedMattBaseTonerConc { get { return 0.26; } }

        protected override string DerivedClearBaseToner { get { return "AD1A16"; } }
        protected override double DerivedClearBaseTonerConc { get { return 0.39; } }

        protected override string DerivedTextureBaseToner { get { return "MEDTEX"; } }
        protected override double DerivedTextureBaseTonerConc { get { return 0.175; } }

        protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
        protected override double DerivedWhiteTonerConc { get { return 0.443613333333333; } }
    }
}
