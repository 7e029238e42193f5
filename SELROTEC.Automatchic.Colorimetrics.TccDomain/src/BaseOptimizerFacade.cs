/*
 * Runs reflection-based formula optimisation for a domain formula through the facade library. The
 * optimiser call, target conversion and the other optimisation modes are left to derived classes.
 * OptimizeReflection sorts colorants by their bounds, builds the facade formula and bounds map,
 * and gets KS data through the base GetKSMap. It then calls the derived OptimizeReflection and
 * writes the optimised concentrations back onto the domain colorants.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    abstract internal class BaseOptimizerFacade : BaseFacade, IOptimizer
    {
        readonly IOptimizerFacade _optimizerFacade;

        protected IOptimizerFacade TccOptimizerFacade
        {
            get { return _optimizerFacade; }
        }

        protected BaseOptimizerFacade(IFacadeFactory facadeFactory,PhysicalModelType physicalmodeltype)
            : base(facadeFactory, physicalmodeltype)
        {
            // The base constructor has already stored the factory, so FacadeFactory is usable
            // here; each instance gets its own optimiser facade.
            _optimizerFacade = FacadeFactory.CreateOptimizerFacade();
        }

        /// <summary>
        /// Changes the domain colorants in place. Returns true when concentrations were written and
        /// false when the optimiser reports failure. Each colorant must have an entry in
        /// colorantBounds, or the dictionary lookup throws.
        /// </summary>
        public bool OptimizeReflection(SELROTEC.Automatchic.Domain.Formula formula, KSTable ksTable, Dictionary<string, Bounds> colorantBounds, Measurement target)
        {
            var boundsMap = new BoundsMap();
            Dictionary<string, FormulaColorant> assosDict = new Dictionary<string, FormulaColorant>();
            var tccFormula = new FdFormula();
            for (int i = 0; i < formula.FormulaColorants.Count; i++)
            {
                var formulaColorant = formula.FormulaColorants[i];
                var bounds = colorantBounds[formulaColorant.ColorantName];
                // An upper bound of zero takes the colorant out of the optimisation: its
                // concentration is set to 0 and it gets no bounds or facade formula entry.
                if (bounds.UpperBound == 0)
                {
                    formulaColorant.Concentration = 0;
                }
                else
                {
                    boundsMap.Add(formulaColorant.ColorantName, new BoundsInfo(bounds.LowerBound, bounds.UpperBound));

                    // A colorant is tracked for write-back only when the facade formula reports it
                    // as added. If a name is already tracked, Dictionary.Add throws.
                    if (tccFormula.Added(formulaColorant))
                    {
                        assosDict.Add(formulaColorant.ColorantName, formulaColorant);
                    }
                }
            }

            // With one active colorant the result is fixed at full concentration without
            // optimising. It is written to the active colorant tracked for write-back.
            if (tccFormula.Count == 1)
            {
                foreach (var activeColorant in assosDict.Values)
                {
                    activeColorant.Concentration = 1;
                }
                return true;
            }
            try
            {


                // The KS lookup covers only the active components, because tccFormula holds only
                // those.
                var ksMap = GetKSMap(tccFormula, ksTable);
                var optimizedResult = OptimizeReflection(ConvertToTccReflection(target), tccFormula, ksMap, boundsMap);

                // On failure nothing is written back: zeroed colorants stay at 0 and the others
                // keep their earlier concentrations.
                if (optimizedResult.Successful)
                {
                    foreach (var component in optimizedResult.NewFormula)
                    {
                        // Result components are matched back to domain colorants by name through
                        // the tracking dictionary.
                        assosDict[component.Name].Concentration = component.Concentration;
                    }
                    return true;
                }
            }
            catch
            {
                // Any exception from the KS lookup, target conversion, optimiser or write-back is
                // replaced by this one, and the original exception is not passed on.
                throw new OptimizationException("Optimization failed due to business rule violation");
            }
            return false;
        }

        /// <summary>
        /// Derived classes run the facade optimiser here with the converted target, the active-only
        /// formula, the KS map and the bounds map.
        /// </summary>
        protected abstract FormulaOptimizerResult OptimizeReflection(ReflectionMeasurement target, BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Formula formula, KSMap ksMap, BoundsMap boundsMap);

        protected abstract FormulaOptimizerResult OptimizeLCH(ReflectionMeasurement target, BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Formula formula, KSMap ksMap, BoundsMap boundsMap);

        protected abstract ReflectionMeasurement ConvertToTccReflection(Measurement reflectionMeasurement);

        public abstract bool OptimizeLCH(SELROTEC.Automatchic.Domain.Formula formula, KSTable ksTable, Dictionary<string, Bounds> colorantBounds, Measurement target);

        public abstract bool OptimizeCombinedMethods(SELROTEC.Automatchic.Domain.Formula formula, KSTable ksTable, Dictionary<string, Bounds> colorantBounds, Measurement target, string whiteColorantName, string blackColorantName);

        public abstract double OptimizeHidingLayerThickness(SELROTEC.Automatchic.Domain.Formula formula, KSTable ksTable);
    }
}
