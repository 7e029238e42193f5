/*
 * Supplies two sets of conversion constants for taking an Ixraren 310-1K/AK/DD family product to
 * gloss level 30, through ZalnenoIxraren310SeriesRuleBase. Rule 1 pairs the GK46-2103 converter
 * with three derived toners. Rule 2 pairs GK46-2403 with the same three toners plus the GJ50-0001
 * white toner. The constructor forwards the products and label to the base and then sets Version,
 * and every override returns a literal.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 310-1K/AK/DD Series Product. 
    /// This rule represents the conversion formulae when applying 'Gloss Level 30' to a 'Ixraren 310-1K/AK/DD' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren3101KAKDGlossLevel30 : ZalnenoIxraren310SeriesRuleBase
    {
        public Ixraren3101KAKDGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 30")
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2020, 4, 7), "Gloss-level implementation");
        }

        #region Rule 1

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }

        protected override string ConverterDerivedNameRule1Toner1 { get { return "FTAA09"; } }
        /// <summary>
        /// The three Rule 1 toner concentrations, 0.5005, 0.1495 and 0.0, add up to 0.65, the Rule
        /// 1 converter concentration. 0.5005 and 0.1495 are 77% and 23% of 0.65.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.5005; } }

        protected override string ConverterDerivedNameRule1Toner2 { get { return "RN1A02"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.1495; } }

        protected override string ConverterDerivedNameRule1Toner3 { get { return "AD1A15"; } }
        protected override double ConverterDerivedConcRule1Toner3 { get { return 0.0; } }

        #endregion
        #region Rule 2

        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }

        protected override string ConverterDerivedNameRule2Toner1 { get { return "FTAA09"; } }
        /// <summary>
        /// Rule 2 repeats the Rule 1 toner names and concentrations, so editing one set without the
        /// other makes the two rules diverge.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.5005; } }

        protected override string ConverterDerivedNameRule2Toner2 { get { return "RN1A02"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.1495; } }

        protected override string ConverterDerivedNameRule2Toner3 { get { return "AD1A15"; } }
        protected override double ConverterDerivedConcRule2Toner3 { get { return 0.0; } }

        protected override string ConverterDerivedNameRule2Toner4 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner4 { get { return 0.443613333333333; } }

        #endregion
    }
}
