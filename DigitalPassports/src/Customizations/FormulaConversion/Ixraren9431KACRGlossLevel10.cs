/*
 * Supplies fixed toner codes and fractions to ZalnenoIxrarenRuleBase for the gloss-10 conversion
 * of this derived product, with "Gloss level 10" passed to the base constructor as its label. The
 * family side names one converter and one fraction for each of three rules. The derived side lists
 * two base toners for rule 1, the same two plus GJ50-0001 for rule 2, and a single toner for rule
 * 3. Every override returns a literal and the class keeps no state of its own. The sibling
 * gloss-level classes carry their own copies of these values, so an edit here does not reach them.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Derived Product : Ixraren-9431-KACR-(regenerated)
    /// Density : Gloss Level 10
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren9431KACRGlossLevel10 : ZalnenoIxrarenRuleBase
    {
        //specify the constructor
        public Ixraren9431KACRGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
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
            // Rule 1 family fraction: the two rule-1 derived toners below add up to it, 0.65 +
            // 0.00 = 0.65.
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
            // The rule-3 converter fraction, 0.85, is not shared with rules 1 and 2, and it stays
            // 0.85 at gloss 10, 30, 60 and 90.
            get { return 0.85; }
        }
        /**** Converter-Derived Product Base Colors ****/
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "FACA07"; }
        }
        protected override double ConverterDerivedConcRule1Toner1
        {
            // At gloss 10 FACA07 takes the whole 0.65 and RCNA03 gets 0.00, the mirror image of
            // the gloss-90 split.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.00; }
        }
        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "FACA07"; }
        }
        protected override double ConverterDerivedConcRule2Toner1
        {
            // Rule 2 repeats the rule-1 pair at 0.65/0.00, so editing one rule without the other
            // leaves the pairs unequal.
            get { return 0.65; }
        }
        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RCNA03"; }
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
            get { return "RCNA03"; }
        }
        protected override double ConverterDerivedConcRule3Toner1
        {
            // Rule 3 has only one derived toner, RCNA03, and its fraction is 0.00 here and at the
            // other gloss levels of this product.
            get { return 0.00; }
        }

    }
}
