/*
 * Runs candidates through an ordered chain of filters, where each filter may turn one candidate
 * into several results. Each result is followed depth first: it is fully processed through the
 * later filters before the next result of the same filter is handled.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{

    /// <summary>
    /// A filter host which constructs candidates into a recursive flow of filters.
    /// </summary>
    public class CandidateCreator<T> : BaseFormulationFilterHost<T> where T : IDataLoader
    {


        #region Constructors

        public CandidateCreator(IMethodContext<T> context)
            : base(context)
        {
        }

        #endregion

        #region Implementation of IFilterHost<CreateCandidateFilter>

        public override void ExecuteFilters(Candidate candidate)
        {
            if (Filters.Count == 0)
            {
                return;
            }

            ExecuteFilter(candidate, 0);
        }

        /// <summary>
        /// Result 3 goes to the evaluator at any stage, and any other result from the last filter
        /// goes to the optimizer. Before the last filter, only Result 0 moves on; other values end
        /// that branch, as does a null array. Example with two filters: results 0, 3 and 2 from the
        /// first filter send the first on to filter 1 and the second to the evaluator, and drop the
        /// third.
        /// </summary>
        private void ExecuteFilter(Candidate candidate, Int32 filterIndex)
        {
            CandidateResult[] results = Filters[filterIndex].ExecuteFilter(candidate);

            if (results == null)
            {
                return;
            }

            for (Int32 i = 0; i < results.Length; i++)
            {
                CandidateResult result = results[i];

                // Send to evaluator
                if (result.Result == 3)
                {
                    MethodContext.SendToEvaluator(result.Candidate);
                }
                // Send to optimizer (if we are at the last filter)
                else if ((filterIndex + 1) >= Filters.Count)
                {
                    MethodContext.SendToOptimizer(result.Candidate);
                }
                // Do next filter.
                else if ((filterIndex + 1) < Filters.Count && result.Result == 0)
                {
                    ExecuteFilter(result.Candidate, filterIndex + 1);
                }
            }
        }

        #endregion
    }
}
