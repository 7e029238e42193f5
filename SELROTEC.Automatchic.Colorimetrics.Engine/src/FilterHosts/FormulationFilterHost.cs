using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts
{
    /// <summary>
    /// Holds a group of IFormulationFilterHost objects that are used for calculation.
    /// </summary>
    public class FormulationFilterHost<T> where T : IDataLoader
    {
        /// <summary>
        /// Build a new FormulationaFilterHost object.
        /// </summary>
        public FormulationFilterHost(IMethodContext<T> context)
        {
            // All four hosts share one context. That context is how the optimizer passes
            // candidates on to the corrector and evaluator.
            this.Creator = new CandidateCreator<T>(context);
            this.Optimizer = new CandidateOptimizer<T>(context);
            this.Corrector = new CandidateCorrector<T>(context);
            // The setters are public, so a method can swap in its own host after construction.
            this.Evaluator = new CandidateEvaluator<T>(context);
        }

        /// <summary>
        /// The IFormulationFilterHost for creating the Candidate's.
        /// </summary>
        public IFormulationFilterHost Creator { get; set; }

        /// <summary>
        /// The IFormulationFilterHost for Optimizing Candidate's.
        /// </summary>
        public IFormulationFilterHost Optimizer { get; set; }

        /// <summary>
        /// The IFormulationFilterHost for correcting canddiates.
        /// </summary>
        public IFormulationFilterHost Corrector { get; set; }

        /// <summary>
        /// The IFormulationFilterHost for evaluating the finished Candidate.
        /// </summary>
        public IFormulationFilterHost Evaluator { get; set; }
    }
}
