/*
 * Optimizes the colorant concentrations of an effect-colour formula against a measured target,
 * using the library's multi-angle SSM LCh optimizer. The public OptimizeLCH splits the domain
 * formula by its colorant bounds into a library formula and a bounds map. It returns early when
 * only one colorant is left. Otherwise it builds a KS map through GetKSMap, turns the target into
 * an AM3 measurement and passes everything to the protected overload. The protected overrides cast
 * to AM3 types, which match what ConvertToTccReflection and CreateKSMap return. Optimized values
 * are written back by name into the caller's own colorant objects, and failures become
 * OptimizationException.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using SELROTEC.Automatchic.Domain;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using Formula = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Formula;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain.Effect
{
    internal class OptimizerFacade : BaseOptimizerFacade
    {
        public OptimizerFacade(IFacadeFactory facadeFactory) : base(facadeFactory, PhysicalModelType.Effect)
        {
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
            // Only colorants with a nonzero upper bound get an entry in boundsMap and can reach
            // normalizedFormula, so the optimizer never sees the others.
            BoundsMap boundsMap = new BoundsMap();
            Dictionary<string, Domain.FormulaColorant> normalizedColorants = new Dictionary<string, Domain.FormulaColorant>();

            FdFormula normalizedFormula = new FdFormula();
            for (int i = 0; i < formula.FormulaColorants.Count; i++)
            {
                Domain.FormulaColorant colorant = formula.FormulaColorants[i];

                // The indexer throws KeyNotFoundException for a colorant that has no bounds entry,
                // and because this is outside the try block that exception reaches the caller
                // unwrapped.
                Facade.DataDefinition.Bounds bounds = colorantBounds[colorant.ColorantName];
                // An upper bound of exactly 0 excludes the colorant: its concentration is forced
                // to 0 and it is left out of both the bounds map and the optimizer input.
                if (bounds.UpperBound == 0)
                {
                    colorant.Concentration = 0.0;
                }
                else
                {
                    BoundsInfo boundsInfo = new BoundsInfo(bounds.LowerBound, bounds.UpperBound);
                    boundsMap.Add(colorant.ColorantName, boundsInfo);

                    // The bounds entry is made either way, but only colorants that Added accepts
                    // into the library formula are tracked for write-back.
                    if (normalizedFormula.Added(colorant))
                    {
                        normalizedColorants.Add(colorant.ColorantName, colorant);
                    }
                }
            }

            // A single remaining colorant is set to 1; excluded colorants keep their zero
            // concentration.
            if (normalizedFormula.Count == 1)
            {
                // By definition, a normalized formula must contain only on colorant with concentration = 1
                foreach (Domain.FormulaColorant remainingColorant in normalizedColorants.Values)
                {
                    remainingColorant.Concentration = 1.0;
                }
                // Returns before any KS map is built or the optimizer is called, so the single
                // colorant's bounds are never checked against the value 1.
                return true;
            }

            try
            {
                KSMap ksMap = this.GetKSMap(normalizedFormula, ksTable);

                // The target is converted into an AM3 measurement from all of its reflections
                // before the protected overload runs the optimizer.
                FormulaOptimizerResult result = this.OptimizeLCH(ConvertToTccReflection(target), normalizedFormula, ksMap, boundsMap);

                if (result.Successful)
                {
                    foreach (MixingComponent mixingComponent in result.NewFormula)
                    {
                        // Each optimized component is matched by name to the domain colorant it
                        // came from, changing the caller's formula in place; a name missing from
                        // normalizedColorants throws and is wrapped below.
                        normalizedColorants[mixingComponent.Name].Concentration = mixingComponent.Concentration;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Every exception raised in the try block is wrapped here with the original as
                // inner exception, including the OptimizationException thrown by the protected
                // overload.
                throw new OptimizationException("Optimization failed due to business rule violation", ex);
            }

            // An unsuccessful result leaves the concentrations of the optimized colorants as they
            // came in.
            return false;
        }


        protected override FormulaOptimizerResult OptimizeLCH(ReflectionMeasurement target, Formula formula, KSMap ksMap, BoundsMap boundsMap)
        {
            try
            {
                // The casts throw InvalidCastException unless target and ksMap are AM3 types; the
                // public caller wraps that like any other failure.
                return TccOptimizerFacade.OptimizeSSMdLCh((AM3ReflectionMeasurement)target, formula, (AM3KSMap)ksMap, boundsMap);
            }
            catch (BRAMENEX.LANTALIA.Optimizers.OptimizationException optimizationException)
            {
                // When the library rejects the optimization, the input formula is checked against
                // the bounds to find a more specific message: first a component with no bounds
                // entry, then one whose concentration lies below Lower or above Upper (the bounds
                // themselves are allowed).
                foreach (FdMixingComponent mixingComponent in formula)
                {
                    if(!boundsMap.Contains(mixingComponent.Name))
                    {
                        throw new OptimizationException(string.Format("No toner bounds found for toner {0}",mixingComponent.Name));
                    }

                    BoundsInfo boundsInfo = boundsMap[mixingComponent.Name];

                    if (mixingComponent.Concentration < boundsInfo.Lower || mixingComponent.Concentration > boundsInfo.Upper)
                    {
                        throw new OptimizationException(string.Format("Toner {0} was out of bounds (Lower:{1}/Upper:{2}", mixingComponent.Name, boundsInfo.Lower, boundsInfo.Upper));
                    }
                }

                // No component broke its bounds, so the library exception is wrapped as it is.
                throw new OptimizationException("Optimization failed due to business rule violation", optimizationException);
            }
        }

        protected override FormulaOptimizerResult OptimizeReflection(ReflectionMeasurement target, Formula formula, KSMap ksMap, BoundsMap boundsMap)
        {
            // Fits the reflection curves with the same AM3 casts and the library's simple
            // optimization option.
            return TccOptimizerFacade.OptimizeSSMReflection((AM3ReflectionMeasurement)target, formula, (AM3KSMap)ksMap,
                                                           boundsMap, OptimizerOptions.SimpleOptimization);
        }

        protected override ReflectionMeasurement ConvertToTccReflection(Measurement reflectionMeasurement)
        {
            // All reflections of the measurement go into one AM3 measurement; the solid model uses
            // only the first.
            return new AM3ReflectionMeasurement(new FdReflectionCurves(reflectionMeasurement.Reflections).ToArray());
        }

        protected override KSMap CreateKSMap()
        {
            return new AM3KSMap();
        }

        public override bool OptimizeCombinedMethods(Domain.Formula formula, KSTable ksTable, Dictionary<string, Facade.DataDefinition.Bounds> colorantBounds, Measurement target, string whiteColorantName, string blackColorantName)
        {
            throw new NotSupportedException("Generate is not supported for effect colors");
        }

        public override double OptimizeHidingLayerThickness(Domain.Formula formula, KSTable ksTable)
        {
            throw new NotSupportedException("Hiding is not supported for effect colors");
        }
    }
}
