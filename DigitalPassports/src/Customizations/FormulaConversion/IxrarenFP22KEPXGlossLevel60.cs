/*
 * Provides ZalnenoIxrarenRuleBase with the gloss-60 constants for this derived product, passing
 * "Gloss level 60" as the base label. The family side lists three converters and their fractions.
 * On the derived side FAEA05 and RENA03 split the 0.65 of rule 1, rule 2 repeats the split and
 * adds GJ50-0001, and rule 3 lists RENA03 alone. At gloss 60 the larger share goes to RENA03.
 * Every override is a literal getter with no shared state, so the base can read them in any order.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-PM22-KEPX
    /// Density : Gloss Level 60
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxrarenFP22KEPXGlossLevel60 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public IxrarenFP22KEPXGlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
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
            // Rule 1 family fraction, matched by the derived pair below: 0.26 + 0.39 = 0.65.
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
            // GK39-2301 at 0.85 serves rule 3 across the gloss series.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FAEA05"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // FAEA05 gets 0.26, which is 40% of 0.65, and RENA03 gets 0.39, which is 60%. From
            // gloss 30 this moves 0.195 from FAEA05 to RENA03.
            get { return 0.26; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RENA03"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.39; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FAEA05"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // Rule 2 must keep the same 0.26/0.39 pair as rule 1; editing one alone breaks the
            // match.
            get { return 0.26; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RENA03"; }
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
            get { return "RENA03"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // RENA03 alone serves rule 3, at 0.00.
            get { return 0.00; }
        }
    }
}
