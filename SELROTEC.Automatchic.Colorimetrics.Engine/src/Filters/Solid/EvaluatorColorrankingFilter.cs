/*
 * Solid variant of the common color-ranking evaluator; it only supplies fixed values to the base:
 * physical model ID 1, maximum before 4.0 and minimum before 0.2.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public class EvaluatorColorrankingFilter : Common.EvaluatorColorrankingFilter
    {
        public EvaluatorColorrankingFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        protected override int PhysicalModelID
        {
            get
            { return 1; }
        }

        protected override double MaximumBefore
        {
            get 
            { return 4.0; }
        }

        protected override double MinimumBefore
        {
            get 
            { return 0.2;}
        }
    }
}
