/*
 * Runs the inherited hard-bounds check but reports a formula-creation error as a filter violation
 * instead.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class EvaluatorHardBoundsToEvaluateFilter : EvaluatorHardBoundsFilter
    {
        public EvaluatorHardBoundsToEvaluateFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var results = base.ExecuteFilter(candidate);
            // Only the first result is checked. When it is rewritten, the returned array holds
            // just that one result.
            if (results.Length > 0 && results[0].Result == FormulationOutcome.ErrorCreatingFormula)
            {
                return new CandidateResult[] { new CandidateResult(results[0].Candidate, FormulationOutcome.FilterViolation) };
            }
            return results;
        }
    }
}
