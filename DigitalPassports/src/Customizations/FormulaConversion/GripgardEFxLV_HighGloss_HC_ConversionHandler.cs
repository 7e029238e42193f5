/*
 * Converts paint formulas between a family product and a derived product through ordered rule
 * chains, in both directions, and decides whether a recipe fits this profile. Conversion rejects
 * formulas with neither low- nor high-concentrated toners, or with B60HG or B60SG. It then removes
 * four listed toners, applies the conversion factor table and adds B60HG at a fixed share.
 * Inversion rejects low-concentrated formulas and formulas without a high-concentrated toner,
 * removes B60HG, applies the inversion table, runs the binder rule and normalizes to 1.0. A recipe
 * is compatible only if each present coat passes the toner checks and an invert-then-convert round
 * trip reproduces it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class GripgardEFxLV_HighGloss_HC_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Each entry pairs two ingredient codes with a factor and a flag: four codes map to
        /// themselves with 1.0 and true, and four other codes map onto them with factors between
        /// about 6.1 and 7.4 and false.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _hcConversionFactors;
        /// <summary>
        /// Holds only the four identity entries, so the four codes that conversion maps onto others
        /// have no entry here.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _hcInversionFactors;

        /// <summary>
        /// The base class exposes both products as FamilyProduct and DerivedProduct, and every rule
        /// built below uses them.
        /// </summary>
        public GripgardEFxLV_HighGloss_HC_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "High Gloss HC")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2018, 3, 15), "New EFX rule with support HC and LC toners.");

            _hcConversionFactors = new List<IIngredientConversionFactor>(new IngredientConversionFactor[]
            {
                new IngredientConversionFactor("B616", "B616", 1.0, true),
                new IngredientConversionFactor("B617", "B616", 6.6829998779, false),
                new IngredientConversionFactor("B623", "B623", 1.0, true),
                new IngredientConversionFactor("B624", "B623", 6.2840002441, false),
                new IngredientConversionFactor("B642", "B642", 1.0, true),
                new IngredientConversionFactor("B640", "B642", 6.145, false),
                new IngredientConversionFactor("B644", "B644", 1.0, true),
                new IngredientConversionFactor("B645", "B644", 7.3559997559, false),
            });

            _hcInversionFactors = new List<IIngredientConversionFactor>(new IngredientConversionFactor[]
            {
                new IngredientConversionFactor("B616", "B616", 1.0, true),
                new IngredientConversionFactor("B623", "B623", 1.0, true),
                new IngredientConversionFactor("B642", "B642", 1.0, true),
                new IngredientConversionFactor("B644", "B644", 1.0, true),
            });
        }

        /// <summary>
        /// Rules are yielded lazily in this order, so both block checks run before any toner is
        /// removed or converted, and an unsupported formula throws first.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule(
                    context,
                    FamilyProduct,
                    DerivedProduct,
                    BlockWithoutLowOrHighConcentratedFormula);

            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                BlockCustomProfileFormula);

            // Remove all TS toners
            yield return new RemoveTonerRule(
                context,
                FamilyProduct,
                DerivedProduct,
                new[] { "B606", "B607", "B608", "EXR" });

            // ToArray hands the rule a copy of the list, so the rule cannot change the handler's
            // table.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, _hcConversionFactors.ToArray());
            // Comes last, so the B60HG share is added after the factor conversion has run.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddConverter);
        }

        /// <summary>
        /// Throws when the mixture has neither kind of toner; otherwise it returns false and leaves
        /// the mixture unchanged.
        /// </summary>
        private bool BlockWithoutLowOrHighConcentratedFormula(ref Mixture mixture, RuleContext context)
        {
            if (!GripGardEfxRules.ContainsLowConcentrated(mixture) && !GripGardEfxRules.ContainsHighConcentrated(mixture))
            {
                throw new ConversionNotPossibleException("This formula should contain low- or high concentrated toners and cannot be processed with this profile.");
            }

            return false;
        }

        private bool BlockCustomProfileFormula(ref Mixture mixture, RuleContext context)
        {
            // Each code is checked in its own Contains call, so either toner alone blocks the
            // conversion.
            if (mixture.Ingredients.Contains(new[] { "B60HG" }) || mixture.Ingredients.Contains(new[] { "B60SG" }))
            {
                throw new ConversionNotPossibleException("This formula contains the B60HG or B60SG toner and is only supported in conversion to the custom profile.");
            }

            return false;
        }

        /// <summary>
        /// Both blocks run before B60HG is removed, so a low-concentrated formula or one without a
        /// high-concentrated toner throws before anything changes; the final normalization then
        /// targets a total of 1.0.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(
                    context,
                    FamilyProduct,
                    DerivedProduct,
                    BlockLowConcentratedFormula);

            yield return new DynamicRule(
                    context,
                    FamilyProduct,
                    DerivedProduct,
                    BlockWithoutHighConcentratedFormula);

            // Remove the converter 
            yield return new RemoveTonerRule(
                context,
                FamilyProduct,
                DerivedProduct,
                new[] { "B60HG" });

            // The inversion table has only identity entries for the four high-concentrated codes.
            yield return new InversionRule(context, FamilyProduct, DerivedProduct, _hcInversionFactors.ToArray());
            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        private bool BlockWithoutHighConcentratedFormula(ref Mixture mixture, RuleContext context)
        {
            if (!GripGardEfxRules.ContainsHighConcentrated(mixture))
            {
                throw new ConversionNotPossibleException("This formula should contain a high concentrated toner and cannot be processed with this profile.");
            }

            return false;
        }

        private bool BlockLowConcentratedFormula(ref Mixture mixture, RuleContext context)
        {
            if (GripGardEfxRules.ContainsLowConcentrated(mixture))
            {
                throw new ConversionNotPossibleException("This formula contains a low concentrated toner and cannot be processed with this profile.");
            }

            return false;
        }

        private bool AddConverter(ref Mixture mixture, RuleContext context)
        {
            // For example, an effect recipe gives 0.4: the existing mixture is passed to Normalize
            // with 0.6 and B60HG is added at 0.4. Otherwise the values are 0.7 and 0.3.
            double concentration = context.RecipeIsEffect ? 0.4 : 0.3;
            mixture = Mixture.Normalize(mixture, 1 - concentration) + new Toner(DerivedProduct, "B60HG", concentration);

            // Returns true after replacing the mixture through the ref parameter, unlike the block
            // methods, which return false.
            return true;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            // A missing coat stays null and counts as compatible in IsCompatibleMixture.
            Mixture basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
            Mixture secondcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

            // Both values are computed before they are combined, so the round trip in
            // IsBackwardsCompatible runs even when a coat has already failed.
            var basecoatCompatibility = IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
            var isBackwardsCompatible = IsBackwardsCompatible(recipe);

            return basecoatCompatibility && isBackwardsCompatible;
        }

        private bool IsBackwardsCompatible(IRecipe recipe)
        {
            try
            {
                // The engine runs this handler's own rule sets, so the recipe is inverted and then
                // converted back with the chains above, and IsSame compares the result with the
                // original.
                var engine = new FormulaConversionEngine(this);
                var inverted = engine.Invert(recipe);
                var backwards = engine.Convert(inverted);
                return GripGardEfxRules.IsSame(recipe, backwards);
            }
            catch
            {
                // Any exception, including ConversionNotPossibleException from the block rules,
                // makes the recipe incompatible instead of propagating.
                return false;
            }
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
                return true; // 1 coats are always compatible

            var containsHC = GripGardEfxRules.ContainsHighConcentrated(mixture);
            if (!containsHC)
                return false; // HC is mandatory

            var isHG = GripGardEfxRules.IsHighGloss(mixture);
            var isSG = GripGardEfxRules.IsSatinGloss(mixture);

            // A coat containing both high-gloss and satin-gloss toners fails, as does one with
            // only satin-gloss toners.
            return isHG && !isSG; // Only High Gloss no Satin Gloss toners
        }
    }
}
