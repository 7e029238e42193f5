/*
 * Fills ZalnenoIxraren240SeriesRuleBase with constant converter and toner settings for a "Gloss
 * level 30" variant. It shares both family converters, the FINTEX texture toner and the white
 * toner with the other Ixraren440 classes. It differs from them only in the matt and clear base
 * split.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Keeps the type invisible to COM clients.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren440GlossLevel30 : ZalnenoIxraren240SeriesRuleBase
    {
        //Member vars
        protected override string FamilyTransparentConverter => "GK46-2103";
        protected override double FamilyTransparentConverterConc => 0.65;

        protected override string FamilyFullWhiteConverter => "GK46-2403";
        protected override double FamilyFullWhiteConverterConc => 0.98;

        protected override string DerivedMattBaseToner => "FTAA11";
        /// <summary>
        /// 0.455 matt plus 0.195 clear gives 0.65, equal to FamilyTransparentConverterConc; the
        /// same split appears in the KPUR gloss 30 class.
        /// </summary>
        protected override double DerivedMattBaseTonerConc => 0.455;

        protected override string DerivedClearBaseToner => "AXAA03";
        protected override double DerivedClearBaseTonerConc => 0.195;

        protected override string DerivedTextureBaseToner => "FINTEX";
        protected override double DerivedTextureBaseTonerConc => 0.175;

        protected override string DerivedWhiteToner => "GJ50-0001";
        /// <summary>
        /// Identical white toner value to every other gloss-level class here.
        /// </summary>
        protected override double DerivedWhiteTonerConc => 0.44361333333333333;

        //Constructor
        public Ixraren440GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct,"Gloss level 30")
        {
            // Overwrites any Version assigned during base construction.
            Version = new Common.Engines.LogicalVersion("1.1.0.0", new System.DateTime(2019, 5, 13), "Gloss-level implementation");
        }
    }
}
