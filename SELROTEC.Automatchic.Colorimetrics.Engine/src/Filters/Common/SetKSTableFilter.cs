/*
 * Builds the candidate's KS table from the method context's KS map, for the colorants in the first
 * formula. This only happens when the candidate has no table or an empty one.
 */
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class SetKSTableFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public SetKSTableFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (candidate.KSTable == null || candidate.KSTable.Count == 0)
            { // Create the ks table if it doesnt exist, or if it's empty
                var formula = candidate.Formulas[0];
                candidate.KSTable = new KSTable();
                foreach (var colorant in formula.FormulaColorants)
                {
                    KSRangeList ksvalues;
                    // Colorants without an entry in the KS map, or with an empty one, are skipped
                    // without error. The table then holds fewer entries than the formula has
                    // colorants.
                    if (MethodContext.KSMap.TryGetValue(colorant.ColorantName, out ksvalues) && ksvalues.Count > 0)
                    {
                        candidate.KSTable.Add(colorant.ColorantName, ksvalues);
                    }
                }
            }
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
