/*
 * Applies the method context's conversion to the candidate and, when present, to its original
 * imitation.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class EvaluatorConversionFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public EvaluatorConversionFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            try
            {
                MethodContext.ApplyConversion(candidate);

                if (candidate.OriginalImitation != null)
                {
                    MethodContext.ApplyConversion(candidate.OriginalImitation);
                }

                return new CandidateResult[] { new CandidateResult(candidate) };
            }
            catch
            {
                // An exception from either call, including the second after the first has already
                // changed the candidate, is returned as ErrorCreatingFormula rather than thrown.
                return new CandidateResult[] { new CandidateResult(candidate, FormulationOutcome.ErrorCreatingFormula) };
            }
        }
    }
}
