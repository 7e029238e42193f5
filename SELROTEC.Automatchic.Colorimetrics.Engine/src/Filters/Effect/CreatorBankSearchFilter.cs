/*
 * Produces candidates from a bank search against the target measurement. The constructor builds
 * and caches a table of per-geometry Lab thresholds from GetMaxdLab. Each ExecuteFilter call
 * passes that cached table and the maximum delta to the data loader and turns every returned
 * imitation into an Ok candidate. The incoming candidate is not used, and any exception during the
 * search or conversion yields an empty result.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    /// <summary>
    ///     Calculation of LAB thresholds.
    /// </summary>
    public sealed class CreatorBankSearchFilter<T> : Common.CreatorBankSearchFilter<T> where T : IBankSearchLoader
    {
        #region Fields

        private IDictionary _labThresholds;
        #endregion Fields

        #region Constructors

        /// <summary>
        ///     Creator filter for calculating a formulation with bank search for best match search.
        /// </summary>
        /// <param name="methodContext">The context.</param>
        public CreatorBankSearchFilter(IMethodContext<T> methodContext)
            : base(methodContext)
        {
            // Built once here; the GetLabThresholds call in ExecuteFilter returns this cached
            // table, and an exception while building it fails construction.
            _labThresholds = GetLabThresholds();
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var candidateList = new List<CandidateResult>();
            try
            {
                List<Imitation> imitationList = MethodContext.DataLoader.ExecuteBankSearch(MethodContext.TargetMeasurement, GetLabThresholds(), GetMaxDelta());
                for (int i = 0; i < imitationList.Count; i++)
                {
                    Imitation imitation = imitationList[i];
                    Candidate current = Candidate.CreateCandidate(imitation);
                    current.IsMatchWithCarmake = imitation.IsMatchWithCarmake;
                    current.DiffBefore = imitation.DiffBefore;
                    // DiffD65 starts equal to DiffBefore, so a DiffBefore < DiffD65 check such as
                    // the rollback filter's is false until DiffD65 is recomputed.
                    current.DiffD65 = imitation.DiffBefore;
                    candidateList.Add(new CandidateResult(current, (int)FilterError.Ok));
                }
            }
            catch
            {
                return new CandidateResult[0];
            }
            return candidateList.ToArray();
        }

        private IDictionary GetLabThresholds()
        {
            if (_labThresholds != null) return _labThresholds;

            IDictionary dic = new ListDictionary();
            Measurement target = MethodContext.TargetMeasurement;
            // Thresholds are read at the same index as the reflection, so the array must have one
            // entry per reflection slot. Null slots are skipped, and ListDictionary.Add throws on
            // a repeated geometry code.
            Lab[] labthresholds = MethodContext.Reflection.GetMaxdLab(target, GetMaxDelta());

            for (int i = 0; i < target.Reflections.Count; i++)
            {
                Reflection r = target.Reflections[i];
                if (r != null) 
                    dic.Add(r.Geometry.Code, labthresholds[i]);
            }
            _labThresholds = dic;
            return _labThresholds;
        }

        #endregion Methods
    }
}
