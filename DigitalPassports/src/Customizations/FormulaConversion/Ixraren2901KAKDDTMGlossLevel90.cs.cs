/*
 * Holds the constant settings for a volumetric gloss level 90 conversion of an Ixraren
 * 290-1K/AK/DDT/M family product via IxrarenVolumetricRuleBase. The constructor forwards both
 * products and the label. The overrides give converter names and concentrations, one derived toner
 * name, the white toner pair, and the binder and colorant ratios.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 290-1K/AK/DDT/M-Gloss Series Product. 
    /// This rule represents the conversion formulae when applying 'Gloss Level 90' to a 'Ixraren 290-1K/AK/DDT/M' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren2901KAKDDTMGlossLevel90 : IxrarenVolumetricRuleBase
    {
        public Ixraren2901KAKDDTMGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 90")
        {
            // Set after the base constructor returns. It shares its version string, date and
            // description with the 280 rule.
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 8, 8), "Gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }

        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }

        protected override string ConverterDerivedNameRuleToner { get { return "AD1A29"; } }

        protected override string ConverterDerivedNameRule2Toner2 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.443613333333333; } }

        /// <summary>
        /// 88 and 12 total 100, the same split as in the 280 gloss level 10 rule.
        /// </summary>
        protected override double BinderRatio { get { return 88; } }
        protected override double ColorantRatio { get { return 12; } }
    }
}
