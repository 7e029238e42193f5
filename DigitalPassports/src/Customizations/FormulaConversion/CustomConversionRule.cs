using System;
using System.Collections.Generic;
using System.Linq;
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
    internal class CustomConversionRule : ConversionRuleBase
    {
        /// <summary>
        /// Identifier under which this rule is registered or looked up by key.
        /// </summary>
        public const string Key = "ConversionRule";

        /// <summary>
        /// Candidate factors per source ingredient. The product's own factors come first, and
        /// external ones override them by source name, ignoring case.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _ingredientConversionFactors;

        #region CTors

        /// <param name="familyProduct">Source family mix</param>
        /// <param name="derivedProduct">Source (standard) mix to convert</param>
        /// <param name="context">Rule context</param>
        /// <param name="factors">External conversion factors</param>
        public CustomConversionRule(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, RuleContext context, params IIngredientConversionFactor[] factors)
            : this(context, familyProduct, derivedProduct)
        {
            // First we remove existing factors for the same source ingredient (as we want to use the ones we got from the customer).
            // You never know what duplicates other systems could have passed to this method.
            foreach (var factor in factors)
            {
                // Local copy, so the lambda captures this iteration's factor.
                var f = factor;
                // Drops every factor with the same source name, ignoring case, whether it came
                // from the product or from earlier in the array. The last external factor for a
                // source therefore wins.
                _ingredientConversionFactors.RemoveAll(c => c.SourceIngredient.Equals(f.SourceIngredient, StringComparison.OrdinalIgnoreCase));
                _ingredientConversionFactors.Add(f);
            }
        }

        /// <summary>
        /// Loads the derived product's factors only when a context is given. With a null context
        /// the list starts empty and only external factors apply.
        /// </summary>
        internal CustomConversionRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(context, familyProduct, derivedProduct)
        {
            _ingredientConversionFactors = new List<IIngredientConversionFactor>();
            if (context != null)
            {
                // Besides the "external" conversion factors we also try to get the ones from the products.
                if (DerivedProduct != null)
                {
                    // Add conversion factors to the ones from the 'supplied' list.
                    if (DerivedProduct.ConversionFactors != null)
                    {
                        _ingredientConversionFactors.AddRange(DerivedProduct.ConversionFactors);
                    }
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Replaces mix with the converted mixture. Each source amount is divided by its factor, so
        /// a value of 0.6 with factor 2.0 becomes 0.3 of the target ingredient. The result is not
        /// normalised here. An empty mix gives an empty mixture.
        /// </summary>
        public override bool Apply(ref Mixture mix)
        {
            var toners = new Toner[mix.Ingredients.Count];

            for (int i = 0; i < mix.Ingredients.Count; i++)
            {
                string sourceToner = mix.Ingredients[i];

                // Get factor for source ingredient.
                var f = _ingredientConversionFactors
                    .Where(c => c.SourceIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(c => c.IsPreferred)
                    .FirstOrDefault();

                // Any ingredient without a factor aborts the whole conversion; no partial result
                // is returned.
                if (f == null)
                {
                    throw new ConversionFactorNotFoundException(sourceToner);
                }
                // Ingredient order is kept: toners[i] corresponds to mix.Ingredients[i].
                toners[i] = new Toner(DerivedProduct, f.TargetIngredient, mix.Values[i] / f.Factor);
            }
            mix = new Mixture(toners);
            return true;
        }
        #endregion
    }
}
