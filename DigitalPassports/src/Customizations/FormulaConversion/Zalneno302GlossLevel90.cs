namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;

    /// <summary>
    /// The zalneno 302 gloss level 90 profile
    /// </summary>
    [ComVisible(false)]
    public class Zalneno302GlossLevel90 : ZalnenoSingleConverterBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno302GlossLevel90"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public Zalneno302GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            // Version label for the gloss level 90 rule set of this range.
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2021, 3, 29), "Glosslevel rule changes");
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
            // Same family toner as the lower gloss levels.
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
            // Family concentration 0.65 that the derived pair must add up to.
            get { return 0.65; }
        }

        /// <summary>
        /// Gets the name of the converter derived toner1 rule1.
        /// </summary>
        /// <value>
        /// The name of the converter derived toner1 rule1.
        /// </value>
        protected override string ConverterDerivedNameRule1Toner1
        {
            get { return "GK11-1302"; }
        }

        /// <summary>
        /// Gets the conc toner1 rule1.
        /// </summary>
        /// <value>
        /// The conc toner1 rule1.
        /// </value>
        protected override double ConverterDerivedConcRule1Toner1
        {
            // Zero: at gloss level 90 all of the converter amount goes to GK41-1102.
            get { return 0.00; }
        }

        /// <summary>
        /// Gets the name of the converter derived toner2 rule1.
        /// </summary>
        /// <value>
        /// The name of the converter derived toner2 rule1.
        /// </value>
        protected override string ConverterDerivedNameRule1Toner2
        {
            get { return "GK41-1102"; }
        }

        /// <summary>
        /// Gets the conc toner2 rule1.
        /// </summary>
        /// <value>
        /// The conc toner2 rule1.
        /// </value>
        protected override double ConverterDerivedConcRule1Toner2
        {
            // Takes the full 0.65, so 0 + 0.65 matches the family concentration.
            get { return 0.65; }
        }

        #endregion
    }
}
