namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// The zalneno 304 profile
    /// </summary>
    [ComVisible(false)]
    public class Zalneno304 : FormulaConversionHandlerBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno304"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public Zalneno304(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct)
        {
            // Version label for this profile's rule set.
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Sam Ruiter: Initial version rule");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates conversion rules.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>The enumeration of rules</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Family check and binder check run before the conversion, so a mismatched formula is
            // rejected before it is changed.
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            // Differs from the 302 profile only in the expected binder, GK15-1301.
            yield return new ExpectedBinderCheckRule(context, this.FamilyProduct, this.DerivedProduct, "GK15-1301", 0.90);
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            // Normalization to 1 runs after conversion so it sees the converted values.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        /// <summary>
        /// Creates inversion rules.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>
        /// The enumeration of inverson rules
        /// </returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Same guards as conversion, so inversion accepts the same formulas.
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new ExpectedBinderCheckRule(context, this.FamilyProduct, this.DerivedProduct, "GK15-1301", 0.90);
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        #endregion
    }
}
