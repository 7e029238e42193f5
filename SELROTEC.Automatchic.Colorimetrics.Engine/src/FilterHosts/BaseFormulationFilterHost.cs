using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts
{
    /// <summary>
    /// This is the base implementation of the IFormulationFilterHost interface.
    /// </summary>
    public abstract class BaseFormulationFilterHost<T>:IFormulationFilterHost where T : IDataLoader
    {
        /// <summary>
        /// A List is used as a queue so that both ends can be written to. Front removal and
        /// insertion shift every element, so each costs time proportional to the queue length.
        /// </summary>
        private readonly List<Candidate> _candidateQueue;
        
        /// <summary>
        /// This constructor creates a FormulaFilterHost with the provided IMethodContext.
        /// </summary>
        /// <param name="context">
        /// The context to for filters to use.
        /// </param>
        protected BaseFormulationFilterHost(IMethodContext<T> context)
        {
            // Both collections are created here and their setters are private, so the host always
            // owns a non-null queue and filter list.
            _candidateQueue = new List<Candidate>();
            Filters = new FormulationFilterList();

            MethodContext = context;
        }

        /// <summary>
        /// This is the property for candidate's to be placed on the candidate host.
        /// </summary>
        public IEnumerable<Candidate> Candidates
        {
            // The live list is exposed, not a copy. Enumerating it while the host enqueues or
            // dequeues will throw.
            get
            {
                return _candidateQueue;
            }
        }

        /// <summary>
        /// This method executes every filter in the FilterHost.
        /// </summary>
        /// <param name="candidate">
        /// The candidate for filters to execute on.
        /// </param>
        public virtual void ExecuteFilters(Candidate candidate)
        {
            // The base host ignores what the filters return. Each filter gets the same candidate
            // it was handed.
            foreach (IFormulationFilter filter in Filters)
            {
                filter.ExecuteFilter(candidate);
            }
        }

        /// <summary>
        /// The context in which filters are created with.
        /// </summary>
        public IMethodContext<T> MethodContext { get; private set; }
        
        /// <summary>
        /// The list of IFormulationFilters.
        /// </summary>
        public FormulationFilterList Filters { get; private set; }
        
        /// <summary>
        /// Get the next candidate from the candidate queue in the order it was received.
        /// </summary>
        /// <returns>
        /// The candidate if there is one in the queue, null if there are no candidates.
        /// </returns>
        public Candidate Dequeue()
        {
            // An empty queue yields null rather than throwing, so callers can loop until they get
            // null.
            if (_candidateQueue.Count == 0)
            {
                return null;
            }

            var dequeueCandidate = _candidateQueue[0];
            _candidateQueue.RemoveAt(0);

            return dequeueCandidate;
        }

        /// <summary>
        /// Get all the candidates from the queue, in the order that they were received.
        /// </summary>
        /// <returns>
        /// The candidates in the order that they were received.
        /// </returns>
        public IList<Candidate> DequeueAll()
        {
            // The copy is taken before clearing, so the caller's list keeps its items after the
            // queue is emptied.
            var dequeuedCandidates = new List<Candidate>(_candidateQueue);
            _candidateQueue.Clear();

            return dequeuedCandidates;
        }

        /// <summary>
        /// Add a candidate to the back of the candidate queue.
        /// </summary>
        /// <param name="candidate">
        /// The candidate to add.
        /// </param>
        public void Enqueue(Candidate candidate)
        {
            _candidateQueue.Add(candidate);
        }

        /// <summary>
        /// Add a candidate to the front of the candidate queue.
        /// </summary>
        /// <param name="candidate">
        /// The candidate to add.
        /// </param>
        public void EnqueueTop(Candidate candidate)
        {
            // A candidate added here is dequeued before everything already waiting, so it jumps
            // ahead of the order of receipt.
            _candidateQueue.Insert(0, candidate);
        }

        /// <summary>
        /// Clear all candidate's from the candidate queue.
        /// </summary>
        public void ClearCandidates()
        {
            _candidateQueue.Clear();
        }

        /// <summary>
        /// The number of candidates currently in the queue.
        /// </summary>
        public int CandidateCount
        {
            get { return _candidateQueue.Count; }
        }
    }
}
