using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Customization verion for handling the conversion logic with toner 22, 48,  9001 and 9002.
    /// </summary>
    [ComVisible(false)]
    public class BribemexWBMM_EasyDose_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Default handler constructor.
        /// </summary>
        /// <param name="familyProduct">The family product to covert the recipe for.</param>
        /// <param name="derivedProduct">The virtual product that contains the metadata for.</param>
        public BribemexWBMM_EasyDose_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "EasyDose")
        {
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Jan Doorn: Initial version rule");
        }

        /// <summary>
        /// Dosing toner 9002 stands in for toner 48 at 9.1 times the amount. The same factor is
        /// divided out again on inversion.
        /// </summary>
        private readonly IIngredientConversionFactor _factor48_9002 = new IngredientConversionFactor("48", "9002", 9.1, false);
        private readonly IIngredientConversionFactor _factor22_9001 = new IngredientConversionFactor("22", "9001", 9.1, false);

        /// <summary>
        /// Only an amount strictly below this is swapped. An amount of exactly 0.01 stays as the
        /// original toner.
        /// </summary>
        private const double Limit = 0.01;


        /// <summary>
        /// Creates the recipe conversion rules for color conversion.
        /// </summary>
        /// <param name="context">The conversion runtime context.</param>
        /// <returns>A collection of conversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The base conversion runs with no factors. Normalising to 1.00 before and after the
            // EasyDose swap keeps the total at 1.00, since a swapped toner grows 9.1 times.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, new IIngredientConversionFactor[0]);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.00);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.00);
        }

        /// <summary>
        /// Creates the recipe conversion rules for color inversion.
        /// </summary>
        /// <param name="context">The conversion runtime context.</param>
        /// <returns>A collection of conversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // This mirrors the conversion order: the dosing toners are turned back first, the mix
            // is normalised, and only then does the base inversion run.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertFromEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.00);
            yield return new InversionRule(context, FamilyProduct, DerivedProduct, new IIngredientConversionFactor[0]);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.00);
        }

        private bool ConvertToEasyDose(ref Mixture mix, RuleContext context)
        {
            // The flag survives only when converting the second coat and it was already set. In
            // every other case each run starts as "not applied".
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

            var inArray = new Toner[mix.Ingredients.Count];
            var values = mix.Values;
            var concentrations = values.ToArray();
            // Min throws on an empty mixture. With equal lowest amounts, IndexOf picks the first
            // one.
            var minIndex = Array.IndexOf(concentrations, concentrations.Min());

            // The swap only happens when the lowest toner in the whole mix is 48 or 22. If any
            // other toner has the lowest amount, nothing is converted, even a 48 or 22 below the
            // limit.
            var supportedMix = mix.Ingredients[minIndex].Equals("48") || mix.Ingredients[minIndex].Equals("22");
            for (int ingredientIndex = 0; ingredientIndex < mix.Ingredients.Count; ingredientIndex++)
            {
                var ingredientCode = mix.Ingredients[ingredientIndex];
                var amount = mix[ingredientCode];
                
                // For example, toner 48 at 0.005 becomes 9002 at 0.005 * 9.1 = 0.0455. An amount
                // that is not below the limit keeps its code and amount.
                var conversionFactor = supportedMix && ingredientCode.Equals("48") && amount < Limit ? this._factor48_9002 : null;
                // This only replaces the factor when the code is 22. Otherwise the result of the
                // previous line is kept.
                conversionFactor = supportedMix && ingredientCode.Equals("22") && amount < Limit ? this._factor22_9001 : conversionFactor;

                if (conversionFactor == null)
                {
                    inArray[ingredientIndex] = new Toner(DerivedProduct, ingredientCode, amount);
                    continue;
                }

                inArray[ingredientIndex] = new Toner(DerivedProduct, conversionFactor.TargetIngredient, mix.Values[ingredientIndex]*conversionFactor.Factor);
                context.ConversionApplied = true;
            }

            // The message reports the lowest toner, because that check is what decides whether any
            // swap happens.
            if (!context.ConversionApplied)
            {
                context.ConversionInfo =
                    string.Format("Conversion not applied, lowest concentration was {0} for toner {1}.",
                                  concentrations[minIndex], mix.Ingredients[minIndex]);
            }

            mix = new Mixture(inArray);

            return true;
        }

        private bool InvertFromEasyDose(ref Mixture mix, RuleContext context)
        {
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

            var inArray = new Toner[mix.Ingredients.Count];
            for (int ingredientIndex = 0; ingredientIndex < mix.Ingredients.Count; ingredientIndex++)
            {
                var ingredientCode = mix.Ingredients[ingredientIndex];
                var amount = mix[ingredientCode];

                // Inversion has no amount limit or lowest-toner check. Every 9001 or 9002 is
                // turned back, so 9002 at 0.0455 becomes 48 at 0.0455 / 9.1 = 0.005.
                var conversionFactor = ingredientCode.Equals("9002") ? this._factor48_9002 : null;
                conversionFactor = ingredientCode.Equals("9001") ? this._factor22_9001 : conversionFactor;

                if (conversionFactor == null)
                {
                    inArray[ingredientIndex] = new Toner(DerivedProduct, ingredientCode, amount);
                    continue;
                }

                inArray[ingredientIndex] = new Toner(DerivedProduct, conversionFactor.SourceIngredient, mix.Values[ingredientIndex]/conversionFactor.Factor);
                context.ConversionApplied = true;
            }

            if (!context.ConversionApplied)
            {
                string ingredients = string.Join(",", mix.Ingredients.GetIngredients().ToArray());
                context.ConversionInfo = "Conversion not applied, toner 9001 or 9002 was not found in formula: " + ingredients + ".";
            }

            mix = new Mixture(inArray);

            return true;
        }

        /// <summary>
        /// Gets a function that represents the rule logic for converting the primer.
        /// </summary>
        /// <returns>A conversion rule delegate for primer conversion.</returns>
        public override Func<string, string> GetPrimerConversionRule()
        {
            // Primer codes are converted by another handler's rule.
            return AutowaveMMGreyshadeConversionHandler.Convert;
        }

        /// <summary>
        /// Gets a function that determines whether or not the handler can convert a given recipe.
        /// </summary>
        /// <returns>A delegate that represents a predicate that determines compability.</returns>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Determines whether or not the conversion handler is compatible with the recipe.
        /// </summary>
        /// <param name="recipe">The recipe as basis for the check.</param>
        /// <returns>true if compatible; otherwise false.</returns>
        private bool IsCompatible(IRecipe recipe)
        {
            // A missing coat stays null instead of being converted.
            var basecoat = recipe.Basecoat != null ? recipe.Basecoat.ToFractal(DerivedProduct) : null;
            var secondcoat = recipe.Secondcoat != null ? recipe.Secondcoat.ToFractal(DerivedProduct) : null;

            // A recipe fits if either coat holds 9001 or 9002. So a recipe with only one coat is
            // judged by that coat alone.
            return IsCompatibleMixture(basecoat) || IsCompatibleMixture(secondcoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            // A missing coat does not count as compatible.
            if (mixture == null)
                return false;

            if (mixture.Ingredients.Any(new[] { "9001", "9002" }))
                return true;

            return false;
        }

    }
}
