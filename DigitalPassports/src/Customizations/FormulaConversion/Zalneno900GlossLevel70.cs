/*
 * Gives Zalneno2RuleWithTinterCoefBase the fixed ingredient codes and concentrations for the
 * variant labelled "Gloss level 70", overriding only read-only properties. Unlike the gloss level
 * 50 variant, both rules here divide the family concentration between two derived toners instead
 * of giving it all to the second. The extender settings are the same as in that variant.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Zalneno900GlossLevel70 : Zalneno2RuleWithTinterCoefBase
    {
        #region ctor

        public Zalneno900GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 70")
        {
            Version = new LogicalVersion("2.1.0.0", new System.DateTime(2017, 12, 8),
                                         "John Doe: gloss-level implementation");
        }

        #endregion
        #region Fields
        /// <summary>
        /// The family codes GK46-2103 and GK46-2403, with concentrations 0.65 and 0.98, are the
        /// totals that each derived toner pair below adds up to.
        /// </summary>
        protected override string ConverterFamilyNameRule1
        {
            get { return "GK46-2103"; }
        }

        protected override double ConverterFamilyConcRule1
        {
            get { return 0.65; }
        }

        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "GK46-2100"; }
        }

        /// <summary>
        /// Rule 1 splits 0.65 as 0.13 + 0.52, which is 20% and 80% of ConverterFamilyConcRule1.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1
        {
            get { return 0.13; }
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "GK46-2400"; }
        }

        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0.52; }
        }

        protected override string ConverterFamilyNameRule2
        {
            get { return "GK46-2403"; }
        }

        protected override double ConverterFamilyConcRule2
        {
            get {  return 0.98; }
        }

        protected override string ConverterDerivedNameRule2Toner1
        {
            get { return "GK46-2101"; }
        }

        /// <summary>
        /// Rule 2 keeps the same 20/80 split: 0.196 = 0.2 × 0.98 and 0.784 = 0.8 × 0.98, summing to
        /// 0.98.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1
        {
            get { return 0.196; }
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "GK46-2401"; }
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get { return 0.784; }
        }

        public override string ExtenderFamilyRule2Name
        {
            get { return "GJ50-0002"; }
        }

        public override string ExtenderDerivedRule2Name
        {
            get { return "GJ50-0002"; }
        }

        public override double ExtenderDerivedMinimumConcentration
        {
            get { return 0.0091; }
        }

        public override double ExtenderFamilyRule2Coefficient
        {
            get { return 1.363; }
        }
        #endregion
    }
}
