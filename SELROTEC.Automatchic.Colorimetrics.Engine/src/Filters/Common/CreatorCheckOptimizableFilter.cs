/*
 * Passes each candidate on unchanged with a default result and does no check of its own.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class CreatorCheckOptimizableFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public CreatorCheckOptimizableFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        { }        

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
			return new CandidateResult[] { new CandidateResult(candidate) };
        }        
    }
}
