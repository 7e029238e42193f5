/*
 * Purges colorants with concentration below 5e-11 from a candidate's first formula, but only where
 * the base class's CheckColorantBound accepts that concentration against the candidate's own
 * bounds for the colorant. Near-zero colorants that fail the check stay in the formula. The result
 * is always OK, even when entries were removed.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class CorrectorZeroAmountFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public CorrectorZeroAmountFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            List<FormulaColorant> formulaColorants = candidate.Formulas[0].FormulaColorants;

            // Walking backwards keeps RemoveAt from skipping the element that slides into the
            // freed slot.
            for (var i = formulaColorants.Count - 1; i >= 0; i--)
            {
                FormulaColorant formulaColorant = formulaColorants[i];
                var oldConcentration = formulaColorant.Concentration;
                if (oldConcentration < 5e-11)
                {
                    // Bounds come from the candidate's map, not the method's, so they reflect any
                    // per-candidate adjustment.
                    Bounds bounds = candidate.CandidateBoundsMap[formulaColorant.ColorantName];
                    if (CheckColorantBound(oldConcentration, bounds))
                        formulaColorants.RemoveAt(i);
                }
            }
            return new[] {new CandidateResult(candidate, FormulationFilterResult.OK)};
        }
    }
}
