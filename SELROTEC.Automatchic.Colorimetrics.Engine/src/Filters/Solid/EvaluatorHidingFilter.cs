/*
 * Checks hiding for candidates below filter level 5 when the product's FilterHinding flag is set.
 * If the hiding layer thickness returned by the optimizer exceeds the product's application
 * thickness, a filter level of 3 or lower becomes 3. A failing thickness calculation drops the
 * candidate; every other candidate passes on.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public sealed class EvaluatorHidingFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public EvaluatorHidingFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (candidate.FilterLevel < 5 && MethodContext.Product.FilterHinding)
            {
                try
                {
                    if (MethodContext.Optimizer.OptimizeHidingLayerThickness(candidate.Formulas[0], candidate.KSTable) > MethodContext.Product.ApplicationThickness && candidate.FilterLevel <= 3)
                    {
                        candidate.FilterLevel = 3;
                    }
                }
                catch (System.Exception)
                {
                    return new CandidateResult[0];
                }
            }
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
