using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Filtra com base na distância de cor (D65)
    /// </summary>
    public sealed class EvaluatorColorDifferenceFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="EvaluatorColorDifferenceFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public EvaluatorColorDifferenceFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        /// <summary>
        /// Executa o Filtro
        /// </summary>
        /// <param name="candidate">Candidato a ser tratado </param>
        /// <returns>
        /// Resultados do Tratamento do Candidato
        /// </returns>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // From here on the before-difference is the D65 difference, overwriting whatever the
            // bank search set.
            candidate.DiffBefore = candidate.DiffD65;

            return new[] { new CandidateResult(candidate, 0) };
        }
    }
}
