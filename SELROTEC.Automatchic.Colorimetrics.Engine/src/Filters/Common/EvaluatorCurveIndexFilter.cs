using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class EvaluatorCurveIndexFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public EvaluatorCurveIndexFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        /// <summary>
        /// Multi-layer or non-optimised candidates are scored on the measured panel of their
        /// imitation when they have one. Others are scored on their theoretical measurement.
        /// </summary>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // mway formulas can have multiple formulacontainers
            if ((candidate.IsMultiLayer || !candidate.IsOptimized) && candidate.OriginalImitation != null)
            {
                candidate.CurveIndex = MethodContext.Reflection.CalculateCurveIndex(MethodContext.TargetMeasurement,
                                                                                    candidate.OriginalImitation.Panel.
                                                                                        Measurement);
                return new[] {new CandidateResult(candidate, FormulationFilterResult.OK)};
            }

            // Falls back to the method target when the optimiser set no specific target.
            var optTarget = candidate.OptimizationTarget ?? MethodContext.TargetMeasurement;

            try
            {
                // theoretical measurement needs to be set if it was not done by the Optimizer
                if (candidate.TheoreticalMeasurement == null)
                {
                    candidate.SetTheoreticalMeasurement(MethodContext.Reflection.GenerateReflection(
                        candidate.Formulas[0], candidate.KSTable));
                }
                candidate.CurveIndex = MethodContext.Reflection.CalculateCurveIndex(optTarget,
                                                                                    candidate.TheoreticalMeasurement);
            }
            catch (System.Exception)
            {
                // A failed reflection calculation drops the candidate by returning no results,
                // rather than rejecting it.
                return new CandidateResult[0];
            }

            return new[] {new CandidateResult(candidate, FormulationFilterResult.OK)};
        }
    }
}
