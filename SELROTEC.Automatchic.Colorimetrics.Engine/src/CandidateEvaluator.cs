/*
 * Passes one candidate through every filter in turn and hands the final candidate to the result
 * stage.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    /// <summary>
    /// The filter host which performs a sequential row of filters.
    /// </summary>
    public class CandidateEvaluator<T> : BaseFormulationFilterHost<T> where T : IDataLoader
    {
        #region Constructors

        public CandidateEvaluator(IMethodContext<T> context)
            : base(context)
        {
        }

        #endregion

        #region Implementation of IFilterHost<EvaluateCandidateFilter>

        public override void ExecuteFilters(Candidate candidate)
        {
            foreach (Filters.IFormulationFilter filter in Filters) {
                var results = filter.ExecuteFilter(candidate);
                // An empty result array or Result 2 stops here without calling SendToResult;
                // otherwise the next filter gets the candidate the previous one returned.
                if (results.Length == 0 || results[0].Result == 2) {
                    return;
                }
                candidate = results[0].Candidate;
            }
            MethodContext.SendToResult(candidate);
        }

        #endregion
    }
}
