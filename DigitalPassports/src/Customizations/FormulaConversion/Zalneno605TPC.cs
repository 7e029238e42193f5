/*
 * Converts Zalneno-605 family formulas to the TPC variant and back by handing the engine two rules
 * in each direction through CreateConversionRules and CreateInversionRules. Going forward, the
 * amount of GK46-2403 picks one of two paths. One path extracts GK46-2103, runs the generic
 * ConversionRule, normalizes to 0.30 and adds GK46-2105 at 0.70. The other extracts GK46-2403 and
 * GJ50-0002, scales the remaining toners by tinterCoefficient, and adds a balancing GJ50-0002 plus
 * GK46-2405 at 0.97. Going back, the marker toner and its fixed amount are validated first, and
 * then the matching path is undone using the same two class constants.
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
    /// Conversion rules for Zalneno-605-TPC from Zalneno-605-Family.
    /// </summary>
    [ComVisible(false)]
    public class Zalneno605TPC : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Passes an empty third argument to the base, where Zalneno648Custom passes "Custom", and
        /// sets the Version metadata for this rule set.
        /// </summary>
        public Zalneno605TPC(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14),
                "Pat Sample: Initial version rule");
        }

        /// <summary>
        /// Forward conversion multiplies each remaining toner by this and the inverse divides by
        /// it, so a toner at 0.05 becomes 0.033 and returns to 0.05.
        /// </summary>
        private const double tinterCoefficient = .66;
        /// <summary>
        /// Target total for the scaled tinters plus GJ50-0002 in the GK46-2405 formula; the inverse
        /// uses it to recover the original GJ50-0002.
        /// </summary>
        private const double normalizeGoal = 0.030;

        /// <summary>
        /// Create rule set for the conversion Zalneno-605 ==> Zalneno-605-TPC
        /// </summary>
        /// <param name="context">Formula conversion rule context</param>
        /// <returns>List of conversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Rules are returned lazily in this order, so the family check comes before the
            // mixture conversion.
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(context, FamilyProduct,
                DerivedProduct, ConvertMixture);
        }

        private bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            // get GK46_2403 value, if not above 0.001, then GK46_2103 should be used, otherwise GK46_2403

            var gk462403Value = 0.0;
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                gk462403Value = mixture["GK46-2403"];
            }

            // The test is strictly greater, so exactly 0.001, or a missing GK46-2403 read as 0.0,
            // takes the GK46-2103 path.
            if (gk462403Value > 0.001)
            {
                ConvertWithGK462403Rule(ref mixture, context);
            }
            else
            {
                ConvertWithGK462103Rule(ref mixture, context);
            }

            return true;
        }

        private void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                // The toner is only extracted when present, so formulas without GK46-2103 still go
                // through the generic conversion.
                mixture = mixture.Extract("GK46-2103");
            }
            new ConversionRule(context,FamilyProduct, DerivedProduct).Apply(ref mixture);

            // The 0.30 here and the 0.70 of GK46-2105 added next sum to 1.0; the inverse accepts
            // that 0.70 only within 0.001.
            mixture = Mixture.Normalize(mixture, 0.30);

            // Add GK46_2105 to the mixture
            mixture = mixture + new Toner(DerivedProduct, "GK46-2105", 0.70);
        }

        private void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                mixture = mixture.Extract("GK46-2403");
            }
            if (mixture.Ingredients.Contains("GJ50-0002"))
            {
                mixture = mixture.Extract("GJ50-0002");
            }
            new ConversionRule(context,FamilyProduct, DerivedProduct).Apply(ref mixture);

            var tinters = new Mixture(DerivedProduct);
            // Builds a new derived-product mixture holding every toner left after the generic
            // rule, each scaled by 0.66.
            tinters = mixture.Aggregate(tinters,
                (current, toner) =>
                    current + new Toner(DerivedProduct, toner.Name, toner.Concentration * tinterCoefficient));

            // GJ50_0002 is the normalize goal minus the sum of tinters.
            // It can be a negative number, it's normal
            var gj500002Concentrate = normalizeGoal - tinters.Sum();

            // Example: tinters summing 0.033 give GJ50-0002 = 0.030 - 0.033 = -0.003, while
            // tinters summing 0.0132 give 0.0168.
            tinters += new Toner(DerivedProduct, "GJ50-0002", gj500002Concentrate);
            // This fixed marker amount must read 0.97 within 0.001 for the inverse to choose
            // ConvertFromGK462405Rule.
            tinters += new Toner(DerivedProduct, "GK46-2405", 0.97);

            // The result holds only the scaled tinters and the two added toners.
            mixture = tinters;
        }

        /// <summary>
        /// Create rule set for the conversion Zalneno-605-TPC ==> Zalneno-605
        /// </summary>
        /// <param name="context">Formula conversion rule context</param>
        /// <returns>List of conversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // The inverse order is reversed, so the toner conversion runs before the family check.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ValidateAndConvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }

        private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            string[] tonerNames = { "GK46-2105", "GK46-2405" };
            // First gate: a formula with neither marker name fails here before any amount is read.
            if (!mixture.Ingredients.Any(tonerNames))
            {
                throw new NotSupportedException("Toner " + string.Join(" or ", tonerNames) +
                                                " should be present in the formula in back conversion from " +
                                                DerivedProduct.Name + " to " + FamilyProduct.Name);
            }
            var gk462105Value = 0.0;
            if (mixture.Ingredients.Contains("GK46-2105"))
            {
                gk462105Value = mixture["GK46-2105"];
            }
            var gk462405Value = 0.0;
            if (mixture.Ingredients.Contains("GK46-2405"))
            {
                gk462405Value = mixture["GK46-2405"];
            }

            // Both markers above 0.001 cannot be told apart, since each one marks a different
            // forward path.
            if (gk462105Value > 0.001 && gk462405Value > 0.001)
            {
                throw new NotSupportedException("Cannot have both toners GK46_2105 and GK46_2405 in formula for back conversion from " +
                                                DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
            }

            // Markers present only below 0.001 are rejected; a value of exactly 0.001 passes
            // neither this test nor the one above and falls to the GK46-2405 path.
            if (gk462105Value < 0.001 && gk462405Value < 0.001)
            {
                throw new NotSupportedException("Toners GK46_2105 or GK46_2405 should be present in formula for back conversion from " +
                                                DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
            }

            // Only the amount written by the forward path is accepted: 0.699 to 0.701 passes,
            // while 0.75 throws.
            if (gk462105Value > 0.001 && System.Math.Abs(gk462105Value - 0.7) > 0.001)
            {
                throw new NotSupportedException($"Toner GK46_2105 should be present in formula with 0.70 but was {gk462105Value} in formula for back conversion from {DerivedProduct.Name} to {FamilyProduct.Name}.");
            }

            if (gk462405Value > 0.001 && System.Math.Abs(gk462405Value - 0.97) > 0.001)
            {
                throw new NotSupportedException($"Toner GK46_2405 should be present in formula with 0.97 but was {gk462405Value} in formula for back conversion from {DerivedProduct.Name} to {FamilyProduct.Name}.");
            }

            // At this point exactly one marker is above 0.001, or the 0.001 edge case applies.
            if (gk462105Value > 0.001)
            {
                ConvertFromGK462105Rule(ref mixture, context);
            }
            else
            {
                ConvertFromGK462405Rule(ref mixture, context);
            }

            return true;
        }

        /// <summary>
        /// Undoes ConvertWithGK462103Rule: the 0.35 normalization plus GK46-2103 at 0.65 sum to 1.0
        /// in the family formula.
        /// </summary>
        private void ConvertFromGK462105Rule(ref Mixture mixture, RuleContext context)
        {
            // remove toner
            mixture = mixture.Extract("GK46-2105");
            // Reverses the generic conversion on the formula after its marker has been extracted.
            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
            // normalize
            mixture = Mixture.Normalize(mixture, 0.35);
            // add GK46_2103 toner
            mixture = mixture + new Toner(FamilyProduct, "GK46-2103", 0.65);
        }

        private void ConvertFromGK462405Rule(ref Mixture mixture, RuleContext context)
        {
            var gj500002Concentrate = 0.0;
            // Should be at least 0.0091% toner GJ50_0002
            if (mixture.Ingredients.Contains("GJ50-0002"))
            {
                gj500002Concentrate = mixture["GJ50-0002"];
            }
            // A missing GJ50-0002 reads as 0.0 and is rejected; the forward path writes this toner
            // into every GK46-2405 formula.
            if (gj500002Concentrate < 0.0091)
            {
                throw new NotSupportedException($"Minimum concentration of toner GJ50-0002 should not less then 0.0091% but was {gj500002Concentrate:F4}.");
            }

            // Extract toners from formula
            mixture = mixture.Extract("GK46-2405");
            mixture = mixture.Extract("GJ50-0002");

            // convert
            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            // Inverts the forward balance: 0.02 - (0.030 - 0.0168) / 0.66 = 0.02 - 0.02 = 0.0, and
            // at the minimum of 0.0091 it gives about -0.0117.
            var gj500002Corrected = 0.02 - (normalizeGoal - gj500002Concentrate) / tinterCoefficient;
            // add back normalized tinters
            var tinters = new Mixture(FamilyProduct);
            // Divides each toner by 0.66, so a 0.033 toner returns to 0.05.
            tinters = mixture.Aggregate(tinters,
                (current, toner) => current + new Toner(FamilyProduct, toner.Name, toner.Concentration * 1.0 / tinterCoefficient));

            tinters = tinters + new Toner(FamilyProduct, "GJ50-0002", gj500002Corrected);

            // add back correction tinter and correction GK46_2403
            mixture = tinters + new Toner(FamilyProduct, "GK46-2403", 0.98);
        }
    }
}
