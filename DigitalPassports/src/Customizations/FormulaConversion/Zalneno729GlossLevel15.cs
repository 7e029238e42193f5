/*
 * Supplies the gloss level 15 constants to a shared base class that converts with two rules and
 * tinter coefficients. The class only passes the gloss label to the base constructor and overrides
 * toner names, concentrations and extender values. Rule 1 maps family toner GK46-2103 at 0.65, and
 * rule 2 maps GK46-2403 at 0.98, each onto a pair of derived toners. At this gloss level the whole
 * derived amount goes to the first toner of each pair, and the second toner gets 0.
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
    public class Zalneno729GlossLevel15 : Zalneno2RuleWithTinterCoefBase
    {
		public Zalneno729GlossLevel15(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Gloss level 15")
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
        /// 0.65 equals the rule 1 family concentration, so all of it goes to GK46-2304.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner1
        {
            get { return 0.65; }
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "GK46-2104"; }
        }

        /// <summary>
        /// The second toner gets 0 here, while the gloss 30 and 50 classes give it a share of the
        /// same 0.65 total.
        /// </summary>
        protected override double ConverterDerivedConcRule1Toner2
        {
            get { return 0; }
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
        /// The rule 2 pair totals 0.95, not the 0.98 of the family toner, in all three gloss
        /// classes.
        /// </summary>
        protected override double ConverterDerivedConcRule2Toner1
        {
            get { return 0.95; }
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "GK46-2404"; }
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get { return 0; }
        }

        /// <summary>
        /// The family and derived extender names are the same, and all extender values match those
        /// of the gloss 30 and 50 classes.
        /// </summary>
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
            get { return 0.909; }
        }


        #endregion
    }
}
