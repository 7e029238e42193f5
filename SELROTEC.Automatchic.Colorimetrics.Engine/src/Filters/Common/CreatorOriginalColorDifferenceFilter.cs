/*
 * Gives derived filters a lazily read color-difference threshold taken from product parameters.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public abstract class CreatorOriginalColorDifferenceFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// NaN marks "not read yet"; the first call replaces it, and later calls reuse the value
        /// for the life of this instance.
        /// </summary>
        private double _evaluatorThreshold = double.NaN;

        protected CreatorOriginalColorDifferenceFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        protected double GetEvaluatorThreshold()
        {
            if (double.IsNaN(_evaluatorThreshold))
            {
                // The key is built from the numeric model type and the method code, e.g. type 2
                // and code 7 give "2_7_TO_EVALUATOR_COLORDIFFERENCE".
                var prefix = string.Format("{0}_{1}_", (int)MethodContext.PhysicalModelType, MethodContext.MethodCode);
                _evaluatorThreshold = MethodContext.Product.ProductParameter[prefix + "TO_EVALUATOR_COLORDIFFERENCE"];
            }
            return _evaluatorThreshold;
        }
    }
}
