/*
 * Wraps the base WBGTNA handler with an EasyDose step that swaps very small amounts of 48 or 22
 * for 9002 or 9001, scaled by a fixed factor, and swaps them back on inversion. Conversion runs
 * the base rules, then EasyDose, then normalization. Inversion runs these in mirrored order,
 * undoing EasyDose before the base inversion rules. Both EasyDose steps report through the shared
 * RuleContext whether a swap happened and, if none did, why.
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
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisibleAttribute(false)]
    public class BribemexWBGTNA_EasyDose_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// The wrapped base handler supplies the non-EasyDose rules for both directions.
        /// </summary>
        private readonly IFormulaConversionHandler _bribemexWbgtnaConversionHandler;
        /// <summary>
        /// Only amounts strictly below this value are swapped.
        /// </summary>
        private const double Limit = 0.01;
        /// <summary>
        /// Conversion multiplies by 9.1 and inversion divides by it, so 0.005 of 48 becomes 0.0455
        /// of 9002 and then 0.005 of 48 again.
        /// </summary>
        private readonly IIngredientConversionFactor _factor48_9002 = new IngredientConversionFactor("48", "9002", 9.1, false);
        private readonly IIngredientConversionFactor _factor22_9001 = new IngredientConversionFactor("22", "9001", 9.1, false);

        public BribemexWBGTNA_EasyDose_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "EasyDose" )
        {
            _bribemexWbgtnaConversionHandler = new BribemexWBGTNA_ConversionHandler(familyProduct, derivedProduct);
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Alex Doe: Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            foreach (var rule in _bribemexWbgtnaConversionHandler.CreateConversionRules(context))
                yield return rule;
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertFromEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
            foreach (var rule in _bribemexWbgtnaConversionHandler.CreateInversionRules(context))
                yield return rule;
        }

        private bool ConvertToEasyDose(ref Mixture mix, RuleContext context)
        {
            // The incoming flag survives only when converting the second coat; otherwise it is
            // reset to false, so the flag reflects just this coat's swaps.
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

            // take the lowest concentration in the mixture
            var toners = new Toner[mix.Ingredients.Count];

            var concentrations = mix.Values.ToArray();
            // IndexOf returns the first position of the smallest value, so ties go to the earlier
            // ingredient, and swapping is enabled only when that ingredient is 48 or 22.
            var ind = Array.IndexOf(concentrations, concentrations.Min());
            var version21 = mix.Ingredients[ind].Equals("48") || mix.Ingredients[ind].Equals("22");

            for (int i = 0; i < mix.Ingredients.Count; i++)
            {
                var ingredient = mix.Ingredients[i];
                var concentration = mix[ingredient];

                // Example: if 48 at 0.005 is the lowest entry, version21 is true and 48 gets the
                // 9002 factor, while 22 at 0.02 keeps its code because it is not below Limit.
                var factor = version21 && ingredient.Equals("48") && concentration < Limit ? _factor48_9002 : null;
                factor = version21 && ingredient.Equals("22") && concentration < Limit ? _factor22_9001 : factor;
                if (factor == null)
                {
                    toners[i] = new Toner(DerivedProduct, ingredient, concentration);
                    continue;
                }

                // Indexing Values by i assumes that Values follows the same order as Ingredients.
                toners[i] = new Toner(DerivedProduct, factor.TargetIngredient, mix.Values[i] * factor.Factor);
                context.ConversionApplied = true;
            }

            if (context.ConversionApplied == false)
            {
                context.ConversionInfo = string.Format("Conversion not applied, lowest concentration was {0} for toner {1}.", concentrations[ind], mix.Ingredients[ind]);    
            }

            // The rebuilt mixture replaces the caller's reference, and the rule returns true even
            // when nothing was swapped.
            mix = new Mixture(toners);
            return true;
        }

        private bool InvertFromEasyDose(ref Mixture mix, RuleContext context)
        {
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

            var toners = new Toner[mix.Ingredients.Count];
            for (int i = 0; i < mix.Ingredients.Count; i++)
            {
                var ingredient = mix.Ingredients[i];
                var concentration = mix[ingredient];

                // Every 9002 or 9001 is mapped back whatever its amount, without the Limit or
                // lowest-ingredient checks used in conversion.
                var factor = ingredient.Equals("9002") ? _factor48_9002 : null;
                factor = ingredient.Equals("9001") ? _factor22_9001 : factor;
                if (factor == null)
                {
                    toners[i] = new Toner(DerivedProduct, ingredient, concentration);
                    continue;
                }

                toners[i] = new Toner(DerivedProduct, factor.SourceIngredient, mix.Values[i] / factor.Factor);
                context.ConversionApplied = true;
            }

            if (context.ConversionApplied == false)
            {
                // The message lists every ingredient of the unchanged mixture.
                var toners2 = string.Join(",", mix.Ingredients.GetIngredients().ToArray());
                context.ConversionInfo = "Conversion not applied, toner 9002 or 9001 was not found in formula: " + toners2 + ".";
            }

            mix = new Mixture(toners);
            return true;
        }

        public override Func<string, string> GetPrimerConversionRule()
        {
            return AutowaveMM20NAGreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            var mixBasecoat = recipe.Basecoat != null ? recipe.Basecoat.ToFractal(DerivedProduct) : null;
            var mixSecondcoat = recipe.Secondcoat != null ? recipe.Secondcoat.ToFractal(DerivedProduct) : null;

            // In EasyDose, a recipe counts as compatible if at least one coat contains 9001 or
            // 9002. A missing coat does not count towards this.
            return IsCompatibleMixture(mixBasecoat) || IsCompatibleMixture(mixSecondcoat);
        }

        /// <summary>
        /// Returning false for null stops an absent coat from satisfying the OR, so a recipe with
        /// neither coat is incompatible.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
                return false;

            if (mixture.Ingredients.Any(new[] { "9001", "9002" }))
                return true;

            return false;
        }
    }
}
