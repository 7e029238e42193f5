using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Utilities;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    /// <summary>
    /// This Filter assigns the FormulaType as string to the candidate by using the FormulaType enumeration.
    /// </summary>
    public sealed class EvaluatorFormulaTypeFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Constructors
        /// <summary>
        /// Creates a <see cref="EvaluatorFormulaTypeFilter"/> instance.
        /// </summary>
        /// <param name="methodContext">The context.</param>
        public EvaluatorFormulaTypeFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Only sets the type string; the candidate always passes.
        /// </summary>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            candidate.FormulaType = Helper.GetFormulaTypeString(candidate);
            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }
        #endregion

    }
}
