using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines
{
    /// <summary>
    /// Binder rule extensions
    /// </summary>
    public static class BinderRuleExtensions
    {
        /// <summary>
        /// Applies the binder rule.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <returns>The result of the applied binder rule.</returns>
        public static Ingredients ApplyBinderRule(this ZENBEZAProduct product)
        {
            // Returns null, not an empty result, when the product has no binder rule service
            // registered.
            return product.GetService<IProductBinderRule>()?.ApplyBinderRule(product);
        }
    }
}
