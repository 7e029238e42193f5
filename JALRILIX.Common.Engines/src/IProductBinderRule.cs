using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines
{
    /// <summary>
    /// Applies the binder rule to a family product. (For example: VPN.)
    /// </summary>
    public interface IProductBinderRule
    {
        /// <summary>
        /// Applies the binder rule.
        /// </summary>
        /// <param name="product">The product.</param>
        Ingredients ApplyBinderRule(ZENBEZAProduct product);
    }
}
