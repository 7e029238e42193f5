/*
 * Adds an EasyDose step on top of the standard conversion. After the mixture is converted and
 * normalized, a low-dose toner "744" or "342" is swapped for its EasyDose counterpart "1001" or
 * "1002" at ten times the concentration, and the result is normalized again. Inversion runs the
 * same stages in reverse order, so EasyDose toners are turned back before the standard inversion.
 * The shared RuleContext carries the ConversionApplied flag and an info message between calls. A
 * recipe counts as compatible here only when a coat already holds "1001" or "1002".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AutowaveMM20_EasyDose_ConversionHandler : FormulaConversionHandlerBase
    {
        #region Constants

        /// <summary>
        /// Toner "744" or "342" is converted only when its concentration is below this value.
        /// </summary>
        private const double Limit = 0.01;

        #endregion

        #region Fields

        /// <summary>
        /// Each factor links a source toner, a target toner and a multiplier of 10. Conversion
        /// multiplies by the factor and inversion divides by it.
        /// </summary>
        private readonly IIngredientConversionFactor _factor342 = new IngredientConversionFactor("342", "1002", 10);
        private readonly IIngredientConversionFactor _factor744 = new IngredientConversionFactor("744", "1001", 10);

        #endregion

        #region Constructors and Destructors

        public AutowaveMM20_EasyDose_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "EasyDose")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Jordan Example: Initial version rule");
        }

        #endregion

        #region Public Methods and Operators

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
            // Normalization runs both before and after the EasyDose swap, so the swap sees
            // normalized values and its scaled result is normalized again.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertFromEasyDose);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        #endregion

        #region Methods

        private bool ConvertToEasyDose(ref Mixture mix, RuleContext context)
        {
            // The applied flag is cleared unless this pass is on the second coat. On the second
            // coat, a value already set by an earlier pass is kept.
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;
            var list = new Toner[mix.Ingredients.Count];
            var values = mix.Values;
            var toConvert = values.ToArray();
            // Array.IndexOf finds the first minimum, so the swap happens only if the smallest
            // concentration belongs to "744" or "342". The mixture must have at least one value,
            // because Min throws on an empty sequence.
            var lowestIndex = Array.IndexOf(toConvert, toConvert.Min());
            var hasToneToConvert = mix.Ingredients[lowestIndex].Equals("744") || mix.Ingredients[lowestIndex].Equals("342");
            for (var i = 0; i < mix.Ingredients.Count; i++)
            {
                var id = mix.Ingredients[i];
                var concentration = mix[id];
                // When the gate is open, every "744" or "342" under Limit is converted, not just
                // the lowest one. For example, with 744 at 0.001 and 342 at 0.005, the result is
                // 1001 at 0.01 and 1002 at 0.05.
                var factor = hasToneToConvert && id.Equals("744") && concentration < Limit ? _factor744 : null;
                factor = hasToneToConvert && id.Equals("342") && concentration < Limit ? _factor342 : factor;
                if (factor == null)
                {
                    list[i] = new Toner(DerivedProduct, id, concentration);
                }
                else
                {
                    list[i] = new Toner(DerivedProduct, factor.TargetIngredient, mix.Values[i] * factor.Factor);
                    context.ConversionApplied = true;
                }
            }

            // The message reports the lowest toner, which explains why the gate stayed closed or
            // no toner was below Limit.
            if (!context.ConversionApplied)
            {
                context.ConversionInfo = string.Format("Conversion not applied, lowest concentration was {0} for toner {1}.", toConvert[lowestIndex], mix.Ingredients[lowestIndex]);
            }

            // The caller gets a new Mixture through the ref parameter, in the same ingredient
            // order.
            mix = new Mixture(list);

            return true;
        }

        private bool InvertFromEasyDose(ref Mixture mix, RuleContext context)
        {
            // Every "1002" or "1001" is mapped back to "342" or "744" divided by 10, with no
            // threshold. For example, 1001 at 0.05 becomes 744 at 0.005.
            context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;
            var list = new Toner[mix.Ingredients.Count];
            for (var i = 0; i < mix.Ingredients.Count; i++)
            {
                var id = mix.Ingredients[i];
                var concentration = mix[id];
                var factor = id.Equals("1002") ? _factor342 : null;
                factor = id.Equals("1001") ? _factor744 : factor;
                if (factor == null)
                {
                    list[i] = new Toner(DerivedProduct, id, concentration);
                }
                else
                {
                    list[i] = new Toner(DerivedProduct, factor.SourceIngredient, mix.Values[i] / factor.Factor);
                    context.ConversionApplied = true;
                }
            }

            mix = new Mixture(list);

            return true;
        }

        public override Func<string, string> GetPrimerConversionRule()
        {
            return (s) =>
            {
                // This primer filter matches the one in the standard handler: names that are empty
                // or start with "CBP" or "CPCV" pass through, and any other name becomes null.
                if (string.IsNullOrEmpty(s) || s.StartsWith("CBP", StringComparison.OrdinalIgnoreCase) || s.StartsWith("CPCV", StringComparison.OrdinalIgnoreCase))
                {
                    return s;
                }

                return null;
            };
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            var basecoat = recipe.Basecoat == null ? null : recipe.Basecoat.ToFractal(DerivedProduct);
            var secondcoat = recipe.Secondcoat == null ? null : recipe.Secondcoat.ToFractal(DerivedProduct);

            // A recipe counts as compatible when either coat passes. An absent coat does not
            // count, so a recipe with only one coat is judged by that coat alone.
            return IsCompatibleMixture(basecoat) || IsCompatibleMixture(secondcoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            // A missing coat fails here, which is the opposite of the standard handler.
            if (mixture == null)
            {
                return false;
            }

            if (mixture.Ingredients.Any("1001", "1002"))
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
