/*
 * Provides gloss level 10 conversion constants for an Ixraren 400-1K/PUR family product through
 * ZalnenoIxrarenRuleBase, in three rule sets. Rules 1 and 2 use the GK46-2103 and GK46-2403
 * converters with the FTAA11 and AXAA03 toners, and Rule 2 also adds GJ50-0001. Rule 3 pairs a
 * separate GK39-2301 converter with AXAA03 alone.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Specific Formulation Conversion rule for the Ixraren 400-1K/PUR Series Product. 
    /// This rule represents the conversion formulae when applying 'Gloss Level 10' to a 'Ixraren 400-1K/PUR' family product.
    /// </summary>
    [ComVisible(false)]
    public class Ixraren4001KPURGlossLevel10 : ZalnenoIxrarenRuleBase
    {
        public Ixraren4001KPURGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 10")
        {
            // Version is set once the base constructor has run. Its date differs from those of the
            // 240-series and 310 rules.
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 7, 26), "Gloss-level implementation");
        }

        #region Rule 1

        protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
        protected override double ConverterFamilyConcRule1 { get { return 0.65; } }

        protected override string ConverterDerivedNameRule1Toner1 { get { return "FTAA11"; } }
        /// <summary>
        /// FTAA11 takes the full 0.65 and AXAA03 takes 0.0, so the Rule 1 toners total the Rule 1
        /// converter concentration.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1 { get { return 0.65; } }

        protected override string ConverterDerivedNameRule1Toner2 { get { return "AXAA03"; } }
        protected override double ConverterDerivedConcRule1Toner2 { get { return 0.0; } }

        #endregion
        #region Rule 2

        protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
        protected override double ConverterFamilyConcRule2 { get { return 0.98; } }

        protected override string ConverterDerivedNameRule2Toner1 { get { return "FTAA11"; } }
        protected override double ConverterDerivedConcRule2Toner1 { get { return 0.65; } }

        protected override string ConverterDerivedNameRule2Toner2 { get { return "AXAA03"; } }
        protected override double ConverterDerivedConcRule2Toner2 { get { return 0.0; } }

        protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
        protected override double ConverterDerivedConcRule2Toner3 { get { return 0.443613333333333; } }

        #endregion

        #region Rule 3

        /// <summary>
        /// Rule 3 is the one set whose converter, GK39-2301 at 0.85, appears in no other rule in
        /// these files.
        /// </summary>
        protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
        protected override double ConverterFamilyConcRule3 { get { return 0.85; } }

        protected override string ConverterDerivedNameRule3Toner1 { get { return "AXAA03"; } }
        /// <summary>
        /// AXAA03 is 0.0 in all three rule sets of this class.
        /// </summary>
        protected override double ConverterDerivedConcRule3Toner1 { get { return 0.0; } }

        #endregion
    }
}
