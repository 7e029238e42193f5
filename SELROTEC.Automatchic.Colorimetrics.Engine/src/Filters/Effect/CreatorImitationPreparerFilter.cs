/*
 * Replaces a candidate with one built from its stored imitation. Candidates that already have a
 * panel pass through unchanged. Otherwise the imitation is loaded by the candidate's imitation id,
 * own-color flag and product number, and a missing imitation rejects the candidate. The loaded
 * imitation receives the candidate's color differences, and a new candidate is created from it and
 * given the old candidate's bounds map and KS table. That candidate is passed on when its Optimize
 * flag is set and put aside as Puffer otherwise.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public sealed class CreatorImitationPreparerFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public CreatorImitationPreparerFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (candidate.Panel != null)
            {
                return new CandidateResult[] { new CandidateResult(candidate) };
            }
            else
            {
                var imitation = MethodContext.DataLoader.LoadImitation(candidate.ImitationId, candidate.IsOwnColor, MethodContext.Product.ProductNr);
                if (imitation == null)
                {
                    return new CandidateResult[] { new CandidateResult(candidate, CandidateResult.FilterType.Rejected) };
                }
                imitation.DiffBefore = candidate.DiffBefore;
                // For a candidate that was not optimized, DiffBefore is reported as DiffAfter as
                // well.
                imitation.DiffAfter = candidate.IsOptimized ? candidate.DiffAfter : candidate.DiffBefore;
                imitation.DiffD65 = candidate.DiffD65;
                imitation.DiffA = candidate.DiffA;
                imitation.DiffF11 = candidate.DiffF11;
                imitation.IsMatchWithCarmake = candidate.IsMatchWithCarmake;
                var newCandidate = Candidate.CreateCandidate(imitation);
                // The new candidate takes the old candidate's bounds map and KS table in place of
                // the ones CreateCandidate gave it.
                newCandidate.CandidateBoundsMap = candidate.CandidateBoundsMap;
                newCandidate.KSTable = candidate.KSTable;
                if (newCandidate.Optimize)
                {
                    return new CandidateResult[] { new CandidateResult(newCandidate) };
                }
                else
                {
                    return new CandidateResult[] { new CandidateResult(newCandidate, CandidateResult.FilterType.Puffer) };
                }
            }
        }
    }
}
