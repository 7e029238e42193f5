/*
 * Provides the Ixraren 310-1K/AK/DD gloss level 60 constants for ZalnenoIxraren310SeriesRuleBase.
 * Rule 1 is a set for the GK46-2103 converter, and Rule 2 is a set for GK46-2403 that adds the
 * white toner. Only the label and the FTAA09 and AD1A15 concentrations differ from the 310 gloss
 * level 30 rule.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 310-1K/AK/DD Series Product. 
    /// This rule represents the conversion formulae when applying 'Gloss Level 60' to a 'Ixraren 310-1K/AK/DD' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren3101KAKDGlossLevel60 : ZalnenoIxraren310SeriesRuleBase
    {
        public Ixraren3101KAKDGlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 60")
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2020, 4, 7), "Gloss-level implementation");
        }

        #region Rule 1

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }

        protected override string ConverterDerivedNameRule1Toner1 { get { return "FTAA09"; } }
        /// <summary>
        /// 0.3965 plus RN1A02's 0.1495 plus AD1A15's 0.104 equals 0.65. Compared with gloss level
        /// 30, 0.104 moves from FTAA09 to AD1A15 while RN1A02 stays fixed.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.3965; } }

        protected override string ConverterDerivedNameRule1Toner2 { get { return "RN1A02"; } }
        /// <summary>
        /// RN1A02 keeps 0.1495 at every 310 gloss level shown, in both rules.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.1495; } }

        protected override string ConverterDerivedNameRule1Toner3 { get { return "AD1A15"; } }
        protected override double ConverterDerivedConcRule1Toner3 { get { return 0.104; } }

        #endregion
        #region Rule 2

        /// <summary>
        /// Rule 2's converter concentration is 0.98, yet its first three toners still total 0.65,
        /// as in Rule 1.
        /// </summary>
        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }

        protected override string ConverterDerivedNameRule2Toner1 { get { return "FTAA09"; } }
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.3965; } }

        protected override string ConverterDerivedNameRule2Toner2 { get { return "RN1A02"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.1495; } }

        protected override string ConverterDerivedNameRule2Toner3 { get { return "AD1A15"; } }
        protected override double ConverterDerivedConcRule2Toner3 { get { return 0.104; } }

        /// <summary>
        /// Only Rule 2 carries this fourth toner, GJ50-0001, with the same concentration used
        /// across all these files.
        /// </summary>
        protected override string ConverterDerivedNameRule2Toner4 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner4 { get { return 0.443613333333333; } }

        #endregion
    }
}
