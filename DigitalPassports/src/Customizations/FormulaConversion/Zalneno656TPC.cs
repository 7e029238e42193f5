/*
 * Converts a formula between the family product and the derived product by swapping one toner for
 * its counterpart, and checks and reverses that swap in back conversion. Forward conversion runs
 * the family check rule, then a dynamic step that takes the GK46-2403 path when that toner is
 * above 0.001 and the GK46-2103 path otherwise. Each path extracts the old toner, applies a
 * conversion rule with no ingredient factors, normalizes the rest and adds the new toner.
 * Inversion runs the same kind of steps in reverse order. Each toner pair keeps a fixed split:
 * 0.65/0.35 for the 2103 toners and 0.98/0.02 for the 2403 toners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno656TPC : FormulaConversionHandlerBase
    {
        public Zalneno656TPC(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14),
                "Sam Example: Initial version rule");
        }

        /// <summary>
        /// The rules are yielded in this order: the family check comes first, then the toner swap
        /// done through ConvertMixture.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct,
                this.ConvertMixture);
        }

        bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            // A missing ingredient counts as 0, so the indexer is read only when the name is
            // present, and a mixture without GK46-2403 takes the normal path.
            double GK46_2403_concentration = 0;
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                GK46_2403_concentration = mixture["GK46-2403"];
            }

            // Example: GK46-2403 at 0.98 takes the 2403 path, while 0.0005 or an absent GK46-2403
            // takes the 2103 path, even when GK46-2103 is also absent.
            if (GK46_2403_concentration > 0.001) // internal situation with slightly different concentration of toner
            {
                this.ConvertWithGK462403Rule(ref mixture, context);
            }
            else // normal situation
            {
                this.ConvertWithGK462103Rule(ref mixture, context);
            }
            return true;
        }

        void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
        {
            // The toner is extracted only when present, so a formula without GK46-2103 still goes
            // through conversion, normalization and the added toner.
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                mixture = mixture.Extract("GK46-2103");
            }
            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[] { }).Apply(ref mixture);
            // The 0.35 here plus the 0.65 of GK44-2103 added next gives 1.0, and
            // ValidateAndConvertToFamily later requires this toner within 0.001 of 0.65.
            mixture = Mixture.Normalize(mixture, 0.35);
            mixture += new Toner(this.DerivedProduct, "GK44-2103", 0.65);
        }

        void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                mixture = mixture.Extract("GK46-2403");
            }
            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[] { }).Apply(ref mixture);
            // Same pattern with the 0.02/0.98 split, and back conversion requires GK44-2403 within
            // 0.001 of 0.98.
            mixture = Mixture.Normalize(mixture, 0.02);
            mixture += new Toner(this.DerivedProduct, "GK44-2403", 0.98);
        }

        /// <summary>
        /// This mirrors the conversion order: the mixture is validated and converted back first,
        /// and the family check runs last on the result.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct,
                this.ValidateAndConvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            // Rejects a formula that lists neither derived toner, while the later checks handle
            // toners that are listed only at a negligible concentration.
            string[] names = { "GK44-2103", "GK44-2403" };
            if(!mixture.Ingredients.Any(names))
            {
                throw new NotSupportedException("Toner " + string.Join(" or ", names) +
                    " should be present in the formula in back conversion from " + this.DerivedProduct.Name + " to " + this.FamilyProduct.Name);
            }

            double GK44_2103_concentration = 0;
            if (mixture.Ingredients.Contains("GK44-2103"))
            {
                GK44_2103_concentration = mixture["GK44-2103"];
            }
            double GK44_2403_concentration = 0;
            if (mixture.Ingredients.Contains("GK44-2403"))
            {
                GK44_2403_concentration = mixture["GK44-2403"];
            }

            // Concentrations of 0.001 or less count as absent in this check, so a trace of the
            // other toner is tolerated.
            if (GK44_2103_concentration > 0.001 && GK44_2403_concentration > 0.001)
            {
                throw new NotSupportedException("Cannot have both toners GK44-2403 and GK44-2103 in formula for back conversion from " + 
                    this.DerivedProduct.Name + " to " + this.FamilyProduct.Name + ".");
            }

            if (GK44_2103_concentration < 0.001 && GK44_2403_concentration < 0.001)
            {
                throw new NotSupportedException("Toners GK44-2403 or GK44-2103 should be present in formula for back conversion from " + this.DerivedProduct.Name + 
                    " to " + this.FamilyProduct.Name + ".");
            }

            // Example: GK44-2103 at 0.6495 passes because the difference of 0.0005 is within
            // 0.001, while 0.66 throws.
            if (GK44_2103_concentration > 0.001 && Math.Abs(GK44_2103_concentration - 0.65) > 0.001)
            {
                throw new NotSupportedException(string.Format("Toner GK44-2103 should be present in formula with 0.65 but was {0} in formula " +
                    "for back conversion from {1} to {2}.", GK44_2103_concentration, this.DerivedProduct.Name, this.FamilyProduct.Name));
            }

            if (GK44_2403_concentration > 0.001 && Math.Abs(GK44_2403_concentration - 0.98) > 0.001)
            {
                throw new NotSupportedException(string.Format("Toner GK44-2403 should be present in formula with 0.98 but was {0} in formula " +
                    "for back conversion from {1} to {2}.", GK44_2403_concentration, this.DerivedProduct.Name, this.FamilyProduct.Name));
            }

            // After the checks, exactly one toner is above 0.001, so GK44-2103 alone decides the
            // branch.
            if (GK44_2103_concentration > 0.001)
            {
                this.ConvertFrom2101Rule(ref mixture, context);
            }
            else
            {
                this.ConvertFrom2403Rule(ref mixture, context);
            }

            return true;
        }

        /// <summary>
        /// Reverses ConvertWithGK462103Rule. GK44-2103 is extracted without a presence check
        /// because the validation has already shown it is above 0.001, and GK46-2103 is added back
        /// at 0.65 on a 0.35 base.
        /// </summary>
        void ConvertFrom2101Rule(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract("GK44-2103");
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[] { }).Apply(ref mixture);
            mixture = Mixture.Normalize(mixture, 0.35);
            mixture += new Toner(this.FamilyProduct, "GK46-2103", 0.65);
        }

        /// <summary>
        /// Reverses ConvertWithGK462403Rule with the 0.02/0.98 split, restoring GK46-2403 at 0.98.
        /// </summary>
        void ConvertFrom2403Rule(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract("GK44-2403");
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[] { }).Apply(ref mixture);
            mixture = Mixture.Normalize(mixture, 0.02);
            mixture += new Toner(this.FamilyProduct, "GK46-2403", 0.98);
        }
    }
}
