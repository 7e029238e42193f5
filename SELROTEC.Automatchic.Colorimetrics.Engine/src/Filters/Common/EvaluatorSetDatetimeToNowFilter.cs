/*
 * Stamps each candidate that passes through with the current time as its creation date, then
 * passes it on with an Ok result.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class EvaluatorSetDatetimeToNowFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Constructors

        #region Constructors

        public EvaluatorSetDatetimeToNowFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        #endregion Constructors

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // DateTime.Now is local time, not UTC, so the stamp follows the machine's time zone;
            // each call overwrites any earlier date.
            candidate.CreationDate = DateTime.Now;
            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }

        #endregion Methods
    }
}
