/*
 * Builds the rule sets for the "Q10RV 46%" conversion, where ingredient Q065 maps to Q10RV through
 * one fixed factor in both directions, and each set ends with a normalization rule given 1.0. Both
 * rule methods are iterators, so rule objects are only created when a caller enumerates them, and
 * each enumeration creates new ones. A recipe qualifies when its basecoat has a Q10RV toner and no
 * Q35RV toner, at any concentration.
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
    public class SydetraPlusRV_Q10RV46_ConversionHandler : FormulaConversionHandlerBase
    {
        public SydetraPlusRV_Q10RV46_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Q10RV 46%")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 05, 13), "Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The name pair and factor here must match those in CreateInversionRules, or the two
            // directions would use different factors.
            var factorConversions = new[]
                                        {
                                            new IngredientConversionFactor("Q065", "Q10RV", 0.350565, false)
                                        };
            // The conversion rule is yielded before the normalization rule, so enumeration always
            // delivers them in that order.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, factorConversions);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            var factorConversions = new[]
                                        {
                                     new IngredientConversionFactor("Q065", "Q10RV", 0.350565, false)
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
            // Stays false unless a Q10RV toner turns up, so an empty toner list gives false.
            bool result = false;
            foreach (var basecoatComponent in recipe.Basecoat.Toners)
            {
                // Names are compared without regard to case, using the invariant culture, so
                // "q10rv" also matches.
                if (basecoatComponent.Name.Equals("Q10RV", StringComparison.InvariantCultureIgnoreCase))
                {
                    result=true;
                }
                // Q35RV rejects the recipe wherever it appears: for [Q10RV, Q35RV], result becomes
                // true, then false is returned.
                if (basecoatComponent.Name.Equals("Q35RV", StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }
            }
            return result;
        }
    }
}
