/*
 * Sets a candidate's filter level to 3 when a colorant inside its bounds has a complementary toner
 * in the same formula, unless the level is already above 3. Colorants whose product pigment has no
 * complementary toners are skipped before their bounds are read. Candidates at level 5 or higher
 * pass unchanged, and the candidate is returned with code 0 in every case.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public sealed class EvaluatorComplementaryFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public EvaluatorComplementaryFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (candidate.FilterLevel < 5)
            {
                var formulaColorants = candidate.Formulas[0].FormulaColorants;
                for (var i = 0; i < formulaColorants.Count; i++)
                {
                    var formulaColorant = formulaColorants[i];
                    var pigment = this.MethodContext.Product.GetColorantByName(formulaColorant.ColorantName);
                    if (pigment.GetComplementaryTonersCount() == 0)
                        continue;

                    // The indexer needs a bounds entry for every colorant that reaches this line.
                    var bounds = candidate.CandidateBoundsMap[formulaColorant.ColorantName];
                    if (CheckColorantBound(formulaColorant.Concentration, bounds))
                    {
                        // CheckComplementaryToners returns a name or an empty string, so a length
                        // above 0 means a match. Every formula colorant is tested, including the
                        // one being checked.
                        if (formulaColorant.IsSolidMetalOrPearl() &&
                            CheckComplementaryToners(pigment, formulaColorants).Length > 0
                            && candidate.FilterLevel <= 3)
                        {
                            candidate.FilterLevel = 3;
                            // One match is enough; the rest of the formula is not examined.
                            break;
                        }
                    }
                }
            }

            return new[] { new CandidateResult(candidate, 0) };
        }

        /// <summary>
        /// Returns the name of the first formula colorant for which ReturnComplementaryWithName
        /// gives a non-null result.
        /// </summary>
        private static string CheckComplementaryToners(Colorant colorant, System.Collections.Generic.List<FormulaColorant> formulaColorants)
        {
            for (var j = 0; j < formulaColorants.Count; j++)
            {
                var formulaColorant2 = formulaColorants[j];
                var complementary = colorant.ReturnComplementaryWithName(formulaColorant2.ColorantName);
                if (complementary != null)
                {
                    return formulaColorant2.ColorantName;
                }
            }

            return string.Empty;
        }
    }
}
