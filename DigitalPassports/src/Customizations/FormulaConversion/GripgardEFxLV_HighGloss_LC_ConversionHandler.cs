/*
 * Checks and converts paint mixtures into a profile that allows only low-concentrated toners and
 * adds a B60HG converter, and also inverts converted mixtures back. The base engine runs the
 * ordered rule lists this handler yields. Conversion first throws on formulas that lack
 * low-concentrated toners, contain high-concentrated toners, or hold B60HG or B60SG. It then
 * removes listed toners, applies the shared factors and rescales the mixture to add the converter.
 * Inversion strips B60HG, applies the same factors in reverse, adds binder and normalizes. A
 * recipe is compatible only if each present coat passes the mixture checks and an
 * invert-then-convert round trip gives back the same recipe.
 */
using System;
using System.Collections.Generic;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using System.Security.Cryptography;
using System.Linq;
using System.Text;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GripgardEFxLV_HighGloss_LC_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Eight factors, each pairing a toner code with itself. They are built once here and
        /// shared by the conversion and inversion rule lists.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _customConversionFactors;
        public GripgardEFxLV_HighGloss_LC_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "High Gloss LC")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2018, 3, 15), "New EFX rule with support HC and LC toners.");

            _customConversionFactors = new List<IIngredientConversionFactor>(
                new[]
                {
                    new IngredientConversionFactor("B616","B616"),
                    new IngredientConversionFactor("B617","B617"),
                    new IngredientConversionFactor("B623","B623"),
                    new IngredientConversionFactor("B624","B624"),
                    new IngredientConversionFactor("B642","B642"),
                    new IngredientConversionFactor("B640","B640"),
                    new IngredientConversionFactor("B644","B644"),
                    new IngredientConversionFactor("B645","B645")
                }
            );
        }

        /// <summary>
        /// Order matters: the three guards run before anything changes the mixture, so a rejected
        /// formula throws before any edit. AddConverter runs last, so the B60HG it adds comes after
        /// BlockCustomProfileFormula has checked for B60HG.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithoutLowConcentratedFormula);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithHighConcentratedFormula);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockCustomProfileFormula);
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "B606", "B607", "B608","EXR");
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, _customConversionFactors.ToArray());
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddConverter);
        }
        /// <summary>
        /// Guard only: it throws ConversionNotPossibleException when no low-concentrated toner is
        /// present and never changes the mixture.
        /// </summary>
        private bool BlockWithoutLowConcentratedFormula(ref Mixture mixture, RuleContext context)
        {
            if (!GripGardEfxRules.ContainsLowConcentrated(mixture))
                throw new ConversionNotPossibleException(
                    "This formula should contain low concentrated toners, formula cannot be processed with this profile.");

            //does not mean allowed only low concentrated toners, so we continue process with rules
            return false; 
        }
        /// <summary>
        /// Guard that throws when any high-concentrated toner is present; the mixture is left as it
        /// is.
        /// </summary>
        private bool BlockWithHighConcentratedFormula(ref Mixture mixture, RuleContext context)
        {
            if (GripGardEfxRules.ContainsHighConcentrated(mixture))
                throw new ConversionNotPossibleException(
                    "This formula should not contain high concentrated toners, formula cannot be processed with this profile.");

            //does not mean allowed only low concentrated toners, so we continue process with rules
            return false;
        }
        private bool BlockCustomProfileFormula(ref Mixture mixture, RuleContext context)
        {
            // Each code is checked on its own, so either B60HG or B60SG alone is enough to block
            // the formula.
            if (mixture.Ingredients.Contains(new[] { "B60HG" }) || mixture.Ingredients.Contains(new[] { "B60SG" }))
                throw new ConversionNotPossibleException(
                    "This formula contains the B60HG or B60SG toner and is only supported in conversion to the custom profile.");

            //does not mean process finished, so we continue process with rules
            return false;
        }

        #region Inversion
        /// <summary>
        /// BlockCustomProfileFormula is left out here, because converted formulas carry B60HG from
        /// AddConverter. That toner is removed before the inversion factors run.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithoutLowConcentratedFormula);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithHighConcentratedFormula);
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "B60HG");
            yield return new InversionRule(context, FamilyProduct, DerivedProduct, _customConversionFactors.ToArray());
            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        #endregion

        #region Utilities
        /// <summary>
        /// For an effect recipe the amount is 0.4: if Normalize scales the total to its second
        /// argument, the mixture becomes 0.6 and B60HG 0.4 is added, giving 1.0. A non-effect
        /// recipe gives 0.7 plus 0.3. Unlike the guards, this rule returns true.
        /// </summary>
        private bool AddConverter(ref Mixture mixture, RuleContext context)
        {
            var CoverterAmount = context.RecipeIsEffect ? 0.4 : 0.3;
            mixture = Mixture.Normalize(mixture, 1 - CoverterAmount);

            mixture = mixture + new Toner(DerivedProduct, "B60HG", CoverterAmount);
            return true;
        }
        #endregion

        #region Compatibility rule
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// A missing basecoat or second coat converts to null, which IsCompatibleMixture accepts.
        /// IsBackwardsCompatible is called whatever ret holds.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            Mixture basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
            Mixture topcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

            var ret = IsCompatibleMixture(basecoat)
                      && IsCompatibleMixture(topcoat);

            var retBack = IsBackwardsCompatible(recipe);

            return ret && retBack;
        }

        /// <summary>
        /// Any exception becomes false, including ConversionNotPossibleException thrown by the
        /// guard rules during Invert or Convert. This also covers errors from IsSame.
        /// </summary>
        private bool IsBackwardsCompatible(IRecipe recipe)
        {
            try
            {
                FormulaConversionEngine conversionEngine = new FormulaConversionEngine(this);
                // Invert first, then convert the result back; the recipe passes only if the result
                // matches the original.
                IRecipe targetRecipe = conversionEngine.Invert(recipe);
                IRecipe testSourceRecipe = conversionEngine.Convert(targetRecipe);
                return GripGardEfxRules.IsSame(recipe, testSourceRecipe);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A mixture passes only if it has low-concentrated toner, has no high-concentrated toner,
        /// is high gloss and is not satin gloss.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null) return true;

            if (!GripGardEfxRules.ContainsLowConcentrated(mixture)) return false;
            if (GripGardEfxRules.ContainsHighConcentrated(mixture)) return false;

            var isHighGlossGripGard = GripGardEfxRules.IsHighGloss(mixture);
            var isSatinGlossGripGard = GripGardEfxRules.IsSatinGloss(mixture);

            return isHighGlossGripGard && !isSatinGlossGripGard;
        }

        #endregion
    }
}
