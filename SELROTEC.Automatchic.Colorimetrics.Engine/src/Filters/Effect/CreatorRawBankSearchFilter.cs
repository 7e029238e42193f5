/*
 * Produces candidates from a raw bank search, limited to the context's NumberOfCandidatesReturned.
 * Lab thresholds per reflection geometry are built on first use and cached. Each imitation the
 * loader returns becomes a candidate whose DiffBefore, DiffD65 and DiffAfter all equal the
 * imitation's DiffBefore. Every result carries NonApplicableData rather than Ok; the incoming
 * candidate is ignored, and any exception yields an empty array.
 */
using System;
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
    public sealed class CreatorRawBankSearchFilter<T> : Common.CreatorBankSearchFilter<T> where T : IBankSearchLoader
    {
        #region Fields

        private IDictionary _labThresholds;

        #endregion Fields

        #region Constructors

        /// <summary>
        ///     Creator filter for calculating a formulation with bank search for best match search.
        /// </summary>
        /// <param name="methodContext">The context.</param>
        public CreatorRawBankSearchFilter(IMethodContext<T> methodContext)
            : base(methodContext)
        {
            // Left null so the thresholds are computed by the first ExecuteFilter call, inside its
            // try, rather than at construction.
            _labThresholds = null;
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            CandidateResult[] r;
            var candidateList = new List<CandidateResult>();
            try
            {
                List<Imitation> imitationList = MethodContext.DataLoader.ExecuteRawBankSearch(
                    MethodContext.TargetMeasurement, GetLabThresholds(),
                    GetMaxDelta(), MethodContext.NumberOfCandidatesReturned);

                for (int i = 0; i < imitationList.Count; i++)
                {
                    Imitation imitation = imitationList[i];
                    Candidate current = Candidate.CreateCandidate(imitation);
                    current.DiffBefore = imitation.DiffBefore;
                    current.DiffD65 = imitation.DiffBefore;
                    current.DiffAfter = imitation.DiffBefore;
                    candidateList.Add(new CandidateResult(current, (int) FilterError.NonApplicableData));
                }
                // The array is filled inside the try, so the caller gets either every converted
                // imitation or, after any failure, none.
                r = new CandidateResult[candidateList.Count];
                candidateList.CopyTo(r, 0);
            }
            catch (Exception)
            {
                return new CandidateResult[0];
            }
            return r;
        }

        private IDictionary GetLabThresholds()
        {
            if (_labThresholds != null) return _labThresholds;
            IDictionary dic = new ListDictionary();
            Measurement target = MethodContext.TargetMeasurement;
            // Each reflection's threshold is taken from the same index in this array. Null
            // reflections are skipped, and a repeated geometry code makes ListDictionary.Add
            // throw, which ExecuteFilter turns into an empty result.
            Lab[] labthresholds = MethodContext.Reflection.GetMaxdLab(target, GetMaxDelta());


            for (int i = 0; i < target.Reflections.Count; i++)
            {
                Reflection r = target.Reflections[i];
                if (r != null) dic.Add(r.Geometry.Code, labthresholds[i]);
            }
            _labThresholds = dic;
            return _labThresholds;
        }

        #endregion Methods
    }
}
