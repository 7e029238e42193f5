/*
 * Defines the Satin Gloss LC conversion profile: ordered rule lists for converting and inverting a
 * formula, and a compatibility test handed out through GetIsCompatibleRule. The blocking rules
 * throw ConversionNotPossibleException when a formula lacks low concentrated toners or holds high
 * concentrated ones, and on conversion also when it holds B60HG or B60SG. They run before any rule
 * that changes the mixture. A recipe is compatible only if each coat passes the family and satin
 * gloss checks of GripGardEfxRules and the recipe comes back unchanged after an
 * invert-then-convert round trip.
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
    /// <summary>
    ///     Converter for the Satin Gloss LC profile.
    ///     Only formulas that contain low concentrated toners, no high concentrated toners
    ///     and satin gloss ingredients are accepted.
    /// </summary>
    [ComVisible(false)]
    public partial class GripgardEFxLV_SatinGloss_LC_ConversionHandler 
        : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Toner names whose presence raises the binder amount that InvertEffect passes to
        /// InvertGgp from 0.30 to 0.44.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string>
        {
            "B681B",
            "B681D",
            "B681E"
        };

        /// <summary>
        /// Toners summed by IsSolidFlat; B610 and B644 can also decide that result on their own.
        /// </summary>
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

        private static readonly List<string> SpecialToners = new List<string>{"B622", "B625", "B647"};
        private readonly IEnumerable<string> _effectsFamily;
        private readonly IEnumerable<string> _effectsDerived;

        public GripgardEFxLV_SatinGloss_LC_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Satin Gloss LC")
        {
            Version = new LogicalVersion(
                "2.1.0.0",
                new DateTime(2018, 3, 15),
                "New EFX rule with support HC and LC toners.");

            // Caches the names of each product's EFX extender and texture agent ingredients once
            // per handler; IsEffectFlat matches mixture toner names against the family list.
            _effectsFamily = FamilyProduct.GetIngredients(true, IngredientType.EFXExtender | IngredientType.EFXTextureAgent);
            _effectsDerived = DerivedProduct.GetIngredients(true, IngredientType.EFXExtender | IngredientType.EFXTextureAgent);
        }

        /// <summary>
        /// Rules are yielded lazily and in order. The three blocking rules come first, so a
        /// rejected formula fails before RemoveTonerRule drops B606, B607, B608 and EXR and before
        /// AddConverter runs.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithoutLowConcentratedFormula);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithHighConcentratedFormula);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockCustomProfileFormula);

            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "B606", "B607", "B608", "EXR");

            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddConverter);
        }

        /// <summary>
        /// Each blocking rule signals rejection only by throwing; when the check passes it returns
        /// false and leaves the mixture untouched.
        /// </summary>
        private bool BlockWithoutLowConcentratedFormula(ref Mixture mixture, RuleContext context)
        {
            if (!GripGardEfxRules.ContainsLowConcentrated(mixture))
            {
                throw new ConversionNotPossibleException("This formula should contain low concentrated toners, formula cannot be processed with this profile.");
            }

            return false;
        }

        private bool BlockWithHighConcentratedFormula(ref Mixture mixture, RuleContext context)
        {
            if (GripGardEfxRules.ContainsHighConcentrated(mixture))
            {
                throw new ConversionNotPossibleException("This formula should not contain high concentrated toners, formula cannot be processed with this profile.");
            }

            return false;
        }

        private bool BlockCustomProfileFormula(ref Mixture mixture, RuleContext context)
        {
            // Either gloss toner alone is enough to reject the formula. The inversion rules strip
            // these same toners together with RedAct.
            if (mixture.Ingredients.Contains(new[] { "B60HG" }) || mixture.Ingredients.Contains(new[] { "B60SG" }))
            {
                throw new ConversionNotPossibleException("This formula contains the B60HG or B60SG toner and is only supported in conversion to the custom profile.");
            }

            return false;
        }

        /// <summary>
        /// Inversion keeps the low and high concentrated checks but not the gloss block. It then
        /// strips B60HG, B60SG and RedAct before InvertMixture, adds binder, and finally normalizes
        /// the result to a total of 1.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithoutLowConcentratedFormula);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithHighConcentratedFormula);

            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "B60HG", "B60SG", "RedAct");

            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertMixture);

            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);

            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        /// <summary>
        /// One-to-one mapping: each ingredient becomes the target of the first conversion factor
        /// whose source matches case-insensitively, with its value divided by the factor; for
        /// example, 0.20 with factor 2.5 becomes 0.08. A missing factor throws
        /// ConversionFactorNotFoundException, and mix stays unchanged because it is only reassigned
        /// after the loop.
        /// </summary>
        private void Convert(ref Mixture mix)
        {
            var toners = new Toner[mix.Ingredients.Count];

            // Compatible ingredients
            for (var i = 0; i < mix.Ingredients.Count; i++)
            {
                var sourceToner = mix.Ingredients[i];

                // search conversion factor one to one conversion
                var conversionFactor = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.SourceIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));
                if (conversionFactor == null)
                {
                    throw new ConversionFactorNotFoundException(sourceToner);
                }

                toners[i] = new Toner(DerivedProduct, conversionFactor.TargetIngredient, mix.Values[i] / conversionFactor.Factor);
            }

            mix = new Mixture(toners);
        }

        /// <summary>
        /// Solid flat when B610 or B644 alone exceeds 0.4, or when all listed flat solid toners
        /// together exceed 0.6; for example, B623 at 0.30 plus B631 at 0.35 sums to 0.65 and
        /// returns true. A B610 of exactly 0.4 skips the early return but still adds to the sum.
        /// </summary>
        private bool IsSolidFlat(Mixture mixture)
        {
            var concentration = 0d;
            foreach (var item in mixture)
            {
                if (FlatSolidToners.Contains(item.Name))
                {
                    if (item.Name.Equals("B610") && item.Concentration > 0.4)
                    {
                        return true;
                    }

                    if (item.Name.Equals("B644") && item.Concentration > 0.4)
                    {
                        return true;
                    }

                    concentration += item.Concentration;
                }
            }

            if (concentration > 0.6)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sums the concentrations of toners named in the family product's effect list and reports
        /// flat above 0.4; an empty mixture sums to 0 and returns false.
        /// </summary>
        private bool IsEffectFlat(Mixture mixture)
        {
            var concentration = 0d;
            foreach (var item in mixture)
            {
                if (_effectsFamily.Contains(item.Name))
                {
                    concentration += item.Concentration;
                }
            }

            if (concentration > 0.4)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Picks the binder amount for InvertGgp: 0.44 if any RM toner name is among the
        /// ingredients, otherwise 0.30. InvertSolid uses 0.23.
        /// </summary>
        private void InvertEffect(ref Mixture mixture)
        {
            if (mixture.Ingredients.GetIngredients().Any(RMtoners.Contains))
            {
                InvertGgp(ref mixture, 0.44);
            }
            else
            {
                InvertGgp(ref mixture, 0.30);
            }
        }

        private void InvertSolid(ref Mixture mixture)
        {
            InvertGgp(ref mixture, 0.23);
        }

        /// <summary>
        /// binderAdded enters only the low solid test for the four high concentrated toners and
        /// adds no binder toner itself. The input is normalized first so concentrations are
        /// fractions of a 1.0 total, and the result is built on the family product and replaces
        /// mixture.
        /// </summary>
        private void InvertGgp(ref Mixture mixture, double binderAdded)
        {
            // Normalize mixture at 100%
            mixture = Mixture.Normalize(mixture, 1.0);

            var newMixture = new Mixture(FamilyProduct);
            foreach (var col in mixture.Ingredients.GetIngredients())
            {
                var concentration = mixture[col];
                IIngredientConversionFactor conversionFactor;

                switch (col)
                {
                    case "B616":
                        var factor = 6.6829998779296895;
                        // Keeps B616 when concentration*factor*(1-binderAdded) / (1 +
                        // concentration*(factor-1)) is at least 0.1, and otherwise swaps to B617
                        // at concentration*factor. Example with binderAdded 0.30 and concentration
                        // 0.01: 0.0668*0.7 = 0.0468, divided by 1.0568 gives about 0.044, which is
                        // below 0.1, so B617 is added at about 0.0668.
                        if (((concentration * factor) * (1 - binderAdded)) / (1 + (concentration * (factor - 1))) < 0.1)
                        {
                            // This case when formula is low solid
                            var target = "B617";
                            var concentrationAux = (concentration * factor);
                            newMixture += new Toner(FamilyProduct, target, concentrationAux);
                        }
                        else
                        {
                            var target = "B616";
                            var concentrationAux = concentration * 1.0;
                            newMixture += new Toner(FamilyProduct, target, concentrationAux);
                        }

                        break;
                    case "B623":
                        factor = 6.284000244140629;
                        // Same low solid test with this toner's own factor; the low solid partner
                        // is B624.
                        if (((concentration * factor) * (1 - binderAdded)) / (1 + (concentration * (factor - 1))) < 0.1)
                        {
                            // This case when formula is low solid
                            var target = "B624";
                            var concentrationAux = (concentration * factor);
                            newMixture += new Toner(FamilyProduct, target, concentrationAux);
                        }
                        else
                        {
                            var target = "B623";
                            var concentrationAux = concentration * 1.0;
                            newMixture += new Toner(FamilyProduct, target, concentrationAux);
                        }

                        break;
                    case "B644":
                        factor = 7.355999755859379;
                        if (((concentration * factor) * (1 - binderAdded)) / (1 + (concentration * (factor - 1))) < 0.1)
                        {
                            // This case when formula is low solid
                            var target = "B645";
                            var concentrationAux = (concentration * factor);
                            newMixture += new Toner(FamilyProduct, target, concentrationAux);
                        }
                        else
                        {
                            var target = "B644";
                            var concentrationAux = concentration * 1.0;
                            newMixture += new Toner(FamilyProduct, target, concentrationAux);
                        }

                        break;
                    case "B642":
                        factor = 6.1450000000000005;
                        // Same test, but here the low solid partner is B640, which matches the
                        // position of B642 in the family arrays of GripGardEfxRules.
                        if (((concentration * factor) * (1 - binderAdded)) / (1 + (concentration * (factor - 1))) < 0.1)
                        {
                            // This case when formula is low solid
                            var target = "B640";
                            var concentrationAux = (concentration * factor);
                            newMixture += new Toner(FamilyProduct, target, concentrationAux);
                        }
                        else
                        {
                            var target = "B642";
                            var concentrationAux = concentration * 1.0;
                            newMixture += new Toner(FamilyProduct, target, concentrationAux);
                        }

                        break;
                    default:
                        // Other ingredients use the reverse lookup, by target ingredient, multiplying
                        // by the same factor Convert divides by.
                        conversionFactor = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.TargetIngredient.Equals(col, StringComparison.OrdinalIgnoreCase));
                        // An ingredient that no factor names as its target aborts the whole
                        // inversion, leaving mixture at its normalized value because the final
                        // reassignment is skipped.
                        if (conversionFactor == null)
                        {
                            throw new ConversionFactorNotFoundException(col);
                        }

                        newMixture += new Toner(FamilyProduct, conversionFactor.SourceIngredient, concentration * conversionFactor.Factor);
                        break;
                }
            }

            mixture = newMixture;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Each coat is turned into a derived product mixture. An absent coat yields null, which
        /// IsCompatibleMixture accepts, so a recipe without a second coat is judged on its base
        /// coat alone.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            Mixture basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
            Mixture secondcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

            var bases = IsCompatibleMixture(basecoat)
                        && IsCompatibleMixture(secondcoat);

            var backwards = IsBackwardsCompatible(recipe);

            return bases && backwards;
        }

        /// <summary>
        /// Builds an engine on this handler, inverts the recipe, converts it back and requires
        /// GripGardEfxRules.IsSame against the original. Any exception, including
        /// ConversionNotPossibleException from the blocking rules, marks the recipe incompatible.
        /// </summary>
        private bool IsBackwardsCompatible(IRecipe recipe)
        {
            try
            {
                var engine = new FormulaConversionEngine(this);
                var invertedRecipe = engine.Invert(recipe);
                var convertedRecipe = engine.Convert(invertedRecipe);

                return GripGardEfxRules.IsSame(recipe, convertedRecipe);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Repeats the family checks of the blocking rules, then requires a satin gloss match that
        /// is not high gloss. For example, B60SG at 0.55 with no HG, no RedAct and no effect
        /// ingredient passes if the toner families are acceptable.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                return true;
            }

            // The formula contains low concentrated toners?
            if (!GripGardEfxRules.ContainsLowConcentrated(mixture))
            {
                return false;
            }

            // The formula does not contain high concentrated toners?
            if (GripGardEfxRules.ContainsHighConcentrated(mixture))
            {
                return false;
            }

            var isHighGloss = GripGardEfxRules.IsHighGloss(mixture);
            var isSatinGloss = GripGardEfxRules.IsSatinGloss(mixture);

            // 1. The formula contains just Satin Gloss ingredients.
            // 2. The formula contains Satin Gloss ingredients and is in an acceptable range?
            return isHighGloss == false && isSatinGloss;
        }
    }
}
