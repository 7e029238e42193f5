/*
 * Optimizes the colorant concentrations of solid-colour formulas with the library's KM optimizers,
 * working on a single diffuse/8° reflection curve and the product's optional Saunderson data. The
 * constructor captures the product's gloss, the Saunderson data and the base-colorant KS, and
 * creates a colour-difference facade and a reflection facade. OptimizeLCH fits in LCh only.
 * OptimizeCombinedMethods first fits the reflection curves, checks the predicted reflection
 * against the target, and then refines the result in LCh. It rejects any result that drops a
 * colorant other than the named white and black to zero. OptimizeHidingLayerThickness needs the
 * base colorant's KS, and the Diffuse8 casts match the types returned by ConvertToTccReflection
 * and CreateKSMap.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using SELROTEC.Automatchic.Domain;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using Formula = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Formula;
using Saunderson = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Saunderson;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain.Solid
{
    [ExcludeFromCodeCoverage]
    internal class OptimizerFacade : BaseOptimizerFacade
    {
        private readonly Saunderson _saunderson;
        /// <summary>
        /// Product gloss, used when targets are converted into library curves; generated
        /// reflections use PerceptionFacade.Gloss instead.
        /// </summary>
        protected readonly double Gloss;
        /// <summary>
        /// KS of the base colorant at the diffuse/8° angle, or null when the product has none; only
        /// OptimizeHidingLayerThickness needs it.
        /// </summary>
        private readonly KS _baseTonerKS;
        private readonly IColorDifferenceFacade _colorDifferenceFacade;
        private readonly IReflectionFacade _reflectionFacade;

        public OptimizerFacade(Product product, IFacadeFactory facadeFactory)
            : base(facadeFactory, PhysicalModelType.Solid)
        {
            this.Gloss = product.Gloss;

            // _saunderson stays null when the product has no Saunderson data and is then passed to
            // the library as null.
            if (product.Saunderson != null)
            {
                this._saunderson = product.Saunderson.ToTCCSaunderson();
            }

            if (product.BaseColorantKM != null)
            {
                this._baseTonerKS = OptimizerFacade.GetBaseColorantKS(product.BaseColorantKM);
            }

            this._colorDifferenceFacade = this.FacadeFactory.CreateColorDifferenceFacade();
            this._reflectionFacade = this.FacadeFactory.CreateReflectionFacade();
        }

        /// <summary>
        ///     Optimizes the LCH.
        /// </summary>
        /// <param name="formula">The formula.</param>
        /// <param name="ksTable">KSTable</param>
        /// <param name="colorantBounds">The toner bound info.</param>
        /// <param name="target">The target.</param>
        /// <returns>
        ///     <c>true</c> if optimization was successful, otherwise <c>false</c>.
        /// </returns>
        public override bool OptimizeLCH(Domain.Formula formula, KSTable ksTable, Dictionary<string, Facade.DataDefinition.Bounds> colorantBounds, Measurement target)
        {
            // Filters the colorants the same way as the effect model: those with upper bound 0 are
            // zeroed and excluded, and the rest get a bounds entry and, when Added accepts them, a
            // write-back entry.
            BoundsMap boundsMap = new BoundsMap();
            Dictionary<string, Domain.FormulaColorant> normalizedColorants = new Dictionary<string, Domain.FormulaColorant>();

            FdFormula normalizedFormula = new FdFormula();
            for (int i = 0; i < formula.FormulaColorants.Count; i++)
            {
                Domain.FormulaColorant colorant = formula.FormulaColorants[i];

                // A colorant with no bounds entry throws KeyNotFoundException outside the try
                // block.
                Facade.DataDefinition.Bounds bounds = colorantBounds[colorant.ColorantName];
                if (bounds.UpperBound == 0)
                {
                    colorant.Concentration = 0.0;
                }
                else
                {
                    BoundsInfo boundsInfo = new BoundsInfo(bounds.LowerBound, bounds.UpperBound);
                    boundsMap.Add(colorant.ColorantName, boundsInfo);

                    if (normalizedFormula.Added(colorant))
                    {
                        normalizedColorants.Add(colorant.ColorantName, colorant);
                    }
                }
            }

            // With a single optimizable colorant there is nothing to fit; the colorant that was
            // kept in the normalized formula is set to full concentration.
            if (normalizedFormula.Count == 1)
            {
                // By definition, a normalized formula must contain only on colorant with concentration = 1
                foreach (Domain.FormulaColorant keptColorant in normalizedColorants.Values)
                {
                    keptColorant.Concentration = 1.0;
                }
                return true;
            }

            try
            {
                KSMap ksMap = this.GetKSMap(normalizedFormula, ksTable);

                // The target is reduced to its first reflection on a 10 nm grid with the product's
                // gloss before the LCh fit.
                FormulaOptimizerResult result = this.OptimizeLCH(ConvertToTccReflection(target), normalizedFormula, ksMap, boundsMap);

                if (result.Successful)
                {
                    foreach (MixingComponent mixingComponent in result.NewFormula)
                    {
                        // Writes the optimized concentrations back by name into the caller's
                        // colorant objects.
                        normalizedColorants[mixingComponent.Name].Concentration = mixingComponent.Concentration;
                    }

                    return true;
                }
            }
            catch
            {
                // Any failure while building the KS map, converting the target or optimizing
                // becomes an OptimizationException, and the original exception is not kept.
                throw new OptimizationException("Optimization failed due to business rule violation");
            }
            return false;
        }

        protected sealed override FormulaOptimizerResult OptimizeLCH(ReflectionMeasurement target, Formula formula, KSMap ksMap, BoundsMap boundsMap)
        {
            // The casts need the Diffuse8 types returned by ConvertToTccReflection and
            // CreateKSMap.
            return TccOptimizerFacade.OptimizeKMdLCh((Diffuse8ReflectionMeasurement)target, formula, (Diffuse8KSMap)ksMap, boundsMap, this._saunderson);
        }

        protected sealed override FormulaOptimizerResult OptimizeReflection(ReflectionMeasurement target, Formula formula, KSMap ksMap, BoundsMap boundsMap)
        {
            return TccOptimizerFacade.OptimizeKMReflection((Diffuse8ReflectionMeasurement)target, formula, (Diffuse8KSMap)ksMap,
                                                           boundsMap, this._saunderson, OptimizerOptions.SimpleOptimization);
        }

        /// <summary>
        /// Optimizes the LCH.
        /// </summary>
        /// <param name="formula">The formula.</param>
        /// <param name="ksTable">The KSTable</param>
        /// <param name="colorantBounds">The toner bound info.</param>
        /// <param name="target">The target.</param>
        /// <param name="whiteColorantName">White colorant name</param>
        /// <param name="blackColorantName">Black colorant name. It is a special case for aluminium type products.</param>
        /// <returns>
        ///   <c>true</c> if optimization was successful, otherwise <c>false</c>.
        /// </returns>
        public override bool OptimizeCombinedMethods(Domain.Formula formula, KSTable ksTable,
            Dictionary<string, Facade.DataDefinition.Bounds> colorantBounds, Measurement target, string whiteColorantName, string blackColorantName)
        {
            // Stricter than OptimizeLCH: the first colorant with upper bound 0 is zeroed and the
            // method returns false at once, leaving the colorants after it unprocessed.
            var boundsMap = new BoundsMap();
            var normalizedColorants = new Dictionary<string, Domain.FormulaColorant>();

            var normalizedFormula = new FdFormula();
            foreach (var colorant in formula.FormulaColorants)
            {
                var bounds = colorantBounds[colorant.ColorantName];
                if (bounds.UpperBound == 0)
                {
                    colorant.Concentration = 0.0;
                    return false;
                }
                else
                {
                    var boundsInfo = new BoundsInfo(bounds.LowerBound, bounds.UpperBound);
                    boundsMap.Add(colorant.ColorantName, boundsInfo);
                    if (normalizedFormula.Added(colorant))
                    {
                        normalizedColorants.Add(colorant.ColorantName, colorant);
                    }
                }
            }

            // Here the formula's first colorant is set to 1 directly, not through
            // normalizedColorants.
            if (normalizedFormula.Count == 1)
            {
                // By definition, a normalized formula must contain only on colorant with concentration = 1
                formula.FormulaColorants[0].Concentration = 1.0;
                return true;
            }

            try
            {
                // One converted target serves both optimization stages and the colour-difference
                // check.
                var target8DegreeLeg = ConvertToTccReflection(target);
                var ksMap = this.GetKSMap(normalizedFormula, ksTable);
                // Stage one fits the full reflection curves with the simple optimization option.
                var result = this.OptimizeReflection(target8DegreeLeg, normalizedFormula, ksMap, boundsMap);

                if (result.Successful)
                {
                    // Only components with a positive concentration go into the formula used for
                    // the prediction, so zeroed colorants play no part in the check.
                    var normalizedFormula2 = new FdFormula();
                    foreach (var mixingComponent in result.NewFormula)
                    {
                        if (mixingComponent.Concentration > 0)
                        {
                            normalizedFormula2.Added(mixingComponent);
                        }
                    }

                    // The prediction uses the shared PerceptionFacade.Gloss and the Saunderson
                    // data, with the KS map cast to Diffuse8KSMap.
                    var generatedReflectionMeasurement =
                        this._reflectionFacade.GenerateReflectionKM(normalizedFormula2, (Diffuse8KSMap)ksMap, this._saunderson, PerceptionFacade.Gloss);

                    // Compares the first curve of the target and of the prediction in ΔEcmc under
                    // D65 and the 2° observer.
                    var ecmc = this._colorDifferenceFacade.CalculateDeltaEcmc(target8DegreeLeg[0],
                                                                            generatedReflectionMeasurement[0],
                                                                            CIEIlluminant.D65,
                                                                            CIEObserver.C2Deg);

                    // A stage-one result with ΔEcmc above 7.5 is rejected without running the LCh
                    // stage; exactly 7.5 still passes.
                    if (ecmc > 7.5)
                    {
                        return false;
                    }

                    // Stage two starts from the full stage-one formula, zero-concentration
                    // components included, with the same KS map and bounds.
                    result = this.OptimizeLCH(target8DegreeLeg, result.NewFormula, ksMap, boundsMap);

                    if (result.Successful)
                    {
                        foreach (var mixingComponent in result.NewFormula)
                        {
                            if ((mixingComponent.Concentration == 0.0) &&
                                mixingComponent.Name != whiteColorantName &&
                                mixingComponent.Name != blackColorantName)
                            {
                                // If a toner is replaced by a neutral colorant with null amount, we discard this
                                // formula. This prevents discarded toners to be replaced by neutral colorants, because
                                // of calculated bounds
                                return false;
                            }
                        }

                        // Write-back happens only after every component has passed the check
                        // above, so a rejected result leaves the domain formula unchanged.
                        foreach (var mixingComponent in result.NewFormula)
                        {
                            normalizedColorants[mixingComponent.Name].Concentration = mixingComponent.Concentration;
                        }

                        return true;
                    }
                }
            }
            catch
            {
                // Any failure in either stage becomes an OptimizationException without the
                // original exception.
                throw new OptimizationException("Optimization failed due to business rule violation");
            }

            // Reached when either optimization stage reports no success.
            return false;
        }

        public override double OptimizeHidingLayerThickness(Domain.Formula formula, KSTable ksTable)
        {
            // Unlike the optimizers, this takes the whole formula with no bounds filtering.
            var normalizedFormula = new FdFormula(formula);
            // The KS map is built before the base-colorant check, so KS map errors surface first.
            var ksMap = (Diffuse8KSMap)this.GetKSMap(normalizedFormula, ksTable);
            if (this._baseTonerKS == null)
            {
                throw new OptimizationException("Cannot calculate Hiding without KMA K&S values, base toner KM is missing or KMA K&S values for this toner.");
            }

            // Computes the hiding layer thickness from the formula, its KS map, the base
            // colorant's KS and the Saunderson data, using the simple hiding option.
            return TccOptimizerFacade.KMHidingLayerThickness(normalizedFormula, ksMap, this._baseTonerKS, this._saunderson, HidingOptions.SimpleHiding);
        }

        protected sealed override KSMap CreateKSMap()
        {
            // Returns the Diffuse8 type that the protected overrides cast to.
            return new Diffuse8KSMap(WaveLengthRange.Default10nm);
        }

        private static KS GetBaseColorantKS(Colorant baseColorant)
        {
            // Returns the first KS entry of type Type1 whose geometry has the same resulting angle
            // as diffuse/8°; returns null when none matches, which makes hiding unavailable.
            foreach (var ksvalue in baseColorant.KSValues)
            {
                if (ksvalue.Type == KSInfluenceType.Type1 &&
                    ksvalue.Geometry.ResultingAngle == BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.Diffuse8.ResultingAngle)
                {
                    return ksvalue.ToTCCKS();
                }
            }
            return null;
        }

        protected sealed override ReflectionMeasurement ConvertToTccReflection(Measurement reflectionMeasurement)
        {
            // Uses only the first reflection of the measurement, on a 10 nm grid with the
            // product's gloss.
            return
                new Diffuse8ReflectionMeasurement(new FdReflectionCurve(reflectionMeasurement.Reflections[0],
                                                                         WaveLengthRange.Default10nm,
                                                                         this.Gloss));
        }
    }
}
