/*
 * Converts a mixture between the family and derived products in both directions, using one of two
 * routes chosen by which base toner is present. Forward conversion looks for GK46-2403. If it is
 * found, that toner is removed, the standard ConversionRule is applied, the rest is scaled to 0.03
 * and GK46-2506 is added at 0.97. Otherwise GK46-2103 is removed, and after the rule the rest is
 * scaled to 0.3 with GK46-2106 added at 0.7. Back conversion first checks that exactly one derived
 * base toner is present at its expected amount. It then removes that toner, applies InversionRule,
 * and refills to 1.0 with GK46-2403 or GK46-2103.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using Product = SELROTEC.DDC.Fractal.Product;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno730 : FormulaConversionHandlerBase
    {
        public Zalneno730(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Jan Smit: Initial version rule");
        }

        /// <summary>
        /// The family check rule is yielded before the dynamic rule, and both rules are created
        /// lazily as the sequence is enumerated.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);

            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, Convert320);
        }

        /// <summary>
        /// The route depends only on GK46-2403. A mixture without it, or holding at most 0.001 of
        /// it, takes the GK46-2103 route even if no GK46-2103 is present. The method always returns
        /// true, because every failure surfaces as an exception.
        /// </summary>
        private bool Convert320(ref Mixture mixture, RuleContext context)
        {
            double quantityGk462403 = 0;

            // The quantity is read only when the ingredient is listed; otherwise it stays 0, so a
            // missing toner selects the GK46-2103 route.
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                quantityGk462403 = mixture["GK46-2403"];
            }

            if (quantityGk462403 > 0.001)
            {
                ConvertWithGK462403Rule(ref mixture, context);
            }
            else
            {
                ConvertWithGK462103Rule(ref mixture, context);
            }

            return true;
        }

        /// <summary>
        /// GK46-2103 is removed only when present, so a mixture without it goes straight to the
        /// rule. After the rule, the remaining ingredients are scaled to 0.3 and 0.7 of GK46-2106
        /// is added: 0.3 + 0.7 = 1.0.
        /// </summary>
        private void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
        {
            // Remove GK46-2103
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                mixture = mixture.Extract("GK46-2103");
            }

            // Step 1 : Apply conversion rule
            var rule = new ConversionRule(context, FamilyProduct, DerivedProduct);
            rule.Apply(ref mixture);

            // Step 2 : Normalize to 0.30
            mixture = Mixture.Normalize(mixture, 0.3);

            // Step3 : Add GK46-2106 70%
            mixture = mixture + new Toner(DerivedProduct, "GK46-2106", 0.7);
        }

        /// <summary>
        /// Mirrors the GK46-2103 route with other numbers: the remainder is scaled to 0.03 and
        /// GK46-2506 is added at 0.97, again totalling 1.0.
        /// </summary>
        private void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
        {
            // Remove GK46-2403
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                mixture = mixture.Extract("GK46-2403");
            }

            // Step 1 : Apply conversion rule
            var rule = new ConversionRule(context, FamilyProduct, DerivedProduct);
            rule.Apply(ref mixture);

            // Step 2 : Normalize to 0.03
            mixture = Mixture.Normalize(mixture, 0.03);

            // Step3 : Add GK46-2506 97%
            mixture = mixture + new Toner(DerivedProduct, "GK46-2506", 0.97);
        }

        /// <summary>
        /// The same family check rule precedes the inversion, matching the order used for
        /// conversion.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);

            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ValidateAndConvertToFamily);
        }

        /// <summary>
        /// Each toner counts as present only above 0.001. For example, 0.7005 of GK46-2106 with no
        /// GK46-2506 passes every check and takes the GK46-2106 route, while 0.69 fails because
        /// |0.69 - 0.7| = 0.01 &gt; 0.001.
        /// </summary>
        private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            double quantityGk462106 = 0;

            if (mixture.Ingredients.Contains("GK46-2106"))
            {
                quantityGk462106 = mixture["GK46-2106"];
            }

            double quantityGk462506 = 0;

            if (mixture.Ingredients.Contains("GK46-2506"))
            {
                quantityGk462506 = mixture["GK46-2506"];
            }

            // Both toners present means the formula cannot have come from a single forward route,
            // so it is rejected.
            if (quantityGk462506 > 0.001 && quantityGk462106 > 0.001)
            {
                throw new NotSupportedException("Cannot have both toners GK46-2106 and GK46-2506 in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
            }

            // With neither toner present, there is no way to tell which route produced the
            // formula.
            if (quantityGk462506 < 0.001 && quantityGk462106 < 0.001)
            {
                throw new NotSupportedException("Toners GK46-2106 or GK46-2506 should be present in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
            }

            // The amount must sit within 0.001 of the 0.7 that the GK46-2103 forward route adds.
            if (quantityGk462106 > 0.001 && Math.Abs(quantityGk462106 - 0.7) > 0.001)
            {
                throw new NotSupportedException("Toner GK46-2106 should be present in formula with 0.70 but was " + quantityGk462106 + " in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
            }

            // The amount must sit within 0.001 of the 0.97 that the GK46-2403 forward route adds.
            if (quantityGk462506 > 0.001 && Math.Abs(quantityGk462506 - 0.97) > 0.001)
            {
                throw new NotSupportedException("Toner GK46-2506 should be present in formula with 0.97 but was " + quantityGk462506 + " in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
            }

            // Reaching this point means the selected toner has a nonzero quantity, so it is listed
            // in the mixture and the unconditional Extract in each route has something to remove.
            if (quantityGk462506 > 0.001)
            {
                ConvertFromGK462506Rule(ref mixture, context);
            }
            else
            {
                ConvertFromGK462106Rule(ref mixture, context);
            }

            return true;
        }



        /// <summary>
        /// The remainder is scaled to 0.02 before 0.98 of GK46-2403 is added, totalling 1.0. The
        /// forward route used 0.03 and 0.97, so the two directions do not use the same split.
        /// </summary>
        private void ConvertFromGK462506Rule(ref Mixture mixture, RuleContext context)
        {
            // Extract GK46-2506 from mixture
            mixture = mixture.Extract("GK46-2506");

            // Step 1 : Apply inversion rule
            var rule = new InversionRule(context, FamilyProduct, DerivedProduct);
            rule.Apply(ref mixture);

            // Step 2 : Normalize to 0.02
            mixture = Mixture.Normalize(mixture, 0.02);

            // Step3 : Add GK46-2403 98.0%
            mixture = mixture + new Toner(FamilyProduct, "GK46-2403", 0.98);
        }

        /// <summary>
        /// The remainder is scaled to 0.35 and 0.65 of GK46-2103 is added, totalling 1.0. The
        /// forward route used 0.3 and 0.7.
        /// </summary>
        private void ConvertFromGK462106Rule(ref Mixture mixture, RuleContext context)
        {
            // Extract GK46-2106 from mixture
            mixture = mixture.Extract("GK46-2106");

            // Step 1 : Apply inversion rule
            var rule = new InversionRule(context, FamilyProduct, DerivedProduct);
            rule.Apply(ref mixture);

            // Step 2 : Normalize to 0.35
            mixture = Mixture.Normalize(mixture, 0.35);

            // Step3 : Add GK46-2103 65%
            mixture = mixture + new Toner(FamilyProduct, "GK46-2103", 0.65);
        }
    }
}
