/*
 * Removes at most one undersized colorant from a candidate's first formula on each call.
 * Concentrations below 5e-11 are purged first. Among the rest, the smallest one under the
 * product's MinAmount is removed and the result is marked Changed. If no colorant qualifies, the
 * candidate passes as OK, even when near-zero entries were purged.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class CorrectorMinAmountFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public CorrectorMinAmountFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var formulaColorants = candidate.Formulas[0].FormulaColorants;

            // Position of the colorant to drop; it stays negative when none qualifies. The scan
            // runs backwards, so a purge below a found entry shifts that entry down by one, and
            // the decrement follows it.
            var index = -1;

            // Starts above any real concentration, so the first qualifying colorant always wins.
            // Example: [0.3, 0.001, 0, 0.002] with MinAmount 0.005 first picks 0.002 at 3, purges
            // the zero (index becomes 2), then picks 0.001 at 1, leaving [0.3, 0.002].
            var currentValue = 1000.0;
            for (var i = formulaColorants.Count - 1; i >= 0; i--)
            {
                var concentration = formulaColorants[i].Concentration;
                if (concentration < 5e-11)
                {
                    formulaColorants.RemoveAt(i);
                    index--;
                }
                else if (concentration < currentValue &&
                         ComparisonMath.IsLessThan(concentration, MethodContext.Product.MinAmount))
                {
                    currentValue = concentration;
                    index = i;
                }
            }

            CandidateResult candidateResult;
            // Only this removal counts as a change.
            if (index >= 0)
            {
                formulaColorants.RemoveAt(index);
                candidateResult = new CandidateResult(candidate, FormulationFilterResult.Changed);
            }
            else
                candidateResult = new CandidateResult(candidate, FormulationFilterResult.OK);
            return new[] {candidateResult};
        }
    }
}
