/*
 * Defines a conversion profile that rejects formulas mixing high- and low-concentrated toners,
 * removes a fixed toner set, and then rebuilds the formula around a reserved UBASE share.
 * ConvertMixture runs the family's ConversionRule inline and normalizes the converted toners to
 * whatever is left after the reserved shares. It then appends UBASE, plus E00 when listed dry
 * toners are present. Dry toners are accepted only within a bounded total and never together with
 * F100. Inversion strips UBASE, F100 and E00, inverts, adds binder, normalizes to 1 and ends with
 * the F100 converter rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UBASEBasecoatMM_Standard_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Lower bound on the summed dry toner concentration: a total at or below it falls outside
        /// the accepted window, so a formula that names dry toners but sums to about zero is
        /// rejected.
        /// </summary>
        private const double Delta = 0.00001;

        public UBASEBasecoatMM_Standard_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Standard")
        {
            base.Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 2, 27), "Updated conversion handler to convert all formulea.");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, BlockHighandLowConcentratedFamilyMixture);
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "F100", "B606", "B607", "B608", "EXR");
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, ConvertMixture);
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// Unlike the Legacy variant, this returns true once the check passes; a mixed high/low
        /// formula still throws.
        /// </summary>
        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {

            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture) == true)
            {
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            }

            return true;
        }

        private bool ConvertMixture(ref Mixture mixture, RuleContext context) {
            double binder_percentage = 0;
            double dry_toner_percentage = 0;
            double E00_percentage = 0;
            // Ingredient names counted as dry toners; membership is tested by exact name.
            string[] drytoners = { "E87NA", "E87NC", "E87NG", "E87NM", "E91H", "E92F", "E92H", "E92S","E93M","E94H","E94R","E95G","E95H","E96H","E96S","E97S" };
            if (mixture.Ingredients.Any(drytoners))
            {
                // Sums the concentrations of all listed dry toners, so several of them together
                // count against the single limit below.
                foreach (Toner ingredient in mixture)
                {
                    if (drytoners.Contains(ingredient.Name))
                    {
                        dry_toner_percentage += ingredient.Concentration;
                    }
                }
                if (mixture.Ingredients.Contains("F100")) {
                    throw new ConversionNotPossibleException("This formula contains dry toners along with F100 so cannot be processed with this profile");
                }
                // The accepted window is (Delta, 0.24]. Example: dry toners summing to 0.15 pass
                // and set UBASE to 0.4 and E00 to 0.2, while a total of 0.30 throws.
                if (dry_toner_percentage <= 0.24 && dry_toner_percentage > Delta)
                {
                    // Each Extract call works on the previous result, so B607 is handled before
                    // E00.
                    mixture = mixture.Extract(new String[] {"B607"});
                    mixture = mixture.Extract (new String[] {"E00"});
                    binder_percentage = 0.4;
                    E00_percentage = 0.2;
                }
                else {
                    throw new ConversionNotPossibleException("The dry toners concentration in this formula is not <=24% so cannot be processed with this profile");
                }
            }
            else
            {
                // Without dry toners, half of the final formula is reserved for UBASE and no E00
                // share is set.
                binder_percentage = 0.5;
            }
            // Applies the family's ConversionRule directly, passing the mixture by ref so the rule
            // can replace it before normalization.
            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            // Target share for the converted toners. Example: the dry branch gives 1 - (0.4 + 0.2)
            // = 0.4; otherwise 1 - (0.5 + 0) = 0.5.
            mixture = Mixture.Normalize(mixture, 1 - (binder_percentage+E00_percentage));
            mixture = mixture + new Toner(this.DerivedProduct, "UBASE", binder_percentage);
            // Repeats the window test; it can only hold when the dry branch ran, because
            // dry_toner_percentage stays 0 otherwise.
            if (dry_toner_percentage <= 0.24 && dry_toner_percentage > Delta)
            {
                mixture = mixture + new Toner(this.DerivedProduct, "E00", E00_percentage);
            }
            return true;
        }
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "UBASE", "F100","E00");
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DalvitiaBTLV650AddBinderRule(context, this.FamilyProduct, this.DerivedProduct);
            // Normalization comes after the binder rule, so the added binder is included in the
            // total of 1.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1d);
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, this.FamilyProduct, this.DerivedProduct);
        }
    }
}
