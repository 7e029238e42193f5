/*
 * Base for custom formula-conversion profiles that accept a mixture when its transparent or
 * full-white converter toners add up to a required total. Subclasses supply the toner names and
 * totals for the family and derived products. Conversion and inversion each yield three rules in
 * this order: a check that throws when neither group reaches its total, then the conversion or
 * inversion rule, then normalization. For compatibility, every non-custom handler passed to the
 * constructor is asked first, and a recipe any of them accepts is rejected here. Otherwise each
 * present coat must contain at least one derived transparent or full-white converter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public abstract class ZalnenoCustomConversionBase : FormulaConversionHandlerBase
    {
        #region constructor

        /// <summary>
        /// Tolerance for comparing summed concentrations with their required totals; a difference
        /// of up to 0.00001 counts as equal.
        /// </summary>
        protected const double Delta = 0.00001;

        #region Implemenation starts here

        protected ZalnenoCustomConversionBase(ProductFamily familyProduct,
                                               ZENBEZAProduct derivedProduct, string specification,
                                               params IFormulaConversionHandler[] nonCustomProfiles)
            : base(familyProduct, derivedProduct, specification)
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 5, 29), "New rule to support full white toners along with transparant toners");
            // Kept for IsCompatible, which consults these handlers before this profile's own toner
            // test; a subclass passing none gets an empty array, so that step does nothing.
            NonCustomConversionHandlers = nonCustomProfiles;
        }

        #endregion

        #region defining family coverters

        /// <summary>
        /// Transparent converters must add up to this number
        /// </summary>
        public abstract double RequiredFamilyTransparentConvertersSum { get; }

        /// <summary>
        /// Fullwhite converters must add up to this number
        /// </summary>
        public abstract double RequiredFamilyFullWhiteConvertersSum { get; }

        /// <summary>
        /// Converter names that form the required family transparent converters
        /// </summary>
        public abstract string[] RequiredFamilyTransparentConverters { get; }

        /// <summary>
        /// Converter names that form the required family fullwhite converters
        /// </summary>
        public abstract string[] RequiredFamilyFullWhiteConverters { get; }

        /// <summary>
        /// Transparent converters must add up to this number
        /// </summary>
        public abstract double RequiredDerivedTransparentConvertersSum { get; }

        /// <summary>
        /// Fullwhite converters must add up to this number
        /// </summary>
        public abstract double RequiredDerivedFullWhiteConvertersSum { get; }

        /// <summary>
        /// Converter names that form the required derived transparent converters
        /// </summary>
        public abstract string[] RequiredDerivedTransparentConverters { get; }

        /// <summary>
        /// Converter names that form the required derived fullwhite converters
        /// </summary>
        public abstract string[] RequiredDerivedFullWhiteConverters { get; }

        #endregion

        #region define conversion steps

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The check comes first so a mixture lacking both required groups fails before
            // ConversionRule sees it, and NormalizationRule is yielded last.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckRequiredFamilyConverters);
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Private method belongs to family converters
        /// </summary>
        private bool CheckRequiredFamilyConverters(ref Mixture mixture, RuleContext context)
        {
            // Adds the concentrations of toners whose name is in the family transparent list;
            // unlisted toners add nothing, and an empty mixture gives 0.
            var transparentSum = mixture
                                .Where(toner => RequiredFamilyTransparentConverters.Contains(toner.Name))
                                .Sum(toner => toner.Concentration);

            var fullWhiteSum = mixture
                                .Where(toner => RequiredFamilyFullWhiteConverters.Contains(toner.Name))
                                .Sum(toner => toner.Concentration);

            // Throws only when both groups miss their totals. Example: with a required transparent
            // total of 1.0 and listed transparent toners at 0.6 and 0.4, the difference is 0, so
            // the mixture passes with no full-white toner at all; at 0.6 and 0.3 the difference of
            // 0.1 exceeds Delta, and the full-white sum decides.
            if (Math.Abs(transparentSum - RequiredFamilyTransparentConvertersSum) > Delta &&
                Math.Abs(fullWhiteSum - RequiredFamilyFullWhiteConvertersSum) > Delta)
                throw new ConversionNotPossibleException($"Cannot convert with the custom profile,neither transparant converters: {string.Join(", ", RequiredFamilyTransparentConverters)} nor" +
                    $" fullwhite converters: {string.Join(", ", RequiredFamilyFullWhiteConverters)} are existed");
            // Returns false whenever no exception was thrown, so the exception is the check's only
            // effect.
            return false;
        }

        #endregion

        #region build inversion rules

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Same three-step shape as conversion, but it checks the derived-product lists and
            // uses InversionRule in place of ConversionRule.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckRequiredDerivedConverters);
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Private method belongs to derived converters
        /// </summary>
        private bool CheckRequiredDerivedConverters(ref Mixture mixture, RuleContext context)
        {
            // Mirrors CheckRequiredFamilyConverters with the derived names and totals, because
            // inversion starts from a derived-product mixture.
            var transparentSum = mixture
                                .Where(toner => RequiredDerivedTransparentConverters.Contains(toner.Name))
                                .Sum(toner => toner.Concentration);

            var fullWhiteSum = mixture
                                .Where(toner => RequiredDerivedFullWhiteConverters.Contains(toner.Name))
                                .Sum(toner => toner.Concentration);

            if (Math.Abs(transparentSum - RequiredDerivedTransparentConvertersSum) > Delta &&
                Math.Abs(fullWhiteSum - RequiredDerivedFullWhiteConvertersSum) > Delta)
                throw new ConversionNotPossibleException($"Cannot convert with the custom profile,neither transparant converters: {string.Join(", ", RequiredDerivedTransparentConverters)} nor" +
                    $" fullwhite converters: {string.Join(", ", RequiredDerivedFullWhiteConverters)} are existed");
            return false;
        }
        #endregion

        #region check compatibility

        /// <summary>
        /// Set once in the constructor and read only by IsCompatible.
        /// </summary>
        private IFormulaConversionHandler[] NonCustomConversionHandlers
        {
            get;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Since that's not instant, I am considering to be a mixture is compatible even presence of one transparant/fullwhite toner
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            // We are checking the recipe against all other conversion handlers that are not based on ZalnenoCustomConversionBase
            foreach (IFormulaConversionHandler profile in NonCustomConversionHandlers)
            {
                // A standard handler that accepts the recipe takes precedence, so this profile
                // declines it without converting the coats.
                if (profile.GetIsCompatibleRule()(recipe)) return false;
            }

            Mixture basecoat = null;
            Mixture secondcoat = null;

            // Coats are converted against the derived product because IsCompatibleMixture tests
            // them against the derived converter lists.
            if (recipe.Basecoat != null) basecoat = recipe.Basecoat.ToFractal(DerivedProduct);
            if (recipe.Secondcoat != null) secondcoat = recipe.Secondcoat.ToFractal(DerivedProduct);

            // A null coat counts as compatible, so a recipe with only a basecoat is judged on that
            // coat alone, and a recipe with neither coat passes.
            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null) return true;

            // One toner from either derived list is enough; concentrations and required totals are
            // not checked here.
            if (!mixture.Ingredients.Any(RequiredDerivedTransparentConverters) && !mixture.Ingredients.Any(RequiredDerivedFullWhiteConverters)) return false;

            return true;
        }
        #endregion
    }
    #endregion
}
