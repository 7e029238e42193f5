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
    /// The zalneno 302 profile
    /// </summary>
    [ComVisible(false)]
    public class Zalneno302 : FormulaConversionHandlerBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno302"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public Zalneno302(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct)
        {
            // The version string and date label this profile's rule set; change them whenever the
            // rules below change so the active rule version can be told apart.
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
            // Rules run in the order yielded: the family check and binder check come before the
            // conversion, so an unsuitable formula is rejected before any concentrations are
            // rewritten.
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            // Expects binder GK11-1302 with the value 0.90; changing either changes which formulas
            // this profile accepts.
            yield return new ExpectedBinderCheckRule(context, this.FamilyProduct, this.DerivedProduct, "GK11-1302", 0.90);
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            // Normalization runs last so it acts on the converted concentrations; the target
            // passed here is 1.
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
            // Inversion keeps the same checks in front, so a formula going back is held to the
            // same binder expectation as one going forward.
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new ExpectedBinderCheckRule(context, this.FamilyProduct, this.DerivedProduct, "GK11-1302", 0.90);
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            // Normalized to 1 after inversion, matching the conversion direction.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        #endregion
    }
}
