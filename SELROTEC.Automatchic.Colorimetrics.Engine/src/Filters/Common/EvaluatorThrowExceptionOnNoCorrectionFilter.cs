using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    /// <summary>
    ///     This filter is used to throw an exception if no correction is found in the imitations/recipes that are returned.
    /// </summary>
    /// <remarks>This filter makes no sense in a smartsearch. It must be used at the latest formulation stage.</remarks>
    public sealed class EvaluatorThrowExceptionOnNoCorrectionFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Constructors

        public EvaluatorThrowExceptionOnNoCorrectionFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // Throws rather than returning a result, so this aborts the whole run when correction
            // made the difference larger. Equal differences pass.
            if (candidate.DiffBefore < candidate.DiffD65) // delta de before formula better than after
            {
                throw new NoCorrectionPossibleException("Colordifference got bigger after correction, no optimization possible.");
            }
            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }

        #endregion Methods
    }
}
