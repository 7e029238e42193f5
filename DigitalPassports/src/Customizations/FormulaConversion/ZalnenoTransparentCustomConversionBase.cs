/*
 * Handles a custom profile between a family and a derived product, whose converter toners are
 * listed by subclasses. Conversion runs the subclass's family converter check, the standard
 * conversion and a normalization to 1. Inversion does the same with a built-in check for derived
 * converters. A recipe is compatible only when none of the non-custom handlers given to the
 * constructor accepts it and each present coat contains at least one required derived converter.
 */
using System;
using System.Collections.Generic;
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
    [ComVisible(false)]
    public abstract class ZalnenoTransparentCustomConversionBase : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Tolerance for concentration comparisons, available to subclasses.
        /// </summary>
        protected const double Delta = 1.0E-05;

        public abstract double RequiredFamilyConvertersSum { get; }
        public abstract string[] RequiredFamilyConverters { get; }
        public abstract double RequiredDerivedConvertersSum { get; }
        /// <summary>
        /// A mixture needs at least one of these names, not all of them, to pass the inversion
        /// check and the compatibility test.
        /// </summary>
        public abstract string[] RequiredDerivedConverters { get; }
        public abstract bool EnableRequiredDerivedConverterSumCheck { get; }

        /// <summary>
        /// Standard handlers for the same products, consulted before this custom profile in
        /// IsCompatible. With no handlers passed, params yields an empty array and that step does
        /// nothing.
        /// </summary>
        private IFormulaConversionHandler[] NonCustomConversionHandlers { get;  }

        protected ZalnenoTransparentCustomConversionBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification, params IFormulaConversionHandler[] nonCustomProfiles) : base(familyProduct, derivedProduct, specification)
        {
            // mandatory version info (never remove this)
            Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 1, 18), "Sam Rivers: Initial version rule");
            NonCustomConversionHandlers = nonCustomProfiles;
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckRequiredFamilyConverters);
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1d);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckRequiredDerivedConverters);
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1d);
        }

        /// <summary>
        /// Supplied by subclasses and run first on conversion through DynamicRule, before
        /// ConversionRule sees the mixture.
        /// </summary>
        public abstract bool CheckRequiredFamilyConverters(ref Mixture mixture, RuleContext context);

        /// <summary>
        /// Throws when no derived converters are configured or none of them occurs in the mixture.
        /// Otherwise it returns false without changing the mixture.
        /// </summary>
        private bool CheckRequiredDerivedConverters(ref Mixture mixture, RuleContext context)
        {
            if (RequiredDerivedConverters == null || RequiredDerivedConverters.Length == 0)
            {
                throw new ConversionNotPossibleException("Family converters are not defined in the profile.");
            }
            if (!mixture.Ingredients.Any(RequiredDerivedConverters))
            {
                var tonerNames = string.Join(",", RequiredDerivedConverters);
                throw new ConversionNotPossibleException(
                    "For this custom profile none of the required toners are found: " + tonerNames);
            }
            return false;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// A recipe that any standard handler accepts is declined here at once, without its coats
        /// being converted.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            foreach (var nonCustomConverter in NonCustomConversionHandlers)
            {
                if (nonCustomConverter.GetIsCompatibleRule()(recipe))
                    return false;
            }

            Mixture basecoatMixture = null;
            Mixture secondcoatMixture = null;
            if (recipe.Basecoat != null)
                basecoatMixture = recipe.Basecoat.ToFractal(DerivedProduct);
            if (recipe.Secondcoat != null)
                secondcoatMixture = recipe.Secondcoat.ToFractal(DerivedProduct);

            return IsCompatibleMixture(basecoatMixture) && IsCompatibleMixture(secondcoatMixture);
        }

        /// <summary>
        /// Only the presence of a required converter is tested, not its concentration, unlike the
        /// single-converter profile.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            // if nothing to convert, leave it the way it is
            if (mixture == null)
                return true;

            if (!mixture.Ingredients.Any(RequiredDerivedConverters))
                return false;

            return true;
        }
    }
}
