/*
 * Turns a candidate that has no panel into a fresh candidate built from the imitation loaded for
 * its id. The new candidate carries over the old one's color differences, carmake-match flag,
 * bounds map and KS table. A candidate that already has a panel passes through with code 0.
 * Otherwise the result code is 2 when no imitation is loaded, 0 when the rebuilt candidate has
 * Optimize set, and 3 otherwise.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Recupera a formula necessaria para o teste do candidato
    /// </summary>
    public sealed class CreatorImitationPreparerFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="CreatorImitationPreparerFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public CreatorImitationPreparerFilter(IMethodContext<IDataLoader> methodContext)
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
            if (candidate.Panel != null)
            {
                return new[] { new CandidateResult(candidate, 0) };
            }
            // The imitation is looked up by imitation id, own-color flag and the context's product
            // number.
            var imitation = MethodContext.DataLoader.LoadImitation(candidate.ImitationId,
                                                                   candidate.IsOwnColor, MethodContext.Product.ProductNr);
            if (imitation == null)
            {
                return new[] { new CandidateResult(candidate, 2) };
            }
            imitation.DiffBefore = candidate.DiffBefore;
            // When the candidate was not optimized, DiffAfter falls back to DiffBefore, so the
            // imitation carries a value either way.
            imitation.DiffAfter = candidate.IsOptimized ? candidate.DiffAfter : candidate.DiffBefore;
            imitation.DiffD65 = candidate.DiffD65;
            imitation.DiffA = candidate.DiffA;
            imitation.DiffF11 = candidate.DiffF11;
            imitation.IsMatchWithCarmake = candidate.IsMatchWithCarmake;
            var newCandidate = Candidate.CreateCandidate(imitation);
            // The bounds map and KS table do not come with the loaded imitation, so they are
            // copied over from the incoming candidate.
            newCandidate.CandidateBoundsMap = candidate.CandidateBoundsMap;
            newCandidate.KSTable = candidate.KSTable;
            if (newCandidate.Optimize)
            {
                return new[] { new CandidateResult(newCandidate, 0) };
            }
            return new[] { new CandidateResult(newCandidate, 3) };
        }
    }
}
