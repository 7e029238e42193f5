/*
 * Supplies ZalnenoIxraren240SeriesRuleBase with constant converter and toner values for the "Gloss
 * level 10" label, using MEDTEX as the texture toner. Each override is a constant getter, so the
 * object carries no state beyond what the base constructor stores.
 */
using System;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// This matches Ixraren840GlossLevel10 except for the texture toner. Matt 0.65 plus clear 0.00
    /// still equals the 0.65 transparent converter concentration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren842GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren842GlossLevel10(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
        {
            // This assignment runs after the base constructor has finished, so it is the last
            // write to Version during construction.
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
            // The 0.98 value is not part of the 0.65 matt/clear balance and is the same at every
            // gloss level.
            get { return 0.98; }
        }

        protected override string DerivedMattBaseToner 
        {
            get { return "FACA08"; }
        }

        protected override double DerivedMattBaseTonerConc 
        {
            get { return 0.65; }
        }

        protected override string DerivedClearBaseToner 
        {
            get { return "RC1A22"; }
        }

        protected override double DerivedClearBaseTonerConc 
        {
            get { return 0.00; }
        }

        protected override string DerivedTextureBaseToner 
        {
            get { return "MEDTEX"; }
        }

        /// <summary>
        /// The concentration stays at 0.175, the same value paired with FINTEX in the 840 classes,
        /// so only the toner code changes.
        /// </summary>
        protected override double DerivedTextureBaseTonerConc 
        {
            get { return 0.175; }
        }

        protected override string DerivedWhiteToner 
        {
            get { return "GJ50-0001"; }
        }

        /// <summary>
        /// Every gloss class shown uses this same white toner value.
        /// </summary>
        protected override double DerivedWhiteTonerConc 
        {
            get { return 0.443613333333333; }
        }
    }

}
