/*
 * Rejects a single-layer candidate when a solid, metal or pearl colorant's concentration falls
 * outside the hard lower and upper bounds of that colorant's physical model. The check runs only
 * for colorants that pass the base class's CheckColorantBound against the candidate's bounds.
 * Multi-layer candidates are not checked.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public class EvaluatorHardBoundsFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public EvaluatorHardBoundsFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // Only the first formula is inspected below, so multi-layer candidates pass unchecked.
            if (candidate.IsMultiLayer)
                return new[] {new CandidateResult(candidate, FormulationFilterResult.OK)};

            {
                var formulaColorants = candidate.Formulas[0].FormulaColorants;

                foreach (var formulaColorant in formulaColorants)
                {
                    var colorant = MethodContext.Product.GetColorantByName(formulaColorant.ColorantName);
                    var bounds = candidate.CandidateBoundsMap[formulaColorant.ColorantName];

                    // Both parts must hold: the base bound check and a solid, metal or pearl
                    // colorant; other colorants are skipped.
                    if (CheckColorantBound(formulaColorant.Concentration, bounds) && formulaColorant.IsSolidMetalOrPearl())
                    {
                        var physicalModel = colorant.GetPhysicalModel(MethodContext.PhysicalModelType);
                        // A colorant with no physical model for this model type is skipped rather
                        // than rejected.
                        if (physicalModel != null &&
                            (ComparisonMath.IsLessThan(formulaColorant.Concentration, physicalModel.HardLowerBound) ||
                             ComparisonMath.IsLargerThan(formulaColorant.Concentration, physicalModel.HardUpperBound)))
                        {
                            // Records the worst level (5) before rejecting. The first violating
                            // colorant ends the scan.
                            candidate.FilterLevel = SELROTEC.Automatchic.Colorimetrics.Engine.Filters.FormulationFilterLevel.HardConstraintNOK;
                            return new[] { new CandidateResult(candidate, FormulationFilterResult.Rejected) };
                        }
                    }
                }
            }
            return new[] {new CandidateResult(candidate, FormulationFilterResult.OK)};
        }
    }
}
