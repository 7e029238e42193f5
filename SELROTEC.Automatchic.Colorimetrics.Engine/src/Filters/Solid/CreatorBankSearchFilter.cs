/*
 * Searches the bank of stored imitations for entries near the target measurement and turns each
 * hit into a new candidate with result code 0; the incoming candidate is not used. The data
 * loader's bank search is called with per-geometry Lab thresholds and the maximum delta. The
 * thresholds are built once per filter instance: the target is gloss-corrected with the product
 * gloss, Lab limits are derived from the result, and the map keyed by geometry code is cached for
 * later calls. An exception during the search or candidate creation yields an empty result array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Busca no Banco de Dados
    /// </summary>
    public sealed class CreatorBankSearchFilter<T> : Common.CreatorBankSearchFilter<T> where T : IBankSearchLoader
    {
        /// <summary>
        /// Cache mapping geometry code to Lab threshold. GetLabThresholds fills it on first use,
        /// and nothing clears it afterwards.
        /// </summary>
        private IDictionary _labThresholds;

        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="CreatorBankSearchFilter{T}"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public CreatorBankSearchFilter(IMethodContext<T> methodContext)
            : base(methodContext)
        {
            _labThresholds = null;
        }

        /// <summary>
        /// Executa o Filtro
        /// </summary>
        /// <param name="candidate">Candidato a ser tratado</param>
        /// <returns>
        /// Resultados do Tratamento do Candidato
        /// </returns>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            CandidateResult[] result;

            var candidates = new List<CandidateResult>();
            
            try
            {
                List<Imitation> imitations = MethodContext.DataLoader.ExecuteBankSearch(MethodContext.TargetMeasurement, GetLabThresholds(), GetMaxDelta());

                for (int i = 0; i < imitations.Count; i++)
                {
                    Imitation imitation = imitations[i];

                    Candidate newCandidate = Candidate.CreateCandidate(imitation);
                    newCandidate.DiffBefore = imitation.DiffBefore;
                    // DiffD65 is seeded with the same bank-search difference as DiffBefore.
                    newCandidate.DiffD65 = imitation.DiffBefore;
                    candidates.Add(new CandidateResult(newCandidate, 0));
                }

                result = new CandidateResult[candidates.Count];
                candidates.CopyTo(result, 0);
            }
            catch (Exception)
            {
                // A failure part way through drops every candidate, rather than returning the ones
                // already built.
                return new CandidateResult[] { };
            }

            return result;
        }

        /// <summary>
        /// <para>Metodo reconstroi o limites em valores Lab dos limites do targetMeasurement para o candidato</para>
        /// </summary>
        private IDictionary GetLabThresholds()
        {
            if (_labThresholds != null)
            {
                return _labThresholds;
            }

            IDictionary thresholds = new ListDictionary();
            Measurement targetMeasurement = MethodContext.TargetMeasurement;
            double Gloss = MethodContext.Product.Gloss;
            Measurement measurement = MethodContext.Reflection.ApplyGlossCorrection(targetMeasurement, Gloss);
            // The loop below reads thresholdLabs with the same index as measurement.Reflections,
            // so both are expected to line up one to one.
            Lab[] thresholdLabs = MethodContext.Reflection.GetMaxdLab(measurement, GetMaxDelta());

            for (int i = 0; i < measurement.Reflections.Count; i++)
            {
                Reflection reflection = measurement.Reflections[i];
                // Null reflections are skipped, so a geometry without a reading gets no threshold
                // entry.
                if (reflection != null)
                {
                    // ListDictionary.Add throws on a duplicate key, so each geometry code may
                    // appear only once.
                    thresholds.Add(reflection.Geometry.Code, thresholdLabs[i]);
                }
            }

            _labThresholds = thresholds;
            return _labThresholds;
        }
    }
}
