/*
 * Converts mixtures from a family product to a ZENBEZAProduct and back by swapping one toner for
 * another. CreateConversionRules yields a family check and then a DynamicRule that calls
 * ConvertMixture. ConvertMixture picks one of two paths by the GK46-2403 amount, and each path
 * runs a ConversionRule, normalizes the rest and adds one derived toner. CreateInversionRules
 * reverses this: ValidateAndConvertToFamily accepts only one of the two derived toners, not both,
 * at the amount the forward path adds, then undoes that path with an InversionRule.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;

    [ComVisible(false)]
    public class Zalneno650TPC : FormulaConversionHandlerBase
    {
        public Zalneno650TPC(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
          : base(familyProduct, derivedProduct, "")
        {
            this.Version = new LogicalVersion(
                      "1.0.0.0",
                      new DateTime(2016, 11, 14),
                      "Pat Example: Initial version rule");
        }

        /// <summary>
        /// The family check is yielded before the dynamic rule here and after it in
        /// CreateInversionRules, so in both directions it sits on the family side of the
        /// conversion.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, ConvertMixture);
        }

        /// <summary>
        /// Works on the caller's mixture through ref, with each helper reassigning it step by step,
        /// and always returns true. Example: GK46-2403 at 0.0005 counts as absent and takes the
        /// GK46-2103 path, while 0.98 takes the GK46-2403 path.
        /// </summary>
        private bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            double toneValue = 0.0;

            // Reading the indexer only after Contains keeps an absent ingredient at 0.0.
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                toneValue = mixture["GK46-2403"];                
            }

            //either convert with GK46-2103 or GK46-2403 
            if (toneValue > 0.001)
            {
                this.ConvertWithGK462403Rule(ref mixture, context);
            }
            else
            {
                this.ConvertWithGK462103Rule(ref mixture, context);
            }
            return true;
        }

        /// <summary>
        /// Also taken when neither GK46-2103 nor GK46-2403 is present; the guard then skips Extract
        /// and the ConversionRule still runs on the whole mixture.
        /// </summary>
        private void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                mixture = mixture.Extract("GK46-2103");
            }
            ConversionRule rule = new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            rule.Apply(ref mixture);
            // The 0.35 for the rest and the 0.65 for GK44-2202 add up to 1, and
            // ConvertFrom2202Rule uses the same pair, which is why the validation expects
            // GK44-2202 at 0.65.
            mixture = Mixture.Normalize(mixture, 0.35);
            mixture = mixture + new Toner(this.DerivedProduct, "GK44-2202", 0.65);
        }

        /// <summary>
        /// Called only when GK46-2403 is above 0.001, so the Contains guard holds on this path.
        /// </summary>
        private void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                mixture = mixture.Extract("GK46-2403");
            }
            ConversionRule rule = new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            rule.Apply(ref mixture);
            // Here the split is 0.02 for the rest and 0.98 for GK44-2502, mirrored by
            // ConvertFrom2502Rule and by the 0.98 check in the validation.
            mixture = Mixture.Normalize(mixture, 0.02);
            mixture = mixture + new Toner(this.DerivedProduct, "GK44-2502", 0.98);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, ValidateAndConvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// Throws NotSupportedException for any formula the forward conversion could not have
        /// produced, then picks the reverse path by which derived toner is present, and returns
        /// true once that path has run.
        /// </summary>
        private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            // The same two names drive the presence check and its message.
            string[] tonerList = { "GK44-2202", "GK44-2502" };
            if (!mixture.Ingredients.Any(tonerList))
            {
                throw new NotSupportedException("Toner " + string.Join(" or ", tonerList)
                                              + " should be present in the formula in back conversion from "
                                              + this.DerivedProduct.Name + " to " + this.FamilyProduct.Name);
            }

            // Absent toners read as 0.0, so the checks below compare plain numbers.
            double toneValue02202 = 0.0;
            if (mixture.Ingredients.Contains("GK44-2202"))
            {
                toneValue02202 = mixture["GK44-2202"];
            }

            double toneValue02502 = 0.0;
            if (mixture.Ingredients.Contains("GK44-2502"))
            {
                toneValue02502 = mixture["GK44-2502"];
            }

            // 0.001 is the tolerance throughout: a toner counts as present only above it.
            if (toneValue02202 > 0.001 && toneValue02502 > 0.001)
            {
                throw new NotSupportedException("Cannot have both toners GK44-2202 and GK44-2502 in formula for back conversion from "
                                              + this.DerivedProduct.Name + " to " + this.FamilyProduct.Name + ".");
            }
            if (toneValue02202 < 0.001 && toneValue02502 < 0.001)
            {
                throw new NotSupportedException("Toners GK44-2202 or GK44-2502 should be present in formula for back conversion from "
                                              + this.DerivedProduct.Name + " to " + this.FamilyProduct.Name + ".");
            }
            // Example: GK44-2202 at 0.6505 passes with a difference of 0.0005, while 0.66 fails
            // with a difference of 0.01.
            if (toneValue02202 > 0.001 && Math.Abs(toneValue02202 - 0.65) > 0.001)
            {
                throw new NotSupportedException(string.Format("Toner GK44-2202 should be present in formula with 0.65"
                                                              + " but was {0} in formula for back conversion from {1} to {2}.",
                                                              toneValue02202, this.DerivedProduct.Name, this.FamilyProduct.Name));
            }
            // Example: GK44-2502 at 0.97 fails, since it is 0.01 away from 0.98.
            if (toneValue02502 > 0.001 && Math.Abs(toneValue02502 - 0.98) > 0.001)
            {
                throw new NotSupportedException(string.Format("Toner GK44-2502 should be present in formula with 0.98"
                                                              + " but was {0} in formula for back conversion from {1} to {2}.",
                                                              toneValue02502, this.DerivedProduct.Name, this.FamilyProduct.Name));
            }

            //either convert from GK44-2202 or GK44-2502
            if (toneValue02202 > 0.001)
            {
                this.ConvertFrom2202Rule(ref mixture, context);
            }
            else
            {
                this.ConvertFrom2502Rule(ref mixture, context);
            }
            return true;
        }

        private void ConvertFrom2202Rule(ref Mixture mixture, RuleContext context)
        {
            // Reached only when GK44-2202 is above 0.001, which needed Contains to be true, so no
            // guard is used before Extract.
            mixture = mixture.Extract("GK44-2202");
            InversionRule rule = new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            rule.Apply(ref mixture);
            // Same 0.35 and 0.65 split as the forward GK46-2103 path, with the added toner now
            // built for FamilyProduct.
            mixture = Mixture.Normalize(mixture, 0.35);    
            mixture = mixture + new Toner(this.FamilyProduct, "GK46-2103", 0.65);            
        }

        /// <summary>
        /// Reverses ConvertWithGK462403Rule: extracts GK44-2502, runs the InversionRule, and adds
        /// GK46-2403 at 0.98 over a remainder normalized with 0.02.
        /// </summary>
        private void ConvertFrom2502Rule(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract("GK44-2502");
            InversionRule rule = new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            rule.Apply(ref mixture);
            mixture = Mixture.Normalize(mixture, 0.02);
            mixture = mixture + new Toner(this.FamilyProduct, "GK46-2403", 0.98);
        }            
    }
}
