/*
 * Converts a mixture between family-product and derived-product ingredients in both directions
 * through the derived product's conversion factors, rebalancing the result so concentrations add
 * up to 1. The forward path splits off "666", divides each amount by its factor and adds a "W000"
 * share for the rest. The inverse path splits off "W000", multiplies by the factors and adds back
 * a "666" share. Both give ingredients in the derived product's metallics list an extra 4.0
 * weight, and each is returned as a dynamic rule followed by a normalization rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Defines how a Conversion is handled for a Daltelor WB solution.
    /// </summary>
    [ComVisible(false)]
    public class DaltelorWB_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <param name="familyProduct">Source family product (colorant level for which you are making the recipe).</param>
        /// <param name="derivedProduct">Derived product which will (will) result into a single colorant addition.</param>
        public DaltelorWB_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Jan Jansen: Initial version rule");
            // Metallic names are read once here, and both directions test them with a
            // case-sensitive Contains, unlike the case-insensitive factor lookups.
            _metallicsDerived = derivedProduct.GetIngredients(true, IngredientType.Metallics).ToList();
        }

        /// <summary>
        /// Iterator: a new dynamic rule and normalization rule (given 1.0) are created on each
        /// enumeration, in this order.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ApplyConversion);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertConversion);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        #region ConversionFactors
		private readonly List<string> _metallicsDerived;

        bool ApplyConversion(ref Mixture mixture, RuleContext context)
        {
            var convertedTotal = 0.0;
            var metallicWeightPercentage = 0.0;

            // The "666" amount is split off before conversion, and only on a second coat does it
            // seed the metallic weight; otherwise it is dropped.
            mixture = mixture.Extract("666", out metallicWeightPercentage);
            metallicWeightPercentage = context.ConversionOnSecondcoat ? metallicWeightPercentage : 0.0;

            var toners = new Toner[mixture.Ingredients.Count];
            for (int i = 0; i < mixture.Ingredients.Count; i++)
            {
                // Unlike the rule classes, the lookup takes the first matching factor of the
                // derived product, with no preference ordering and no externally supplied factors.
                var sourceToner = mixture.Ingredients[i];

                // Get factor for source ingredient.
                var conversionFactor = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.SourceIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));
                if (conversionFactor == null)
                {
                    throw new ConversionFactorNotFoundException(sourceToner);
                }
                toners[i] = new Toner(DerivedProduct, conversionFactor.TargetIngredient, mixture.Values[i] / conversionFactor.Factor);

                // Each converted amount c adds c * (factor - 1 + mpp) to the metallic weight M and
                // c to the converted total T.
                double mpp = _metallicsDerived.Contains(conversionFactor.TargetIngredient) ? 4.0 : 0.0;
                convertedTotal = convertedTotal + toners[i].Concentration;
                metallicWeightPercentage = metallicWeightPercentage + toners[i].Concentration * (conversionFactor.Factor - 1 + mpp);
            }

            mixture = new Mixture(toners);

            var totalConcentration = 0.0;
            // Now normalize the converted toners.
            toners = new Toner[mixture.Ingredients.Count];
            for (int i = 0; i < mixture.Ingredients.Count; i++)
            {
                string targetToner = mixture.Ingredients[i];

                // Dividing by (M + T) * 1.1 makes the converted toners sum to T / ((M + T) * 1.1).
                var normalized = mixture[targetToner] / ((metallicWeightPercentage + convertedTotal) * 1.1);

                toners[i] = new Toner(DerivedProduct, targetToner, normalized);

                totalConcentration = totalConcentration + normalized;
            }

            mixture = new Mixture(toners);

            // Add the remaining share as a separate ingredient.
            var w000 = metallicWeightPercentage / ((metallicWeightPercentage + convertedTotal) * 1.1) + 1.0 / 11.0;
            // W000 gets M / ((M + T) * 1.1) + 1/11, so the sum is 1/1.1 + 1/11 = 1. Example: one
            // non-metallic at 0.5 with factor 2 gives T = 0.25 and M = 0.25, so the toner is 0.25
            // / 0.55 ≈ 0.4545 and W000 is ≈ 0.5455.
            mixture = mixture + new Toner(DerivedProduct, "W000", w000);
            totalConcentration = totalConcentration + w000;

            if (Math.Abs(1 - totalConcentration) > 0.000001)
            {
                throw new Exception("Conversion error, new sum not equal to 1");
            }

            return true;
        }

        bool InvertConversion(ref Mixture mixture, RuleContext context)
        {
            var metallicWeightPercentage = 0.0;
            var totalMetallics = 0.0;
            var nonConvertedMetallics = 0.0;
            var convertableToners = 0.0;
            double extractedW000;

            // W000 is split off so the factor loop does not look it up.
            mixture = mixture.Extract("W000", out extractedW000);

            // Create the converted toners.
            var toners = new Toner[mixture.Ingredients.Count];
            for (int i = 0; i < mixture.Ingredients.Count; i++)
            {
                string sourceToner = mixture.Ingredients[i];

	  	        double mpp = _metallicsDerived.Contains(sourceToner) ? 4.0 : 0.0;

                var conversionFactor = DerivedProduct.ConversionFactors
                    .FirstOrDefault(c => c.TargetIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));
                if (conversionFactor == null)
                {
                    throw new ConversionFactorNotFoundException(sourceToner);
                }
                // Each amount m with factor F adds m * (F - 1 + mpp) to nonConvertedMetallics and
                // m to convertableToners, while the inverted amount m * F feeds
                // metallicWeightPercentage and m * F * mpp feeds totalMetallics.
                nonConvertedMetallics = nonConvertedMetallics + mixture[sourceToner] * ((conversionFactor.Factor - 1 + mpp));

                convertableToners = convertableToners + mixture[sourceToner];

                toners[i] = new Toner(FamilyProduct, conversionFactor.SourceIngredient, mixture.Values[i] * conversionFactor.Factor);

                metallicWeightPercentage = metallicWeightPercentage + toners[i].Concentration;
                totalMetallics = totalMetallics + (toners[i].Concentration * mpp);
            }

            mixture = new Mixture(toners);

            // On a second coat, totalMetallics is replaced by what remains of 1 after the
            // non-converted share, the extra 1/11 and the convertible toners.
            if (context.ConversionOnSecondcoat)
            {
                nonConvertedMetallics = nonConvertedMetallics + 1.0 / 11.0;
                totalMetallics = 1.0 - nonConvertedMetallics - convertableToners;
            }

            var totalConcentration = 0.0;
            // Now normalize the converted toners.
            toners = new Toner[mixture.Ingredients.Count];
            for (int i = 0; i < mixture.Ingredients.Count; i++)
            {
                string sourceToner = mixture.Ingredients[i];

                var toner = mixture[sourceToner];
                // Dividing by totalMetallics plus the inverted total makes the toners and the
                // "666" share add up to 1. Example: a first-coat, non-metallic 0.4545 with factor
                // 2 becomes 0.909, totalMetallics is 0, and it normalizes to 1.
                var normalized = toner / (totalMetallics + metallicWeightPercentage);

                toners[i] = new Toner(FamilyProduct, sourceToner, normalized);

                totalConcentration = totalConcentration + normalized;
            }

            mixture = new Mixture(toners);

            // Add the metallic share as an extracted ingredient again.
            var m666 = totalMetallics / (totalMetallics + metallicWeightPercentage);
            // A share at or below 0.000001 is not added as an ingredient, but it is still counted
            // in the sum check.
            if (m666 > 0.000001)
                mixture = mixture + new Toner(FamilyProduct, "666", m666);
            totalConcentration = totalConcentration + m666;

            if (Math.Abs(1 - totalConcentration) > 0.000001)
            {
                throw new Exception("Conversion error, new sum not equal to 1");
            }

            return true;   
        }

        #endregion
    }
}
