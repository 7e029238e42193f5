/*
 * Optimizes the first formula according to how many colorants it holds. An empty formula fails
 * with result 2. A single colorant is set to the full 1.0 without calling the optimizer. With two
 * or more, the combined optimizer gets the K/S table, bounds, target and the subset's white and
 * black names, and its true or false return becomes result 0 or 2.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /*
     * Optimizer will try to optimize the formula
     */
    public sealed class OptimizerCombinedFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public OptimizerCombinedFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var fcs = candidate.Formulas[0].FormulaColorants;
            var formCnt = fcs.Count;
            switch (formCnt)
            {
                case 0:
                    return new[] {new CandidateResult(candidate, 2)};
                case 1:
                    fcs[0].Concentration = 1.0;
                    return new[] {new CandidateResult(candidate, 0)};
                default:
                    CandidateResult[] r0;

                    try
                    {
                        r0 = MethodContext.Optimizer.OptimizeCombinedMethods(candidate.Formulas[0]
                                    , candidate.KSTable
                                    , candidate.CandidateBoundsMap
                                    , candidate.OptimizationTarget
                                    , MethodContext.Subset.WhiteColorant.ColorantName
                                    , MethodContext.Subset.BlackColorant.ColorantName) 
                                    ? new[] {new CandidateResult(candidate, 0)}
                                    : new[] {new CandidateResult(candidate, 2)};
                    }
                    catch (OptimizationException)
                    {
                        // An OptimizationException yields an empty result array, so the candidate
                        // produces no result at all; other exceptions propagate.
                        r0 = new CandidateResult[0];
                    }

                    return r0;
            }
        }
    }
}
