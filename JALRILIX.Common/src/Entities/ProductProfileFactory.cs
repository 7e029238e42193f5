/*
 * Base for a factory that ties one ProductFamily to its derived ZENBEZAProducts and indexes them
 * by number. It answers formulation-settings lookups for either the family or a derived product.
 * The constructor registers each product with the family as it indexes it.
 */
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Common.Entities
{
    public abstract class ProductProfileFactory
    {
        private readonly Dictionary<int, ZENBEZAProduct> derivedProducts;

        protected abstract string Name { get; }

        protected abstract int Number { get; }

        /// <summary>
        /// Within the index, the first product with a given Number wins, and when several products
        /// are primary the last one becomes PrimaryDerivedProduct. A product the family already
        /// holds is skipped by catching NonUniqueException. A different product with a repeated
        /// number makes AddDerivedProduct throw ArgumentException out of this constructor.
        /// </summary>
        protected ProductProfileFactory(ProductFamily family, params ZENBEZAProduct[] derivedProducts)
        {
            if (family == null)
                throw new ProductProfileInitializationException("Product family is null. Failure is ProductProfileFactory constructor.", true, null);

            ProductFamily = family;

            this.derivedProducts = new Dictionary<int, ZENBEZAProduct>();
            foreach (ZENBEZAProduct derivedProduct in derivedProducts)
            {
                if (!this.derivedProducts.ContainsKey(derivedProduct.Number))
                    this.derivedProducts.Add(derivedProduct.Number, derivedProduct);
                if (derivedProduct.IsPrimaryDerived) PrimaryDerivedProduct = derivedProduct;
                try
                {
                    family.AddDerivedProduct(derivedProduct);
                }
                catch (NonUniqueException) { }
            }
        }

        public ProductFamily ProductFamily { get; private set; }

        public ZENBEZAProduct PrimaryDerivedProduct { get; private set; }

        public ZENBEZAProduct GetDerivedProduct(int number)
        {
            if (derivedProducts.ContainsKey(number))
                return derivedProducts[number];
            return null;
        }

        public IEnumerable<ZENBEZAProduct> GetDerivedProducts()
        {
            return derivedProducts.Select(valuePair => valuePair.Value);
        }

        public IFormulationSettings GetFormulationSettings(int productNumber)
        {
            // The factory's own Number is tested first and maps to the family's settings; an
            // unknown number returns null.
            if (productNumber == Number)
                return ((IProductFamily)ProductFamily).GetFormulationSettings();
            if (derivedProducts.ContainsKey(productNumber))
                return ((ICPPProduct)derivedProducts[productNumber]).GetFormulationSettings();
            return null;
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
