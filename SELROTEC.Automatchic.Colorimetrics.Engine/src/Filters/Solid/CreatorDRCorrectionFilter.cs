using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Realiza a correção do DeltaR
    /// </summary>
    public sealed class CreatorDRCorrectionFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="CreatorDRCorrectionFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public CreatorDRCorrectionFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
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
            // Multi-layer candidates pass on without correction.
            if (candidate.IsMultiLayer)
                return new[] { new CandidateResult(candidate, 0) };

            try
            {
                var originalMeasurement = candidate.OriginalImitation.Panel.Measurement;

                // The reflectance predicted for the original recipe is compared with its measured
                // panel to correct the target.
                candidate.PredictedCandidateMeasurement = MethodContext.Reflection.GenerateReflection(candidate.OriginalImitation.Formulas[0], candidate.KSTable);

                // The corrected target replaces the raw sample as the optimisation goal for this
                // candidate.
                candidate.OptimizationTarget = MethodContext.Reflection.DeltaRCorrection(MethodContext.TargetMeasurement, originalMeasurement, candidate.PredictedCandidateMeasurement);
                candidate.DeltaRCorrected = true;
            }
            catch (Exception)
            {
                return new CandidateResult[] { };
            }
            return new[] { new CandidateResult(candidate, 0) };
        }
    }
}
