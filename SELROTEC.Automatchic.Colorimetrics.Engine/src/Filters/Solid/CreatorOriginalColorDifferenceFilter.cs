using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Cálcula a diferença de cor entre amostra e Candidato
    /// </summary>
    public sealed class CreatorOriginalColorDifferenceFilter : Common.CreatorOriginalColorDifferenceFilter
    {
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="CreatorOriginalColorDifferenceFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public CreatorOriginalColorDifferenceFilter(IMethodContext<IDataLoader> methodContext)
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
            // Multi-layer candidates always leave with code 3 and never reach the threshold test.
            if (candidate.IsMultiLayer)
                return new[] { new CandidateResult(candidate, 3) };

            // A difference strictly below the evaluator threshold yields code 3; equal or larger
            // yields code 0.
            var candidateResult = candidate.DiffBefore <
                                  GetEvaluatorThreshold() ?
                                      new CandidateResult(candidate, 3) : new CandidateResult(candidate, 0);
            return new[] { candidateResult };
        }
    }
}
