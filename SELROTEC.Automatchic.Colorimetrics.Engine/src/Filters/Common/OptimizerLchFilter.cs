/*
 * Chooses by the number of colorants in the first formula. With none, the candidate is rejected.
 * With one, it passes as is. With more, it goes through the optimizer's LCH routine and is kept or
 * rejected by that routine's boolean result.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class OptimizerLchFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public OptimizerLchFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // Despite the name, this counts colorants in the first formula, not formulas.
            var numberOfFormulas = candidate.Formulas[0].FormulaColorants.Count;
            switch (numberOfFormulas)
            {
                case 0:
                    return new[] {new CandidateResult(candidate, FormulationFilterResult.Rejected)};

                case 1:
                    // A single colorant leaves nothing to balance, so the optimizer is skipped.
                    return new[] {new CandidateResult(candidate, FormulationFilterResult.OK)};

                default:
                    try
                    {
                        // Optimizes against the candidate's own OptimizationTarget, which may be
                        // null here.
                        var optimized = MethodContext.Optimizer.OptimizeLCH(candidate.Formulas[0],
                                                                            candidate.KSTable,
                                                                            candidate.CandidateBoundsMap,
                                                                            candidate.OptimizationTarget);
                        return new[] {new CandidateResult(candidate, optimized ? FormulationFilterResult.OK : FormulationFilterResult.Rejected)};
                    }
                    catch (System.Exception)
                    {
                        // An optimizer exception drops the candidate silently, unlike a false
                        // result, which is reported as Rejected.
                        return new CandidateResult[0];
                    }
            }
        }
    }
}
