/*
 * Strips the first formula down to the colorants that count as solid, metal or pearl, removing all
 * others, and passes the candidate on unchanged otherwise.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public sealed class OptimizerRemoveAllButTonerFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public OptimizerRemoveAllButTonerFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var formulas = candidate.Formulas[0].FormulaColorants;
            // Walking backwards keeps RemoveAt from shifting entries not yet visited. In [solid,
            // other, pearl], removing index 1 still leaves index 0 to be checked.
            for (var i = formulas.Count - 1; i >= 0; i--)
            {
                if (!formulas[i].IsSolidMetalOrPearl())
                {
                    formulas.RemoveAt(i);
                }
            }
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
