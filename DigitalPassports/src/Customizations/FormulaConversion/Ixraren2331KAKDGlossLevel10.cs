/*
 * Configures ZalnenoIxrarenRuleBase for "Gloss level 10" with constant codes and concentrations
 * arranged in three rules. Rule 1 maps family converter GK46-2103 (0.65) to FTAA10 and AD1A16.
 * Rule 2 maps GK46-2403 (0.98) to those two toners plus white GJ50-0001, and rule 3 maps GK39-2301
 * (0.85) to AD1A16 alone. Every getter returns a literal and reads no instance state, so the base
 * class gets the same values whenever it asks, even before this constructor's body has run.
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
    public class Ixraren2331KAKDGlossLevel10 : ZalnenoIxrarenRuleBase
    {
        /// <summary>
        /// Passes the two products and the label to the base constructor; Version is assigned only
        /// after that call completes.
        /// </summary>
        public Ixraren2331KAKDGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 10")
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
            // FTAA10 takes all of the 0.65 and AD1A16 takes 0.000, so the pair sums to
            // ConverterFamilyConcRule1.
            get => 0.65;
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get => "AD1A16";
        }

        protected override double ConverterDerivedConcRule1Toner2
        {
            get => 0.000;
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
            get => 0.65;
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get => "AD1A16";
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get => 0.000;
        }

        protected override string ConverterDerivedNameRule2Toner3
        {
            get => "GJ50-0001";
        }

        protected override double ConverterDerivedConcRule2Toner3
        {
            // GJ50-0001 stays at 0.443613333333333 in every gloss-level variant of this series.
            // Only the FTAA10/AD1A16 amounts move with gloss level.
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
