/*
 * Builds on WatRbase_ConversionHandler by wrapping an instance of it. Conversion replays the
 * wrapped rules and then moves low S502 and S802 amounts to S504 and S803 at ten times the value.
 * Inversion undoes that move first and then replays the wrapped inversion rules. The two dynamic
 * rules report through the RuleContext's ConversionApplied flag and ConversionInfo text.
 * Compatibility is the reverse of the wrapped handler: a recipe qualifies when a coat already
 * holds S504 or S803.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class WatRbase_EasyDose_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Created in the constructor with the same product pair, so its rule lists can be reused
        /// here.
        /// </summary>
        private readonly IFormulaConversionHandler _watRbaseConversionHandler;
        /// <summary>
        /// Strict upper bound on the concentration that may be moved, so a value of exactly 0.01
        /// stays as it is.
        /// </summary>
        private const double Limit = 0.01;
        /// <summary>
        /// Conversion multiplies by Factor and writes TargetIngredient, and inversion divides and
        /// writes SourceIngredient. For example, 0.004 becomes 0.04 and then 0.004 again.
        /// </summary>
        private readonly IIngredientConversionFactor _factorS502_S504 = new IngredientConversionFactor("S502", "S504", 10, false);
        private readonly IIngredientConversionFactor _factorS802_S803 = new IngredientConversionFactor("S802", "S803", 10, false);

        public WatRbase_EasyDose_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "EasyDose")
        {
            _watRbaseConversionHandler = new WatRbase_ConversionHandler(familyProduct, derivedProduct);
            Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 4, 1), @"Jane Smith: Initial version rule");

        }

        /// <summary>
        /// Order matters: the base rules and their normalization run first, so the EasyDose step
        /// sees the normalized base result, and a final normalization follows the move.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            foreach (var rule in _watRbaseConversionHandler.CreateConversionRules(context))
            {
                yield return rule;
            }
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Mirrors conversion: the EasyDose amounts are restored and normalized before the base
        /// inversion rules run.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertFromEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
            foreach (var rule in _watRbaseConversionHandler.CreateInversionRules(context))
            {
                yield return rule;
            }
        }

        private bool ConvertToEasyDose(ref Mixture mix, RuleContext context)
        {
            // Outside the second coat the flag is reset to false. On the second coat, a true
            // already on the context is kept.
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

            var toners = new Toner[mix.Ingredients.Count];
            var concentrations = mix.Values.ToArray();
            // Array.IndexOf finds the first minimum. The mixture needs at least one ingredient, or
            // Min throws. A toner moves only when this lowest one is S502 or S802.
            var index = Array.IndexOf(concentrations, concentrations.Min());
            var ingredientIsS502OrS802 = mix.Ingredients[index].Equals("S502") || mix.Ingredients[index].Equals("S802");

            for (var i = 0; i < mix.Ingredients.Count; i++)
            {
                var ingredientId = mix.Ingredients[i];
                var ingredientConc = mix[ingredientId];
                // Example: if S802 at 0.003 is the minimum and S502 is at 0.008, both are below
                // Limit and both move. If a third toner at 0.001 were the minimum, nothing would
                // move.
                var convertedToner = ingredientIsS502OrS802 && ingredientId.Equals("S502") && ingredientConc < Limit ? _factorS502_S504 : null;
                convertedToner = ingredientIsS502OrS802 && ingredientId.Equals("S802") && ingredientConc < Limit ? _factorS802_S803 : convertedToner;
                if (convertedToner == null)
                {
                    toners[i] = new Toner(DerivedProduct, ingredientId, ingredientConc);
                    continue;
                }

                toners[i] = new Toner(DerivedProduct, convertedToner.TargetIngredient, mix.Values[i] * convertedToner.Factor);
                context.ConversionApplied = true;
            }

            // The message names the lowest toner so the caller can see why the move was skipped.
            if (!context.ConversionApplied)
            {
                context.ConversionInfo = $@"Conversion not applied, lowest concentration was {concentrations[index]} for toner {mix.Ingredients[index]}.";
            }

            // The mixture is replaced through ref and true is returned in every case. Whether
            // anything changed is reported only through the context.
            mix = new Mixture(toners);
            return true;
        }

        private bool InvertFromEasyDose(ref Mixture mix, RuleContext context)
        {
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

            var toners = new Toner[mix.Ingredients.Count];

            for (var i = 0; i < mix.Ingredients.Count; i++)
            {
                var ingredientId = mix.Ingredients[i];
                var value = mix[ingredientId];
                // No threshold applies here: every S504 and S803 is mapped back, so S803 at 0.05
                // becomes S802 at 0.005.
                var convertedToner = ingredientId.Equals("S504") ? _factorS502_S504 : null;
                convertedToner = ingredientId.Equals("S803") ? _factorS802_S803 : convertedToner;

                if (convertedToner == null)
                {
                    toners[i] = new Toner(DerivedProduct, ingredientId, value);
                    continue;
                }

                toners[i] = new Toner(DerivedProduct, convertedToner.SourceIngredient, mix.Values[i] / convertedToner.Factor);
                context.ConversionApplied = true;
            }

            // Reached when no S504 or S803 was present and no earlier true was kept. The full
            // ingredient list is added to the message.
            if (!context.ConversionApplied)
            {
                var ingredients = string.Join(",", mix.Ingredients.GetIngredients().ToArray());
                context.ConversionInfo = $@"Conversion not applied, toner S504 or S803 was not found in formula: {ingredients}.";
            }

            mix = new Mixture(toners);
            return true;
        }

        public override Func<string, string> GetPrimerConversionRule()
        {
            // Primer is always Autowave
            return AutowaveMM20GreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            var lowerMixture = recipe.Basecoat?.ToFractal(DerivedProduct);
            var upperMixture = recipe.Secondcoat?.ToFractal(DerivedProduct);

            var lowerCompatible = IsCompatibleMixture(lowerMixture);
            var upperCompatible = IsCompatibleMixture(upperMixture);

            // Unlike the plain handler, one compatible coat is enough; a missing coat does not
            // count, so a recipe with one coat missing is judged by the other.
            return lowerCompatible || upperCompatible;
        }

        /// <summary>
        /// Only a present coat that contains S803 or S504 counts, which is the reverse of the
        /// wrapped handler's test.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            // Mixture may be null
            if (mixture == null)
            {
                return false;
            }

            if (mixture.Ingredients.Any("S803", "S504"))
            {
                return true;
            }

            return false;
        }
    }
}
