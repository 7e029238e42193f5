/*
 * Raises a candidate's filter level when one colorant's concentration switches on a combination
 * rule and a partner toner then falls outside that rule's limits. Colorants that are inside their
 * own bounds and pass IsSolidMetalOrPearl are checked. For each, every combined-colorant rule of
 * the product pigment whose combined range contains the concentration is tested against the
 * partner toner's concentration in the same formula. Leaving the hard range sets level 5; leaving
 * only the soft range sets level 3, unless the level is already above 3. The candidate is returned
 * with code 0 in every case.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Filtra candidatos que possuem colorantes combinados que não passam pelos limites duros
    /// </summary>
    public sealed class EvaluatorCombinedBoundsFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="EvaluatorCombinedBoundsFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public EvaluatorCombinedBoundsFilter(IMethodContext<IDataLoader> methodContext)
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
            // Candidates already at level 5 or higher are passed through unchanged.
            if (candidate.FilterLevel < 5) //otim O(FC*C*CC)
            {
                var formulaColorants = candidate.Formulas[0].FormulaColorants;
                for (var i = 0; i < formulaColorants.Count; i++)
                {
                    var formulaColorant = formulaColorants[i];
                    var pigment = this.MethodContext.Product.GetColorantByName(formulaColorant.ColorantName);
                    // The indexer is used here, so every colorant in the formula needs an entry in
                    // the bounds map.
                    var bounds = candidate.CandidateBoundsMap[formulaColorant.ColorantName];
                    if (CheckColorantBound(formulaColorant.Concentration, bounds))
                    {
                        if (formulaColorant.IsSolidMetalOrPearl())
                        {
                            var combinedColorants = pigment.CombinedColorants;

                            for (var j = 0; j < combinedColorants.Count; j++)
                            {
                                var combinedColorant = combinedColorants[j];

                                // Both ends are inclusive: a concentration exactly at
                                // CombinedLowerBound or CombinedUpperBound still triggers the
                                // rule.
                                if (ComparisonMath.IsLargerEqualThan(formulaColorant.Concentration, combinedColorant.CombinedLowerBound) &&
                                    ComparisonMath.IsLessEqualThan(formulaColorant.Concentration, combinedColorant.CombinedUpperBound))
                                {
                                    // If the partner toner is not in the formula, the rule has no
                                    // effect.
                                    foreach (var formulaColorant2 in formulaColorants)
                                    {
                                        if (formulaColorant2.ColorantName == combinedColorant.Toner.ColorantName)
                                        {
                                            if (ComparisonMath.IsLessThan(formulaColorant2.Concentration, combinedColorant.HardLowerBound)
                                                || ComparisonMath.IsLargerThan(formulaColorant2.Concentration, combinedColorant.HardUpperBound))
                                            {
                                                // Once the level is 5 it stays there, because the
                                                // soft check below needs a level of 3 or less.
                                                candidate.FilterLevel = 5;
                                            }
                                            // Example: soft range 0.02–0.10 and hard range
                                            // 0.01–0.20. A partner at 0.15 gets level 3, and a
                                            // partner at 0.25 gets level 5.
                                            if ((ComparisonMath.IsLessThan(formulaColorant2.Concentration, combinedColorant.SoftLowerBound)
                                                || ComparisonMath.IsLargerThan(formulaColorant2.Concentration, combinedColorant.SoftUpperBound))
                                                && candidate.FilterLevel <= 3)
                                            {
                                                candidate.FilterLevel = 3;
                                            }
                                            // Only the first formula entry with the partner's name
                                            // is checked.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return new[] { new CandidateResult(candidate, 0) };
        }
    }
}
