using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts
{
    /// <summary>
    /// Handle filters for candidates in the formulations scheme.
    /// </summary>
    public interface IFormulationFilterHost
    {

        /// <summary>
        /// Execute the candidate for all the formulation filters.
        /// </summary>
        /// <param name="candidate"></param>
        void ExecuteFilters(Candidate candidate = null);

        /// <summary>
        /// Filters for the method, to be executed sequentially.
        /// </summary>
        FormulationFilterList Filters { get; }

        /// <summary>
        /// Dequeue the first candidate in the candidates queue.
        /// </summary>
        /// <returns></returns>
        Candidate Dequeue();

        /// <summary>
        /// Gets all the candidates.
        /// </summary>
        IEnumerable<Candidate> Candidates { get; }

        /// <summary>
        /// Dequeue all candidates.
        /// </summary>
        /// <returns></returns>
        IList<Candidate> DequeueAll();

        /// <summary>
        /// Enqueue a new candidate.
        /// </summary>
        /// <param name="candidate"></param>
        void Enqueue(Candidate candidate);

        /// <summary>
        /// Enqueue a new candidate on the head of the queue.
        /// </summary>
        /// <param name="candidate"></param>
        void EnqueueTop(Candidate candidate);

        /// <summary>
        /// Clear all candidates.
        /// </summary>
        void ClearCandidates();

        /// <summary>
        /// The amount of candidates in the queue.
        /// </summary>
        int CandidateCount { get; }
    }
}
