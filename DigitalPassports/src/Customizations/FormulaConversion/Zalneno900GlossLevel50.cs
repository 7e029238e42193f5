/*
 * Supplies the constant ingredient codes and concentrations that the inherited
 * Zalneno2RuleWithTinterCoefBase uses for the variant labelled "Gloss level 50". The class has no
 * logic of its own beyond overriding read-only properties. Each of its two rules pairs one family
 * ingredient and concentration with two derived toners. The extender properties name GJ50-0002 on
 * both sides, together with a minimum concentration and a coefficient.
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
    public class Zalneno900GlossLevel50 : Zalneno2RuleWithTinterCoefBase
    {
        #region ctor

        public Zalneno900GlossLevel50(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 50")
        {
            Version = new LogicalVersion("2.1.0.0", new System.DateTime(2017, 12, 8),
                                         "John Doe: gloss-level implementation");
        }

        #endregion
        #region Fields
        protected override string ConverterFamilyNameRule1
        {
            get { return "GK46-2103"; }
        }

        protected override double ConverterFamilyConcRule1
        {
            get {  return 0.65; }
        }

        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "GK46-2100"; }
        }

        /// <summary>
        /// Rule 1 splits 0.0 + 0.65 = 0.65, matching ConverterFamilyConcRule1, so GK46-2400 carries
        /// the whole amount.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1
        {
            get { return 0.0; }
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "GK46-2400"; }
        }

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
            get { return "GK46-2101"; }
        }

        /// <summary>
        /// Rule 2 likewise splits 0.0 + 0.98 = 0.98, giving GK46-2401 the full
        /// ConverterFamilyConcRule2 value.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1
        {
            get { return 0.0; }
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "GK46-2401"; }
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get { return 0.98; }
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

        /// <summary>
        /// The extender minimum 0.0091 and coefficient 1.363 equal those of Zalneno900GlossLevel70,
        /// so the two variants differ only in their toner splits.
        /// </summary>
        public override double ExtenderFamilyRule2Coefficient
        {
            get { return 1.363; }
        }
        #endregion
    }
}
