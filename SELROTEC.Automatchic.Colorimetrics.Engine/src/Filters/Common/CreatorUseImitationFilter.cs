/*
 * Replaces each incoming candidate with a fresh one built from its original imitation, marked for
 * optimization toward the method's target measurement.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class CreatorUseImitationFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public CreatorUseImitationFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // The input candidate is discarded; only the new one is returned.
            var newCandidate = Candidate.CreateCandidate(candidate.OriginalImitation);

            newCandidate.Optimize = true;
            newCandidate.OptimizationTarget = MethodContext.TargetMeasurement;

            return new[] {new CandidateResult(newCandidate, FormulationFilterResult.OK)};
        }
    }
}
