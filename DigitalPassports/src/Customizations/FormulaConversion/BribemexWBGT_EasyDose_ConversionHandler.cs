/*
 * Adds an EasyDose step around the plain BribemexWBGT handler. On conversion it first runs all of
 * the plain handler's rules. It then swaps toner 48 or 22 for 9002 or 9001 when that toner is
 * scarce, and normalizes last. Inversion runs in the reverse order: it maps 9002 and 9001 back to
 * 48 and 22 first, so the plain inversion sees ordinary toners. The steps share state only through
 * the RuleContext flags ConversionApplied and ConversionOnSecondcoat and the ConversionInfo text.
 * Compatibility is the mirror of the plain handler: at least one coat must already contain 9001 or
 * 9002.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class BribemexWBGT_EasyDose_ConversionHandler : FormulaConversionHandlerBase
    {
        #region Fields

        /// <summary>
        /// Each factor pairs a source toner with a target toner. Conversion multiplies by 9.10 and
        /// inversion divides by it, so 48 at 0.005 becomes 9002 at 0.0455 and turns back into
        /// 0.005.
        /// </summary>
        private readonly IIngredientConversionFactor _factor48_9002 = new IngredientConversionFactor("48", "9002", 9.10);
        private readonly IIngredientConversionFactor _factor22_9001 = new IngredientConversionFactor("22", "9001", 9.10);
        private readonly IFormulaConversionHandler _bribemexWbmmConversionHandler;
        /// <summary>
        /// The concentration must be strictly below this value for a toner to be swapped.
        /// </summary>
        private const double Limit = 0.01;

        #endregion
        #region Constructor
        
        public BribemexWBGT_EasyDose_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "EasyDose")
        {
            // The inner handler gets the same products, so its rules work on the same mixtures and
            // context as the EasyDose rules.
            _bribemexWbmmConversionHandler = new BribemexWBGT_ConversionHandler(familyProduct, derivedProduct);
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Pieter Vos: Initial version rule");
        }
        #endregion

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // call the WB-MM ConversionHandler first, from the fractal format and then correct with the EasyDose version
            foreach(var rule in _bribemexWbmmConversionHandler.CreateConversionRules(context))
             yield return rule;
            // Runs after the plain conversion, so it sees the already converted mixture. It runs
            // before normalization, so the scaled 9001/9002 amounts get normalized too.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertFromEasyDose);  //first do the easydose inversion, then the BribemexWBMM inversion 9002 and 9001 are not inverted by the BribemexWBMM inversion
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
            // The plain inversion comes last, after 9002 and 9001 have been turned back into 48
            // and 22.
            foreach (var rule in _bribemexWbmmConversionHandler.CreateInversionRules(context))
                yield return rule;
        }

        private bool ConvertToEasyDose(ref Mixture mix, RuleContext context)
        {
            //while 9002 and 9001 can also end up in the primer (after WBMM conversion), they cannot be converted there, they can be recognized however and make the predicate ignore the request
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;
            var newToners = new Toner[mix.Ingredients.Count];
            var concentrations = mix.Values;
            var concArray = concentrations.ToArray();
            // Finds the position of the smallest concentration. On a tie, Array.IndexOf picks the
            // first one.
            var index = Array.IndexOf(concArray, concArray.Min());
            // The swap is allowed only when the smallest toner is 48 or 22. For example, with 48
            // at 0.004, 22 at 0.008 and another toner at 0.5, the smallest is 48, so a swap is
            // possible.
            var conversionPossible = mix.Ingredients[index].Equals("48") || mix.Ingredients[index].Equals("22"); // the ingredients that can be converted are 48 and 22
            for (var i = 0; i < mix.Ingredients.Count; i++)
            {
                var t = mix.Ingredients[i];
                var c = mix[t];
                // Once a swap is allowed, every 48 or 22 below Limit is swapped, not only the
                // smallest one. In the example above, both 48 and 22 are converted.
                var conversionFactor = (conversionPossible && t.Equals("48") && c < Limit) ? _factor48_9002 : null;
                conversionFactor = (conversionPossible && t.Equals("22") && c < Limit) ? _factor22_9001 : conversionFactor;
                if (conversionFactor == null)
                    newToners[i] = new Toner(DerivedProduct, t, c);
                else
                {
                    // The new toner keeps the position of the old one, so the order of the mixture
                    // is unchanged.
                    newToners[i] = new Toner(DerivedProduct, conversionFactor.TargetIngredient, mix.Values[i]*conversionFactor.Factor);
                    context.ConversionApplied = true;
                }
            }
            if (!context.ConversionApplied)
            {
                // The message reports the smallest concentration and its toner, which explains why
                // no swap happened.
                context.ConversionInfo = string.Format("Conversion not applied, lowest concentration was {0} for toner {1}.", concArray[index], mix.Ingredients[index]);
            }
            
            mix = new Mixture(newToners);
            // The mixture is always replaced and the method always returns true, even when nothing
            // was swapped.
            return true;
        }

        private bool InvertFromEasyDose(ref Mixture mix, RuleContext context)
        {
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;
            var newToners = new Toner[mix.Ingredients.Count];
            for (var i = 0; i < mix.Ingredients.Count; i++)
            {
                var t = mix.Ingredients[i];
                var c = mix[t];
                // Unlike conversion, every 9002 or 9001 is swapped back, whatever its
                // concentration.
                var conversionFactor = t.Equals("9002") ? _factor48_9002 : null;
                conversionFactor = t.Equals("9001") ? _factor22_9001 : conversionFactor;

                if (conversionFactor == null)
                    newToners[i] = new Toner(DerivedProduct, t, c);
                else
                {
                    newToners[i] = new Toner(DerivedProduct, conversionFactor.SourceIngredient, mix.Values[i]/conversionFactor.Factor);
                    context.ConversionApplied = true;
                }
            }
            if (!context.ConversionApplied)
            {
                // Lists every toner in the mixture so the message shows what was present instead.
                var s = string.Join(",", mix.Ingredients.GetIngredients().ToArray());
                context.ConversionInfo = "Conversion not applied, toner 9002 or 9001 was not found in formula: "+s+".";
            }
            mix = new Mixture(newToners);
            return true;
        }

        public override Func<string, string> GetPrimerConversionRule()
        {
            return AutowaveMM20GreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule() {
            return IsCompatible;
        }

        /// <summary>
        /// The two coats are combined with OR, so one qualifying coat is enough.
        /// </summary>
        private bool IsCompatible(IRecipe recipe) {
            var basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
            var secondcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

            //a recipe should be compatible too if one of the toners is 9001 / 9002
            return IsCompatibleMixture(basecoat) || IsCompatibleMixture(secondcoat); 
        }

        private bool IsCompatibleMixture(Mixture mixture) {
            // A missing coat cannot qualify, so at least one coat that exists must contain 9001 or
            // 9002.
            if (mixture == null) return false;

            if (mixture.Ingredients.Any(new[] {"9001", "9002"}))
                return true;

            return false;
        }
    }
}
