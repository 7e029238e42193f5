using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    /// <summary>
    /// ConversionRule specifies a rule that converts a mixture from the basis of one
    /// product type to the basis of another product type. This conversion is performed
    /// using conversion factors defined in the formula conversion application through a
    /// conversion matrix. The conversion rule applies the entries (conversion factors)
    /// in the matrix-slice given at invocation of the rule.
    /// </summary>
    public class ConversionRule : ConversionRuleBase
    {
        /// <summary>
        /// A list containing all the conversion factors to be applied in the conversion
        /// operation that takes place on apply.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _ingredientConversionFactors;

        public const string Key = "ConversionRule";

        /// <summary>
        /// Constructs a new ConversionRuleset with the specified source and destination
        /// product, as well as the conversion factors which are applied to the mixture
        /// when its applied.
        /// </summary>
        /// <param name="familyProduct">The source.</param>
        /// <param name="derivedProduct">The destination.</param>
        /// <param name="factors">The conversion matrix/factors.</param>
        public ConversionRule(RuleContext context,
            ProductFamily familyProduct,
            ZENBEZAProduct derivedProduct,
            params IIngredientConversionFactor[] factors)
            : this(context, familyProduct, derivedProduct)
        {
            // A factor passed in replaces any factor with the same source name, ignoring case, so
            // explicit factors override the product table. A later duplicate in the params list
            // wins.
            foreach (var factor in factors)
            {
                _ingredientConversionFactors.RemoveAll(c => c.SourceIngredient.Equals(factor.SourceIngredient, StringComparison.OrdinalIgnoreCase));
                _ingredientConversionFactors.Add(factor);
            }
        }

        /// <param name="description">Describes the step (for reading only; not kept).</param>
        public ConversionRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string description, params IIngredientConversionFactor[] factors)
            : this(context, familyProduct, derivedProduct, factors)
        {
        }

        /// <summary>
        /// Constructs a new ConversionRuleset with the specified source and destination
        /// product, the conversion factors are deducted from the destination product
        /// that is given.
        /// </summary>
        /// <param name="familyProduct">The source product.</param>
        /// <param name="derivedProduct">The destination product.</param>
        internal ConversionRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            :
                base(context, familyProduct, derivedProduct)
        {
            _ingredientConversionFactors = new List<IIngredientConversionFactor>();

            // A product with no factor table gives an empty list, and then any toner throws on
            // Apply.
            if (DerivedProduct.ConversionFactors != null)
            {
                _ingredientConversionFactors.AddRange(DerivedProduct.ConversionFactors);
            }
        }

        /// <summary>
        /// Applies the ruleset to the specified mixture. Every toner in the mixture is
        /// replaced by the target ingredient of its matching conversion factor, with the
        /// concentration divided by the factor. A toner without a matching conversion
        /// factor results in a <see cref="ConversionFactorNotFoundException"/>.
        /// </summary>
        /// <param name="mix">The mixture.</param>
        /// <returns>The converted mixture.</returns>
        public override bool Apply(ref Mixture mix)
        {
            var toners = new Toner[mix.Ingredients.Count];
            for (int i = 0; i < mix.Ingredients.Count; i++)
            {
                string sourceToner = mix.Ingredients[i];

                // The first match wins when the table holds several factors for one source.
                IIngredientConversionFactor factor = _ingredientConversionFactors.FirstOrDefault(
                    c => c.SourceIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));

                // One unmapped toner aborts the whole conversion, with no partial result.
                if (factor == null)
                    throw new ConversionFactorNotFoundException(sourceToner);

                // NOTE: don't use toner.Concentration, for presentational reasons the concentration
                // is converted to a percentage meaning that "80%" thus becomes "0.80" due how
                // .Net stores them. repeated retreivals result in precision loss for each retrieval
                // but we are really interested in the initial value, thus mix.Values[i]
                toners[i] = new Toner(
                    DerivedProduct,
                    factor.TargetIngredient,
                    mix.Values[i] / factor.Factor);
            }

            mix = new Mixture(toners);

            return true;
        }
    }
}
