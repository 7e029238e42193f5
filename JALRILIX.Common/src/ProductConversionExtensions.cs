/*
 * Extension methods that carry ingredient-based data (ingredient sets, models, subsets and
 * combined toner bounds) over to a target product using that product's conversion factors. Each
 * conversion first filters the factors with WhereSingleOrPreferred, so every target ingredient is
 * reached by at most one factor. It then maps source ingredient names to target names and drops
 * anything without a surviving factor. Convert(Subset) builds on Convert(Ingredients) and the
 * private string Convert, while Convert(Model) dispatches on the exact runtime type to
 * PerformConversion, which rebuilds the model through reflection. The sequence overloads run
 * lazily and skip items whose single-item conversion returns null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common
{
    public static class ProductConversionExtensions
    {
        /// <summary>
        /// Groups the factors by target ingredient and keeps one per group: the lone factor if the
        /// group has one, otherwise the factor marked preferred if exactly one is. A group with
        /// several factors and zero, two or more preferred ones yields nothing, so that target
        /// vanishes from every conversion built on this. Example: A→X, B→X (preferred), C→Y gives
        /// B→X and C→Y; if neither X factor were preferred only C→Y would remain. As an iterator,
        /// the input is read only when the result is enumerated.
        /// </summary>
        public static IEnumerable<IIngredientConversionFactor> WhereSingleOrPreferred(this IEnumerable<IIngredientConversionFactor> conversionFactors)
        {
            foreach (var group in conversionFactors.GroupBy(cf => cf.TargetIngredient))
            {
                if (group.Count() == 1)
                {
                    yield return group.Single();
                }
                else if (group.Count(g => g.IsPreferred) == 1)
                {
                    yield return group.Single(g => g.IsPreferred);
                }
            }
        }

        /// <summary>
        /// Returns null both when the ingredients already belong to the target product and when
        /// none of them has a surviving factor; the callers in this class treat null as nothing to
        /// convert.
        /// </summary>
        public static Ingredients Convert(this ZENBEZAProduct targetProduct, Ingredients originalIngredients)
        {
            if (originalIngredients.Product == targetProduct)
            {
                return null;
            }

            // Intersect also removes duplicates. Example: originals {A, B, C} with filtered
            // factors B→X and B→Y give sources {B}, and A drops out because its factor lost to the
            // preferred one.
            var sourceIngredients = originalIngredients.GetIngredients().Intersect(targetProduct.ConversionFactors
                .WhereSingleOrPreferred().Select(cf => cf.SourceIngredient)).ToArray();

            if (sourceIngredients.Length == 0)
            {
                return null;
            }

            // A source with factors to several targets contributes all of them, and Distinct
            // collapses a target reached twice; continuing the example, {B} yields {X, Y}.
            string[] targetIngredients = targetProduct.ConversionFactors
                .WhereSingleOrPreferred()
                    .Where(cf => sourceIngredients.Contains(cf.SourceIngredient))
                    .Select(cf => cf.TargetIngredient).Distinct().ToArray();


            Trace.TraceInformation(
                "ProductConversionExtensions.Convert(Ingredients): originalIngredients contains {0} items. Returning Ingredients with {1} items.",
                originalIngredients.Count, targetIngredients.Count());

            return new Ingredients(targetProduct, targetIngredients);
        }

        /// <summary>
        /// Returns the same instance, not a copy, when it already belongs to the target product.
        /// The type tests below compare exact runtime types, so a subclass of KM, SST, SSM or KMA,
        /// or any other Model type, matches none of them and null is returned.
        /// </summary>
        public static Model Convert(this ZENBEZAProduct targetProduct, Model originalModel)
        {
            if (originalModel == null)
                throw new ArgumentNullException("originalModel", "Cannot convert null object.");

            if (originalModel.Product == targetProduct)
                return originalModel;

            Model converted = null;
            if (originalModel.GetType() == typeof(KM))
            {
                converted = PerformConversion<KM>(targetProduct, (KM)originalModel);
            }
            if (originalModel.GetType() == typeof(SST))
            {
                converted = PerformConversion<SST>(targetProduct, (SST)originalModel);
            }
            if (originalModel.GetType() == typeof(SSM))
            {
                converted = PerformConversion<SSM>(targetProduct, (SSM)originalModel);
            }
            if (originalModel.GetType() == typeof(KMA))
            {
                converted = PerformConversion<KMA>(targetProduct, (KMA)originalModel);
            }

            return converted;
        }

        /// <summary>
        /// Creates an empty model of the same type for the target product with
        /// Activator.CreateInstance, so TModel needs a public constructor matching these argument
        /// lists or a MissingMethodException is thrown at run time. It then fills coefficients,
        /// limits and the base ingredient, each renamed through the filtered factors; anything
        /// without a surviving factor is left out.
        /// </summary>
        private static TModel PerformConversion<TModel>(ZENBEZAProduct targetZENBEZAProduct, TModel originalModel) where TModel : Model
        {
            TModel converted;

            // Only SST takes the extra texture and coarseness constructor arguments, so it is
            // built separately; every other type gets the shorter argument list.
            var originalModelAsSST = originalModel as SST;
            if (originalModelAsSST != null)
            {
                // SST stores geometry data
                SST.CoarsenessParameters newCoarseness = new SST.WritableCoarsenessParameters
                                                         {
                                                             FactorDiffuse = originalModelAsSST.Coarseness.FactorDiffuse,
                                                             FactorGeo25 = originalModelAsSST.Coarseness.FactorGeo25,
                                                             FactorGeo45 = originalModelAsSST.Coarseness.FactorGeo45,
                                                             FactorGeo75 = originalModelAsSST.Coarseness.FactorGeo75,
                                                             Offset = originalModelAsSST.Coarseness.Offset
                                                         };

                // The texture entries go into a new Geometries collection under the same keys, so
                // the new model does not share the original's collection object.
                Geometries<SST.Parameters> newGloss = new Geometries<SST.Parameters>();
                foreach (var geoMapping in originalModelAsSST.Texture)
                {
                    newGloss.Add(geoMapping.Key, geoMapping.Value);
                }

                converted = (TModel)Activator.CreateInstance(typeof(TModel), originalModel.Instrument, originalModel.Saunderson, targetZENBEZAProduct, originalModel.Version, newGloss, newCoarseness, originalModel.Unit, null, null);
            }
            else
            {
                // Unlike the SST branch, the unit argument here is default(Model.Units) rather
                // than originalModel.Unit.
                converted = (TModel)Activator.CreateInstance(typeof(TModel), originalModel.Instrument, originalModel.Saunderson, targetZENBEZAProduct, originalModel.Version, default(Model.Units), null, null);
            }

            //  copy all conversion factors
            foreach (IIngredientConversionFactor cf in targetZENBEZAProduct.ConversionFactors.WhereSingleOrPreferred().Where(cf => originalModel.Contains(cf.SourceIngredient)))
            {
                // Each surviving factor renames and scales one source ingredient's coefficients; a
                // source with factors to two targets is added twice, once under each target name.
                Coefficients examinedObject = originalModel[cf.SourceIngredient];

                Geometries<Spectrum> k = new Geometries<Spectrum>();
                Geometries<Spectrum> s = new Geometries<Spectrum>();
                // Geometries are walked by index over K's keys and S is read with the same key, so
                // S must hold every geometry that K has. Example: with Factor 0.5, both the K and
                // the S spectrum of each geometry are multiplied by 0.5 and stored under the
                // target name.
                for (int geo = 0; geo < examinedObject.K.Count; geo++)
                {
                    var geom = examinedObject.K.Keys.ElementAt(geo);

                    k.Add(geom, examinedObject.K[geom] * cf.Factor);
                    s.Add(geom, examinedObject.S[geom] * cf.Factor);
                }

                converted.Add(cf.TargetIngredient, new Coefficients(k, s));
            }

            // copy limits
            if (originalModel.LimitsRequired.Count > 0)
            {
                // The new model's required limit sets are replaced only when the original has at
                // least one; otherwise whatever the constructor set up stays.
                converted.LimitsRequired.Clear();
                // Each set keeps its Default and Unit. Keys with no surviving factor are dropped,
                // and a key mapped to several targets puts the same limit value under each target
                // name.
                for (int limitSet = 0; limitSet < originalModel.LimitsRequired.Count; limitSet++)
                {
                    // create a new set of limit
                    Limits limitToAdd = new Limits(originalModel.LimitsRequired[limitSet].Default, originalModel.LimitsRequired[limitSet].Unit);
                    // copy the limits of the current limit set from the original model
                    foreach (var keyOfLimit in originalModel.LimitsRequired[limitSet].Keys)
                    {
                        // check if the limit applies to the product -> it has conversion factor
                        foreach (var limitFactor in targetZENBEZAProduct.ConversionFactors.WhereSingleOrPreferred().Where(f => f.SourceIngredient == keyOfLimit))
                        {
                            // copy the corresponding limit from the original model with mapping the toner name
                            limitToAdd.Add(limitFactor.TargetIngredient, originalModel.LimitsRequired[limitSet][keyOfLimit]);
                        }
                    }

                    converted.LimitsRequired.Add(limitToAdd);
                }
            }

            if (originalModel.LimitsPreferred.Count > 0)
            {
                // Preferred limits follow the same rules as the required limits: replaced only
                // when present, renamed per factor, and unmapped keys dropped.
                converted.LimitsPreferred.Clear();
                for (int limitSet = 0; limitSet < originalModel.LimitsPreferred.Count; limitSet++)
                {
                    // create a new set of limit
                    Limits limitToAdd = new Limits(originalModel.LimitsPreferred[limitSet].Default, originalModel.LimitsPreferred[limitSet].Unit);
                    // copy the limits of the current limit set from the original model
                    foreach (var keyOfLimit in originalModel.LimitsPreferred[limitSet].Keys)
                    {
                        // check if the limit applies to the product -> it has conversion factor
                        foreach (var limitFactor in targetZENBEZAProduct.ConversionFactors.WhereSingleOrPreferred().Where(f => f.SourceIngredient == keyOfLimit))
                        {
                            // copy the corresponding limit from the original model with mapping the toner name
                            limitToAdd.Add(limitFactor.TargetIngredient, originalModel.LimitsPreferred[limitSet][keyOfLimit]);
                        }
                    }

                    converted.LimitsPreferred.Add(limitToAdd);
                }
            }

            // convert base ingredient if it applies
            IIngredientConversionFactor baseConversionFactor = targetZENBEZAProduct.ConversionFactors.WhereSingleOrPreferred().SingleOrDefault(cf => cf.SourceIngredient == originalModel.BaseIngredient);
            // The SingleOrDefault above throws InvalidOperationException if the base ingredient
            // has surviving factors to more than one target; with no factor, the base ingredient
            // set by the constructor is kept.
            if (baseConversionFactor != null)
            {
                converted.BaseIngredient = baseConversionFactor.TargetIngredient;
            }

            return converted;
        }

        /// <summary>
        /// Returns the original instance when the product already matches, and null when the subset
        /// cannot be used in the target product.
        /// </summary>
        public static Subset Convert(this ZENBEZAProduct targetProduct, Subset originalSubset)
        {
            Trace.TraceInformation("Converting subset '{0}' for product '{1}'.", originalSubset.Name, targetProduct);
            if (originalSubset.Product == targetProduct)
            {
                return originalSubset;
            }

            var convertedIngredients = targetProduct.Convert(new Ingredients(originalSubset.Product, originalSubset.GetIngredients().ToArray()));
            // no ingredient can be converted -> the subset cannot be used in the target product
            if (convertedIngredients == null)
            {
                return null;
            }

            // special case for inkjet - keep the subset only if it has a colorant or hue bin
            if (originalSubset.PhysicalModel == PhysicalModel.Inkjet)
            {
                // An inkjet subset survives only if at least one converted ingredient is a
                // Colorant or HueBin in the target product; the loop stops at the first one found.
                bool keep = false;
                foreach (var tmpIng in convertedIngredients.GetIngredients())
                {
                    if (targetProduct.GetIngredient(tmpIng).Type == IngredientType.Colorant)
                    {
                        keep = true;
                    }

                    if (targetProduct.GetIngredient(tmpIng).Type == IngredientType.HueBin)
                    {
                        keep = true;
                    }

                    if (keep)
                    {
                        break;
                    }
                }

                if (!keep)
                {
                    return null;
                }
            }

            // keep additional ink-specific toners
            var additionalInkSpecificTonersOfTargetProduct = targetProduct.GetIngredients(true, IngredientType.InkEffect);
            // The target product's InkEffect ingredients are appended when they are not already
            // present; += reassigns convertedIngredients to the result of the Ingredients
            // operator.
            foreach (var additionalInkSpecificTonerOfTargetProduct in additionalInkSpecificTonersOfTargetProduct)
            {
                if (!convertedIngredients.Contains(additionalInkSpecificTonerOfTargetProduct))
                {
                    convertedIngredients += additionalInkSpecificTonerOfTargetProduct;
                }
            }


            // The default black and white ingredients are renamed through the private string
            // Convert. It yields an empty string when no surviving factor maps them and throws
            // when one maps to several targets.
            var convertedSubset = new Subset(
                originalSubset.InternalName,
                targetProduct,
                convertedIngredients.GetIngredients(),
                originalSubset.PhysicalModel,
                Convert(targetProduct, originalSubset.DefaultBlackIngredient),
                Convert(targetProduct, originalSubset.DefaultWhiteIngredient)
                );

            return convertedSubset;
        }

        /// <summary>
        /// Because this is an iterator, the trace and the null and empty checks run only when the
        /// result is first enumerated. An empty input then throws ArgumentException instead of
        /// yielding nothing, and bounds whose toners cannot both be mapped are skipped.
        /// </summary>
        public static IEnumerable<CombinedTonerBounds> Convert(this ZENBEZAProduct targetProduct, IEnumerable<CombinedTonerBounds> originalCombinedTonerBounds)
        {
            Trace.TraceInformation("Converting combined toner bounds for product '{0}'.", targetProduct.Name);
            if (originalCombinedTonerBounds == null)
                throw new ArgumentNullException("originalCombinedTonerBounds");

            if (!originalCombinedTonerBounds.Any())
                throw new ArgumentException("An empty collection is given. Nothing to convert.", "originalCombinedTonerBounds");

            foreach (CombinedTonerBounds coreObject in originalCombinedTonerBounds)
            {
                CombinedTonerBounds convertedBound = targetProduct.Convert(coreObject);
                if (convertedBound != null)
                    yield return convertedBound;
            }
        }

        /// <summary>
        /// Each toner is mapped only when exactly one surviving factor has it as source. Checking
        /// Count first keeps Single from throwing, so a toner mapped to two targets is handled like
        /// an unmapped one and logged as a warning.
        /// </summary>
        public static CombinedTonerBounds Convert(this ZENBEZAProduct targetProduct, CombinedTonerBounds originalCombinedTonerBounds)
        {
            if (originalCombinedTonerBounds == null)
                throw new ArgumentNullException("originalCombinedTonerBounds");
            Trace.TraceInformation("Converting combined toner bounds for source toner '{0}' and conditional toner '{1}' for product '{2}'.", originalCombinedTonerBounds.SourceToner, originalCombinedTonerBounds.ConditionalToner, targetProduct.Name);

            var sourceToner = string.Empty;
            var conditionalToner = string.Empty;

            if (targetProduct.ConversionFactors.WhereSingleOrPreferred().Count(cf => cf.SourceIngredient == originalCombinedTonerBounds.SourceToner) == 1)
            {
                sourceToner = targetProduct.ConversionFactors.WhereSingleOrPreferred().Single(cf => cf.SourceIngredient == originalCombinedTonerBounds.SourceToner).TargetIngredient;
            }
            else
            {
                Trace.TraceWarning("Could not find conversion factor for source toner '{0}'", originalCombinedTonerBounds.SourceToner);
            }

            if (targetProduct.ConversionFactors.WhereSingleOrPreferred().Count(cf => cf.SourceIngredient == originalCombinedTonerBounds.ConditionalToner) == 1)
            {
                conditionalToner = targetProduct.ConversionFactors.WhereSingleOrPreferred().Single(cf => cf.SourceIngredient == originalCombinedTonerBounds.ConditionalToner).TargetIngredient;
            }
            else
            {
                Trace.TraceWarning("Could not find conversion factor for source toner '{0}'", originalCombinedTonerBounds.ConditionalToner);
            }


            // Both names must map; if either stays empty, null is returned and the sequence
            // overload drops this bound. The bound values are passed on as they are, and only the
            // toner names change.
            if (!String.IsNullOrEmpty(sourceToner) && !String.IsNullOrEmpty(conditionalToner))
            {
                var convertedBound = new CombinedTonerBounds(
                    sourceToner,
                    conditionalToner,
                    originalCombinedTonerBounds.CombinedBounds,
                    originalCombinedTonerBounds.SoftBounds,
                    originalCombinedTonerBounds.HardBounds
                    );

                return convertedBound;
            }

            return null;
        }

        /// <summary>
        /// Unlike the combined-bounds overload, a null or empty input yields an empty sequence
        /// rather than throwing. Sets already in the target product, or with no convertible
        /// ingredient, are skipped because the single conversion returns null for them.
        /// </summary>
        public static IEnumerable<Ingredients> Convert(this ZENBEZAProduct targetProduct, IEnumerable<Ingredients> complementaryIngredients)
        {
            if (complementaryIngredients != null && complementaryIngredients.Any())
            {
                foreach (Ingredients coreObject in complementaryIngredients)
                {
                    var convertedIngredients = targetProduct.Convert(coreObject);
                    if (convertedIngredients != null)
                    {
                        yield return convertedIngredients;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the unfiltered factors to find the first target for the source, then looks up that
        /// source-target pair among the filtered factors. Null comes back when the source has no
        /// factor at all, when that target's group kept no factor, or when the kept factor comes
        /// from another source. Other targets of the same source are never considered. Each target
        /// has at most one filtered factor, so SingleOrDefault cannot throw here.
        /// </summary>
        public static IIngredientConversionFactor GetPreferredFactor(this ZENBEZAProduct derivedProduct, string sourceIngredient)
        {
            if (!derivedProduct.ConversionFactors.Any(cf => cf.SourceIngredient.Equals(sourceIngredient)))
            {
                return null;
            }

            string targetToner = derivedProduct.ConversionFactors.FirstOrDefault(cf => cf.SourceIngredient.Equals(sourceIngredient)).TargetIngredient;

            return derivedProduct.ConversionFactors.WhereSingleOrPreferred()
                .SingleOrDefault(cf => cf.TargetIngredient.Equals(targetToner) && cf.SourceIngredient.Equals(sourceIngredient));
        }

        /// <summary>
        /// Renames one ingredient for the target product; an empty string marks that no surviving
        /// factor maps it.
        /// </summary>
        private static string Convert(ZENBEZAProduct targetProduct, string originalIngredient)
        {
            var conversionFactor = targetProduct.ConversionFactors.WhereSingleOrPreferred().SingleOrDefault(cf => cf.SourceIngredient == originalIngredient);
            if (conversionFactor != null)
                return conversionFactor.TargetIngredient;

            return string.Empty;
        }
    }
}
