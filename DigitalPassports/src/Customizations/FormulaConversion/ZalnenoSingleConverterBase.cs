/*
 * Converts formulas between a family product and a derived product for a profile that uses one
 * family converter toner and up to two derived converter toners. Conversion runs the family check
 * and then Convert. Convert requires the family converter, extracts it, applies the standard
 * conversion and appends the derived converters at fixed concentrations. Inversion validates and
 * extracts the derived converters, inverts, restores the family converter and only then runs the
 * family check. A recipe is compatible only when each present coat carries the derived converters
 * at their configured concentrations.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using ProductFamily = JALRILIX.Common.Entities.ProductFamily;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public abstract class ZalnenoSingleConverterBase : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Concentrations are fractions of a total of 1, since the normalizations below subtract
        /// them from 1.
        /// </summary>
        protected abstract string ConverterFamilyNameRule1 { get; }
        protected abstract double ConverterFamilyConcRule1 { get; }
        /// <summary>
        /// A derived concentration at or below delta is not added on conversion, and inversion and
        /// compatibility then expect that toner to be absent.
        /// </summary>
        protected abstract string ConverterDerivedNameRule1Toner1 { get; }
        protected abstract double ConverterDerivedConcRule1Toner1 { get; }
        protected abstract string ConverterDerivedNameRule1Toner2 { get; }
        protected abstract double ConverterDerivedConcRule1Toner2 { get; }


        protected ZalnenoSingleConverterBase(ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct, string specification)
            : base(familyProduct, derivedProduct, specification)
        {
            // mandatory version info (never remove this)
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Sam Rivers: Initial version rule");
        }

        /// <summary>
        /// The family check precedes Convert here; the inversion rules put it last, after the
        /// family converter has been restored.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, Convert);
        }

        // will be called with every conversion action:
        // it needs to check if the ingredients to be deadjusted are present and if so: convert them according to the rule
        private const double delta = 0.00001;
        /// <summary>
        /// Reads the family converter's concentration, counting an absent one as 0, and throws
        /// unless it exceeds delta, so a formula with 0.000005 of it is refused like one without
        /// it.
        /// </summary>
        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            double concRule1Toner1 = 0;
            if (mixture.Ingredients.Contains(ConverterFamilyNameRule1))
                concRule1Toner1 = mixture[ConverterFamilyNameRule1];

            if (concRule1Toner1 > delta)
                ConvertWithRule1(ref mixture, context);
            else
                throw new ConversionNotPossibleException("Toner " + ConverterFamilyNameRule1 + " is required but not found for conversion in profile conversion from"
                    + " " + FamilyProduct.Name + " to " + DerivedProduct.Name + " (" + MultiProfileSpecification + "). ");

            return true;
        }

        /// <summary>
        /// Order matters: the family converter is extracted before ConversionRule runs, and
        /// normalization comes after conversion but before the derived toners are added, so those
        /// toners keep their exact configured concentrations.
        /// </summary>
        private void ConvertWithRule1(ref Mixture mixture, RuleContext context)
        {
            // First remove family converter before the great conversion.
            if (mixture.Ingredients.Contains(ConverterFamilyNameRule1))
                mixture = mixture.Extract(ConverterFamilyNameRule1);

            // Do the conversion
            new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            // And add the extra converter toners
            mixture = Mixture.Normalize(mixture, 1 - (ConverterDerivedConcRule1Toner1 + ConverterDerivedConcRule1Toner2));
            // Example: with derived concentrations 0.02 and 0.03 the converted ingredients were
            // normalized to 0.95, and the two toners fill the remaining 0.05.
            if (ConverterDerivedConcRule1Toner1 > delta)
                mixture = mixture + new Toner(DerivedProduct, ConverterDerivedNameRule1Toner1, ConverterDerivedConcRule1Toner1);
            if (ConverterDerivedConcRule1Toner2 > delta)
                mixture = mixture + new Toner(DerivedProduct, ConverterDerivedNameRule1Toner2, ConverterDerivedConcRule1Toner2);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ValidateAndInvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// A toner 1 found above delta must equal its configured concentration within delta. If
        /// neither derived converter is found, inversion is refused.
        /// </summary>
        private bool ValidateAndInvertToFamily(ref Mixture mixture, RuleContext context)
        {
            double concRule1Toner1 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner1))
                concRule1Toner1 = mixture[ConverterDerivedNameRule1Toner1];
            double concRule1Toner2 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner2))
                concRule1Toner2 = mixture[ConverterDerivedNameRule1Toner2];

            if (concRule1Toner1 > delta && Math.Abs(concRule1Toner1 - ConverterDerivedConcRule1Toner1) > delta)
                throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).",
                                                       ConverterDerivedNameRule1Toner1, ConverterDerivedConcRule1Toner1, concRule1Toner1, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            // This check is guarded by either toner, so toner 2 is compared whenever any derived
            // converter is present.
            if ((concRule1Toner1 > delta || concRule1Toner2 > delta) && Math.Abs(concRule1Toner2 - ConverterDerivedConcRule1Toner2) > delta)
                throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).",
                                                       ConverterDerivedNameRule1Toner2, ConverterDerivedConcRule1Toner2, concRule1Toner2, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));

            if (concRule1Toner1 > delta || concRule1Toner2 > delta)
                InvertFromRule1(ref mixture, context);
            else
                throw new ConversionNotPossibleException("Toner " + ConverterDerivedNameRule1Toner1 + " should be present in formula but was not found in formula for back conversion from"
                    + " " + DerivedProduct.Name + " to " + FamilyProduct.Name + " (" + MultiProfileSpecification + ").");

            return true;
        }

        /// <summary>
        /// Both derived converters are extracted without a presence check. The inverted mixture is
        /// then normalized to 1 minus the family converter concentration (0.96 for 0.04), so
        /// re-adding that toner restores it at its configured level.
        /// </summary>
        private void InvertFromRule1(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract(ConverterDerivedNameRule1Toner1);
            mixture = mixture.Extract(ConverterDerivedNameRule1Toner2);

            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            mixture = Mixture.Normalize(mixture, 1 - ConverterFamilyConcRule1);
            mixture = mixture + new Toner(FamilyProduct, ConverterFamilyNameRule1, ConverterFamilyConcRule1);
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// A missing coat stays null and counts as compatible, so a recipe with no coats is
        /// accepted.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            Mixture basecoatMixture = null;
            Mixture secondcoatMixture = null;
            if (recipe.Basecoat != null)
                basecoatMixture = recipe.Basecoat.ToFractal(DerivedProduct);
            if (recipe.Secondcoat != null)
                secondcoatMixture = recipe.Secondcoat.ToFractal(DerivedProduct);

            return IsCompatibleMixture(basecoatMixture) && IsCompatibleMixture(secondcoatMixture);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            // if nothing to convert, leave it the way it is
            if (mixture == null)
                return true;

            double concDerivedToner1 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner1))
                concDerivedToner1 = mixture[ConverterDerivedNameRule1Toner1];
            double concDerivedToner2 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner2))
                concDerivedToner2 = mixture[ConverterDerivedNameRule1Toner2];

            // Absent toners count as 0. Example: with configured values 0.02 and 0, a coat with
            // 0.02 of toner 1 and no toner 2 is compatible, but one with 0.025 is not.
            if (Math.Abs(concDerivedToner1 - ConverterDerivedConcRule1Toner1) < delta && Math.Abs(concDerivedToner2 - ConverterDerivedConcRule1Toner2) < delta)
                return true;
            else
                return false;
        }
    }
}
