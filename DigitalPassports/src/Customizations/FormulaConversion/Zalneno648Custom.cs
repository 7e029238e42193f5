/*
 * Validates and converts Zalneno-648 formulas for the Custom profile, where the transparent
 * converters GK44-2302 and GK44-2101 must appear and together total 0.65. Each direction runs a
 * dynamic check first, then the generic conversion or inversion rule, then normalization.
 * Compatibility first asks the five gloss-level handlers built in the constructor; if any of them
 * accepts a recipe, this handler declines it, so the Custom profile only takes recipes that no
 * fixed gloss level claims.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Conversion rules for Zalneno-648-Custom from Zalneno-648-Family.
    /// </summary>
    [ComVisible(false)]
    public class Zalneno648Custom : FormulaConversionHandlerBase
    {
        public Zalneno648Custom(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct ,"Custom")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2020, 5, 13),
                "Rule to support the transparant toners with variable concentrations");
            // Built once per instance from the same products; IsCompatible queries each handler in
            // this order and stops at the first match.
            NonCustomConversionHandlers = new IFormulaConversionHandler[] { new Zalneno648GlossLevel15(familyProduct, derivedProduct), new Zalneno648GlossLevel30(familyProduct, derivedProduct), new Zalneno648GlossLevel50(familyProduct, derivedProduct), new Zalneno648GlossLevel70(familyProduct, derivedProduct), new Zalneno648GlossLevel90(familyProduct, derivedProduct) };
        }
        private IFormulaConversionHandler[] NonCustomConversionHandlers { get; }
        /// <summary>
        /// These are public, mutable fields read on each check, so changing them alters what later
        /// checks accept.
        /// </summary>
        public double RequiredFamilyTransparentConvertersSum = 0.65;
        public string[] RequiredFamilyTransparentConverters = { "GK44-2302", "GK44-2101" };
        public double RequiredDerivedTransparentConvertersSum = 0.65;
        public string[] RequiredDerivedTransparentConverters = { "GK44-2302", "GK44-2101" };
        /// <summary>
        /// Tolerance on the converter sum: 0.40 + 0.25 passes, while 0.40 alone misses by 0.25 and
        /// throws.
        /// </summary>
        public const double Delta = 0.00001;

        /// <summary>
        /// Create rule set for the conversion from the family to the derived
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Throws ConversionNotPossibleException before ConversionRule and NormalizationRule
            // can run on an unsuitable formula.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckRequiredFamilyConverters);
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        private bool CheckRequiredFamilyConverters(ref Mixture mixture, RuleContext context)
        {
            var tonerNames = string.Join(",", RequiredFamilyTransparentConverters);

            // Catches formulas with neither converter; a formula with only one of them still
            // reaches the sum check below.
            if (!mixture.Ingredients.Any(RequiredFamilyTransparentConverters))
            {
                throw new ConversionNotPossibleException("Cannot convert with the Custom profile,required transparant converters: " + tonerNames + " are existed");
            }

            // Adds up every toner whose name is in the list, so one converter at 0.65 or both
            // splitting 0.65 will pass.
            var sumOfRequiredFamilyConvertersInPassport =
                mixture
                    .Where(toner => RequiredFamilyTransparentConverters.Contains(toner.Name))
                    .Sum(toner => toner.Concentration);

            if (Math.Abs(sumOfRequiredFamilyConvertersInPassport - RequiredFamilyTransparentConvertersSum) > Delta)
            {
                throw new ConversionNotPossibleException(
                    $"Cannot convert with the Custom profile,sum of required transparant converters is: {RequiredFamilyTransparentConvertersSum} but the sum in formule is:{sumOfRequiredFamilyConvertersInPassport}");
            }
            // Returns false after both checks pass; failures are signalled only by the throws
            // above.
            return false;
        }

        /// <summary>
        /// Create rule set for the back conversion from the derived to the family
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckRequiredDerivedConverters);
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Runs the same checks as the forward method but on the derived lists, which hold the same
        /// names and sum by default.
        /// </summary>
        private bool CheckRequiredDerivedConverters(ref Mixture mixture, RuleContext context)
        {
            var tonerNames = string.Join(",", RequiredDerivedTransparentConverters);

            if (!mixture.Ingredients.Any(RequiredDerivedTransparentConverters))
            {
                throw new ConversionNotPossibleException("Cannot convert with the Custom profile,required transparant converters: " + tonerNames + " are existed");
            }

            var sumOfRequiredFamilyConvertersInPassport =
                mixture
                    .Where(toner => RequiredDerivedTransparentConverters.Contains(toner.Name))
                    .Sum(toner => toner.Concentration);

            if (Math.Abs(sumOfRequiredFamilyConvertersInPassport - RequiredDerivedTransparentConvertersSum) > Delta)
            {
                throw new ConversionNotPossibleException(
                    $"Cannot convert with the Custom profile,sum of required transparant converters is: {RequiredDerivedTransparentConvertersSum} but the sum in formule is:{sumOfRequiredFamilyConvertersInPassport}");
            }
            return false;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// A recipe claimed by any gloss-level handler is refused here, leaving it to that handler.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            foreach (var handler in NonCustomConversionHandlers)
            {
                if (handler.GetIsCompatibleRule().Invoke(recipe))
                {
                    return false;
                }
            }

            // Each coat is converted to a derived-product mixture only when present; a missing
            // coat stays null.
            Mixture basecoat = null;
            Mixture secondCoat = null;
            if (recipe.Basecoat != null)
            {
                basecoat = recipe.Basecoat.ToFractal(DerivedProduct);
            }
            if (recipe.Secondcoat != null)
            {
                secondCoat = recipe.Secondcoat.ToFractal(DerivedProduct);
            }
            // Both coats must pass, so a recipe with neither coat is compatible once no gloss
            // handler claims it.
            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondCoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            // Only the presence of a converter is checked here; the 0.65 sum is enforced only when
            // the conversion checks run.
            if (mixture == null) return true;
            if (!mixture.Ingredients.Any(RequiredDerivedTransparentConverters))
            {
                return false;
            }

            return true;
        }
    }
}
