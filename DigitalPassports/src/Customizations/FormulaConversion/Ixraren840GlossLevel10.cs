/*
 * Defines four gloss-level variants (10, 30, 60 and 90) of the same
 * ZalnenoIxraren240SeriesRuleBase setup. Each variant passes its label to the base constructor and
 * returns fixed toner codes and concentrations from its overrides. All four share the family
 * converters, the FINTEX texture toner at 0.175 and the GJ50-0001 white toner. Only the split
 * between the FACA08 matt toner and the RC1A22 clear toner changes. In every class, matt plus
 * clear equals the 0.65 transparent converter concentration. The clear share rises with the gloss
 * level: 0, 30, 60 and then 100 percent.
 */
using System;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// The gloss 10 variant puts the whole 0.65 on the matt toner and none on clear.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren840GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren840GlossLevel10(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
        {
            // This body runs after the base constructor, so this assignment is the last write to
            // Version during construction.
            this.Version = new JALRILIX.Common.Engines.LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
        }

        protected override string FamilyTransparentConverter
        {
            get { return "GK46-2103"; }
        }

        /// <summary>
        /// This value equals the matt and clear toner concentrations added together: 0.65 + 0.00
        /// for this gloss 10 class.
        /// </summary>
        protected override double FamilyTransparentConverterConc 
        {
            get { return 0.65; }
        }

        protected override string FamilyFullWhiteConverter 
        {
            get { return "GK46-2403"; }
        }

        /// <summary>
        /// The full-white converter value 0.98 is not split between toners and is the same in all
        /// four classes.
        /// </summary>
        protected override double FamilyFullWhiteConverterConc 
        {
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
            get { return "FINTEX"; }
        }

        /// <summary>
        /// The texture concentration of 0.175 sits outside the 0.65 matt/clear total and stays
        /// fixed across all gloss levels.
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
        /// Every gloss variant here uses this identical literal, so changing it means editing all
        /// four classes.
        /// </summary>
        protected override double DerivedWhiteTonerConc 
        {
            get { return 0.443613333333333; }
        }
    }

    /// <summary>
    /// The gloss 30 variant splits 0.65 into 70 percent matt and 30 percent clear: 0.65 × 0.7 =
    /// 0.455 and 0.65 × 0.3 = 0.195.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren840GlossLevel30 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren840GlossLevel30(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            // Label passing and Version assignment work as in the gloss 10 class; only the label
            // string differs.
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
            get { return 0.98; }
        }

        protected override string DerivedMattBaseToner 
        {
            get { return "FACA08"; }
        }

        protected override double DerivedMattBaseTonerConc 
        {
            get { return 0.455; }
        }

        protected override string DerivedClearBaseToner 
        {
            get { return "RC1A22"; }
        }

        protected override double DerivedClearBaseTonerConc 
        {
            get { return 0.195; }
        }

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

    /// <summary>
    /// The gloss 60 variant reverses the weighting to 40 percent matt and 60 percent clear: 0.65 ×
    /// 0.4 = 0.26 and 0.65 × 0.6 = 0.39.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren840GlossLevel60 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren840GlossLevel60(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 60")
        {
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
            get { return 0.98; }
        }

        protected override string DerivedMattBaseToner 
        {
            get { return "FACA08"; }
        }

        protected override double DerivedMattBaseTonerConc 
        {
            get { return 0.26; }
        }

        protected override string DerivedClearBaseToner 
        {
            get { return "RC1A22"; }
        }

        /// <summary>
        /// Clear now outweighs matt, 0.39 against 0.26, while their sum stays 0.65.
        /// </summary>
        protected override double DerivedClearBaseTonerConc 
        {
            get { return 0.39; }
        }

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

    /// <summary>
    /// The gloss 90 variant moves the whole 0.65 onto the RC1A22 clear toner and sets matt to 0.00,
    /// the reverse of the gloss 10 class.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren840GlossLevel90 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren840GlossLevel90(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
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
            get { return 0.98; }
        }

        protected override string DerivedMattBaseToner 
        {
            get { return "FACA08"; }
        }

        /// <summary>
        /// FACA08 is still returned as the matt toner name despite the zero here, because the name
        /// and its concentration are separate overrides.
        /// </summary>
        protected override double DerivedMattBaseTonerConc 
        {
            get { return 0.00; }
        }

        protected override string DerivedClearBaseToner 
        {
            get { return "RC1A22"; }
        }

        protected override double DerivedClearBaseTonerConc 
        {
            get { return 0.65; }
        }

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
