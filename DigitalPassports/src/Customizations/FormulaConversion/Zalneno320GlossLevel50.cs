namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;

    /// <summary>
    /// The zalneno 320 gloss level 50 profile
    /// </summary>
    [ComVisible(false)]
    public class Zalneno320GlossLevel50 : Zalneno2RuleWithTinterCoefBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno320GlossLevel50"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public Zalneno320GlossLevel50(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 50")
        {
            // Version label for this two-rule gloss level 50 profile.
            this.Version = new LogicalVersion("2.1.0.0", new DateTime(2017, 12, 8), "Sam Ruiter: gloss-level implementation");
        }
        #endregion

        #region Protected Constants

        /// <summary>
        /// Gets the name of the converter family.
        /// </summary>
        /// <value>
        /// The name of the converter family.
        /// </value>
        protected override string ConverterFamilyNameRule1
        {
            // First family toner handled by rule 1.
            get { return "GK46-2103"; }
        }

        /// <summary>
        /// Gets the conc.
        /// </summary>
        /// <value>
        /// The conc.
        /// </value>
        protected override double ConverterFamilyConcRule1
        {
            // Rule 1 family concentration; unlike the 302 and 309 profiles, the derived pair below
            // does not sum to it (0 + 0.8 = 0.8).
            get{ return 0.650;}
        }

        /// <summary>
        /// Gets the name of the converter derived toner1 rule1.
        /// </summary>
        /// <value>
        /// The name of the converter derived toner1 rule1.
        /// </value>
        protected override string ConverterDerivedNameRule1Toner1
        {
            // Zero share, so this toner gets no amount under rule 1.
            get{return "GK41-1108";}
        }

        /// <summary>
        /// Gets the conc toner1 rule1.
        /// </summary>
        /// <value>
        /// The conc toner1 rule1.
        /// </value>
        protected override double ConverterDerivedConcRule1Toner1
        {
            // With this at zero, all of rule 1 goes to GK41-1201.
            get { return 0.000; }
        }

        /// <summary>
        /// Gets the name of the converter derived toner2 rule1.
        /// </summary>
        /// <value>
        /// The name of the converter derived toner2 rule1.
        /// </value>
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "GK41-1201"; }
        }

        /// <summary>
        /// Gets the conc toner2 rule1.
        /// </summary>
        /// <value>
        /// The conc toner2 rule1.
        /// </value>
        protected override double ConverterDerivedConcRule1Toner2
        {
            // 0.8 against a family value of 0.650; this is not a plain split of the family amount.
            get { return 0.8; }
        }

        /// <summary>
        /// Gets the name of the converter family rule2.
        /// </summary>
        /// <value>
        /// The name of the converter family rule2.
        /// </value>
        protected override string ConverterFamilyNameRule2
        {
            // Second family toner, handled by rule 2 independently of rule 1.
            get { return "GK46-2403"; }
        }

        /// <summary>
        /// Gets the conc rule2.
        /// </summary>
        /// <value>
        /// The conc rule2.
        /// </value>
        protected override double ConverterFamilyConcRule2
        {
            // Rule 2 family concentration; here the derived total 0 + 0.98 equals it.
            get { return 0.980; }
        }

        /// <summary>
        /// Gets the name of the converter derived toner1 rule2.
        /// </summary>
        /// <value>
        /// The name of the converter derived toner1 rule2.
        /// </value>
        protected override string ConverterDerivedNameRule2Toner1
        {
            // Zero share under rule 2.
            get { return "GK41-1404"; }
        }

        /// <summary>
        /// Gets the conc toner1 rule2.
        /// </summary>
        /// <value>
        /// The conc toner1 rule2.
        /// </value>
        protected override double ConverterDerivedConcRule2Toner1
        {
            // With this at zero, all of rule 2 goes to GK41-1501.
            get { return 0.000; }
        }

        /// <summary>
        /// Gets the name of the converter derived toner2 rule2.
        /// </summary>
        /// <value>
        /// The name of the converter derived toner2 rule2.
        /// </value>
        protected override string ConverterDerivedNameRule2Toner2
        {
            // Takes the whole rule 2 amount.
            get { return "GK41-1501"; }
        }

        /// <summary>
        /// Gets the conc toner2 rule2.
        /// </summary>
        /// <value>
        /// The conc toner2 rule2.
        /// </value>
        protected override double ConverterDerivedConcRule2Toner2
        {
            // Equals the rule 2 family concentration of 0.980.
            get { return 0.98; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the name of the extender family rule2.
        /// </summary>
        /// <value>
        /// The name of the extender family rule2.
        /// </value>
        public override string ExtenderFamilyRule2Name
        {
            // Extender on the family side; the derived side below uses the same name.
            get { return "GJ50-0002"; }
        }

        /// <summary>
        /// Gets the name of the extender derived rule2.
        /// </summary>
        /// <value>
        /// The name of the extender derived rule2.
        /// </value>
        public override string ExtenderDerivedRule2Name
        {
            get
            {
                // Same name as the family extender, so the extender keeps its name across the
                // conversion.
                return "GJ50-0002";
            }
        }

        /// <summary>
        /// Gets the extender derived minimum concentration.
        /// </summary>
        /// <value>
        /// The extender derived minimum concentration.
        /// </value>
        public override double ExtenderDerivedMinimumConcentration
        {
            get
            {
                // Smallest extender concentration allowed on the derived side.
                return 0.0091;
            }
        }

        /// <summary>
        /// Gets the extender family rule2 coefficient.
        /// </summary>
        /// <value>
        /// The extender family rule2 coefficient.
        /// </value>
        public override double ExtenderFamilyRule2Coefficient
        {
            get
            {
                // Coefficient 0.545 applied to the family extender in rule 2.
                return 0.545;
            }
        }

        #endregion
    }
}
