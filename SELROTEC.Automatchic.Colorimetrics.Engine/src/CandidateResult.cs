using System;

using SELROTEC.Automatchic.Colorimetrics.Utilities;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    /// <summary>
    /// A Candidate and associated search result.
    /// </summary>
    public class CandidateResult
    {
        /// <summary>
        /// Result is read by the filter hosts: 0 continues to the next filter, 1 and 2 change flow
        /// in the corrector and evaluator, and 3 sends the candidate to evaluation in the creator.
        /// </summary>
        public CandidateResult(Candidate candidate, Int32 result)
        {
            Candidate = candidate;
            Result = result;
        }

        public CandidateResult(Candidate candidate)
            : this(candidate, Filters.FormulationFilterResult.OK)
        {
        }

        /// <summary>
        /// Puffer sends the candidate straight to the evaluator; Rejected drops it.
        /// </summary>
        public static class FilterType
        {
            public const Int32 Puffer = Filters.FormulationFilterResult.ToEvaluator;
            public const Int32 Rejected = Filters.FormulationFilterResult.Rejected;
        }

        /// <summary>
        /// The CFM formula proposal.
        /// </summary>
        public Candidate Candidate { get; private set; }
        
        /// <summary>
        /// An integer which will exert the flow of program at run-time to process
        /// more candidates or go to the next filter.
        /// </summary>
        public Int32 Result { get; private set; }
    }
}
