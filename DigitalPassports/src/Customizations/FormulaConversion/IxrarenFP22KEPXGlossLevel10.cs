/*
 * Feeds ZalnenoIxrarenRuleBase with fixed toner codes and fractions for the gloss-10 conversion of
 * this derived product, passing "Gloss level 10" to the base constructor. The family converters
 * match those of the other derived products. The derived base toners here are FAEA05 and RENA03:
 * rule 1 splits 0.65 between them, rule 2 repeats that split and adds GJ50-0001, and rule 3 has
 * RENA03 alone. Each override returns a literal, so the class holds no state. A change here stays
 * in this class, because each gloss level carries its own copy of the values.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-PM22-KEPX
    /// Density : Gloss Level 10
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxrarenFP22KEPXGlossLevel10 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public IxrarenFP22KEPXGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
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
            // The rule-1 derived pair below adds up to this 0.65: 0.65 + 0.00.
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
            // The rule-3 converter fraction, 0.85, is shared by every gloss level of this product.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FAEA05"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // At gloss 10 FAEA05 takes all of the 0.65, while RENA03 stays at 0.00.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RENA03"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.00; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FAEA05"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // Rule 2 repeats the 0.65/0.00 split of rule 1 and adds GJ50-0001 as its third toner.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RENA03"; }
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
            get { return "RENA03"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // RENA03 is the single rule-3 toner, at 0.00.
            get { return 0.00; }
        }
    }
}
