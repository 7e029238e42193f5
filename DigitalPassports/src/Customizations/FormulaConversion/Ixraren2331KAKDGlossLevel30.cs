/*
 * Configures ZalnenoIxrarenRuleBase for "Gloss level 30" with constant codes and concentrations in
 * three rules. GK46-2103 (0.65) maps to FTAA10 and AD1A16. GK46-2403 (0.98) maps to those two plus
 * white GJ50-0001, and GK39-2301 (0.85) maps to AD1A16. Compared with the level 10 variant, only
 * the FTAA10/AD1A16 split differs. The getters hold no state, so neither call order nor call count
 * changes what they return.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// This class that holds the required fields to
    /// set the conversion rules for the ZalnenoIxrarenRuleBase class.
    /// </summary>
    [ComVisible(false)] // HIDE THE CLASS OBJECT FROM VBA.
    public class Ixraren2331KAKDGlossLevel30 : ZalnenoIxrarenRuleBase
    {
        /// <summary>
        /// Base construction with the products and the "Gloss level 30" label happens first,
        /// followed by the Version assignment.
        /// </summary>
        public Ixraren2331KAKDGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 6, 17), "Gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1
        {
            get => "GK46-2103";
        }

        protected override double ConverterFamilyConcRule1
        {
            get => 0.65;
        }

        protected override string ConverterDerivedNameRule1Toner1
        {
            get => "FTAA10";
        }

        protected override double ConverterDerivedConcRule1Toner1
        {
            // The 0.65 family amount is split 70/30. FTAA10 gets 0.455 (0.7 × 0.65) and AD1A16
            // gets 0.195 (0.3 × 0.65), which add back to 0.65.
            get => 0.455;
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get => "AD1A16";
        }

        protected override double ConverterDerivedConcRule1Toner2
        {
            get => 0.195;
        }

        protected override string ConverterFamilyNameRule2
        {
            get => "GK46-2403";
        }

        protected override double ConverterFamilyConcRule2
        {
            get => 0.98;
        }

        protected override string ConverterDerivedNameRule2Toner1
        {
            get => "FTAA10";
        }

        protected override double ConverterDerivedConcRule2Toner1
        {
            // Rule 2 reuses the rule 1 split, 0.455 and 0.195, although its family converter
            // GK46-2403 is set to 0.98.
            get => 0.455;
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get => "AD1A16";
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get => 0.195;
        }

        protected override string ConverterDerivedNameRule2Toner3
        {
            get => "GJ50-0001";
        }

        protected override double ConverterDerivedConcRule2Toner3
        {
            get => 0.443613333333333;
        }

        protected override string ConverterFamilyNameRule3
        {
            get => "GK39-2301";
        }

        protected override double ConverterFamilyConcRule3
        {
            get => 0.85;
        }

        protected override string ConverterDerivedNameRule3Toner1
        {
            get => "AD1A16";
        }

        protected override double ConverterDerivedConcRule3Toner1
        {
            get => 0.000;
        }
    }
}
