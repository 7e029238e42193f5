/*
 * Recomputes the base paint amounts in a single-layer toner mix so that the base paints take a
 * fixed share against the other toners, then normalizes the list. The constructor builds
 * per-product rule lists from the handler collection, adds a hardcoded Special rule for product
 * 326 and builds a table of gloss profiles for it. On its first call, PreProcess caches each
 * derived product's ingredients and gives every derived product a profile list. Validate rejects
 * more than one layer. Process hands the first layer to ApplyCorrections, which reads the
 * ingredient cache and so depends on PreProcess having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines.BasePaints;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;

using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

using AN.DCPP.Mixing.Engines.Zalneno;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [ComVisible(false)]
    public sealed class BinderCorrectionEngineZalneno : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        //
        // The BinderCorrectionEngineZalneno can only be used through the family product.
        //

        private readonly Dictionary<int, Dictionary<string, IngredientInfo>> _allZalnenoToners;
        /// <summary>
        /// Rule lists keyed by product number; ToList gives each product its own list, so the
        /// hardcoded rule for 326 is added to that copy and not to the handler's collection.
        /// </summary>
        private readonly Dictionary<int, List<IBasePaintRule>> _allRules;
        /// <summary>
        /// Gloss profiles keyed by product number. The constructor fills them for 326, and
        /// PreProcess adds empty lists for every other derived product.
        /// </summary>
        private readonly Dictionary<int, List<MultiProfileSpecification>> _allMultiProfileSpecifications;
        private readonly ProductFamily _productFamily;
        private bool _initialized;

        public BinderCorrectionEngineZalneno(BasePaintHandlerCollection basePaintHandlerCollection)
        {
            if (basePaintHandlerCollection == null) throw new ArgumentNullException("basePaintHandlerCollection");

            _initialized = false;
            _productFamily = basePaintHandlerCollection.FamilyProduct;

            _allZalnenoToners = new Dictionary<int, Dictionary<string, IngredientInfo>>();

            _allRules = new Dictionary<int, List<IBasePaintRule>>();
            foreach (var detail in basePaintHandlerCollection.Details)
            {
                // Dictionary.Add throws if two details share a ProductNumber.
                _allRules.Add(detail.ProductNumber, detail.Rules.ToList());
            }

            // Product 326 (which is Zalneno 34% Gloss) does not have a filled "Matt level" Ingredient.
            // Therefor we use a hardcoded value.

            _allRules[326].Add(new BasePaintRule(BasePaintRuleType.Special, "GK46-2404", 0.98, 1, Units.Ratio, "MattWhiteBasepaint", null));

            // Multi profile specification (currently hardcoded because the information is not available in the tools).

            _allMultiProfileSpecifications = new Dictionary<int, List<MultiProfileSpecification>>();
            // Each profile pairs two rule types with ratios whose sum is the base paint share of
            // the mix. For example, 0.245 + 0.735 = 0.98 for the FW rows, the same as the Special
            // rule's 0.98, and 0.1625 + 0.4875 = 0.65 for the Clear rows.
            _allMultiProfileSpecifications.Add(326, new List<MultiProfileSpecification>
            {
                new MultiProfileSpecification("Gloss level 15 FW", BasePaintRuleType.Clear, BasePaintRuleType.Special, 0.0, 0.98, Units.Ratio),
                new MultiProfileSpecification("Gloss level 30 FW", BasePaintRuleType.Clear, BasePaintRuleType.Special, 0.245, 0.735, Units.Ratio),
                new MultiProfileSpecification("Gloss level 50 FW", BasePaintRuleType.Clear, BasePaintRuleType.Special, 0.343, 0.637, Units.Ratio),
                new MultiProfileSpecification("Gloss level 70 FW", BasePaintRuleType.Clear, BasePaintRuleType.Special, 0.490, 0.490, Units.Ratio),
                new MultiProfileSpecification("Gloss level 90 FW", BasePaintRuleType.Clear, BasePaintRuleType.Special, 0.980, 0.0, Units.Ratio),

                new MultiProfileSpecification("Gloss level 15 Clear", BasePaintRuleType.Solid, BasePaintRuleType.Transparent, 0.0, 0.65, Units.Ratio),
                new MultiProfileSpecification("Gloss level 30 Clear", BasePaintRuleType.Solid, BasePaintRuleType.Transparent, 0.1625, 0.4875, Units.Ratio),
                new MultiProfileSpecification("Gloss level 50 Clear", BasePaintRuleType.Solid, BasePaintRuleType.Transparent, 0.2275, 0.4225, Units.Ratio),
                new MultiProfileSpecification("Gloss level 70 Clear", BasePaintRuleType.Solid, BasePaintRuleType.Transparent, 0.325, 0.325, Units.Ratio),
                new MultiProfileSpecification("Gloss level 90 Clear", BasePaintRuleType.Solid, BasePaintRuleType.Transparent, 0.65, 0.0, Units.Ratio),
            });
        }
        
        /// <summary>
        /// The cache is built once; later calls return at once, so later changes to the family's
        /// ingredients are not picked up. The input is not used.
        /// </summary>
        protected override void PreProcess(MixingBinderCorrectInput input)
        {
            if (_initialized) return;
            _initialized = true;

            //
            // Caching
            //

            var products = _productFamily.DerivedProducts;
            foreach (var product in products)
            {
                var toners = new Dictionary<string, IngredientInfo>();
                foreach (var ingredient in product.GetIngredients())
                {
                    IngredientInfo ingredientInfo = product.GetIngredient(ingredient);
                    // Keyed by ingredient name; Add throws if a product lists the same name twice.
                    toners.Add(ingredient, ingredientInfo);
                }
                // Add throws if two derived products share a number.
                _allZalnenoToners.Add(product.Number, toners);

                // We may get requests for a product number that is not included in the loop above, 
                // (for example 328), because the basepaint handler collection does not have details for that product.
                if (!_allMultiProfileSpecifications.ContainsKey(product.Number))
                {
                    // This keeps the profile lookup in ApplyCorrections from throwing for products
                    // without hardcoded profiles. With an empty list, no profile matches, so such
                    // products always take the single-profile path.
                    _allMultiProfileSpecifications.Add(product.Number, new List<MultiProfileSpecification>());
                }
            }
        }

        protected override void Validate(MixingBinderCorrectInput input)
        {
            // Only more than one layer is rejected here; Process reads the first layer and needs
            // its ProductNr to have a value.
            if (input.Layers.Count > 1) throw new NotSupportedException(string.Format("{0} only supports 1 layer.", typeof(BinderCorrectionEngineZalneno)));
        }

        protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
        {
            var toners = ApplyCorrections(input.Layers.First().ProductNr.Value, input.Layers.First().SelectedToners, input.Layers.First().MultiProfileSpecification);

            return new MixingBinderCorrectOutput
            {
                Layers = new List<MixingOutputLayer>
                {
                    new MixingOutputLayer(toners, 1, input.Layers.First().ProductNr.Value)
                }
            };
        }

        /// <summary>
        /// Looks up the cached toners, rules and profiles for the product, each of which throws
        /// KeyNotFoundException if the number is missing. It drops the selected base paints from a
        /// copy of the selection, sums the remaining toners, adds back recomputed base paint
        /// amounts, and normalizes the result.
        /// </summary>
        private List<MixingToner> ApplyCorrections(int productNumber, IEnumerable<MixingToner> selectedToners, string multiProfileSpecification)
        {
            var zalnenoToners = _allZalnenoToners[productNumber];
            var rules = _allRules[productNumber];
            var multiProfiles = _allMultiProfileSpecifications[productNumber];

            var correctedToners = new List<MixingToner>(selectedToners);

            // Each non-base toner adds concentration / density here; for example, concentration
            // 0.2 at density 1.25 adds 0.16. This sum feeds only the Kilo paths.
            double sumAllByWheightNominator = 0; // All toners that should not be changed by BinderCorrectLevel.
            double sumAllByConcentrationNominator = 0; // All toners that are changed by BinderCorrectLevel.

            var selectedBasePaints = new List<MixingToner>();
            bool hasSpecialOrBlack = false;

            foreach (MixingToner toner in selectedToners)
            {
                // When no key matches, SingleOrDefault on the dictionary returns a default pair
                // whose Key is null, which the next check turns into an exception.
                var tonerInfo = zalnenoToners.SingleOrDefault(s => s.Key == toner.Name);

                if (tonerInfo.Key == null)
                {
                    throw new NotSupportedException("No toner information for " + toner.Name + ".");
                }

                // The presence of any Special or black toner switches the single-profile path from
                // Ratio to EffectRatio.
                if (tonerInfo.Value.Type == IngredientType.Special || tonerInfo.Value.Type == IngredientType.BlackToner/*19-12-2014: Finished Goods have Black filled in on the Others type..*/)
                {
                    hasSpecialOrBlack = true;
                }

                // A toner is a base paint when any rule of the product names it. Its given amount
                // is kept only for counting, because it is removed from the working copy and
                // replaced by the recomputed amount.
                bool isBasePaint = rules.Any(r => r.TonerName == toner.Name);
                if (isBasePaint)
                {
                    selectedBasePaints.Add(new MixingToner(toner.Name, toner.Concentration, true));
                    correctedToners.RemoveByTonerName(toner.Name);
                }
                else // Not a BasePaint
                {
                    sumAllByConcentrationNominator += toner.Concentration;
                    sumAllByWheightNominator += toner.Concentration / tonerInfo.Value.Density;
                }
            }

            // A null or unknown profile name gives null and falls to the single-profile path;
            // SingleOrDefault throws if two profiles share the name.
            var profile = multiProfiles.SingleOrDefault(p => p.ProfileName == multiProfileSpecification);
            if (profile != null)
            {
                // SingleOrDefault throws if the product has more than one rule of the requested
                // type.
                var basePaint1 = rules.SingleOrDefault(r => r.Type == profile.BasePaint1);
                if (basePaint1 == null)
                {
                    throw new BinderCorrectionEngineException(string.Format("Profile {0} requires basepaint type {1}, but no basepaint of this type could be found in product {2}", multiProfileSpecification, profile.BasePaint1, productNumber));
                }

                var basePaint2 = rules.SingleOrDefault(r => r.Type == profile.BasePaint2);
                if (basePaint2 == null)
                {
                    throw new BinderCorrectionEngineException(string.Format("Profile {0} requires basepaint type {1}, but no basepaint of this type could be found in product {2}", multiProfileSpecification, profile.BasePaint2, productNumber));
                }

                // A sum of 1 would make the divisor below zero, and the results would be infinite.
                var sum = profile.BasePaint1Ratio + profile.BasePaint2Ratio;

                double newBasePaint1, newBasePaint2;
                switch (profile.RatioType)
                {
                    case Units.Ratio: // Original Zalneno engine.
                        // Base amount = N · r / (1 − sum), so the base paints make up a share
                        // equal to sum of the total. For example, with N = 0.5 and "Gloss level 30
                        // FW": 0.5·0.245/0.02 = 6.125 and 0.5·0.735/0.02 = 18.375, which totals
                        // 24.5 of 25 = 0.98.
                        newBasePaint1 = sumAllByConcentrationNominator * profile.BasePaint1Ratio / (1 - sum);
                        newBasePaint2 = sumAllByConcentrationNominator * profile.BasePaint2Ratio / (1 - sum);
                        break;

                    case Units.Kilo: // New mixer behaviour.
                        // This uses the same formula on the concentration/density sum, then
                        // multiplies by each base paint's own density. Single throws if that base
                        // paint is not in the ingredient cache.
                        var sumAllByWeightInputToners = sumAllByWheightNominator * profile.BasePaint1Ratio / (1 - sum);
                        var sumAllByWeightInputTonersClear = sumAllByWheightNominator * profile.BasePaint2Ratio / (1 - sum);

                        // Convert to concentration.
                        newBasePaint1 = sumAllByWeightInputToners * zalnenoToners.Single(s => s.Key == basePaint1.TonerName).Value.Density;
                        newBasePaint2 = sumAllByWeightInputTonersClear * zalnenoToners.Single(s => s.Key == basePaint2.TonerName).Value.Density;
                        break;

                    default:
                        throw new NotSupportedException(string.Format("Unit type {0} not supported.", profile.RatioType));
                }

                // A ratio of 0, as in the "Gloss level 15" and "Gloss level 90" rows, gives 0, so
                // that base paint is left out instead of being added at zero.
                if (newBasePaint1 > 0)
                {
                    correctedToners.Add(new MixingToner(basePaint1.TonerName, newBasePaint1, true));
                }

                if (newBasePaint2 > 0)
                {
                    correctedToners.Add(new MixingToner(basePaint2.TonerName, newBasePaint2, true));
                }
            }
            else // Single profile specification.
            {
                string basepaint;
                // Without a profile, the number of selected base paints decides the outcome:
                // exactly one is recomputed, and zero, two or more raise an error.
                switch (selectedBasePaints.Count)
                {
                    case 0:
                        throw new ArgumentException("No basepaint selected.", "selectedToners");

                    case 1:
                        basepaint = selectedBasePaints.Single().Name;
                        
                        // Single throws if two rules name the same toner.
                        var pp = rules.Single(r => r.TonerName == basepaint);

                        double ratio = hasSpecialOrBlack ? pp.EffectRatio : pp.Ratio;

                        double newBasePaint;

                        switch (pp.RatioType)
                        {
                            case Units.Ratio: // Original Zalneno engine behaviour.
                                // For example, N = 0.4 and ratio 0.6 give 0.4·0.6/0.4 = 0.6, so
                                // the base paint is 0.6 of a total of 1.0.
                                newBasePaint = (sumAllByConcentrationNominator * ratio) / (1 - ratio);
                                break;

                            case Units.Kilo: // New mixer behaviour.
                                // This uses the ratio formula on the concentration/density sum,
                                // then converts back by multiplying by the base paint's density.
                                newBasePaint = (sumAllByWheightNominator * ratio) / (1 - ratio) * zalnenoToners.Single(s => s.Key == basepaint).Value.Density;
                                break;

                            default:
                                throw new NotSupportedException(string.Format("Unit type {0} not supported.", pp.RatioType));
                        }

                        correctedToners.Add(new MixingToner(basepaint, newBasePaint, true));
                        break;

                    case 2:
                        throw new ArgumentException("For mixtures of basepaints please select a multi profile specification", "selectedToners");

                    default:
                        throw new ArgumentException("Too many basepaints selected.", "selectedToners");
                }
            }

            correctedToners.Normalize();
            
            return correctedToners;
        }
    }
}
