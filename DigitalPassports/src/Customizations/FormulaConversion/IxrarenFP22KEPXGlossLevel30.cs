/*
 * Returns the gloss-30 toner codes and fractions that ZalnenoIxrarenRuleBase reads for this
 * derived product, labelled "Gloss level 30" through the base constructor. Three family rules name
 * a converter and fraction each (0.65, 0.98, 0.85). FAEA05 and RENA03 share the rule-1 fraction;
 * rule 2 repeats the share and adds GJ50-0001, and rule 3 has RENA03 alone. Only the FAEA05/RENA03
 * fractions differ from the sibling gloss levels. Nothing is computed and no state is kept.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-PM22-KEPX
    /// Density : Gloss Level 30
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxrarenFP22KEPXGlossLevel30 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public IxrarenFP22KEPXGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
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
            // The two rule-1 derived fractions below must total this 0.65: 0.455 + 0.195.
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
            // The rule-3 converter fraction, 0.85, is identical at every gloss level.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FAEA05"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // Gloss-30 split: FAEA05 at 0.455 is 70% of 0.65, and RENA03 at 0.195 is the other
            // 30%.
            get { return 0.455; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RENA03"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.195; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FAEA05"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // The rule-2 pair copies rule 1 exactly, 0.455/0.195, with GJ50-0001 added.
            get { return 0.455; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RENA03"; }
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
            // GJ50-0001 keeps this fraction in every class here.
            get { return 0.443613333333333; }
        }
        protected override string ConverterDerivedNameRule3Toner1
        {
            get { return "RENA03"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // Rule 3 holds RENA03 at 0.00.
            get { return 0.00; }
        }
    }
}
