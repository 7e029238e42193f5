/*
 * Supplies the minimal rule sequences for this pair of products, with no toners removed or added
 * and no dynamic steps. Conversion applies only the generic ConversionRule and inversion only the
 * InversionRule, each followed by a NormalizationRule with the argument 1. The primer mapping is
 * delegated to another handler.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Engines;


    #endregion

    [ComVisible(false)]
    public class DynacoatBasecoatPRO_ConversionHandler : FormulaConversionHandlerBase
    {
        public DynacoatBasecoatPRO_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 6, 3), "Initial version rule");
        }

        #region IFormulaConversionHandler implementation

        /// <summary>
        /// Rules are yielded lazily, with the mapping rule first and normalization last in the
        /// sequence.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        /// <summary>
        /// Mirrors the conversion sequence with the inverse mapping and keeps the same
        /// normalization argument, so both directions use 1.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        #endregion IFormulaConversionHandler implementation

        /// <summary>
        /// Gets the primer conversion rule.
        /// </summary>
        public override Func<string, string> GetPrimerConversionRule()
        {
            // Shares the primer-shade conversion of the SydetraPlusEGS primer handler rather than
            // defining its own.
            return SydetraPlusEGSPrimerConversionHandler.Convert;
        }
    }
}
