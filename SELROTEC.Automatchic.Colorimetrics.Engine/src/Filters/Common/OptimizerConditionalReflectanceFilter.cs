/*
 * Sends a candidate to the inherited reflectance filter only when some colorant in its first
 * formula lies outside its bounds; otherwise the candidate passes as OK unchanged.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class OptimizerConditionalReflectanceFilter : OptimizerReflectanceFilter
    {
        public OptimizerConditionalReflectanceFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // Example: bounds 0.1 to 0.4 and a concentration of 0.5 fail the check, so the base
            // filter runs.
            if (!IsFormulaWithinBounds(candidate.Formulas[0].FormulaColorants, candidate.CandidateBoundsMap))
                return base.ExecuteFilter(candidate);
            return new[] { new CandidateResult(candidate, FormulationFilterResult.OK) };
        }

        /// <summary>
        /// Returns false at the first colorant above its upper bound or below its lower bound.
        /// </summary>
        private static bool IsFormulaWithinBounds(IEnumerable<FormulaColorant> formulaColorants, IDictionary<string, Bounds> boundsMap)
        {
            foreach (FormulaColorant formulaColorant in formulaColorants)
            {
                Bounds bounds;
                // Colorants missing from the map leave bounds null and are treated as within
                // range.
                boundsMap.TryGetValue(formulaColorant.ColorantName, out bounds);
                if (bounds != null)
                {
                    if ((ComparisonMath.IsLargerThan(formulaColorant.Concentration, bounds.UpperBound)) ||
                        (ComparisonMath.IsLessThan(formulaColorant.Concentration, bounds.LowerBound)))
                        return false;
                }
            }

            return true;
        }
    }
}
