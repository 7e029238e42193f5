/*
 * Supplies the gloss level 30 constants to the shared two-rule base class with tinter
 * coefficients, alongside the gloss label passed to the base constructor. Family toners and
 * extender values are the same as at gloss levels 15 and 50. What changes is the split between the
 * two derived toners of each rule: 75 percent to the first toner and 25 percent to the second.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno729GlossLevel30 : Zalneno2RuleWithTinterCoefBase
    {
		public Zalneno729GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 30")
		{
			this.Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8),
                "Sam Example: gloss-level implementation");
		}

        #region Following properties should be defined in derived classes for differend gloss levels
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
            get { return "GK46-2304"; }
        }

        /// <summary>
        /// 0.4875 is 0.75 × 0.65, and together with 0.1625 for GK46-2104 it gives the 0.65 of
        /// family toner GK46-2103.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1
        {
            get { return 0.4875; }
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "GK46-2104"; }
        }

        protected override double ConverterDerivedConcRule1Toner2
        {
            // 0.1625 is 0.25 × 0.65, the other share of the rule 1 split.
            get { return 0.1625; }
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
            get { return "GK46-2604"; }
        }

        /// <summary>
        /// 0.7125 is 0.75 × 0.95, using the same 75 percent share as rule 1 but on the 0.95 pair
        /// total.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1
        {
            get { return 0.7125; }
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "GK46-2404"; }
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            // 0.2375 is 0.25 × 0.95, and with 0.7125 it sums to 0.95, not to the 0.98 family
            // concentration.
            get { return 0.2375; }
        }

        public override string ExtenderFamilyRule2Name
        {
            get { return "GJ50-0002"; }
        }

        public override string ExtenderDerivedRule2Name
        {
            get { return "GJ50-0002"; }
        }

        /// <summary>
        /// The minimum and the coefficient below have the same values as at gloss levels 15 and 50.
        /// </summary>
        public override double ExtenderDerivedMinimumConcentration
        {
            get { return 0.0091; }
        }
        public override double ExtenderFamilyRule2Coefficient
        {
            get { return 0.909; }
        }


        #endregion
    }
}
