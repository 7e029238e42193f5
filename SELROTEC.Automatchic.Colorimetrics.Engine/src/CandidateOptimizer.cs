using SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    /// <summary>
    /// This class will execute any filter in which inherits from IFormulationFilter.
    /// </summary>
    public sealed class CandidateOptimizer<T> : BaseFormulationFilterHost<T> where T : IDataLoader
    {
        /// <summary>
        /// Build a new CandidateOptimizer.
        /// </summary>
        /// <param name="context">
        /// The context in which the filters are created with.
        /// </param>
        public CandidateOptimizer(IMethodContext<T> context) : base(context)
        {
        }

        /// <summary>
        /// Run the candidate through the list of IFormulationFilters.
        /// </summary>
        /// <param name="candidate">
        /// The candidate to use for calculations.
        /// </param>
        public override void ExecuteFilters(Candidate candidate)
        {
            // Filters run in list order, and each one receives the candidate returned by the
            // filter before it, so reordering the list changes what later filters see.
            foreach (IFormulationFilter formulaFilter in this.Filters)
            {
                var candidateResults = formulaFilter.ExecuteFilter(candidate);

                // Only the first result is read. Any further results a filter returns are ignored
                // here.
                if (candidateResults.Length > 0 && candidateResults[0].Result == FilterResult.Continue)
                {
                    // The returned candidate replaces the current one and is passed on to the next
                    // filter.
                    candidate = candidateResults[0].Candidate;
                }
                else
                {
                    // An empty result array, or any result other than Continue or Evaluate, stops
                    // the chain without sending the candidate anywhere.
                    if (candidateResults.Length > 0 && candidateResults[0].Result == FilterResult.Evaluate)
                    {
                        // An Evaluate result skips the remaining filters and the corrector, and
                        // hands the filter's candidate straight to the evaluator.
                        MethodContext.SendToEvaluator(candidateResults[0].Candidate);
                    }

                    return;
                }
            }

            // This is reached only when every filter answered Continue, including when the list is
            // empty. The flag is set on the last returned candidate, not the one passed in.
            candidate.IsOptimized = true;
            MethodContext.SendToCorrector(candidate);
        }
    }
}
