namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;

    /// <summary>
    /// The zalneno 309 gloss level 70 profile
    /// </summary>
    [ComVisible(false)]
    public class Zalneno309GlossLevel70 : ZalnenoSingleConverterBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno309GlossLevel70"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public Zalneno309GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 70")
        {
            // Version label for the gloss level 70 rule set of this range.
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
            // Same family toner as the other gloss levels.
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
            // 30% of 0.65; with 0.455 the pair sums to 0.65.
            get { return 0.195; }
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
            // 0.195 + 0.455 = 0.65.
            get { return 0.455; }
        }

        #endregion
    }
}
