/*
 * Extension methods that pick a base paint rule for a product in a paint family, list the
 * ingredients that rule excludes, and carry base paint toners into a derived product's subset and
 * model. Most methods first look up the IBasePaintProductDetails entries for the derived product
 * and the family product by product number. When one is absent they throw ArgumentException or
 * return early. The two UpdateModel overloads change the given Model in place, adding coefficients
 * and mass limits, and return how many toners were added. Apply and AddBinderToFullWhite rebuild a
 * Mixture and hand it back through the ref parameter, but only when they succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using ProductFamily = JALRILIX.Common.Entities.ProductFamily;

namespace JALRILIX.Common.Engines.BasePaints
{
    /// <summary>
    /// Static class containing extension method for Base Paint Engine.
    /// </summary>
    public static class BasePaintEngineExtensions
    {
        /// <summary>
        /// Fixed amount that ExtenderAmount returns whenever the derived product's details mark the
        /// extender as mandatory; it does not vary with product or rule.
        /// </summary>
        private const double MinimumExtenderAmount = 0.0054;

        /// <summary>
        /// Suggests the base paint rule based on <see cref="IBasePaintHandlerCollection"/>, measurement and derived product.
        /// </summary>
        /// <param name="basePaintHandlerCollection">A collection of information</param>
        /// <param name="measurement">measurement to use in colour calculations</param>
        /// <param name="derivedProduct">Product number for the derived product</param>
        /// <returns>
        /// The <see cref="IBasePaintRule"/>.
        /// </returns>
        public static IBasePaintRule SuggestBasePaintRule(this IBasePaintHandlerCollection basePaintHandlerCollection, GeometriesBase<R> measurement, int derivedProduct)
        {
            // The derived product's details are required; if the collection holds duplicates, the
            // first entry with a matching product number wins.
            var derivedBasePaintProductDetails = basePaintHandlerCollection.Details.FirstOrDefault(b => b.ProductNumber == derivedProduct);
            if (derivedBasePaintProductDetails == null)
            {
                throw new ArgumentException("BasePaintHandlerCollection does not contain details for derived product", "basePaintHandlerCollection");
            }

            // The rule type is always chosen from the derived product's own rules and the
            // measurement, even when the family's rule is returned in the end.
            var derivedRule = SuggestBasePaintRule(derivedBasePaintProductDetails, measurement);

            // When the derived product uses its own base paints, its rule is returned unchanged
            // and the family details are never read, so a missing family entry does not throw on
            // this path.
            if (derivedBasePaintProductDetails.ShouldUseSpecificFamilyBasePaints)
            {
                return derivedRule;
            }

            var familyBasePaintProductDetails = basePaintHandlerCollection.Details.FirstOrDefault(b => b.ProductNumber == basePaintHandlerCollection.FamilyProduct.Number);
            if (familyBasePaintProductDetails == null)
            {
                throw new ArgumentException("BasePaintHandlerCollection does not contain details for family product", "basePaintHandlerCollection");
            }

            // Only the rule type carries over: the family's first rule of that type is returned,
            // or null if the family has no rule of that type.
            return familyBasePaintProductDetails.Rules.FirstOrDefault(r => r.Type == derivedRule.Type);
        }

        /// <summary>
        /// Suggests the base paint rule based on <see cref="IBasePaintProductDetails"/> and measurement.
        /// </summary>
        /// <param name="basePaintProductDetails">The base paint product details.</param>
        /// <param name="measurement">measurement to use in colour calculations</param>
        /// <returns>
        /// The <see cref="IBasePaintRule"/>.
        /// </returns>
        public static IBasePaintRule SuggestBasePaintRule(this IBasePaintProductDetails basePaintProductDetails, GeometriesBase<R> measurement)
        {
            // An empty rule list cannot be decided, so it throws rather than returning null.
            if (!basePaintProductDetails.Rules.Any())
            {
                throw new ArgumentException("BasePaintProductDetails does not contain any rules", "basePaintProductDetails");
            }

            // A single rule is returned without looking at the measurement, whatever its type.
            if (basePaintProductDetails.Rules.Count() == 1)
            {
                return basePaintProductDetails.Rules.Single();
            }

            // With two or more rules, only the first Clear rule and the first FullWhite rule take
            // part; other rule types are never chosen here.
            var clearRule = basePaintProductDetails.Rules.FirstOrDefault(r => r.Type == BasePaintRuleType.Clear);
            var whiteRule = basePaintProductDetails.Rules.FirstOrDefault(r => r.Type == BasePaintRuleType.FullWhite);

            // Without a FullWhite rule the Clear rule is returned, which is null if there is no
            // Clear rule either.
            if (whiteRule == null)
            {
                return clearRule;
            }

            // The measurement is converted to XYZ with CMF.D65_10 and then to Lab; only the value
            // of the first entry is used.
            var measurementLab = measurement.XYZ(CMF.D65_10).Lab<XYZ>().FirstOrDefault().Value;

            // Logistic score that rises with lightness L and falls with chroma C. Example: L = 90
            // and C = 10 give -15.39 + 18.378 - 1.534 = 1.454.
            var logit = -15.39 + 0.2042 * measurementLab.L + -0.1534 * measurementLab.LCh.C;

            // The logistic function is above 0.5 exactly when the logit is positive. The example's
            // 1.454 therefore picks the white rule, while L = 70, C = 10 gives -2.63 and picks
            // clear. A logit of exactly zero yields 0.5 and picks clear.
            return Math.Exp(logit) / (1 + Math.Exp(logit)) > 0.5 ? whiteRule : clearRule;
        }

        /// <summary>
        /// Get all the ingredients NOT used by a Base Paint Rule in producing the given base paint within a given family
        /// </summary>
        /// <param name="basePaintHandlerCollection">A collection of information</param>
        /// <param name="rule">Base paint rule to consider</param>
        /// <param name="derivedProduct">Product number for the derived product</param>
        /// <returns>Array of ingredient names</returns>
        public static string[] FamilyForbiddenIngredients(this IBasePaintHandlerCollection basePaintHandlerCollection, BasePaintRuleType rule, int derivedProduct)
        {
            // The derived product's details must exist even when the reference rule will come from
            // the family details.
            var derivedDetails = basePaintHandlerCollection.Details.FirstOrDefault(d => d.ProductNumber == derivedProduct);
            if (derivedDetails == null)
            {
                throw new ArgumentException(string.Format("Could not find base paint details for {0} in family {1}", derivedProduct, basePaintHandlerCollection.FamilyProduct.Name));
            }

            // The reference rule comes from the derived product when it uses its own base paints,
            // and from the family product otherwise. In both cases, a missing rule of the
            // requested type throws.
            IBasePaintRule derivedRule;

            if (derivedDetails.ShouldUseSpecificFamilyBasePaints)
            {
                derivedRule = derivedDetails.Rules.FirstOrDefault(r => r.Type == rule);
                if (derivedRule == null)
                {
                    throw new ArgumentException(string.Format("Could not find rules for {0} in product {1}", rule, derivedProduct));
                }
            }
            else
            {
                var familyDetails = basePaintHandlerCollection.Details.FirstOrDefault(d => d.ProductNumber == basePaintHandlerCollection.FamilyProduct.Number);
                if (familyDetails == null)
                {
                    throw new ArgumentException(string.Format("Could not find base paint details for {0} in family {1}", derivedProduct, basePaintHandlerCollection.FamilyProduct.Name));
                }

                derivedRule = familyDetails.Rules.FirstOrDefault(r => r.Type == rule);

                if (derivedRule == null)
                {
                    throw new ArgumentException(string.Format("Could not find rules for {0} in product {1}", rule, derivedProduct));
                }
            }

            // Every details entry in the collection, family and derived alike, is compared with
            // the same reference rule. Each is paired with the family product as ingredient
            // provider, so FullWhite extras are taken from the family's ingredients.
            var allForbiddenIngredients = new List<string>();

            foreach (var details in basePaintHandlerCollection.Details)
            {
                allForbiddenIngredients.AddRange(DerivedForbiddenIngredients(derivedRule, details, basePaintHandlerCollection.FamilyProduct));
            }

            // Distinct removes toner names reported by several products, so each forbidden name
            // appears once.
            return allForbiddenIngredients.Distinct().ToArray();
        }

        /// <summary>
        /// Gets the ingredients NOT used by a specific Base Paint Rule for a given base paint product 
        /// </summary>
        /// <param name="basePaintHandlerCollection">A collection of information</param>
        /// <param name="rule">Base paint rule to consider</param>
        /// <param name="derivedProduct">Product number for the derived product</param>
        /// <returns>Array of ingredients names</returns>
        public static string[] DerivedForbiddenIngredients(this IBasePaintHandlerCollection basePaintHandlerCollection, BasePaintRuleType rule, int derivedProduct)
        {
            // The family product number is rejected here; FamilyForbiddenIngredients covers the
            // family as a whole.
            if (derivedProduct == basePaintHandlerCollection.FamilyProduct.Number)
            {
                throw new ArgumentException(string.Format("You are calling method DerivedForbiddenIngredients, do not supply the family product number {0} here.", basePaintHandlerCollection.FamilyProduct.Number));
            }

            // The product entity serves as ingredient provider for the FullWhite case, and it must
            // be listed among the family's derived products.
            var derivedProductEntity = basePaintHandlerCollection.FamilyProduct.DerivedProducts.FirstOrDefault(p => p.Number == derivedProduct);
            if (derivedProductEntity == null)
            {
                throw new ArgumentException(string.Format("Could not find product {0} in family {1}", derivedProduct, basePaintHandlerCollection.FamilyProduct.Name));
            }


            var derivedDetails = basePaintHandlerCollection.Details.FirstOrDefault(d => d.ProductNumber == derivedProduct);
            if (derivedDetails == null)
            {
                throw new ArgumentException(string.Format("Could not find base paint details for {0} in family {1}", derivedProduct, basePaintHandlerCollection.FamilyProduct.Name));
            }
            // Unlike FamilyForbiddenIngredients, the rule always comes from the derived product's
            // own details, whatever ShouldUseSpecificFamilyBasePaints says.
            var derivedRule = derivedDetails.Rules.FirstOrDefault(r => r.Type == rule);

            if (derivedRule == null)
            {
                throw new ArgumentException(string.Format("Could not find rules for {0} in product {1}", rule, derivedProduct));
            }

            return DerivedForbiddenIngredients(derivedRule, derivedDetails, derivedProductEntity);
        }

        /// <summary>
        /// Derived forbidden ingredients.
        /// </summary>
        /// <param name="basePaintRule">The base paint rule.</param>
        /// <param name="basePaintProductDetails">The base paint product details.</param>
        /// <param name="product">The product.</param>
        /// <returns>
        /// Array of strings containing tonernames/ingredient of forbidden ones
        /// </returns>
        public static string[] DerivedForbiddenIngredients(this IBasePaintRule basePaintRule, IBasePaintProductDetails basePaintProductDetails, IIngredientProvider product)
        {
            // Every toner named by the product's rules is forbidden, except the toner of the given
            // rule. Example: rules Clear with toner A and FullWhite with toner B, given the
            // FullWhite rule, yield [A]. Names are compared as strings, and repeated names are
            // kept.
            var forbiddenRules = basePaintProductDetails.Rules.Select(r => r.TonerName).Where(t => t != basePaintRule.TonerName).ToList();

            // For any rule type other than FullWhite, the other rules' toners are the whole
            // answer.
            if (basePaintRule.Type != BasePaintRuleType.FullWhite)
            {
                return forbiddenRules.ToArray();
            }

            // For a FullWhite rule, every other white pigment the product offers is forbidden as
            // well, so only the rule's own toner supplies white.
            foreach (var ingredient in product.GetIngredients())
            {
                if (ingredient == basePaintRule.TonerName)
                {
                    continue;
                }
                var ingredientInfo = product.GetIngredient(ingredient);
                // Both conditions must hold: white group and pigment type. A white ingredient that
                // is not a pigment, or a pigment that is not white, stays allowed.
                if (ingredientInfo.Group != IngredientGroup.White || ingredientInfo.Type != IngredientType.Pigment)
                {
                    continue;
                }
                // A white pigment that is also another rule's toner appears twice, because this
                // overload does not remove duplicates; FamilyForbiddenIngredients does.
                forbiddenRules.Add(ingredient);
            }

            return forbiddenRules.ToArray();
        }

        /// <summary>
        /// Suggests the extender amount to use for a specific derived product.  If no suggestion, returns null.
        /// </summary>
        /// <param name="basePaintHandlerCollection">A collection of information</param>
        /// <param name="derivedProduct">Product number for the derived product</param>
        /// <returns>
        /// The extender amount.
        /// </returns>
        public static double? ExtenderAmount(this IBasePaintHandlerCollection basePaintHandlerCollection, int derivedProduct)
        {
            // Unlike the other lookups here, a missing details entry yields null instead of
            // throwing.
            var derivedBasePaintProductDetails = basePaintHandlerCollection.Details.FirstOrDefault(d => d.ProductNumber == derivedProduct);
            if (derivedBasePaintProductDetails == null)
            {
                return null;
            }

            // A flag equal to false gives null, the same answer as missing details.
            if (derivedBasePaintProductDetails.ExtenderIsMandatory == false)
            {
                return null;
            }

            return MinimumExtenderAmount;
        }

        /// <summary>
        /// Creates a subset for the derived product, extended with the base paint ingredients of the derived product.
        /// </summary>
        /// <param name="basePaintHandlerCollection">A collection of information</param>
        /// <param name="derivedProduct">Product number for the derived product</param>
        /// <param name="subsetName">Name of the subset</param>
        /// <returns>The updated subset, or the original subset when no update applies.</returns>
        public static ISubset UpdateSubset(this IBasePaintHandlerCollection basePaintHandlerCollection, int derivedProduct, string subsetName)
        {
            // The derived product must be one of the family's derived products; its own subset of
            // the given name is the starting point.
            var derivedProductEntity = basePaintHandlerCollection.FamilyProduct.DerivedProducts.FirstOrDefault(p => p.Number == derivedProduct);
            if (derivedProductEntity == null)
            {
                throw new ArgumentException(string.Format("Could not find product {0} in family {1}", derivedProduct, basePaintHandlerCollection.FamilyProduct.Name));
            }

            var derivedSubset = derivedProductEntity.GetSubset(subsetName);
            // ToList creates a new list, so the additions below do not touch the derived subset's
            // own ingredients; the default white and black start from the derived subset.
            var ingredients = derivedSubset.GetIngredients().ToList();
            var defaultWhite = derivedSubset.DefaultWhiteIngredient;
            var defaultBlack = derivedSubset.DefaultBlackIngredient;

            var family = basePaintHandlerCollection.FamilyProduct;
            var familyBasePaintProductDetails = basePaintHandlerCollection.Details.FirstOrDefault(b => b.ProductNumber == family.Number);
            var derivedBasePaintProductDetails = basePaintHandlerCollection.Details.FirstOrDefault(b => b.ProductNumber == derivedProduct);
            // Without base paint details for both the family and the derived product, nothing is
            // carried over and the derived subset is returned as it is. The same happens when the
            // family has no subset of that name.
            if (familyBasePaintProductDetails == null || derivedBasePaintProductDetails == null)
            {
                return derivedSubset;
            }

            var familySubset = family.GetSubset(subsetName);
            if (familySubset == null)
            {
                return derivedSubset;
            }

            // The null-conditional access gives null when a product has no FullWhite rule, and the
            // condition below treats that like an empty name.
            var familyWhite = familyBasePaintProductDetails.Rules.FirstOrDefault(b => b.Type == BasePaintRuleType.FullWhite)?.TonerName;
            var derivedWhite = derivedBasePaintProductDetails.Rules.FirstOrDefault(b => b.Type == BasePaintRuleType.FullWhite)?.TonerName;

            // The derived white toner is added and made the default white only when all of these
            // hold: the subset uses the two-constant model, it has no default white yet, both
            // products name a white toner, and the family subset's default white is exactly the
            // family's FullWhite toner.
            if (derivedSubset.PhysicalModel == PhysicalModel.TwoConstant
                && string.IsNullOrEmpty(defaultWhite)
                && !string.IsNullOrEmpty(familyWhite)
                && !string.IsNullOrEmpty(derivedWhite)
                && !string.IsNullOrEmpty(familySubset.DefaultWhiteIngredient)
                && familySubset.DefaultWhiteIngredient == familyWhite)
            {
                defaultWhite = derivedWhite;
                ingredients.Add(derivedWhite);
            }

            var familyClear = familyBasePaintProductDetails.Rules.FirstOrDefault(b => b.Type == BasePaintRuleType.Clear)?.TonerName;
            // Matt rules count as clear here, so a derived product can add several clear-like
            // toners.
            var derivedClearTonerNames = derivedBasePaintProductDetails.Rules.Where(b => b.Type == BasePaintRuleType.Clear || b.Type == BasePaintRuleType.Matt).Select(b => b.TonerName).ToList();

            // Clear-like toners are carried over only if the family's Clear toner is in the family
            // subset. Each is added once, and names already present are skipped.
            if (familyClear != null && familySubset.Contains(familyClear) && derivedClearTonerNames.Any())
            {
                foreach (var tonerName in derivedClearTonerNames)
                {
                    if (!ingredients.Contains(tonerName))
                    {
                        ingredients.Add(tonerName);
                    }
                }
            }

            // Once both details entries and the family subset exist, a new subset is always built,
            // even if no ingredient or default changed; the default black comes unchanged from the
            // derived subset.
            return new JALRILIX.Common.Entities.Subset(subsetName, derivedProductEntity, ingredients, derivedSubset.PhysicalModel, defaultBlack, defaultWhite);
        }

        /// <summary>
        /// Updates the derived model by adding the base paint ingredients of the derived product
        /// </summary>
        /// <param name="basePaintHandlerCollection">A collection of information</param>
        /// <param name="derivedProduct">Product number for the derived product</param>
        /// <param name="derivedModel">The derived model</param>
        /// <param name="originalModelVersion">Version of the family model to use; defaults to the version of the derived model</param>
        /// <returns><c>Number</c> of model changes made</returns>
        public static int UpdateModel(this IBasePaintHandlerCollection basePaintHandlerCollection, int derivedProduct, Model derivedModel, int? originalModelVersion = null)
        {
            var family = basePaintHandlerCollection.FamilyProduct;

            var familyBasePaintProductDetails = basePaintHandlerCollection.Details.FirstOrDefault(b => b.ProductNumber == family.Number);
            var derivedBasePaintProductDetails = basePaintHandlerCollection.Details.FirstOrDefault(b => b.ProductNumber == derivedProduct);
            // When either details entry is missing, nothing changes and zero is returned; no
            // limits are created in that case.
            if (familyBasePaintProductDetails == null || derivedBasePaintProductDetails == null)
            {
                return 0;
            }

            var familyWhite = familyBasePaintProductDetails.Rules.FirstOrDefault(b => b.Type == BasePaintRuleType.FullWhite);
            var derivedWhite = derivedBasePaintProductDetails.Rules.FirstOrDefault(b => b.Type == BasePaintRuleType.FullWhite);

            if (!derivedModel.LimitsRequired.Any())
            {
                // no model limits --> add some, with default settings
                derivedModel.LimitsRequired.Add(new Limits(new Dictionary<string, Limit>(), Limit.RatioLimited, Model.Units.Mass));
            }
            // Only the first Limits entry of each list is updated below. The empty entry is
            // created even if no toner ends up being added, and it does not count as a change.
            var derivedModelLimitsRequired = derivedModel.LimitsRequired.First();
            if (!derivedModel.LimitsPreferred.Any())
            {
                // no model limits --> add some, with default settings
                derivedModel.LimitsPreferred.Add(new Limits(new Dictionary<string, Limit>(), Limit.RatioLimited, Model.Units.Mass));
            }
            var derivedModelLimitsPreferred = derivedModel.LimitsPreferred.First();

            var numberChanges = 0;
            // The family model is taken at the given version, or at the derived model's version
            // when none is given. A null model skips only the white step, not the clear step.
            var familyModel = family[originalModelVersion ?? derivedModel.Version];

            // The white toner is derived only when the family model already has the family white
            // and the derived model lacks the derived white, so repeated calls add it only once.
            if (familyWhite != null && derivedWhite != null && familyModel != null
                && familyModel.GetIngredients().Contains(familyWhite.TonerName)
                && !derivedModel.GetIngredients().Contains(derivedWhite.TonerName))
            {
                var kmat = new Geometries<Spectrum>();
                var smat = new Geometries<Spectrum>();
                var coeff = familyModel[familyWhite.TonerName];
                // The family white's K and S spectra are scaled by the derived tinting coefficient
                // times the family white ratio divided by the derived white ratio. Example:
                // tinting coefficient 0.9, family ratio 0.6 and derived ratio 0.4 give 0.9 × 0.6 /
                // 0.4 = 1.35, applied to every spectral value.
                var factor = derivedWhite.TintingCoefficient * familyWhite.Ratio / derivedWhite.Ratio;
                foreach (var k in coeff.K)
                {
                    kmat.Add(k.Key, new Spectrum(k.Value.Range, k.Value.Select(v => v * factor).ToArray()));
                }

                foreach (var s in coeff.S)
                {
                    smat.Add(s.Key, new Spectrum(s.Value.Range, s.Value.Select(v => v * factor).ToArray()));
                }

                derivedModel.Add(derivedWhite.TonerName, new Coefficients(kmat, smat));
                // Limits from the rule's ratio up to 1 are set only for mass ratios; a volume
                // ratio leaves the limits untouched.
                if (derivedWhite.RatioType == Model.Units.Mass)
                {
                    derivedModelLimitsRequired[derivedWhite.TonerName] = new Limit(derivedWhite.Ratio, 1, new RuleFlags());
                    derivedModelLimitsPreferred[derivedWhite.TonerName] = new Limit(derivedWhite.Ratio, 1, new RuleFlags());
                }
                numberChanges++;
            }

            // Clear and Matt rules both produce toners with all-zero K and S spectra.
            var clearRules = derivedBasePaintProductDetails.Rules.Where(r => r.Type == BasePaintRuleType.Clear || r.Type == BasePaintRuleType.Matt).ToList();

            foreach (var brachRule in clearRules)
            {
                if (!derivedModel.GetIngredients().Contains(brachRule.TonerName))
                {
                    var k = new Geometries<Spectrum>();
                    var s = new Geometries<Spectrum>();

                    // One zero spectrum is made for each Saunderson key on that entry's range, so
                    // the new toner covers the same keys as the model's Saunderson entries.
                    foreach (var sound in derivedModel.Saunderson)
                    {
                        k.Add(sound.Key, new Spectrum(sound.Value.Range, new double[sound.Value.Range.Count]));
                        s.Add(sound.Key, new Spectrum(sound.Value.Range, new double[sound.Value.Range.Count]));
                    }

                    derivedModel.Add(brachRule.TonerName, new Coefficients(k, s));

                    // Mass limits are set only when there is exactly one clear-like rule; with
                    // several, the toners are added without limits. Each added toner counts as one
                    // change either way.
                    if (brachRule.RatioType == Model.Units.Mass && clearRules.Count == 1)
                    {
                        derivedModelLimitsRequired[brachRule.TonerName] = new Limit(brachRule.Ratio, 1, new RuleFlags());
                        derivedModelLimitsPreferred[brachRule.TonerName] = new Limit(brachRule.Ratio, 1, new RuleFlags());
                    }
                    numberChanges++;
                }
            }
            return numberChanges;
        }


        /// <summary>
        /// Updates the model by adding additional ingredients.
        /// </summary>
        /// <param name="basePaintHandlerCollection">A collection of information</param>
        /// <param name="familyModel">The family model.</param>
        /// <returns>The number of ingredient added to the family model. </returns>
        public static int UpdateModel(this IBasePaintHandlerCollection basePaintHandlerCollection, Model familyModel)
        {
            var family = basePaintHandlerCollection.FamilyProduct;
            var numberChanges = 0;

            var familyBasePaintProductDetails = basePaintHandlerCollection.Details.FirstOrDefault(b => b.ProductNumber == family.Number);
            // Zero is returned with no changes when the family has no details entry or no
            // FullWhite rule, or when the family model has no coefficients for that white toner;
            // limits are not created in those cases.
            if (familyBasePaintProductDetails == null)
            {
                return numberChanges;
            }

            var familyWhite = familyBasePaintProductDetails.Rules.FirstOrDefault(b => b.Type == BasePaintRuleType.FullWhite);
            if (familyWhite == null)
            {
                return numberChanges;
            }

            if (familyModel[familyWhite.TonerName] == null)
            {
                return numberChanges;
            }

            if (!familyModel.LimitsRequired.Any())
            {
                // no model limits --> add some, with default settings
                familyModel.LimitsRequired.Add(new Limits(new Dictionary<string, Limit>(), Limit.RatioLimited, Model.Units.Mass));
            }
            var familyModelLimitsRequired = familyModel.LimitsRequired.First();
            if (!familyModel.LimitsPreferred.Any())
            {
                // no model limits --> add some, with default settings
                familyModel.LimitsPreferred.Add(new Limits(new Dictionary<string, Limit>(), Limit.RatioLimited, Model.Units.Mass));
            }
            var familyModelLimitsPreferred = familyModel.LimitsPreferred.First();

            // A family Clear toner is fixed at exactly its ratio (lower and upper limit equal),
            // while a FullWhite toner may range from its ratio up to 1. Only mass ratios set
            // limits. These limits are written before any toner is added and are not counted as
            // changes.
            foreach (var familyRule in familyBasePaintProductDetails.Rules)
            {
                if (familyRule.Type == BasePaintRuleType.Clear && familyRule.RatioType == Model.Units.Mass)
                {
                    familyModelLimitsRequired[familyRule.TonerName] = new Limit(familyRule.Ratio, familyRule.Ratio, new RuleFlags());
                    familyModelLimitsPreferred[familyRule.TonerName] = new Limit(familyRule.Ratio, familyRule.Ratio, new RuleFlags());
                }
                if (familyRule.Type == BasePaintRuleType.FullWhite && familyRule.RatioType == Model.Units.Mass)
                {
                    familyModelLimitsRequired[familyRule.TonerName] = new Limit(familyRule.Ratio, 1, new RuleFlags());
                    familyModelLimitsPreferred[familyRule.TonerName] = new Limit(familyRule.Ratio, 1, new RuleFlags());
                }
            }

            // A candidate toner must already be an ingredient of the family product.
            var ingredients = family.GetIngredients().ToList();

            foreach (var basePaintDetail in basePaintHandlerCollection.Details)
            {
                // Only products that use their own base paints contribute toners. A toner is
                // skipped when it is not a family ingredient or is already in the family model, so
                // a later details entry naming the same toner adds nothing.
                if (basePaintDetail.ShouldUseSpecificFamilyBasePaints)
                {
                    foreach (var brachRule in basePaintDetail.Rules)
                    {
                        if (!ingredients.Contains(brachRule.TonerName) || familyModel.GetIngredients().Contains(brachRule.TonerName))
                        {
                            continue;
                        }
                        var kmat = new Geometries<Spectrum>();
                        var smat = new Geometries<Spectrum>();
                        // Rule types other than FullWhite and Clear, Matt included, add nothing
                        // here.
                        switch (brachRule.Type)
                        {
                            case BasePaintRuleType.FullWhite:
                                {
                                    var coeff = familyModel[familyWhite.TonerName];
                                    // The scaling matches the derived-model overload, but relative
                                    // to the family white, using this rule's tinting coefficient
                                    // and ratio.
                                    var factor = brachRule.TintingCoefficient * familyWhite.Ratio / brachRule.Ratio;
                                    foreach (var k in coeff.K)
                                    {
                                        kmat.Add(k.Key, new Spectrum(k.Value.Range, k.Value.Select(v => v * factor).ToArray()));
                                    }

                                    foreach (var s in coeff.S)
                                    {
                                        smat.Add(s.Key, new Spectrum(s.Value.Range, s.Value.Select(v => v * factor).ToArray()));
                                    }

                                    familyModel.Add(brachRule.TonerName, new Coefficients(kmat, smat));
                                    if (brachRule.RatioType == Model.Units.Mass)
                                    {
                                        familyModelLimitsRequired[brachRule.TonerName] = new Limit(brachRule.Ratio, 1, new RuleFlags());
                                        familyModelLimitsPreferred[brachRule.TonerName] = new Limit(brachRule.Ratio, 1, new RuleFlags());
                                    }
                                    numberChanges++;
                                }
                                break;
                            case BasePaintRuleType.Clear:
                                // A Clear toner gets all-zero spectra for each Saunderson key and,
                                // for mass ratios, a fixed limit equal to its ratio, just like the
                                // family Clear toner above.
                                foreach (var sound in familyModel.Saunderson)
                                {
                                    kmat.Add(sound.Key, new Spectrum(sound.Value.Range, new double[sound.Value.Range.Count]));
                                    smat.Add(sound.Key, new Spectrum(sound.Value.Range, new double[sound.Value.Range.Count]));
                                }

                                familyModel.Add(brachRule.TonerName, new Coefficients(kmat, smat));
                                if (brachRule.RatioType == Model.Units.Mass)
                                {
                                    familyModelLimitsRequired[brachRule.TonerName] = new Limit(brachRule.Ratio, brachRule.Ratio, new RuleFlags());
                                    familyModelLimitsPreferred[brachRule.TonerName] = new Limit(brachRule.Ratio, brachRule.Ratio, new RuleFlags());
                                }
                                numberChanges++;
                                break;
                        }
                    }
                }
            }
            return numberChanges;
        }

        /// <summary>
        /// Apply a base paint rule to a given Mixture
        /// </summary>
        /// <param name="basePaintRule">The base paint rule to apply.</param>
        /// <param name="mix">The mixture to which base paint rule should be applied.</param>
        /// <param name="normalize">Should the mix be modified, to sum concentration to 1?. Defaults to true</param>
        /// <returns>
        /// Indicating successfull applied the rule or not.
        /// </returns>
        public static bool Apply(this IBasePaintRule basePaintRule, ref Mixture mix, bool normalize)
        {
            // The mixture's product supplies ingredient info, and every new toner is created
            // against it.
            var add = mix.Ingredients.Product;

            // If the product does not know the rule's toner, the mixture is left as it is and
            // false is returned.
            if (!add.GetIngredients().Contains(basePaintRule.TonerName))
            {
                return false;
            }
            // Remove baserecept toner if already present in mixing system, calculate mass

            var dm = new List<Toner>();
            var m = 0.0;
            var v = 0.0;
            // Any existing entry for the base toner is dropped, so its amount is worked out
            // afresh. m sums the other toners' mass concentrations, and v sums their volumes as
            // concentration divided by density.
            foreach (var toner in mix)
            {
                if (toner.Name == basePaintRule.TonerName)
                {
                    continue;
                }
                m += toner.Concentration;
                v += toner.Concentration / toner.Info.Density;
                dm.Add(new Toner(add, toner.Name, toner.Concentration));
            }

            double mbase;
            // Calculate baserecept concentration
            switch (basePaintRule.RatioType)
            {
                case Model.Units.Mass:
                    // The base takes the fraction Ratio of the new total mass: mbase / (m + mbase)
                    // = Ratio. Example: m = 1 and Ratio = 0.2 give mbase = 0.25, a total of 1.25
                    // with the base at 20 percent.
                    mbase = m * basePaintRule.Ratio / (1 - basePaintRule.Ratio);
                    break;
                case Model.Units.Volume:
                    // For volume ratios, the same formula on v makes the base Ratio of the total
                    // volume; the base toner's density then converts that volume to mass.
                    mbase = v * basePaintRule.Ratio / (1 - basePaintRule.Ratio) * add.GetIngredient(basePaintRule.TonerName).Density;
                    break;
                default:
                    // Ratio types other than mass and volume fail and leave the mixture as it is.
                    return false;
            }
            // Create sum mixture
            dm.Add(new Toner(add, basePaintRule.TonerName, mbase));
            // From here on m is the total mass including the base.
            m += mbase;
            var tl = new Toner[dm.Count];
            for (var i = 0; i < tl.Length; i++)
            {
                var dd = dm[i];
                // With normalize, each amount is divided by the total, so the concentrations sum
                // to 1; in the example, the other toners become 0.8 together and the base 0.2.
                // Without it, the raw amounts are kept and sum to m.
                if (normalize)
                {
                    dd = new Toner(add, dm[i].Name, dm[i].Concentration / m);
                }
                tl[i] = dd;
            }
            // The ref parameter is replaced with a new Mixture only on this successful path.
            mix = new Mixture(tl);
            return true;
        }


        /// <summary>
        /// Add binder to full white
        /// </summary>
        /// <param name="basePaintRule">The base paint rule.</param>
        /// <param name="mix">The mixture.</param>
        /// <param name="binder">The binder.</param>
        /// <returns>
        /// Indicating successfull added binder or not.
        /// </returns>
        public static bool AddBinderToFullWhite(this IBasePaintRule basePaintRule, ref Mixture mix, string binder)
        {
            var product = mix.Ingredients.Product;

            // All four guards return false and leave the mixture as it is. The rule's toner and
            // the binder must both be product ingredients, the rule must be FullWhite, and the
            // mixture must already hold the white toner.
            if (!product.GetIngredients().Contains(basePaintRule.TonerName))
            {
                return false;
            }
            if (!product.GetIngredients().Contains(binder))
            {
                return false;
            }
            if (basePaintRule.Type != BasePaintRuleType.FullWhite)
            {
                return false;
            }

            if (mix.All(i => i.Name != basePaintRule.TonerName))
            {
                return false;
            }

            // factor is the rule's target white concentration divided by the current one; Ratio
            // 0.3 with 0.5 white in the mix gives 0.6. A factor within 1E-10 of 1 means the white
            // is already at its ratio, and nothing is done.
            var factor = basePaintRule.Ratio / mix[basePaintRule.TonerName];
            if (Math.Abs(1 - factor) < 1E-10)
            {
                return false;
            }

            var res = new List<Toner>();
            var sum = 0.0;
            // The named binder is dropped and added back at the end. Other binder-type toners keep
            // their concentration. Every non-binder toner, the white included, is scaled by
            // factor, so the white ends at exactly Ratio.
            foreach (var toner in mix)
            {
                if (toner.Name == binder)
                {
                    // skip binder toner to be added
                    continue;
                }
                if (toner.Info.Type == IngredientType.Binder)
                {
                    // just re-enter original toner
                    res.Add(toner);
                    sum += toner.Concentration;
                }
                else
                {
                    // modify according to calculated factor
                    var c = toner.Concentration * factor;
                    sum += c;
                    res.Add(new Toner(product, toner.Name, c));
                }
            }

            // calc. amount of binder to be added
            res.Add(new Toner(product, binder, 1 - sum));
            // Example: white 0.5, pigment 0.3 and binder 0.2 scale by 0.6 to white 0.3 and pigment
            // 0.18, a sum of 0.48, so the binder is added at 0.52 and the total is 1.
            mix = new Mixture(res.ToArray());

            return true;
        }
    }
}
