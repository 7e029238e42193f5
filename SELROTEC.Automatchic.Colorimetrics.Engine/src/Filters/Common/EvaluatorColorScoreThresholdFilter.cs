using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    /// <summary>
    /// Threshold filter for the smartsearch. Is only functional in the smartsearch process.
    /// </summary>
    public sealed class EvaluatorColorScoreThresholdFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Constructors
        /// <summary>
        /// Places the candidate into the recycle bin if the ColorScore (like a DE) is higher than the
        /// SmartSearch Colorscore Threshold for the physical method.
        /// </summary>
        /// <param name="methodContext">The context.</param>
        public EvaluatorColorScoreThresholdFilter(IMethodContext<ISmartSearchLoader> methodContext) : base(methodContext)
        {
        }
        #endregion

        #region Methods
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // Only strictly greater scores are recycled. A score equal to the threshold passes.
            if (candidate.ColorScore > MethodContext.ColorScoreThreshold)
            {
                return new[] { new CandidateResult(candidate, (int) FilterError.Recycle) };
            }
            return new[] { new CandidateResult(candidate, (int) FilterError.Ok) };
        }
        #endregion
    }
}
