/*
 * Supplies the gloss level 90 constants that ZalnenoIxrarenRuleBase reads for three rules. Each
 * rule has a family converter with its concentration and one to three derived toners with theirs.
 * Unlike the 6222 classes, which use FTAA09 and AD1A15, this class names no first toner and puts
 * RC1A41 in every toner-two slot and in the single Rule 3 toner slot.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren6712KAGlossLevel90 : ZalnenoIxrarenRuleBase
    {
        public Ixraren6712KAGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("1.0.0.0", new System.DateTime(2021, 1, 27), "Gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1
        {
            get { return "GK46-2103"; }
        }

        protected override double ConverterFamilyConcRule1
        {
            get { return 0.65; }
        }

        /// <summary>
        /// The first toner name is an empty string and its concentration is 0, so none of the Rule
        /// 1 total is assigned to it.
        /// </summary>
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return string.Empty; }
        }

        protected override double ConverterDerivedConcRule1Toner1
        {
            get { return 0; }
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "RC1A41"; }
        }

        /// <summary>
        /// RC1A41 gets 0.65, so the Rule 1 toners add up to 0.65 (0 + 0.65). This equals
        /// ConverterFamilyConcRule1.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner2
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

        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Rule 2 repeats the Rule 1 arrangement: an empty first toner at 0 and RC1A41 at 0.65.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1
        {
            get { return 0; }
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "RC1A41"; }
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get { return 0.65; }
        }

        protected override string ConverterDerivedNameRule2Toner3
        {
            get { return "GJ50-0001"; }
        }

        /// <summary>
        /// The Rule 2 third toner uses the same code and concentration as in the other classes
        /// here.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner3
        {
            get { return 0.443613333333333; }
        }

        protected override string ConverterFamilyNameRule3
        {
            get { return "GK39-2301"; }
        }

        protected override double ConverterFamilyConcRule3
        {
            get { return 0.85; }
        }

        protected override string ConverterDerivedNameRule3Toner1
        {
            get { return "RC1A41"; }
        }

        /// <summary>
        /// The Rule 3 toner is RC1A41 at 0, alongside the GK39-2301 converter at 0.85.
        /// </summary>
        protected override double ConverterDerivedConcRule3Toner1
        {
            get { return 0; }
        }
    }
}
