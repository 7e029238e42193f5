/*
 * Provides ZalnenoIxrarenRuleBase with constant toner names and fractions for the gloss-60
 * conversion of this derived product, and passes "Gloss level 60" to the base constructor as the
 * label. Three family rules each name one converter and one fraction. The derived side gives two
 * toners for rule 1, the same two plus GJ50-0001 for rule 2, and RCNA03 alone for rule 3. At this
 * level the 0.65 rule-1 fraction leans toward RCNA03 rather than FACA07. Nothing here is computed,
 * so every value the base sees comes straight from these literals.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-9431-KACR-(regenerated)
    /// Density : Gloss Level 60
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren9431KACRGlossLevel60 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public Ixraren9431KACRGlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 60")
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
            // Rule 1 family fraction, 0.65, which the two rule-1 derived toners below divide
            // between them.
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
            // The rule-3 converter fraction is 0.85, the same as in the gloss-10, 30 and 90
            // classes.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FACA07"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // At gloss 60 FACA07 gets 0.26, which is 40% of 0.65, and RCNA03 gets 0.39, which is
            // 60%. Together they give 0.26 + 0.39 = 0.65.
            get { return 0.26; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.39; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FACA07"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // Rule 2 uses the same 0.26/0.39 pair as rule 1, plus GJ50-0001.
            get { return 0.26; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RCNA03"; }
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
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // RCNA03 is the only rule-3 derived toner, held at 0.00.
            get { return 0.00; }
        }
    }
}
