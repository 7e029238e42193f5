/*
 * Returns the gloss-60 constants that ZalnenoIxrarenRuleBase uses for this derived product, and
 * passes "Gloss level 60" to the base constructor. Three family rules each give one converter and
 * one fraction. FTAA10 and AD1A16 are the derived base toners: rule 1 splits 0.65 between them,
 * rule 2 repeats the split and adds GJ50-0001, and rule 3 lists AD1A16 alone. At this level the
 * split favours AD1A16. Each override is a literal with no state, so the base may read them in any
 * order.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-Mimaki-KAKD
    /// Density : Gloss Level 60
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxrarenFP11KAKDGlossLevel60 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public IxrarenFP11KAKDGlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 60")
        {
            //set this dashboard entry's version information
            this.Version = new LogicalVersion("1.1.0.0", new DateTime(2020, 3, 31), "Gloss-level implementation");
        }

        /***** Converter-Family ****/
        protected override string ConverterFamilyNameRule1
        {
            get { return "GK46-2103"; }
        }
        protected override double ConverterFamilyConcRule1
        {
            // Family fraction for rule 1, 0.65, matched by the derived pair below: 0.26 + 0.39.
            get { return 0.65; }
        }
        protected override string ConverterFamilyNameRule2
        {
            get { return "GK46-2403"; }
        }
        protected override double ConverterFamilyConcRule2
        {
            get { return 0.98; }
        }
        protected override string ConverterFamilyNameRule3
        {
            get { return "GK39-2301"; }
        }
        protected override double ConverterFamilyConcRule3
        {
            // GK39-2301 at 0.85 serves rule 3 at every gloss level.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FTAA10"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // FTAA10 gets 0.26, which is 40% of 0.65, and AD1A16 gets 0.39, which is 60%. Moving
            // from gloss 30 to 60 shifts 0.195 of the fraction from the first toner to the second.
            get { return 0.26; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "AD1A16"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.39; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FTAA10"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // The rule-2 pair copies rule 1; change both together or they no longer match.
            get { return 0.26; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "AD1A16"; }
        }
        protected override double ConverterDerivedConcRule2Toner2
        {
            get { return 0.39; }
        }
        protected override string ConverterDerivedNameRule2Toner3
        {
            get { return "GJ50-0001"; }
        }
        protected override double ConverterDerivedConcRule2Toner3
        {
            get { return 0.443613333333333; }
        }
        protected override string ConverterDerivedNameRule3Toner1
        {
            get { return "AD1A16"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // AD1A16 alone serves rule 3, at 0.00.
            get { return 0.00; }
        }
    }
}
