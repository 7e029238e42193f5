/*
 * Builds the rule sets for the "Q35RV 33%" conversion, where Q065 maps to Q35RV through one fixed
 * factor in both directions, and each set ends with a normalization rule given 1.0. The rules are
 * created lazily each time a caller enumerates them. A recipe qualifies only if its first toner
 * named Q10RV or Q35RV is Q35RV, with a concentration within 0.0001 of 0.33.
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class SydetraPlusRV_Q35RV33_ConversionHandler : FormulaConversionHandlerBase
    {
        public SydetraPlusRV_Q35RV33_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Q35RV 33%")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 05, 13), "Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            var factorConversions = new[]
                                        {
                                            new IngredientConversionFactor("Q065", "Q35RV", 0.606454, false)
                                        };
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, factorConversions);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Keep this factor equal to the one in CreateConversionRules, so both directions use
            // the same value.
            var factorConversions = new[]
                                        {
                                     new IngredientConversionFactor("Q065", "Q35RV", 0.606454, false)
                                        };
            yield return new InversionRule(context, FamilyProduct, DerivedProduct, factorConversions);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            // The scan stops at the first toner named Q10RV or Q35RV, so later toners are never
            // checked: [Q35RV at 0.33, Q10RV] returns true.
            foreach (var basecoatComponent in recipe.Basecoat.Toners)
            {
                // The literal is the receiver, so a null Name simply compares as unequal, and the
                // comparison is ordinal and ignores case.
                if ("Q10RV".Equals(basecoatComponent.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                if ("Q35RV".Equals(basecoatComponent.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // A tolerance is used instead of ==: 0.33005 passes (difference 0.00005),
                    // while 0.3302 fails (difference 0.0002).
                    return Math.Abs(basecoatComponent.Concentration - 0.33) < 0.0001;
                }
            }
            // Reached when no toner is named Q10RV or Q35RV, including an empty list.
            return false;
        }
    }
}
