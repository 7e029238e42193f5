/*
 * Configures ZalnenoIxrarenRuleBase for "Gloss level 90" with constant codes and concentrations in
 * three rules. GK46-2103 (0.65) maps to FTAA10 and AD1A16. GK46-2403 (0.98) maps to those two plus
 * white GJ50-0001, and GK39-2301 (0.85) maps to AD1A16. At this level every FTAA10 concentration
 * is 0.000, so AD1A16 carries the full 0.650 in rules 1 and 2. The getters keep no state.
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
    public class Ixraren2331KAKDGlossLevel90 : ZalnenoIxrarenRuleBase
    {
        /// <summary>
        /// The products and "Gloss level 90" label go to the base constructor before Version is
        /// assigned.
        /// </summary>
        public Ixraren2331KAKDGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 90")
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
            get => 0.000;
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get => "AD1A16";
        }

        protected override double ConverterDerivedConcRule1Toner2
        {
            // This is a 0/100 split: FTAA10 at 0.000 leaves the whole 0.65 family amount to
            // AD1A16.
            get => 0.650;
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
            get => 0.000;
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get => "AD1A16";
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get => 0.650;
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

        /// <summary>
        /// GK39-2301 at 0.85 is the family side of rule 3, which maps to AD1A16 alone.
        /// </summary>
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
