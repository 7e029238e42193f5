/*
 * Gives creator bank-search filters a lazily loaded maximum color difference, read from a product
 * parameter.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public abstract class CreatorBankSearchFilter<T> : BaseFormulationFilter<IMethodContext<T>, T>
        where T : IDataLoader
    {
        private double _maxDelta = double.NaN;

        protected CreatorBankSearchFilter(IMethodContext<T> methodContext) : base(methodContext)
        {
        }

        protected double GetMaxDelta()
        {
            if (double.IsNaN(_maxDelta))
            {
                // NaN means not loaded yet. Example: physical model type 2 and method code M read
                // "2_M_TO_CORRECTOR_COLORDIFFERENCE" once, and later calls reuse that value.
                string paramPrefix = (int)MethodContext.PhysicalModelType + "_" + MethodContext.MethodCode + "_";                 
                _maxDelta = MethodContext.Product.ProductParameter[paramPrefix + "TO_CORRECTOR_COLORDIFFERENCE"];
            }
            return _maxDelta;
        }
    }
}
