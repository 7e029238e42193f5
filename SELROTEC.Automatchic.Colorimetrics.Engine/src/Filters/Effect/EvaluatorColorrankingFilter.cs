/*
 * Effect variant of the color ranking filter that only sets three values for the common base:
 * physical model id 2, a minimum before-difference of 0.5 and a maximum of 3.5.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public class EvaluatorColorrankingFilter : Common.EvaluatorColorrankingFilter
    {
        public EvaluatorColorrankingFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        protected override int PhysicalModelID { get { return 2; } }

        protected override double MaximumBefore { get { return 3.5; } }

        protected override double MinimumBefore { get { return 0.5; } }
    }
}
