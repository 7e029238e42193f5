/*
 * Sets every gloss-corrector colorant in the candidate's first formula to the lower bound stored
 * for it in the candidate's bounds map, or to zero when the map has no entry for that colorant.
 * Other colorants keep their concentrations, and the candidate is returned as a single result with
 * code 0.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{    
    /// <summary>
    /// Ajusta o Gloss Corrector
    /// </summary>
    public sealed class CreatorAdjustGlossCorrectorFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="CreatorAdjustGlossCorrectorFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public CreatorAdjustGlossCorrectorFilter(IMethodContext<IDataLoader> methodContext)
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

            bool changed = false;
            // Only the first formula is examined, and its colorant objects are changed directly
            // through this list.
            List<FormulaColorant> formulaColorants = candidate.Formulas[0].FormulaColorants;
            for (int i = 0; i < formulaColorants.Count; i++)
            {
                FormulaColorant formulaColorant = formulaColorants[i];
                if (formulaColorant.IsGlossCorrector())
                {
                    changed = true;
                    Bounds bounds;
                    // TryGetValue leaves bounds null when the colorant name has no entry, which
                    // the next line turns into a concentration of zero.
                    candidate.CandidateBoundsMap.TryGetValue(formulaColorant.ColorantName, out bounds);
                    formulaColorant.Concentration = bounds != null ? bounds.LowerBound : 0;
                }
            }

            if (changed)
            {
                // This writes back the same list instance read above. It runs only when at least
                // one gloss corrector was found.
                candidate.Formulas[0].FormulaColorants = formulaColorants;
            }

            return new[] { new CandidateResult(candidate, 0) };
        }
    }
}
