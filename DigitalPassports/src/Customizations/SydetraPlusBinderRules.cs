/*
 * ApplyBinderRule looks up the product's IFormulationSettings service and then returns null for
 * every product passed in.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations
{
    internal class SydetraPlusBinderRules : IProductBinderRule
    {
        public Ingredients ApplyBinderRule(ZENBEZAProduct product)
        {
            var formulationSettings = product.GetService<IFormulationSettings>();
            return null;
        }
    }
}
