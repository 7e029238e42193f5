/*
 * Reserves room for binder before optimization. The preserved space becomes the base value, which
 * is the additives concentration, plus the analysis BinderSum; for example 0.05 + 0.1 = 0.15.
 * CorrectorFinishFormulaAddBinderFilter later adds a binder at that same sum.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public class OptimizerPreparationAddBinderFilter : OptimizerPreparationFilter
    {
        public OptimizerPreparationAddBinderFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        internal override double CalculatePreservedSpace(Candidate candidate, OptimizationPreparationData data)
        {
            return base.CalculatePreservedSpace(candidate, data) + data.FormulaAnalysis.BinderSum;
        }
    }
}
