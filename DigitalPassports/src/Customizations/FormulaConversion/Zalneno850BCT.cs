/*
 * Converts mixtures between a product family and a derived product using only the generic rule
 * classes, with no ingredient-specific step. Going forward, the family is checked first, then the
 * ratios are applied and the result is normalized. Going back, the inverse ratios and
 * normalization run first and the family check comes last, so in both directions the check sees
 * the family-side mixture.
 */
using System.Collections.Generic;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Zalneno850BCT : FormulaConversionHandlerBase
    {
        #region ctor

        public Zalneno850BCT(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct)
        {
            Version = new LogicalVersion("1.0.0.0", new System.DateTime(2016, 11, 14),
                                         "John Doe: Initial version rule");
        }

        #endregion
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            // Both directions pass the same argument 1 to NormalizationRule.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }
    }
}
