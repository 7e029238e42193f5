/*
 * Provides the gloss-30 toner codes and fractions that ZalnenoIxrarenRuleBase reads for this
 * derived product, labelled "Gloss level 30" through the base constructor. Three family rules name
 * their converters at 0.65, 0.98 and 0.85. On the derived side FTAA10 and AD1A16 share the rule-1
 * fraction, rule 2 repeats that share and adds GJ50-0001, and rule 3 has AD1A16 alone. The only
 * values that change between this class and its gloss-10, 60 and 90 siblings are the FTAA10/AD1A16
 * fractions. Every getter is a constant with no state.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-Mimaki-KAKD
    /// Density : Gloss Level 30
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxrarenFP11KAKDGlossLevel30 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public IxrarenFP11KAKDGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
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
            // The two rule-1 derived fractions below must total this 0.65: 0.455 + 0.195 = 0.65.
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
            // The rule-3 converter fraction is 0.85 at every gloss level.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FTAA10"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // Gloss-30 split: FTAA10 at 0.455 is 70% of 0.65, and AD1A16 at 0.195 is the remaining
            // 30%.
            get { return 0.455; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "AD1A16"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.195; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FTAA10"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // Rule 2 reuses the 0.455/0.195 pair so that it stays equal to rule 1.
            get { return 0.455; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "AD1A16"; }
        }
        protected override double ConverterDerivedConcRule2Toner2
        {
            get { return 0.195; }
        }
        protected override string ConverterDerivedNameRule2Toner3
        {
            get { return "GJ50-0001"; }
        }
        protected override double ConverterDerivedConcRule2Toner3
        {
            // The GJ50-0001 fraction is the same in every class here.
            get { return 0.443613333333333; }
        }
        protected override string ConverterDerivedNameRule3Toner1
        {
            get { return "AD1A16"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // Rule 3 holds AD1A16 at 0.00.
            get { return 0.00; }
        }
    }
}
