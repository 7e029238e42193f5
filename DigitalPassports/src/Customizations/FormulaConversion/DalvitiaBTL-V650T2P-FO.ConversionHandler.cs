/*
 * Converts paint formula mixtures between a family product and a derived product, and back, by
 * yielding ordered rule chains that the conversion framework runs on an ANA.Mixture. The forward
 * chain removes B609 and maps each remaining toner through the derived product's conversion
 * factors. It then adds fixed-share toners chosen by whether the recipe is effect or solid,
 * restores B609 from a context dictionary, and adds R2PK sized from the mixture's densities,
 * normalizing to 1.0 after those additions. The inverse chain removes R2PK, clears the context,
 * removes B609, applies the factors in reverse, rebuilds the family's fixed shares and restores
 * B609.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using System.Runtime.InteropServices;

using ANA       = SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Holds the fixed shares and factors for both directions; every fixed-share pair below sums to
    /// 1.0 with its normalization target (0.41666 + 0.16667 + 0.41667 and 0.5 + 0.5 for effect,
    /// 0.56 + 0.2 + 0.24 and 0.7 + 0.3 for inverse effect, 0.77 + 0.23 for solid).
    /// </summary>
    [ComVisible(false)]
    public class DalvitiaBTLV650T2P_ConversionHandler : FormulaConversionHandlerBase
    {
        // this rule converts the formula based on the factors that are defined in the product
        const double TopcoatConvFactor = 0.25;
        /// <summary>
        /// Multiplies the reducer amount in AddReducer together with TopcoatConvFactor.
        /// </summary>
        const double ReducerDensity = 0.823;

        // Only used for Effect Formulas
        const double Apply_Exrconc = 0.16667;
        /// <summary>
        /// EXR share added by ConvertEffect when the source recipe contained EXR.
        /// </summary>
        const double Apply_B602Withexr = 0.41667;
        const double Apply_B602Withoutexr = 0.5;
        /// <summary>
        /// Shares used by InvertEffect to rebuild EXR and B607 in the family product.
        /// </summary>
        const double Invert_Exrconc = 0.2;
        const double Invert_B607Withexr = 0.24;
        const double Invert_B607Withoutexr = 0.3;

        // only used for Solid formulas
        const double b610limit = 0.385;

        /// <summary>
        /// Constuctor
        /// </summary>
        /// <param name="familyProduct">Base product.</param>
        /// <param name="derivedProduct">Derived product.</param>
        public DalvitiaBTLV650T2P_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {

            // V1.0.0
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Jan Jansen: Initial version rule");
        }

        /// <summary>
        /// The rules used for formula conversion.
        /// </summary>
        /// <param name="context">conversion context</param>
        /// <returns>Used by the framework</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {

            // Order matters: B609 must be out of the mixture before ConvertMixture, because
            // Convert throws for any toner lacking a conversion factor, and it is put back only
            // after the fixed shares are added.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "B609");
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, ConvertMixture);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, AddB609ToTopcoat); // all recipes
            // The normalization before AddReducer makes the reducer size relative to a mixture
            // totalling 1.0; the final normalization folds the added R2PK back into a total of
            // 1.0.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1.0);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, AddReducer); // all recipes
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1.0);

        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // R2PK is removed first since it has no place in the family formula and Invert would
            // otherwise look for a factor for it.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "R2PK");
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1.0);
            // Clearing here drops every context entry made so far, including the one from the R2PK
            // removal, so AddB609FromTopcoat later sees only what exists after this step.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, ClearContextRule);
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "B609");
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, InvertMixture);
            // Adds B609 as a family-product toner, unlike AddB609ToTopcoat which uses the derived
            // product.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, AddB609FromTopcoat); // all recipes
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1.0);

        }

        private bool ClearContextRule(ref ANA.Mixture mixture, RuleContext context)
        {
            // Always succeeds; the mixture is left untouched.
            context.ClearContextEnries();
            return true;
        }

        private bool AddReducer(ref ANA.Mixture mixture, RuleContext context)
        {
            // Sums concentration divided by each ingredient's density in the derived product, then
            // divides by the total concentration to get volume per unit of mixture. Example: total
            // 1.0 with every density 1.2 gives 0.8333, times 0.25 times 0.823 gives an R2PK amount
            // of about 0.1715.
            var mixtureMass = 0.0;
            foreach (var toner in mixture)
            {
                // GetIngredient is looked up per toner, so every toner in the mixture must exist
                // in the derived product here.
                mixtureMass += toner.Concentration / ((ANA.Product)this.DerivedProduct).GetIngredient(toner.Name).Density;

            }
            var mixtureTotal = mixture.Sum();
            var amount = mixtureMass / mixtureTotal;
            double reducerAmount = amount * TopcoatConvFactor * ReducerDensity;

            mixture = mixture + new ANA.Toner((ANA.Product)this.DerivedProduct, "R2PK", reducerAmount);

            return true;
        }

        private bool ConvertMixture(ref ANA.Mixture mixture, RuleContext context)
        {

            // Effect and solid recipes reserve different fixed-share toners, so the whole
            // conversion path splits here.
            if (context.RecipeIsEffect)
            {
                ConvertEffect(ref mixture, context);
            }
            else
            {
                ConvertSolid(ref mixture, context);
            }

            return true;
        }

        private bool AddB609ToTopcoat(ref ANA.Mixture mixture, RuleContext context)
        {
            object b609ContextObject;
            // Leaves the mixture unchanged when the context has no dictionary under this key or it
            // has no B609 entry.
            if (context.TryGetContextValue("RemoveTonerRule", out b609ContextObject) == false || !(b609ContextObject is Dictionary<string, double>))
            {
                return true;
            }

            double b609;
            if (((Dictionary<string, double>)b609ContextObject).TryGetValue("B609", out b609) == false)
            {
                return true;
            }

            // In the calculation there is no option to use powder.. therefor we substract the original b609 and replace it with B609
            mixture = ANA.Mixture.Normalize(mixture, 1.0 - b609);
            mixture = mixture + new ANA.Toner((ANA.Product)this.DerivedProduct, "B609", b609);

            return true;
        }

        private bool AddB609FromTopcoat(ref ANA.Mixture mixture, RuleContext context)
        {
            object b609ContextObject;
            if (context.TryGetContextValue("RemoveTonerRule", out b609ContextObject) == false || !(b609ContextObject is Dictionary<string, double>))
            {
                return true;
            }

            double b609;
            if (((Dictionary<string, double>)b609ContextObject).TryGetValue("B609", out b609) == false)
            {
                return true;
            }

            // In the calculation there is no option to use powder.. therefor we substract the original b609 and replace it with B609
            mixture = ANA.Mixture.Normalize(mixture, 1.0 - b609);
            mixture = mixture + new ANA.Toner((ANA.Product)this.FamilyProduct, "B609", b609);


            return true;
        }

        private void ConvertEffect(ref ANA.Mixture mixture, RuleContext context)
        {
            // Checked before the extraction below, because EXR is removed from the mixture there
            // and could no longer be detected.
            bool exrincluded = mixture.Ingredients.Contains("EXR");

            // filter B607 and EXR
            mixture = mixture.Extract("B607");
            mixture = mixture.Extract("EXR");

            // Only the toners left after the extractions go through the factors, so each must have
            // a conversion factor.
            Convert(ref mixture, context);

            // With EXR the converted toners get 0.41666 so that EXR 0.16667 and B602 0.41667
            // complete 1.0; without it, they share 0.5 with B602 0.5.
            double inttarget = exrincluded == true ? 0.41666 : 0.5;

            mixture = ANA.Mixture.Normalize(mixture, inttarget);

            if (exrincluded == true)
            {
                mixture = mixture + new ANA.Toner((ANA.Product)this.DerivedProduct, "EXR", Apply_Exrconc);
                mixture = mixture + new ANA.Toner((ANA.Product)this.DerivedProduct, "B602", Apply_B602Withexr);
            }
            else
            {
                mixture = mixture + new ANA.Toner((ANA.Product)this.DerivedProduct, "B602", 0.5);
            }



        }

        private void Convert(ref ANA.Mixture mix, RuleContext context)
        {

            // Builds a new array in ingredient order and replaces the mixture at the end, so a
            // missing factor aborts before the mixture is changed.
            ANA.Toner[] convertedtoners = new ANA.Toner[mix.Ingredients.Count];

            for (int i = 0; i < mix.Ingredients.Count; i++)
            {
                string sourceToner = mix.Ingredients[i];
                // Matches the source ingredient name ignoring case and takes the first matching
                // factor entry.
                var conversion = this.DerivedProduct.ConversionFactors.FirstOrDefault(c => c.SourceIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));
                if (conversion == null)
                {
                    throw new ConversionFactorNotFoundException(sourceToner);
                }

                // Divides by the factor; for example, 0.2 with factor 0.8 becomes 0.25 of the
                // target ingredient.
                var targetValue = (double)mix.Values[i] / conversion.Factor;
                convertedtoners[i] = new ANA.Toner((ANA.Product)this.DerivedProduct, conversion.TargetIngredient, targetValue);
            }

            mix = new ANA.Mixture(convertedtoners);
        }

        private void Invert(ref ANA.Mixture mix)
        {

            ANA.Toner[] convertedtoners = new ANA.Toner[mix.Ingredients.Count];

            for (int i = 0; i < mix.Ingredients.Count; i++)
            {
                string sourceToner = mix.Ingredients[i];
                // Reverse lookup: matches on the target ingredient and yields the source
                // ingredient of the family product.
                var conversion = this.DerivedProduct.ConversionFactors.FirstOrDefault(c => c.TargetIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));
                if (conversion == null)
                {
                    throw new ConversionFactorNotFoundException(sourceToner);
                }

                // Multiplies by the factor, undoing Convert; 0.25 with factor 0.8 returns 0.2.
                var targetValue = (double)mix.Values[i] * conversion.Factor;
                convertedtoners[i] = new ANA.Toner((ANA.Product)this.FamilyProduct, conversion.SourceIngredient, targetValue);
            }

            mix = new ANA.Mixture(convertedtoners);
        }

        /// <summary>
        /// Convert the formula using the conversion factors.
        /// </summary>
        /// <param name="mixture">Base product formula.</param>
        /// <param name="context">Conversion context</param>
        private void ConvertSolid(ref ANA.Mixture mixture, RuleContext context)
        {
            // B610 absent or below 0.385 leaves this false; for example, B610 at 0.4 selects B604
            // and at 0.3 selects B603.
            bool b610included = false;

            foreach (var toner in mixture)
            {
                if (toner.Name.Equals("B610", StringComparison.OrdinalIgnoreCase))
                {
                    b610included = toner.Concentration >= b610limit;
                    break;
                }
            }

            // filter B606 and B608
            mixture = mixture.Extract("B606");
            mixture = mixture.Extract("B608");

            Convert(ref mixture, context);

            // The converted toners are scaled to 0.77 so that the 0.23 added below completes 1.0.
            mixture = ANA.Mixture.Normalize(mixture, 0.77);

            if (b610included == true)
            {
                mixture = mixture + new ANA.Toner((ANA.Product)this.DerivedProduct, "B604", 0.23);
            }
            else
            {
                mixture = mixture + new ANA.Toner((ANA.Product)this.DerivedProduct, "B603", 0.23);
            }

        }

        private bool InvertMixture(ref ANA.Mixture mixture, RuleContext context)
        {
            // For multilayer formulas, we cannot invert the formula
            if (context.RecipeHasSecondcoat == true)
            {
                // Stops the whole inversion chain with an exception instead of returning false.
                throw new NotSupportedException("Back conversion for multilayer formulas is not supported for this product.");
            }

            // the inversion rule
            if (context.RecipeIsEffect)
            {
                this.InvertEffect(ref mixture, context);
            }
            else
            {
                this.InvertSolid(ref mixture, context);
            }

            return true;
        }

        private void InvertEffect(ref ANA.Mixture mixture, RuleContext context)
        {
            // Determined before extraction for the same reason as in ConvertEffect.
            bool exrincluded = mixture.Ingredients.Contains("EXR");

            // filter B602 and EXR
            mixture = mixture.Extract("B602");
            mixture = mixture.Extract("EXR");

            this.Invert(ref mixture);

            // Targets 0.56 or 0.7 so that the EXR and B607 shares added below bring the total to
            // 1.0.
            double inttarget = exrincluded == true ? 0.56 : 0.7;
            mixture = ANA.Mixture.Normalize(mixture, inttarget);

            if (exrincluded == true)
            {
                mixture = mixture + new ANA.Toner((ANA.Product)this.FamilyProduct, "EXR", Invert_Exrconc);
                mixture = mixture + new ANA.Toner((ANA.Product)this.FamilyProduct, "B607", Invert_B607Withexr);
            }
            else
            {
                mixture = mixture + new ANA.Toner((ANA.Product)this.FamilyProduct, "B607", Invert_B607Withoutexr);
            }



        }

        private void InvertSolid(ref ANA.Mixture mixture, RuleContext context)
        {
            // The B610 test runs on the derived-product mixture before inversion and uses the same
            // 0.385 limit as the forward direction.
            bool b610included = false;

            foreach (var toner in mixture)
            {
                if (toner.Name.Equals("B610", StringComparison.OrdinalIgnoreCase))
                {
                    b610included = toner.Concentration >= b610limit;
                    break;
                }
            }

            // filter B603 and B604
            mixture = mixture.Extract("B603");
            mixture = mixture.Extract("B604");

            this.Invert(ref mixture);

            // Same 0.77 and 0.23 split as ConvertSolid, with B608 or B606 taking the place of B604
            // or B603.
            mixture = ANA.Mixture.Normalize(mixture, 0.77);

            if (b610included == true)
            {
                mixture = mixture + new ANA.Toner((ANA.Product)this.FamilyProduct, "B608", 0.23);
            }
            else
            {
                mixture = mixture + new ANA.Toner((ANA.Product)this.FamilyProduct, "B606", 0.23);
            }

        }

    }

}
