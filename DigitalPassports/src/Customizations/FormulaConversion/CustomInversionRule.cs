/*
 * Reverses a formula conversion: each ingredient of the mixture is matched to a factor's target
 * ingredient and replaced by that factor's source ingredient on the family product, with its
 * amount multiplied by the factor. Factors come first from the derived product and are then
 * overridden by explicit ones that share a target ingredient, compared case-insensitively. Apply
 * throws ConversionFactorNotFoundException as soon as any ingredient has no factor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Ruleset to apply a conversion.
    /// </summary>
    [ComVisible(false)]
    public class CustomInversionRule : ConversionRuleBase
    {
        public const string Key = "InversionRule";

        private readonly List<IIngredientConversionFactor> _ingredientConversionFactors;

        #region CTors

        /// <param name="familyProduct">Source mix</param>
        /// <param name="derivedProduct">Source mix to convert</param>
        /// <param name="factors">External conversion factors</param>
        /// <param name="context">Rule context</param>
        public CustomInversionRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, params IIngredientConversionFactor[] factors)
            : this(context, familyProduct, derivedProduct)
        {
            foreach (var factor in factors)
            {
                var f = factor;
                // Drops every earlier entry with this target ingredient, whether it came from the
                // product or from an earlier explicit factor, so the last explicit factor given
                // for a target wins.
                _ingredientConversionFactors.RemoveAll(c => c.TargetIngredient.Equals(f.TargetIngredient, StringComparison.OrdinalIgnoreCase));
                _ingredientConversionFactors.Add(f);
            }
        }

        /// <summary>
        /// Without a context the list starts empty, so Apply then throws for every ingredient not
        /// covered by explicit factors.
        /// </summary>
        public CustomInversionRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(context, familyProduct, derivedProduct)
        {
            _ingredientConversionFactors = new List<IIngredientConversionFactor>();
            if (context != null && DerivedProduct != null && DerivedProduct.ConversionFactors != null)
                _ingredientConversionFactors.AddRange(DerivedProduct.ConversionFactors);
        }

        #endregion

        #region Public Methods
        public override bool Apply(ref Mixture mix)
        {
            var toners = new Toner[mix.Ingredients.Count];

            for (int i = 0; i < mix.Ingredients.Count; i++)
            {
                // Among matching factors, OrderByDescending puts IsPreferred ones first and keeps
                // list order among ties, so the earliest preferred factor is used.
                string sourceToner = mix.Ingredients[i];

                // Get factor for source ingredient.
                var f = _ingredientConversionFactors
                    .Where(c => c.TargetIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(c => c.IsPreferred)
                    .FirstOrDefault();

                if (f == null)
                {
                    throw new ConversionFactorNotFoundException(sourceToner);
                }
                // Example: 0.2 with a factor of 1.5 becomes 0.3 under the source ingredient, and
                // the result is not renormalized here.
                toners[i] = new Toner(FamilyProduct, f.SourceIngredient, mix.Values[i] * f.Factor);
            }
            mix = new Mixture(toners);
            return true;
        }
        #endregion
    }
}
