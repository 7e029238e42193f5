/*
 * Extends the plain handler built in the constructor by adding a swap step, and the shared
 * RuleContext carries the ConversionApplied flag and ConversionInfo message between rules.
 * Conversion first runs every rule from the plain handler, then swaps low concentrations of 48 or
 * 22 for 9002 or 9001 scaled by 9.1, then normalizes to 1.0. Inversion runs in mirror order: it
 * undoes the swap, normalizes, and then hands off to the plain handler's inversion rules. A recipe
 * is compatible only when a coat's ingredients pass the Any check for 9001 and 9002.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class BribemexWBNA_EasyDose_ConversionHandler : FormulaConversionHandlerBase
    {
        #region private fields

        /// <summary>
        /// Supplies the base rule sets that this handler wraps before conversion and after
        /// inversion.
        /// </summary>
        private IFormulaConversionHandler bribemexWBNAConversionHandler;

        #region Conversion settings

        /// <summary>
        /// A 48 or 22 concentration must be strictly below this value, checked before
        /// normalization, to be swapped.
        /// </summary>
        private const double Limit = 0.010;
        private readonly IIngredientConversionFactor _factor48_9002 = new IngredientConversionFactor("48", "9002", 9.1, false);
        private readonly IIngredientConversionFactor _factor22_9001 = new IngredientConversionFactor("22", "9001", 9.1, false);

        #endregion

        #endregion

        #region Public members

        public BribemexWBNA_EasyDose_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "EasyDose")
        {
            bribemexWBNAConversionHandler = new BribemexWBNA_ConversionHandler(familyProduct, derivedProduct);
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 05, 13), "Sam Dekker: Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            foreach (var rule in bribemexWBNAConversionHandler.CreateConversionRules(context)) yield return rule;

            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertFromEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);

            foreach (var rule in bribemexWBNAConversionHandler.CreateInversionRules(context)) yield return rule;
        }

        #endregion

        #region Conversion and Inversion functions

        private bool ConvertToEasyDose(ref Mixture mix, RuleContext context)
        {
            // Keeps an earlier rule's "applied" result only for second-coat conversion; otherwise
            // the flag is cleared, so only this step's swap can set it and the message below is
            // judged on this step alone.
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

            var tmpToners = new Toner[mix.Ingredients.Count];
            var ratio = mix.Values;
            var ratioArr = ratio.ToArray();
            // Array.IndexOf returns the first minimum, so on a tie the earliest ingredient decides
            // whether swapping is allowed.
            var idx = Array.IndexOf(ratioArr, ratioArr.Min());
            // Swapping happens only when the weakest ingredient is 48 or 22; if so, both may be
            // swapped when both are under the limit.
            var autodeepy = mix.Ingredients[idx].Equals("48") || mix.Ingredients[idx].Equals("22");

            // Only convert 48 and 22 below the limit, when one of them has the lowest concentration.
            for (int ingrIdx = 0; ingrIdx < mix.Ingredients.Count; ingrIdx++)
            {
                var coreCode = mix.Ingredients[ingrIdx];
                var conc = mix[coreCode];

                var ratioFor48V = (autodeepy && coreCode.Equals("48") && conc < Limit) ? _factor48_9002 : null;
                // The second check only overrides when the code is 22, so each ingredient gets at
                // most one factor. Example: 48 at 0.005 and lowest becomes 9002 at 0.005 × 9.1 =
                // 0.0455.
                ratioFor48V = (autodeepy && coreCode.Equals("22") && conc < Limit) ? _factor22_9001 : ratioFor48V;

                if (ratioFor48V == null)
                    tmpToners[ingrIdx] = new Toner(DerivedProduct, coreCode, conc);
                else
                {
                    tmpToners[ingrIdx] = new Toner(DerivedProduct, ratioFor48V.TargetIngredient, mix.Values[ingrIdx] * ratioFor48V.Factor);
                    context.ConversionApplied = true;
                }
            }

            if (!context.ConversionApplied)
                context.ConversionInfo = string.Format("Conversion not applied, lowest concentration was {0} for toner {1}.", ratioArr[idx], mix.Ingredients[idx]);

            // Ingredient count and order are preserved; the mixture passed by reference is
            // replaced, and true lets the rule chain continue.
            mix = new Mixture(tmpToners);
            return true;
        }

        private bool InvertFromEasyDose(ref Mixture mix, RuleContext context)
        {
            // Same flag reset as in conversion, so "applied" reflects whether 9001 or 9002 was
            // found here.
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

            var tmpToners = new Toner[mix.Ingredients.Count];

            for (int ingrIdx = 0; ingrIdx < mix.Ingredients.Count; ingrIdx++)
            {
                var coreCode = mix.Ingredients[ingrIdx];
                var conc = mix[coreCode];

                var converter = (coreCode.Equals("9002")) ? _factor48_9002 : null;
                converter = (coreCode.Equals("9001")) ? _factor22_9001 : converter;

                if (converter == null)
                    tmpToners[ingrIdx] = new Toner(DerivedProduct, coreCode, conc);
                else
                {
                    // Reverses the swap with no limit or lowest-concentration check: 9002 at
                    // 0.0455 ÷ 9.1 gives 48 at 0.005.
                    tmpToners[ingrIdx] = new Toner(DerivedProduct, converter.SourceIngredient, mix.Values[ingrIdx] / converter.Factor);
                    context.ConversionApplied = true;
                }
            }

            if (!context.ConversionApplied)
            {
                // Lists the mixture's ingredient codes so the message shows what was searched.
                var formula = string.Join(",", mix.Ingredients.GetIngredients().ToArray());
                context.ConversionInfo = "Conversion not applied, toner 9001 or 9002 was not found in formula: " + formula + ".";
            }

            mix = new Mixture(tmpToners);
            return true;
        }

        #endregion

        #region Conversion rules

        public override Func<string, string> GetPrimerConversionRule()
        {
            // Primer codes are converted by another handler's static method.
            return AutowaveMMGreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        #endregion

        #region Private methods

        private bool IsCompatible(IRecipe recipe)
        {
            // A missing coat yields null, which is not counted below.
            var baseCoat = recipe.Basecoat?.ToFractal(DerivedProduct); 
            var secondCoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

            // A recipe passes when either coat is compatible; an absent coat does not count, so
            // it alone does not make the recipe pass.
            return IsCompatibleMixture(baseCoat) || IsCompatibleMixture(secondCoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            // An absent coat never makes a recipe compatible.
            if (mixture == null)
            {
                return false;
            }

            if (mixture.Ingredients.Any("9001", "9002"))
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
