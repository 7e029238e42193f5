/*
 * Holds the gloss-90 constants that ZalnenoIxrarenRuleBase reads for this derived product, passing
 * "Gloss level 90" to the base constructor as the label. It is the far end of the gloss series:
 * compared with gloss 10, the 0.65 rule-1 fraction moves wholly from FACA07 to RCNA03. The family
 * converters, their fractions and the rule-3 entry match the other gloss levels. Rule 2 restates
 * the rule-1 pair and adds GJ50-0001 as a third toner. Every override is a literal getter with no
 * state, so each value can be changed on its own without touching the sibling classes.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-9431-KACR-(regenerated)
    /// Density : Gloss Level 90
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren9431KACRGlossLevel90 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public Ixraren9431KACRGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            //set this dashboard entry's version information
            this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 7, 26), "Gloss-level implementation");
        }

        /***** Converter-Family ****/
        protected override string ConverterFamilyNameRule1
        {
            get { return "GK46-2103"; }
        }
        protected override double ConverterFamilyConcRule1
        {
            // The two rule-1 derived toners split this 0.65 between them: here 0.00 + 0.65.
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
            // GK39-2301 at 0.85 is the rule-3 converter, kept the same across the gloss series.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FACA07"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // FACA07 drops to 0.00 at gloss 90. Across the series it falls from 0.65 at gloss 10
            // to 0.455 at gloss 30, then 0.26 at gloss 60, and reaches 0.00 here.
            get { return 0.00; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            // RCNA03 rises the other way, from 0.00 at gloss 10 to 0.195 at gloss 30 and 0.39 at
            // gloss 60, and takes the whole 0.65 here.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FACA07"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            get { return 0.00; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule2Toner2
        {
            // The rule-2 pair must read 0.00/0.65 to stay equal to rule 1 at this gloss level.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule2Toner3
        {
            get { return "GJ50-0001"; }
        }
        protected override double ConverterDerivedConcRule2Toner3
        {
            // GJ50-0001 keeps the same fraction as at gloss 10, 30 and 60 and as the white toner
            // in the Ixraren-942 rule.
            get { return 0.443613333333333; }
        }
        protected override string ConverterDerivedNameRule3Toner1
        {
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // Rule 3 lists RCNA03 alone, at 0.00.
            get { return 0.00; }
        }
    }
}
