/*
 * Converts mixtures between a family product and a derived product in both directions, choosing a
 * path by which toners the formula holds. In the forward direction, a formula with more than 0.001
 * of GK46-2403 goes through a scaled path. That path rebalances GJ50-0002 and adds GK41-1110; any
 * other formula goes through a normalizing path that adds GK41-1109, and both paths add GK69-1900
 * at 0.05. The inverse rules first validate those fixed toners, then use GK41-1109 or GK41-1110 as
 * the marker that picks the matching back path. Each step replaces the mixture passed by
 * reference, so every later step works on the previous step's result.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// The Zalneno326 conversion handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Zalneno326 : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Tolerance for the inverse checks: a fixed toner passes when within 0.00001 of its
        /// expected amount, and a toner below it counts as absent.
        /// </summary>
        private const double delta = 0.00001;
        private const double fixedconc1900 = 0.05;
        private const double fixedconc1109 = 0.75;
        private const double fixedconc1110 = 0.93;
        /// <summary>
        /// Equals 0.455; the GK46-2403 path multiplies each converted toner by it and the GK41-1110
        /// back path divides by it, so 0.01 becomes 0.00455 and then 0.01 again.
        /// </summary>
        private const double tinterCoefficient = 455 / 1000.0;
        /// <summary>
        /// Equals 0.02, the total that the GK46-2403 path tops up to with GJ50-0002, and the
        /// reference from which the back path recovers the GJ50-0002 base amount.
        /// </summary>
        private const double normalizeGoal = 200 / 10000.0;
 
        /// <summary>
        /// Initializes a new instance of the the <see cref="Zalneno326" /> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public Zalneno326(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Sam Tester: Initial version rule");
        }

        /// <summary>
        /// Creates all the conversion rules, includes lookups and dynamic rules.
        /// </summary>
        /// <param name="context">The conversion context.</param>
        /// <returns>All the conversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.Convert326);
        }

        /// <summary>
        /// Returns true on both branches; an absent GK46-2403 reads as 0, so a formula without it
        /// takes the GK46-2103 path.
        /// </summary>
        private bool Convert326(ref Mixture mixture, RuleContext context)
        {
            var gk462403 = 0.0;
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                gk462403 = mixture["GK46-2403"];
            }

            // This 0.001 threshold is coarser than delta, so a trace of 0.0005 of GK46-2403 still
            // takes the GK46-2103 path.
            if (gk462403 > 0.001)
            {
                this.ConvertWithGK462403Rule(ref mixture, context);
            }
            else
            {
                this.ConvertWithGK462103Rule(ref mixture, context);
            }

            return true;
        }

        private void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                // GK46-2103 is removed before ConversionRule runs, so it is not carried into the
                // derived formula; GK41-1109 marks this path instead for the back conversion.
                mixture = mixture.Extract("GK46-2103");
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            // The remaining toners go through Normalize with a target of 0.2 before the fixed
            // toners are added, so the fixed amounts are not scaled by it.
            mixture = Mixture.Normalize(mixture, 200 / 1000.0);
            mixture = mixture + new Toner(this.DerivedProduct, "GK41-1109", fixedconc1109);
            mixture = mixture + new Toner(this.DerivedProduct, "GK69-1900", fixedconc1900);
        }

        private void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
        {
            // Calculation & conversion GK46-2403 and GJ50-0002
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                mixture = mixture.Extract("GK46-2403");
            }

            // The old GJ50-0002 is removed so it does not count in the sum below; it is added back
            // as the balancing toner.
            if (mixture.Ingredients.Contains("GJ50-0002"))
            {
                mixture = mixture.Extract("GJ50-0002");
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            var convertMixture = new Mixture(this.DerivedProduct);
            // Rebuilds the mixture in the derived product with every concentration multiplied by
            // 0.455, so 0.01 of a toner becomes 0.00455.
            convertMixture = mixture.Aggregate(convertMixture, (current, toner) => current + new Toner(this.DerivedProduct, toner.Name, toner.Concentration * tinterCoefficient));
            // GJ50-0002 fills the gap to 0.02: scaled toners summing to 0.00455 give it 0.01545,
            // and an empty mixture gives it the full 0.02.
            var totalamount = normalizeGoal - convertMixture.Sum();
            convertMixture = convertMixture + new Toner(this.DerivedProduct, "GJ50-0002", totalamount);
            convertMixture = convertMixture + new Toner(this.DerivedProduct, "GK41-1110", fixedconc1110);
            convertMixture = convertMixture + new Toner(this.DerivedProduct, "GK69-1900", fixedconc1900);
            mixture = convertMixture;
        }

        /// <summary>
        /// Creates all the invert conversion rules, includes lookups and dynamic rules.
        /// </summary>
        /// <param name="context">The conversion context.</param>
        /// <returns>All the invert conversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // The order is reversed from CreateConversionRules: the back conversion is listed
            // before ZalnenoFamilyCheckRule.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ValidateAndConvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            var gk1109 = 0.0;
            if (mixture.Ingredients.Contains("GK41-1109"))
            {
                gk1109 = mixture["GK41-1109"];
            }

            var gk1110 = 0.0;
            if (mixture.Ingredients.Contains("GK41-1110"))
            {
                gk1110 = mixture["GK41-1110"];
            }

            var gk1900 = 0.0;
            if (mixture.Ingredients.Contains("GK69-1900"))
            {
                gk1900 = mixture["GK69-1900"];
            }

            // Every derived formula must hold GK69-1900 at 0.05; an absent toner reads as 0 and
            // fails here.
            if (Math.Abs(gk1900 - fixedconc1900) > delta)
            {
                throw new NotSupportedException($"Toner GK69-1900 should be present in formula with 0.05 but was {gk1900} in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name}.");
            }

            // At least one marker toner must be present, and each one above delta must match its
            // fixed amount, so a GK41-1109 value between delta and 0.001 is rejected before the
            // branch below.
            if (gk1110 < delta && gk1109 < delta)
            {
                throw new NotSupportedException(
                    "Toner GK41-1110 or GK41-1109 should be present in formula but where both 0% in formula for back conversion from " + this.DerivedProduct.Name + " to " + this.FamilyProduct.Name + ".");
            }

            if (gk1110 > delta && Math.Abs(gk1110 - fixedconc1110) > delta)
            {
                throw new NotSupportedException($"Toner GK41-1110 should be present in formula with 0.93 but was {gk1110} in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name}.");
            }

            if (gk1109 > delta && Math.Abs(gk1109 - fixedconc1109) > delta)
            {
                throw new NotSupportedException($"Toner GK41-1109 should be present in formula with 0.75 but was {gk1109} in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name}.");
            }

            // A GK41-1109 above 0.001 has already passed as 0.75 and selects the GK46-2103 back
            // path; otherwise GK41-1110 must be 0.93 and the GK46-2403 back path runs.
            if (gk1109 > 0.001)
            {
                this.ConvertFromGK411109Rule(ref mixture, context);
            }
            else
            {
                this.ConvertFromGK411110Rule(ref mixture, context);
            }

            return true;
        }

        private void ConvertFromGK411109Rule(ref Mixture mixture, RuleContext context)
        {
            // Extract runs without a Contains check because the validation above guarantees that
            // GK41-1109 and GK69-1900 are present.
            mixture = mixture.Extract("GK41-1109");
            mixture = mixture.Extract("GK69-1900");

            // Convert remaining toners to family product
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            // The converted toners go through Normalize with a target of 0.35 before GK46-2103 is
            // added at a fixed 0.65.
            mixture = Mixture.Normalize(mixture, 350 / 1000.0);
            mixture = mixture + new Toner(this.FamilyProduct, "GK46-2103", 650 / 1000.0);
        }

        private void ConvertFromGK411110Rule(ref Mixture mixture, RuleContext context)
        {
            // Toner GJ50-0002 should be present in formula with minimal 0.0109 (0.02 - 0.455 * 0.02),
            // the amount a family formula without GJ50-0002 gives; less gives a negative base amount.
            double gj50 = 0;
            if (mixture.Ingredients.Contains("GJ50-0002"))
            {
                gj50 = mixture["GJ50-0002"];
            }

            // This threshold is checked before GJ50-0002 is extracted, because its amount feeds
            // the base amount computed below. delta absorbs the rounding of the forward balancing.
            if (gj50 < 109 / 10000.0 - delta)
            {
                throw new NotSupportedException($"Minimum concentration of toner GJ50-0002 should not less then 0.0109% but was {gj50:F4}.");
            }

            // These extracts are unguarded: validation ensured GK41-1110 and GK69-1900 are
            // present, and the threshold above ensured GJ50-0002 is present.
            mixture = mixture.Extract("GK41-1110");
            mixture = mixture.Extract("GK69-1900");
            mixture = mixture.Extract("GJ50-0002");

            // Convert remaining toners to family product
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            // Computed as 0.02 minus (0.02 - gj50) / 0.455; with gj50 = 0.01545 this gives 0.02 -
            // 0.01 = 0.01, and with 0.0109 it gives 0.
            var baseamount = normalizeGoal - (normalizeGoal - gj50) / tinterCoefficient;
            var convertMixture = new Mixture(this.FamilyProduct);
            // Each remaining toner is divided by 0.455, undoing the forward scaling, so 0.00455
            // returns to 0.01.
            convertMixture = mixture.Aggregate(convertMixture, (current, toner) => current + new Toner(this.FamilyProduct, toner.Name, toner.Concentration * 1 / tinterCoefficient));
            convertMixture = convertMixture + new Toner(this.FamilyProduct, "GJ50-0002", baseamount);
            // GK46-2403 is restored at a fixed 0.98, which exceeds 0.001 and so sends the formula
            // down the GK46-2403 forward path again.
            mixture = convertMixture + new Toner(this.FamilyProduct, "GK46-2403", 98 / 100.0);
        }
    }
}
