using SELROTEC.DDC.Fractal;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;

namespace  JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Single-stage conversion. The converted tint is halved and then topped up with Q080.
    /// Inversion removes Q080 and adds back Q065 as 23% of the result.
    /// </summary>
    [ComVisible(false)]
    public class SydetraPlusPUSingleStage_ConversionHandler : FormulaConversionHandlerBase
    {
        public SydetraPlusPUSingleStage_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2020, 2, 25), "Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "Q065");
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            // First we scale the DDC to 50%
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0d / 2);
            // Then we add the Q080 to complete it back to 100%
            yield return new AddTonerRule(context, FamilyProduct, DerivedProduct, new Toner(DerivedProduct, "Q080", 0.50d));
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Q080 must be removed before inversion, because it belongs to this derived product
            // only.
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "Q080");
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            // First we make the DDC only 77%
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 0.77d);
            // Then we add the back binder of 23% which is Q065
            yield return new AddTonerRule(context, FamilyProduct, DerivedProduct, new Toner(FamilyProduct, "Q065", 0.23d));
        }

        /// <summary>
        /// CBP and CPCV codes are kept unchanged, with any case allowed. Null or empty input is
        /// returned as it is. Every other code returns null.
        /// </summary>
        public override Func<string, string> GetPrimerConversionRule()
        {
            return s =>
            {
                // No primer, or a CBP or CPCV primer: keep it as it is
                if (string.IsNullOrEmpty(s) || s.StartsWith("CBP", StringComparison.OrdinalIgnoreCase) || s.StartsWith("CPCV", StringComparison.OrdinalIgnoreCase))
                    return s;

                // Other primers are not converted
                return null;
            };
        }
    }
}
