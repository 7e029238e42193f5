using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    /// <summary>
    ///     This filter is used to discard formulations that contain more colorants
    ///     than support by the Spraybooth.
    /// </summary>
    /// <remarks>Uses a <see cref="MAXIMUMCOMPONENTS" /> of 8.</remarks>
    public sealed class EvaluatorMaximumComponentsFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Fields

        private const int MAXIMUMCOMPONENTS = 8;

        #endregion Fields

        #region Constructors

        /// <summary>
        ///     Creates a <see cref="EvaluatorMaximumComponentsFilter" /> instance.
        /// </summary>
        /// <param name="methodContext">The context.</param>
        public EvaluatorMaximumComponentsFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // More than 8 colorants in the primary formula makes the candidate fall out with
            // FilterLevel 5. Exactly 8 passes.
            if (candidate.Formulas[0].FormulaColorants.Count > MAXIMUMCOMPONENTS)
            {
                // This overwrites the level unconditionally, unlike the other filters, which only
                // raise it.
                candidate.FilterLevel = 5;
                //If the number of colorants exceeds the safeguard, return the processing with a fallout
                return new[] { new CandidateResult(candidate, (int)FilterError.Fallout) };
            }
            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }

        #endregion Methods
    }
}
