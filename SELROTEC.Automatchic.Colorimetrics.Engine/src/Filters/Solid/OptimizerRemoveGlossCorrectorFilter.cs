/*
 * Takes every gloss-corrector colorant out of the candidate's first formula and scales the
 * remaining colorants and their bounds up to fill the share that was freed. This happens only when
 * the removed total is positive and reaches the product's minimum amount; otherwise the formula is
 * left as it was. The candidate is returned with code 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Realiza a Redistribuição do Gloss Corrector através dos outros Toners
    /// </summary>
    public sealed class OptimizerRemoveGlossCorrectorFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="OptimizerRemoveGlossCorrectorFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public OptimizerRemoveGlossCorrectorFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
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
            #region Calcula o Gloss Corrector e remove os gloss correctors

            // A copy of the list is edited, so the formula changes only when this list is assigned
            // back below. The colorant objects themselves are shared with the formula.
            List<FormulaColorant> colorants = new List<FormulaColorant>(candidate.Formulas[0].FormulaColorants);
            double amount = 0;

            // Walking backwards keeps the remaining indexes valid while RemoveAt shifts later
            // entries down.
            for (int i = colorants.Count - 1; i >= 0; i--)
            {
                FormulaColorant FC = colorants[i];
                if (FC.IsGlossCorrector())
                {
                    amount += FC.Concentration;
                    colorants.RemoveAt(i);
                }
            }

            #endregion

            if (amount > 0 && amount >= MethodContext.Product.MinAmount)
            {
                // Example: gloss correctors totalling 0.2 give a ratio of 0.8. A colorant at 0.4
                // becomes 0.5, and an upper bound of 0.9 becomes 1.125, which is capped to 1.
                double ratio = 1 - amount;

                foreach (FormulaColorant FC in colorants)
                {
                    FC.Concentration = FC.Concentration / ratio;
                    // The bounds objects in the map are changed directly, so later filters see the
                    // scaled limits for this candidate.
                    Bounds bounds = candidate.CandidateBoundsMap[FC.ColorantName];
                    bounds.LowerBound = bounds.LowerBound / ratio;
                    // Only the upper bound is capped at 1; the lower bound is divided without a
                    // cap.
                    bounds.UpperBound = Math.Min(bounds.UpperBound / ratio, 1);
                }
                // The Formulas collection is read, updated and set back, so the candidate's setter
                // receives the new colorant list.
                var formulas = candidate.Formulas;
                formulas[0].FormulaColorants = colorants;
                candidate.Formulas = formulas;
            }
            return new[] { new CandidateResult(candidate, 0) };
        }
    }
}
