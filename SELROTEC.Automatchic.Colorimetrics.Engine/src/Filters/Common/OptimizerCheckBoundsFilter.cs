/*
 * Rejects a candidate as soon as one colorant in its first formula lies outside its candidate
 * bounds, and then marks it as not to be optimized.
 */
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class OptimizerCheckBoundsFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public OptimizerCheckBoundsFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var optimizationViolatesBounds = false;

            foreach (var colorant in candidate.Formulas[0].FormulaColorants)
            {
                var bounds = candidate.CandidateBoundsMap[colorant.ColorantName];
                // A null bounds entry counts as a violation. The comparisons use ComparisonMath,
                // so its tolerance decides values right at a bound.
                if (bounds == null || ComparisonMath.IsLargerThan(colorant.Concentration, bounds.UpperBound) || ComparisonMath.IsLessThan(colorant.Concentration, bounds.LowerBound))
                {
                    optimizationViolatesBounds = true;
                    break;
                }
            }
            if (optimizationViolatesBounds)
            {
                // Optimize is switched off before the violation is returned, so later steps can
                // see why the candidate stopped.
                candidate.Optimize = false;
                return new CandidateResult[] { new CandidateResult(candidate, FormulationOutcome.FilterViolation) };
            }
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
