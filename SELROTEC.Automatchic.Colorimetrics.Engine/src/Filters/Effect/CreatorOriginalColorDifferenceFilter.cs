/*
 * Candidates that are multi-layer, or whose DiffBefore is below the evaluator threshold, are put
 * aside as Puffer; all others pass on unchanged.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public sealed class CreatorOriginalColorDifferenceFilter : Common.CreatorOriginalColorDifferenceFilter
    {
        public CreatorOriginalColorDifferenceFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (candidate.IsMultiLayer)
            {
                return new CandidateResult[] { new CandidateResult(candidate, CandidateResult.FilterType.Puffer) };
            }
            // The comparison is strict, so a DiffBefore exactly at the threshold passes on rather
            // than going to Puffer.
            if (candidate.DiffBefore < GetEvaluatorThreshold())
            {
                return new CandidateResult[] { new CandidateResult(candidate, CandidateResult.FilterType.Puffer) };
            }
            else
            {
                return new CandidateResult[] { new CandidateResult(candidate) };
            }

        }
    }
}
