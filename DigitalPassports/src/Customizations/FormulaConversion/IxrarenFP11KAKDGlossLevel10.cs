/*
 * Feeds ZalnenoIxrarenRuleBase with constant toner codes and fractions for the gloss-10 conversion
 * of this derived product, passing "Gloss level 10" as the base label. The family converters and
 * their fractions, 0.65, 0.98 and 0.85, are the same as for the other derived products. The
 * derived side uses FTAA10 and AD1A16 as its two base toners instead. Rule 1 lists the pair, rule
 * 2 repeats it and adds GJ50-0001, and rule 3 lists AD1A16 alone. All overrides return literals,
 * so the class has no state and no order of calls to respect.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-Mimaki-KAKD
    /// Density : Gloss Level 10
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxrarenFP11KAKDGlossLevel10 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public IxrarenFP11KAKDGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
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
            // Rule 1 family fraction; FTAA10 and AD1A16 below add up to it, 0.65 + 0.00.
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
            // The rule-3 converter fraction, 0.85, is kept across every gloss level of this
            // product.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FTAA10"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // At gloss 10 FTAA10 takes all of the 0.65 and AD1A16 takes none, the reverse of the
            // gloss-90 class.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "AD1A16"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.00; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FTAA10"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // Rule 2 mirrors rule 1 at 0.65/0.00 and adds GJ50-0001 as a third toner.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "AD1A16"; }
        }
        protected override double ConverterDerivedConcRule2Toner2
        {
            get { return 0.00; }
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
            // AD1A16 is the only rule-3 toner and stays at 0.00.
            get { return 0.00; }
        }
    }
}
