namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Implementation of Custom gloss-level rule for Zalneno309
    /// </summary>
    [ComVisible(false)]
    public class Zalneno309Custom : ZalnenoTransparentCustomConversionBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno309Custom"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public Zalneno309Custom(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Custom", new IFormulaConversionHandler[] { new Zalneno309GlossLevel50(familyProduct, derivedProduct), new Zalneno309GlossLevel70(familyProduct, derivedProduct), new Zalneno309GlossLevel90(familyProduct, derivedProduct) })
        {
            // Version label for the custom gloss-level rule.
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 01, 18), "Sam Ruiter: custom gloss-level implementation");
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the required family converters sum.
        /// </summary>
        /// <value>
        /// The required family converters sum.
        /// </value>
        public override double RequiredFamilyConvertersSum
        {
            // Total 0.65 the family converters are expected to reach, the same amount the fixed
            // gloss levels split.
            get { return 0.65; }
        }

        /// <summary>
        /// Gets the required family converters.
        /// </summary>
        /// <value>
        /// The required family converters.
        /// </value>
        public override string[] RequiredFamilyConverters
        {
            // A new array on each read, so callers cannot alter the list the check relies on.
            get { return new[] { "GK11-1302", "GK41-1102" }; }
        }

        /// <summary>
        /// Gets the required derived converters sum.
        /// </summary>
        /// <value>
        /// The required derived converters sum.
        /// </value>
        public override double RequiredDerivedConvertersSum
        {
            get { return 0.65; }
        }

        /// <summary>
        /// Enables the required derived converter sum check.
        /// </summary>
        public override bool EnableRequiredDerivedConverterSumCheck
        {
            get
            {
                // With this false, the sum check in CheckRequiredFamilyConverters never runs and
                // only per-toner presence is enforced.
                return false;
            }
        }

        /// <summary>
        /// Gets the required derived converters.
        /// </summary>
        /// <value>
        /// The required derived converters.
        /// </value>
        public override string[] RequiredDerivedConverters
        {
            get { return new[] { "GK11-1302", "GK41-1102" }; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Checks the required family converters.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The rule context.</param>
        /// <returns>
        /// True when checks are successfull.
        /// </returns>
        public override bool CheckRequiredFamilyConverters(ref Mixture mixture, RuleContext context)
        {
            // A profile without a required list cannot be checked at all, so it fails instead of
            // passing every mixture.
            if (this.RequiredFamilyConverters == null || this.RequiredFamilyConverters.Length == 0)
            {
                throw new ConversionNotPossibleException("Family converters are not defined in the profile.");
            }

            // Rejects a mixture with none of the listed toners; the checks below then demand both
            // of them.
            if (!mixture.Ingredients.Any(this.RequiredFamilyConverters))
            {
                // Listed in the message so the user sees which toners were expected.
                var requiredFamilyConvertersList = string.Join(",", this.RequiredFamilyConverters);
                throw new ConversionNotPossibleException("For this custom profile none of the required toners are found: " + requiredFamilyConvertersList);
            }

            // Skipped when the switch is off or the expected sum is zero or less.
            if (this.EnableRequiredDerivedConverterSumCheck && this.RequiredDerivedConvertersSum > 0)
            {
                // Adds the concentrations of only the required toners; others in the mixture are
                // ignored.
                var concTempResult = mixture.Where(toner => this.RequiredFamilyConverters.Contains(toner.Name)).Sum(toner => toner.Concentration);

                // Compared within Delta rather than for equality, since the concentrations are
                // doubles; a sum of 0.649 against 0.65 passes only if Delta is at least 0.001.
                if (Math.Abs(concTempResult - this.RequiredFamilyConvertersSum) > Delta)
                {
                    throw new ConversionNotPossibleException(string.Format("Cannot convert with custom profile, expected sum converters is: {0} but was {1}.", this.RequiredFamilyConvertersSum, concTempResult));
                }
            }

            // Defaults of zero make a missing toner fall into the below-Delta checks and throw.
            double concGk411102 = 0d;
            double concGk111302 = 0d;
            // Checked first so the indexer is only read for a toner the mixture has.
            if (mixture.Ingredients.Contains("GK11-1302"))
            {
                concGk111302 = mixture["GK11-1302"];
            }

            if (mixture.Ingredients.Contains("GK41-1102"))
            {
                concGk411102 = mixture["GK41-1102"];
            }

            // Check if the provided mixture has the required toners to enable conversion.
            if (concGk111302 < Delta)
            {
                // Both toners must be present above Delta; a tiny or absent amount is not enough
                // for the custom split.
                throw new ConversionNotPossibleException("Cannot convert with custom profile, concentration for GK11-1302 should be above 0%");
            }

            if (concGk411102 < Delta)
            {
                throw new ConversionNotPossibleException("Cannot convert with custom profile, concentration for GK41-1102 should be above 0%");
            }

            // Reaching here means every check passed; failures throw instead of returning.
            return true;
        }

        #endregion
    }
}
