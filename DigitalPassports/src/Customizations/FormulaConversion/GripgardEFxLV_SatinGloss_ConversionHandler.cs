using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Converts a Pantone, Guardian 5, ECG, or all XF recipe to a recipe that can be processed by a GripGard EFx LV Satin Gloss varnish machine.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class GripgardEFxLV_SatinGloss_ConversionHandler : FormulaConversionHandlerBase
    {
        private static readonly List<string> RMtoners = new List<string> { "B681B", "B681D", "B681E" };
        private static readonly List<string> FlatSolidToners = new List<string>
                                                                   {
                                                                       "B610",
                                                                       "B623",
                                                                       "B631",
                                                                       "B642",
                                                                       "B644",
                                                                       "B648",
                                                                       "B632",
                                                                       "B649"
                                                                   };
        private static readonly List<string> SpecialToners = new List<string> { "B622", "B625", "B647" };
        private readonly IEnumerable<string> _effectsFamily;
        private readonly IEnumerable<string> _effectsDerived;

        /// <summary>
        /// Initializes a new instance of the <see cref="GripgardEFxLV_SatinGloss_ConversionHandler"/> class.
        /// </summary>
        /// <param name="familyProduct"></param>
        /// <param name="derivedProduct"></param>
        public GripgardEFxLV_SatinGloss_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Satin Gloss")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2018, 3, 15), "New EFX rule with support HC and LC toners.");
            _effectsFamily = FamilyProduct.GetIngredients(true, IngredientType.Effect);
            _effectsDerived = DerivedProduct.GetIngredients(true, IngredientType.Effect);
        }

        #region IFormulaconversionHandler
        /// <summary>
        /// Creates the conversion rules.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The block rules come first. They throw ConversionNotPossibleException before any
            // toner is removed or converted, so a blocked recipe is never changed.
            yield return
                new DynamicRule(context, FamilyProduct, DerivedProduct, BlockLowOrHighConcentratedFormula);
            
            yield return
                new DynamicRule(context, FamilyProduct, DerivedProduct, BlockCustomProfileFormula);

            // The Satin Gloss profile does not support the following toners
            yield return
                new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new[] { "B606", "B607", "B608", "EXR" });

            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddConverter);
        }

        /// <summary>
        /// Blocks the formula conversion when it contains the B60HG or B60SG toner.
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        private bool BlockCustomProfileFormula(ref Mixture mixture, RuleContext context)
        {
            // B60HG and B60SG are only blocked on conversion. On inversion they are removed
            // instead.
            if (mixture.Ingredients.Contains(new[] { "B60HG" }) || mixture.Ingredients.Contains(new[] { "B60SG" }))
            {
                throw new ConversionNotPossibleException(
                    "This formula contains the B60HG or B60SG toner and is only supported in conversion to the custom profile.");
            }

            // Returning false means this rule does not change the mixture.
            return false;
        }

        /// <summary>
        /// Blocks the formula conversion when it contains low or high concentrated toners.
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        private bool BlockLowOrHighConcentratedFormula(ref Mixture mixture, RuleContext context)
        {
            if (GripGardEfxRules.ContainsLowConcentrated(mixture) || GripGardEfxRules.ContainsHighConcentrated(mixture))
            {
                throw new ConversionNotPossibleException(
                    "This formula contains low- or high concentrated toners and cannot be processed with this profile.");
            }

            return false;
        }
        #endregion

        #region IFormulaConversionHandler

        /// <summary>
        /// Creates the inversion rules.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockLowOrHighConcentratedFormula);
            // On inversion B60HG, B60SG and RedAct are dropped before InvertMixture runs. This way
            // none of them reaches the factor lookup.
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new[] { "B60HG", "B60SG", "RedAct" });
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertMixture);
            // Binder is added and then the result is normalized to 1.0, after the toners have been
            // inverted.
            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        /// <summary>
        /// Converts a formula that can't be processed (e.g. XFs in XBOW colors format) to recipe that can
        /// be processed by this devices formula conversion profile.
        /// </summary>
        /// <param name="mix"></param>
        private void Convert(ref Mixture mix)
        {
            // Each output toner keeps the index of its source ingredient. A missing conversion
            // factor aborts the whole conversion instead of skipping that toner.
            var converted = new Toner[mix.Ingredients.Count];

            for (int colorIndex = 0; colorIndex < mix.Ingredients.Count; colorIndex++)
            {
                var sourceToner = mix.Ingredients[colorIndex];
                var converter =
                    DerivedProduct.ConversionFactors.FirstOrDefault(
                        c => c.SourceIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));
                if (converter == null)
                {
                    throw new ConversionFactorNotFoundException(sourceToner);
                }

                // The value is divided by the factor. InvertGgp multiplies by the factor when it
                // maps the target back to the source.
                converted[colorIndex] = new Toner(
                    DerivedProduct, converter.TargetIngredient, mix.Values[colorIndex] / converter.Factor);
            }

            mix = new Mixture(converted);
        }
        
        /// <summary>
        /// Check if the source mixture is composed of flat and/or solid toners.
        /// The flat and solid toners neither requires the binder to be added to the mixture.
        /// </summary>
        /// <param name="mixture">The source mixture to check.</param>
        /// <returns>True when the mixture contains flat and/or solid toners.</returns>
        private bool IsSolidFlat(Mixture mixture)
        {
            // Convert a sum of the specified ingredients.
            double ingredientSum = 0;

            foreach (var toner in mixture)
            {
                if (FlatSolidToners.Contains(toner.Name))
                {
                    // A single B610 or B644 above 0.4 is enough to count as solid or flat. Their
                    // share is not added to the sum in that case.
                    if (toner.Name.Equals("B610") && toner.Concentration > 0.4)
                    {
                        return true;
                    }

                    if (toner.Name.Equals("B644") && toner.Concentration > 0.4)
                    {
                        return true;
                    }

                    ingredientSum += toner.Concentration;
                }
            }

            // When the sum of the specified ingredients is greater than the defined value
            // then return true for it's flat/solid recipe.
            if (ingredientSum > 0.6)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if the source mixture contains efx ingredients.
        /// Based on the answer the inversion implementation variant is used; Effect or
        /// Solid/Flat mixture.
        /// </summary>
        /// <param name="mixture">The source mixture to check.</param>
        /// <returns>True when the mixture contains efx ingredients.</returns>
        private bool IsEffectFlat(Mixture mixture)
        {
            // Convert a sum of the efx ingredients.
            double ingredientSum = 0;

            foreach (var toner in mixture)
            {
                if (_effectsFamily.Contains(toner.Name))
                {
                    ingredientSum += toner.Concentration;
                }
            }

            // Example: effects summing to 0.4 do not count as an effect recipe. The sum has to be
            // strictly greater than 0.4.
            if (ingredientSum > 0.4)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Inverts a source XF recipe that contains effect and converts it to a GripGard recipe.
        /// </summary>
        /// <param name="mixture">The mixture to invert.</param>
        private void InvertEffect(ref Mixture mixture)
        {
            // When any RM toner is present, the effect recipe is inverted with a binder share of
            // 0.44. Otherwise it uses 0.30.
            if (mixture.Ingredients.GetIngredients().Any(RMtoners.Contains))
            {
                InvertGgp(ref mixture, 0.44d);
            }
            else
            {
                InvertGgp(ref mixture, 0.30d);
            }
        }

        /// <summary>
        /// Inverts a source XF recipe that solid and converts it to a GripGard recipe.
        /// </summary>
        /// <param name="mixture">The mixture to invert.</param>
        private void InvertSolid(ref Mixture mixture)
        {
            // Solid recipes use a binder share of 0.23. The more binder is used, the smaller the
            // share left for B616, B623, B644 and B642, so the swap to the weaker toner happens
            // sooner.
            InvertGgp(ref mixture, 0.23d);
        }

        /// <summary>
        /// Inverts a source recipe of Pantone, Guardian5 and/or ECG recipe to a recipe that can is supported by GripGard devices.
        /// </summary>
        /// <param name="mixture">Mixture to invert.</param>
        /// <param name="binderAdded">The binder percentage that is added to the formula when it's converted.</param>
        private void InvertGgp(ref Mixture mixture, double binderAdded)
        {
            // The mixture is normalized to 1.0 first. The switch reads each share as a fraction,
            // and the 0.1 cut-off only holds on that scale.
            mixture = Mixture.Normalize(mixture, 1.0);
            // A new mixture is built in the family product and returned through the ref parameter.
            // Toners that match no case are mapped back through a conversion factor.
            Mixture mix = new Mixture(FamilyProduct);

            foreach (var col in mixture.Ingredients.GetIngredients())
            {
                double pantoneIngredient;
                switch (col)
                {
                    case "B616":
                        pantoneIngredient = 6.683f;
                        pantoneIngredient *= mixture[col];
                        pantoneIngredient = pantoneIngredient * (1 - binderAdded);
                        // Worked number for the share left after binder. Example: share 0.05,
                        // binder 0.30 gives 6.683*0.05*0.70 / (1 + 0.05*5.683) ≈ 0.234 / 1.284 ≈
                        // 0.182, which is at least 0.1, so B616 is kept as it is.
                        pantoneIngredient = pantoneIngredient / (1 + (mixture[col] * (6.683f - 1)));
                        // Below 0.1 the toner is swapped for B617. Its amount is the share times
                        // the factor, so the weaker toner can reach the same strength.
                        if (pantoneIngredient < 0.1)
                        {
                            mix += new Toner(FamilyProduct, "B617", mixture[col] * 6.683f);
                        }
                        else
                        {
                            mix += new Toner(FamilyProduct, "B616", mixture[col] * 1);
                        }

                        break;
                    case "B623":
                        pantoneIngredient = 6.284f;
                        pantoneIngredient *= mixture[col];
                        pantoneIngredient = pantoneIngredient * (1 - binderAdded);
                        pantoneIngredient = pantoneIngredient / (1 + (mixture[col] * (6.284f - 1)));
                        if (pantoneIngredient < 0.1)
                        {
                            mix += new Toner(FamilyProduct, "B624", mixture[col] * 6.284f);
                        }
                        else
                        {
                            mix += new Toner(FamilyProduct, "B623", mixture[col] * 1);
                        }

                        break;
                    case "B644":
                        pantoneIngredient = 7.356f;
                        pantoneIngredient *= mixture[col];
                        pantoneIngredient = pantoneIngredient * (1 - binderAdded);
                        pantoneIngredient = pantoneIngredient / (1 + (mixture[col] * (7.356f - 1)));
                        if (pantoneIngredient < 0.1)
                        {
                            mix += new Toner(FamilyProduct, "B645", mixture[col] * 7.356f);
                        }
                        else
                        {
                            mix += new Toner(FamilyProduct, "B644", mixture[col] * 1);
                        }

                        break;
                    case "B642":
                        pantoneIngredient = 6.145;
                        pantoneIngredient *= mixture[col];
                        pantoneIngredient = pantoneIngredient * (1 - binderAdded);
                        pantoneIngredient = pantoneIngredient / (1 + (mixture[col] * (6.145 - 1)));
                        if (pantoneIngredient < 0.1)
                        {
                            mix += new Toner(FamilyProduct, "B640", mixture[col] * 6.145);
                        }
                        else
                        {
                            mix += new Toner(FamilyProduct, "B642", mixture[col] * 1);
                        }

                        break;
                    // This is the reverse of Convert. The factor is looked up by target
                    // ingredient, and the value is multiplied by that factor. When no factor
                    // exists, the whole inversion throws.
                    default:
                        var getCorrespondingColor = DerivedProduct.ConversionFactors.FirstOrDefault(
                            c => c.TargetIngredient.Equals(col, StringComparison.OrdinalIgnoreCase));
                        if (getCorrespondingColor == null)
                        {
                            throw new ConversionFactorNotFoundException(col);
                        }

                        mix += new Toner(FamilyProduct, getCorrespondingColor.SourceIngredient,
                                         (mixture[col] * getCorrespondingColor.Factor));
                        break;
                }
            }

            mixture = mix;
        }
        #endregion

        #region IFormulaConversionHandler

        /// <summary>
        /// Gets the is compatible rule.
        /// </summary>
        /// <returns></returns>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Determines whenever the recipe is compatible with this profile.
        /// </summary>
        /// <param name="recipe"></param>
        /// <returns></returns>
        private bool IsCompatible(IRecipe recipe)
        {
            var mixBC = recipe.Basecoat?.ToFractal(DerivedProduct);
            var mixSC = recipe.Secondcoat?.ToFractal(DerivedProduct);

            // A missing basecoat or second coat gives a null mixture. IsCompatibleMixture treats
            // null as compatible.
            var layersAreCompatible = IsCompatibleMixture(mixBC) && IsCompatibleMixture(mixSC);
            var isBackwardsCompatible = IsBackwardsCompatible(recipe);

            return layersAreCompatible && isBackwardsCompatible;
        }

        /// <summary>
        /// Validates whether a recipe can be formula converted to the printer profile and then inverted.
        /// </summary>
        /// <param name="recipe">The recipe.</param>
        /// <returns></returns>
        private bool IsBackwardsCompatible(IRecipe recipe)
        {
            // The recipe is inverted and then converted again, and the result must equal the
            // original. Any exception, such as a blocked toner or a missing factor, counts as not
            // compatible.
            try
            {
                var engine = new FormulaConversionEngine(this);
                var inverted = engine.Invert(recipe);
                var converted = engine.Convert(inverted);
                return GripGardEfxRules.IsSame(recipe, converted);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whenever a recipe is made of the same toners as the printer.
        /// </summary>
        /// <param name="mixture"></param>
        /// <returns></returns>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                return true;
            }

            // This device does not support the high concentrated printer at this point
            if (GripGardEfxRules.ContainsLowConcentrated(mixture) || GripGardEfxRules.ContainsHighConcentrated(mixture))
            {
                return false;
            }

            bool isHighGloss = GripGardEfxRules.IsHighGloss(mixture);
            bool isSatinGloss = GripGardEfxRules.IsSatinGloss(mixture);
            // The mixture must be satin gloss and must not be high gloss.
            return (!isHighGloss) && isSatinGloss;
        }
        #endregion
    }
}
