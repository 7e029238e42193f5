/*
 * Supplies ZalnenoIxraren240SeriesRuleBase with constant codes and concentrations for the "Gloss
 * level 30" label. It pairs the FACA07 matt and RCNA03 clear toners with FINTEX texture. The
 * constructor hands both products and the label to the base and then sets Version. The remaining
 * members return literals and hold no state.
 */
using System;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren940GlossLevel30 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren940GlossLevel30(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            // The base constructor finishes before this assignment runs.
            this.Version = new JALRILIX.Common.Engines.LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
        }

        protected override string FamilyTransparentConverter
        {
            get { return "GK46-2103"; }
        }

        protected override double FamilyTransparentConverterConc 
        {
            get { return 0.65; }
        }

        protected override string FamilyFullWhiteConverter 
        {
            get { return "GK46-2403"; }
        }

        protected override double FamilyFullWhiteConverterConc 
        {
            // The full-white value of 0.98 stays the same at every gloss level.
            get { return 0.98; }
        }

        protected override string DerivedMattBaseToner 
        {
            get { return "FACA07"; }
        }

        protected override double DerivedMattBaseTonerConc 
        {
            // This is 70 percent of the 0.65 total: 0.65 × 0.7 = 0.455.
            get { return 0.455; }
        }

        protected override string DerivedClearBaseToner 
        {
            get { return "RCNA03"; }
        }

        protected override double DerivedClearBaseTonerConc 
        {
            // This is the remaining 30 percent: 0.65 × 0.3 = 0.195, so matt plus clear comes back
            // to 0.65.
            get { return 0.195; }
        }

        /// <summary>
        /// FINTEX, as in the 840 line. Only the matt and clear toners differ from
        /// Ixraren840GlossLevel30.
        /// </summary>
        protected override string DerivedTextureBaseToner 
        {
            get { return "FINTEX"; }
        }

        protected override double DerivedTextureBaseTonerConc 
        {
            get { return 0.175; }
        }

        protected override string DerivedWhiteToner 
        {
            get { return "GJ50-0001"; }
        }

        protected override double DerivedWhiteTonerConc 
        {
            get { return 0.443613333333333; }
        }
    }
}
