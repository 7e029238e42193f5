/*
 * Optimizes the first formula's concentrations against the candidate's optimization target through
 * the method context's optimizer. The KS table and bounds map on the candidate must already be
 * set.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public class OptimizerReflectanceFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public OptimizerReflectanceFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        { }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var tags = candidate.Formulas[0].FormulaColorants;
            var count = tags.Count;
            switch (count)
            {
                case 0:
                    return new CandidateResult[] { new CandidateResult(candidate, FormulationOutcome.ErrorCreatingFormula) };
                case 1:
                    // With a single colorant there is nothing to optimize, so it takes the whole
                    // formula.
                    tags[0].Concentration = 1;
                    return new CandidateResult[] { new CandidateResult(candidate) };
                default:
                    CandidateResult[] result; 
                    try
                    {
                        // A false result from the optimizer is reported as ErrorCreatingFormula.
                        return MethodContext.Optimizer.OptimizeReflection(candidate.Formulas[0], candidate.KSTable, candidate.CandidateBoundsMap, candidate.OptimizationTarget)
                            ? new CandidateResult[] { new CandidateResult(candidate) }
                            : new CandidateResult[] { new CandidateResult(candidate, FormulationOutcome.ErrorCreatingFormula) };
                    }
                    catch (Exception) {
                        // An exception yields an empty array, so the candidate produces no result
                        // at all.
                        result = new CandidateResult[0];
                    }
                    return result;
            }
        }
    }
}
