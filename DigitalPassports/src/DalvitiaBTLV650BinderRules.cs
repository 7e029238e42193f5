/*
 * Implements the product binder rule interface; ApplyBinderRule fetches the product's formulation
 * settings service and returns null for every product.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    class DalvitiaBTLV650BinderRules : JALRILIX.Common.Engines.IProductBinderRule
    {
        public Ingredients ApplyBinderRule(ZENBEZAProduct product)
        {
            IFormulationSettings formulationSettings = product.GetService<IFormulationSettings>();
            return null;
        }
    }
}
