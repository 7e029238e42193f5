/*
 * Builds the rule sets for the "Q35RV 46%" conversion, where Q065 maps to Q35RV through one fixed
 * factor in both directions, and each set ends with a normalization rule given 1.0. The rules are
 * created lazily on every enumeration. A recipe qualifies only if its first toner named Q10RV or
 * Q35RV is Q35RV, with a concentration within 0.0001 of 0.46.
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
    public class SydetraPlusRV_Q35RV46_ConversionHandler : FormulaConversionHandlerBase
    {
        public SydetraPlusRV_Q35RV46_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Q35RV 46%")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 05, 13), "Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            var factorConversions = new[]
                                        {
                                            new IngredientConversionFactor("Q065", "Q35RV", 0.350565, false)
                                        };
            // Conversion comes first and normalization second, and enumeration keeps that order.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, factorConversions);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Keep this factor equal to the forward one in CreateConversionRules.
            var factorConversions = new[]
                                        {
                                     new IngredientConversionFactor("Q065", "Q35RV", 0.350565, false)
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
            // The first toner named Q10RV or Q35RV decides the result: [Q10RV, Q35RV at 0.46]
            // returns false.
            foreach (var basecoatComponent in recipe.Basecoat.Toners)
            {
                // The comparison is ordinal and ignores case, and a null Name does not match.
                if ("Q10RV".Equals(basecoatComponent.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                if ("Q35RV".Equals(basecoatComponent.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // A concentration of 0.46008 passes (difference 0.00008), while 0.4602 fails
                    // (difference 0.0002).
                    return Math.Abs(basecoatComponent.Concentration - 0.46) < 0.0001;
                }
            }
            // Recipes with neither toner, or with no toners at all, do not qualify.
            return false;
        }
    }
}
