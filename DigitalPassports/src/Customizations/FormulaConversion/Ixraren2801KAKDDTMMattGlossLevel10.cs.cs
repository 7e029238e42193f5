/*
 * Supplies constants for a volumetric gloss level 10 conversion of an Ixraren 280-1K/AK/DDT/M
 * family product. It is built on IxrarenVolumetricRuleBase rather than the series bases used by
 * the other rules. Besides two family converters and toner names, it overrides the binder and
 * colorant ratios declared by the base class.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 280-1K/AK/DDT/M-Matt-Gloss Series Product. 
    /// This rule represents the conversion formulae when applying 'Gloss Level 10' to a 'Ixraren 280-1K/AK/DDT/M' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren2801KAKDDTMMattGlossLevel10 : IxrarenVolumetricRuleBase
    {
        public Ixraren2801KAKDDTMMattGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 10")
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 8, 8), "Gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }

        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }

        /// <summary>
        /// Apart from the label, AD1A28 is the one setting that differs from the 290 gloss level 90
        /// rule.
        /// </summary>
        protected override string ConverterDerivedNameRuleToner { get { return "AD1A28"; } }

        protected override string ConverterDerivedNameRule2Toner2 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.443613333333333; } }

        /// <summary>
        /// The binder ratio 88 and the colorant ratio 12 add up to 100.
        /// </summary>
        protected override double BinderRatio { get { return 88; } }
        protected override double ColorantRatio { get { return 12; } }
    }
}
