using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    /// <summary>
    /// InversionRule specifies a rule that converts a mixture from the basis of one
    /// product type to the basis of another product type in the reverse direction of
    /// the <see cref="ConversionRule"/>. Thus, while ConversionRule does the job of
    /// converting the mixture toners to some other type, an InversionRule instead takes
    /// the converted toners and furthermore converts it to the original basis.
    /// 
    /// In other words; given a ConversionRule; A -&gt; B, we desire the inverted rule
    /// B -&gt; A, thus if original conversion leads to mixture composition B' which is
    /// similar to composition B, and mixture composition A' can be derived from A which
    /// is similar to B', using the ruleset B -&gt; A.
    /// </summary>
    public class InversionRule : ConversionRuleBase
    {
        /// <summary>
        /// A list containing all the conversion factors to be applied in the conversion
        /// operation that takes place on apply.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _ingredientConversionFactors;

        public const string Key = "InversionRule";

        /// <summary>
        /// Constructs a new ConversionRuleset with the specified source and destination
        /// product, as well as the conversion factors which are applied to the mixture
        /// when its applied.
        /// </summary>
        /// <param name="familyProduct">The source.</param>
        /// <param name="derivedProduct">The destination.</param>
        /// <param name="factors">The conversion matrix/factors.</param>
        public InversionRule(
            RuleContext context,
            ProductFamily familyProduct,
            ZENBEZAProduct derivedProduct,
            params IIngredientConversionFactor[] factors)
            :
                this(context, familyProduct, derivedProduct)
        {
            foreach (var factor in factors)
            {
                // Overrides are matched on target name here, because inversion looks factors up by
                // target.
                _ingredientConversionFactors.RemoveAll(c => c.TargetIngredient.Equals(factor.TargetIngredient, StringComparison.OrdinalIgnoreCase));
                _ingredientConversionFactors.Add(factor);
            }
        }

        /// <param name="description">Describes the step (for reading only; not kept).</param>
        public InversionRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string description, params IIngredientConversionFactor[] factors)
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
        internal InversionRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(context, familyProduct, derivedProduct)
        {
            _ingredientConversionFactors = new List<IIngredientConversionFactor>();

            if (DerivedProduct.ConversionFactors != null)
            {
                _ingredientConversionFactors.AddRange(DerivedProduct.ConversionFactors);
            }
        }

        /// <summary>
        /// Applies the ruleset to the specified mixture, however in a inverted manner.
        /// Every toner in the mixture is replaced by the source ingredient of the
        /// conversion factor whose target ingredient matches it, with the concentration
        /// multiplied by the factor. A toner without a matching conversion factor
        /// results in a <see cref="ConversionFactorNotFoundException"/>.
        /// </summary>
        /// <param name="mix">The mixture to apply the conversion on.</param>
        public override bool Apply(ref Mixture mix)
        {
            var toners = new Toner[mix.Ingredients.Count];
            for (int i = 0; i < mix.Ingredients.Count; i++)
            {
                string sourceToner = mix.Ingredients[i];

                // Several sources converting to one target are ambiguous; the first factor in the
                // list decides.
                IIngredientConversionFactor factor = _ingredientConversionFactors.FirstOrDefault(
                    c => c.TargetIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));

                if (factor == null)
                    throw new ConversionFactorNotFoundException(sourceToner);

                // NOTE: don't use toner.Concentration, for presentational reasons the concentration
                // is converted to a percentage meaning that "80%" thus becomes "0.80" due how
                // .Net stores them. repeated retreivals result in precision loss for each retrieval
                // but we are really interested in the initial value, thus mix.Values[i]
                toners[i] = new Toner(
                    FamilyProduct,
                    factor.SourceIngredient,
                    mix.Values[i] * factor.Factor);
            }

            mix = new Mixture(toners);

            return true;
        }
    }
}
