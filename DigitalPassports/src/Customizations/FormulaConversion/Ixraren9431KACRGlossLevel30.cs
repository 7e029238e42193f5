/*
 * Returns fixed toner codes and fractions that ZalnenoIxrarenRuleBase reads for the gloss-30
 * conversion of this derived product, labelled "Gloss level 30" through the base constructor. The
 * class differs from its gloss-10, 60 and 90 siblings only in how the 0.65 rule-1 fraction is
 * divided between FACA07 and RCNA03. The converter names, the rule-2 third toner GJ50-0001 and the
 * rule-3 values are the same in all four. Each property is a plain constant with no shared state,
 * so the order in which the base reads them does not matter.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-9431-KACR-(regenerated)
    /// Density : Gloss Level 30
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren9431KACRGlossLevel30 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public Ixraren9431KACRGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            //set this dashboard entry's version information
            this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 7, 26), "Gloss-level implementation");
        }

        /***** Converter-Family ****/
        protected override string ConverterFamilyNameRule1
        {
            // The same three converters, GK46-2103, GK46-2403 and GK39-2301, appear at every gloss
            // level of this product.
            get { return "GK46-2103"; }
        }
        protected override double ConverterFamilyConcRule1
        {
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
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FACA07"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // Gloss-30 split of the 0.65 family fraction: 0.455 is 70% of it and RCNA03's 0.195 is
            // the other 30%, so 0.455 + 0.195 = 0.65.
            get { return 0.455; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.195; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FACA07"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // The rule-2 pair copies rule 1 (0.455/0.195), and GJ50-0001 is added on top as a
            // third toner.
            get { return 0.455; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RCNA03"; }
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
            // This GJ50-0001 fraction is carried unchanged across all gloss levels and all three
            // derived products here.
            get { return 0.443613333333333; }
        }
        protected override string ConverterDerivedNameRule3Toner1
        {
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // Rule 3 keeps RCNA03 at 0.00 whatever the gloss level.
            get { return 0.00; }
        }
    }
}
