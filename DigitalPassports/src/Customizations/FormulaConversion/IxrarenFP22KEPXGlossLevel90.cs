/*
 * Holds the gloss-90 toner codes and fractions that ZalnenoIxrarenRuleBase reads for this derived
 * product, passing "Gloss level 90" to the base constructor as the label. It ends the gloss
 * series: the rule-1 fraction of 0.65 sits wholly on RENA03 and FAEA05 is 0.00. The family
 * converters, the rule-2 third toner GJ50-0001 and the rule-3 entry match the lower gloss levels.
 * Each getter returns a constant, so the class has no state and no required call order.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-PM22-KEPX
    /// Density : Gloss Level 90
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxrarenFP22KEPXGlossLevel90 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public IxrarenFP22KEPXGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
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
            // The derived rule-1 pair below totals this 0.65, as 0.00 + 0.65.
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
            // The rule-3 converter fraction, 0.85, is unchanged across the gloss levels.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FAEA05"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // FAEA05 drops through the series from 0.65 at gloss 10 to 0.455 at gloss 30, then
            // 0.26 at gloss 60, and reaches 0.00 here.
            get { return 0.00; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RENA03"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            // RENA03 carries the full 0.65 at gloss 90, against 0.00 at gloss 10.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FAEA05"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            get { return 0.00; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RENA03"; }
        }
        protected override double ConverterDerivedConcRule2Toner2
        {
            // Rule 2 restates the 0.00/0.65 pair of rule 1 before adding GJ50-0001.
            get { return 0.65; }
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
            // Rule 3 keeps RENA03 at 0.00.
            get { return 0.00; }
        }
    }
}
