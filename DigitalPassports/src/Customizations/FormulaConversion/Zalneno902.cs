/*
 * Converts formulas between the family product and the derived product in both directions, using
 * one of two converter schemes per formula. Going forward, a GK46-2403 level above 0.001 selects
 * the transparent path: tinters are scaled by 0.76, GJ50-0002 tops them up to 0.03, and GK46-2407
 * is added at 0.97. Otherwise GK46-2103 is replaced by GK46-2107 at 0.70. Going back,
 * ValidateAndConvertToFamily accepts exactly one of GK46-2107 or GK46-2407 at its fixed level and
 * reverses the matching path. Both directions share the two constants, so changing one changes
 * both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[ComVisible(false)]
    public class Zalneno902 : FormulaConversionHandlerBase
    {
        /// <summary>
        /// The forward path multiplies tinters by this value and the back path divides by it. A
        /// tinter at 0.01 becomes 0.0076 and comes back as 0.01.
        /// </summary>
        const double tinterCoefficient = 0.76;
        /// <summary>
        /// This is the total of scaled tinters plus GJ50-0002 on the derived side. The back path
        /// uses it to recover the family tinter total from the extender level.
        /// </summary>
        const double normalizeGoal = 0.03;

        public Zalneno902(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Pat Sample: Initial version rule");
        }

        #region ConvertTo rules
        /// <summary>
        /// ZalnenoFamilyCheckRule is yielded first here and last in CreateInversionRules. In both
        /// directions it sits next to the family-side formula.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);

            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);
        }

        /// <summary>
        /// The Contains check leaves an absent GK46-2403 at 0. Any level of 0.001 or below takes
        /// the GK46-2103 path. The method always returns true.
        /// </summary>
        bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            double transparantToneLevel = 0;
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                transparantToneLevel = mixture["GK46-2403"];
            }

            if (transparantToneLevel > 0.001)
            {
                ConvertWithGK462403Rule(ref mixture, context);
            }
            else
            {
                ConvertWithGK462103Rule(ref mixture, context);
            }

            return true; //return true if conversion was applied
        }

        void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
        {
            // Extract is applied to the family converter first, so ConversionRule and Normalize
            // work on the tinters.
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                mixture = mixture.Extract("GK46-2103");
            }

            new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            // 0.30 here plus GK46-2107 at 0.70 make 1.0. ConvertFromGK462107Rule mirrors this with
            // 0.35 and 0.65.
            mixture = SELROTEC.DDC.Fractal.Mixture.Normalize(mixture, 0.30); //0.30 is a multiplier coming from Zalneno
            mixture = mixture + new Toner(DerivedProduct, "GK46-2107", 0.70); //0.7 is a goal coming from Zalneno
        }

        void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                mixture = mixture.Extract("GK46-2403");
            }

            // The family extender level is not carried over. The derived GJ50-0002 is recomputed
            // below from the scaled tinters.
            if (mixture.Ingredients.Contains("GJ50-0002"))
            {
                mixture = mixture.Extract("GJ50-0002");
            }

            new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
            
            //add tinter part As the ratios we need to put in file are relative to the sum in a dynamic way we just do the calculations here
            var tintedMixture = new Mixture(DerivedProduct);
            
            // Starts from an empty derived mixture and adds each converted toner with its
            // concentration times 0.76.
            tintedMixture = mixture.Aggregate(tintedMixture, (current, toner) => current + new Toner(DerivedProduct, toner.Name, toner.Concentration * tinterCoefficient));

            // Example: converted tinters totalling 0.025 scale to 0.019, so GJ50-0002 becomes 0.03
            // − 0.019 = 0.011. Scaled tinters above 0.03 give a negative value.
            double extendedCoef = normalizeGoal - tintedMixture.Sum();
        
            tintedMixture += new Toner(DerivedProduct, "GJ50-0002", extendedCoef);

            // With the 0.03 above, the derived formula totals 1.0.
            tintedMixture += new Toner(DerivedProduct, "GK46-2407", 0.97); //0.97 = Zalneno goal for transparent base toners

            mixture = tintedMixture;
        }
        #endregion

        #region ConvertFrom rules
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ValidateAndConvertToFamily);

            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// The checks run in a fixed order. First at least one converter must be present. Then the
        /// two must not both be above 0.001, or both below it. Finally the one present must be
        /// within 0.001 of its forward level (0.70 or 0.97). Only after that is the path chosen.
        /// </summary>
        bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            string[] converters = { "GK46-2107", "GK46-2407" };
            if (!mixture.Ingredients.Any(converters))
            {
                throw new NotSupportedException(string.Format("Toner {0} should be present in the formula in back conversion from {1} to {2}", string.Join(" or ", converters), DerivedProduct.Name, FamilyProduct.Name));
            }

            double converterGK462107Level = 0;
            if (mixture.Ingredients.Contains("GK46-2107"))
            {
                converterGK462107Level = mixture["GK46-2107"];
            }
            double converterGK462407Level = 0;
            if (mixture.Ingredients.Contains("GK46-2407"))
            {
                converterGK462407Level = mixture["GK46-2407"];
            }

            if (converterGK462107Level > 0.001 && converterGK462407Level > 0.001)
            {
                throw new NotSupportedException(string.Format("Cannot have both toners GK46-2107 and GK46-2407 in formula for back conversion from {0} to {1}.", DerivedProduct.Name, FamilyProduct.Name));
            }

            if (converterGK462107Level < 0.001 && converterGK462407Level < 0.001)
            {
                throw new NotSupportedException(string.Format("Toners GK46-2107 or GK46-2407 should be present in formula for back conversion from {0} to {1}.", DerivedProduct.Name, FamilyProduct.Name));
            }

            // For example, GK46-2107 at 0.695 passes this check, while 0.69 throws.
            if (converterGK462107Level > 0.001 && Math.Abs(converterGK462107Level - 0.70) > 0.001)
            {
                throw new NotSupportedException(string.Format("Toner GK46-2107 should be present in formula with 0.7 but was {0} in formula for back conversion from {1} to {2}.", converterGK462107Level, DerivedProduct.Name, FamilyProduct.Name));
            }

            if (converterGK462407Level > 0.001 && Math.Abs(converterGK462407Level - 0.97) > 0.001)
            {
                throw new NotSupportedException(string.Format("Toner GK46-2407 should be present in formula with 0.97 but was {0} in formula for back conversion from {1} to {2}.", converterGK462407Level, DerivedProduct.Name, FamilyProduct.Name));
            }

            if (converterGK462107Level > 0.001)
            {
                ConvertFromGK462107Rule(ref mixture, context);
            }
            else
            {
                ConvertFromGK462407Rule(ref mixture, context);
            }

            return true; //return true if conversion was applied
        }

        void ConvertFromGK462107Rule(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract("GK46-2107");

            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            // 0.35 plus GK46-2103 at 0.65 make 1.0, the same total as the forward 0.30 + 0.70.
            mixture = SELROTEC.DDC.Fractal.Mixture.Normalize(mixture, 0.35); //0.35 is a multiplier coming from Zalneno
            mixture = mixture + new Toner(FamilyProduct, "GK46-2103", 0.65); //0.65 comes from Zalneno
        }

        void ConvertFromGK462407Rule(ref Mixture mixture, RuleContext context)
        {
            var extenderLevel = 0.0;
            if (mixture.Ingredients.Contains("GJ50-0002"))
            {
                extenderLevel = mixture["GJ50-0002"];
            }

            // The level is read before Extract removes GJ50-0002, because the family extender
            // below is derived from it.
            if (extenderLevel < 0.0091)
            {
                throw new NotSupportedException(string.Format("Minimum concentration of toner GJ50-0002 should not less then 0.0091% but was {0:F4}.", extenderLevel));
            }

            mixture = mixture.Extract("GK46-2407");
            mixture = mixture.Extract("GJ50-0002");

            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            // The term 0.03 − extenderLevel is the scaled tinter total, and dividing by 0.76 gives
            // the family tinter total. Example: extender 0.02 gives 0.01 / 0.76 ≈ 0.013158, so the
            // family GJ50-0002 is about 0.006842. Tinters plus extender then total 0.02.
            double fromExtenderCoef = 0.0200 - (normalizeGoal - extenderLevel) / tinterCoefficient;

            //add tinter part As the ratios we need to put in file are relative to the sum in a dynamic way we just do the calculations here
            var tintedMixture = new Mixture(FamilyProduct);

            // Dividing by tinterCoefficient undoes the forward multiplication toner by toner.
            tintedMixture = mixture.Aggregate(tintedMixture, (current, toner) => current + new Toner(FamilyProduct, toner.Name, toner.Concentration * 1.0 / tinterCoefficient));
            tintedMixture += new Toner(FamilyProduct, "GJ50-0002", fromExtenderCoef);
            
            // Added to the 0.02 of tinters and extender, GK46-2403 at 0.98 brings the family
            // formula to 1.0.
            tintedMixture += new Toner(FamilyProduct, "GK46-2403", 0.98);  //0.98 comes from Zalneno

            mixture = tintedMixture;
        }

        #endregion
    }
}
