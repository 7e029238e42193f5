using System;
using System.Collections.Generic;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common
{
    //////////////////////////////////////////////////
    /// <summary>
    /// Provides some extension methods for common entities.
    /// </summary>
    //////////////////////////////////////////////////
    public static class ExtensionMethods
    {
        //////////////////////////////////////////////////
        /// <summary>
        /// Enumerates all the primary derived products of all product families.
        /// </summary>
        /// <param name="agent">The <see cref="ICPPFactoryAgent"/> to enumerate.</param>
        /// <returns>An enumerable that allows enumerating all primary derived products.</returns>
        //////////////////////////////////////////////////
        public static IEnumerable<ZENBEZAProduct> GetAllPrimaryDerivedProducts(this ICPPFactoryAgent agent)
        {
            // An agent with no families yields exactly one null element, not an empty sequence, so
            // callers must allow for a null product. Because this is an iterator, nothing runs
            // until enumeration starts, and each family's factory is fetched only when the loop
            // reaches it.
            if (agent.Count == 0)
                yield return null;
            else foreach(int nFamilyNumber in agent.GetProductFamilyNames().Keys)
                yield return agent.GetProfileFactory(nFamilyNumber).PrimaryDerivedProduct;
        }
        //////////////////////////////////////////////////
        /// <summary>
        /// Enumerates all of a the derived products of all product families.
        /// </summary>
        /// <param name="agent">The <see cref="ICPPFactoryAgent"/> to enumerate.</param>
        /// <returns>An enumerable that allows enumerating all derived products.</returns>
        //////////////////////////////////////////////////
        public static IEnumerable<ZENBEZAProduct> GetAllDerivedProducts(this ICPPFactoryAgent agent)
        {
            // As above, an empty agent yields a single null. Products come family by family, in
            // the key order of the family name map, and within a family in the order
            // GetDerivedProducts returns them.
            if (agent.Count == 0)
                yield return null;
            else foreach(int nFamilyNumber in agent.GetProductFamilyNames().Keys)
                foreach (ZENBEZAProduct product in agent.GetProfileFactory(nFamilyNumber).GetDerivedProducts())
                    yield return product;
        }
        #region <Obtaining Services>
        //////////////////////////////////////////////////
        /// <summary>
        /// Attempts to obtain a service from a product factory that is either for the
        /// product family itself, or one of its derived products.
        /// </summary>
        /// <typeparam name="TServiceType">The service type to obtain. This may be any class type.</typeparam>
        /// <param name="factory">The factory that should be queried.</param>
        /// <param name="productNumber">The product number to use when retrieving the service. This should difine
        /// either the product family number, or one of its derived product numbers.</param>
        /// <returns>An instance of the service or <b>null</b> if the product family or derived product did not
        /// have a service of this type.</returns>
        /// <exception cref="ArgumentOutOfRangeException">No product family or product family derived product form with the given number exists.</exception>
        //////////////////////////////////////////////////
        public static TServiceType GetService<TServiceType>(this ProductProfileFactory factory, int productNumber) where TServiceType : class
        {
            // An extension method can be called on a null reference without failing at the call,
            // so this check is what stops the later dereference of ProductFamily.
            if (factory == null)
                throw new NullReferenceException("Cannot retrieve a service from a null object.");
            if (productNumber <= 0 && productNumber > 9999)
                throw new ArgumentOutOfRangeException("productNumber", productNumber, "Invalid product number given.");
            //Retrieve the service from the product family itself
            if (factory.ProductFamily.Number == productNumber)
                return factory.ProductFamily.GetService<TServiceType>();
            //Search for the derived product in the family.
            ZENBEZAProduct derivedProduct = factory.GetDerivedProduct(productNumber);
            // A null here means the number belongs to neither the family nor any of its derived
            // products. That case throws, so a null return from this method only ever means the
            // matched product has no service of the requested type.
            if (derivedProduct != null)
                return derivedProduct.GetService<TServiceType>();
            //No appropriate value was found
            throw new ArgumentOutOfRangeException("productNumber", productNumber, "Family does not contain a derived product with the given number");
        }
        //////////////////////////////////////////////////
        /// <summary>
        /// Attempts to obtain a service from a product factory that is either for the
        /// product family itself, or one of its derived products. The returned value will be 
        /// constructed with the given constructor arguments.
        /// </summary>
        /// <typeparam name="TServiceType">The service type to obtain. This may be any class type.</typeparam>
        /// <param name="factory">The factory that should be queried.</param>
        /// <param name="productNumber">The product number to use when retrieving the service. This should difine
        /// either the product family number, or one of its derived product numbers.</param>
        /// <param name="constructorArguments">The arguments to pass to the constructor of the service. This must not contain any nulls!</param>
        /// <returns>An instance of the service or <b>null</b> if the product family or derived product did not
        /// have a service of this type.</returns>
        /// <exception cref="ArgumentOutOfRangeException">No product family or product family derived product form with the given number exists.</exception>
        //////////////////////////////////////////////////
        public static TServiceType GetService<TServiceType>(this ProductProfileFactory factory, int productNumber, params object[] constructorArguments) where TServiceType : class
        {
            // This check is needed for the same reason as in the overload without arguments: the
            // extension call itself never fails on null.
            if (factory == null)
                throw new NullReferenceException("Cannot retrieve a service from a null object.");
            // Zero and negative numbers are rejected before any lookup. A positive number that
            // matches nothing still reaches the exception at the end.
            if (productNumber <= 0)
                throw new ArgumentOutOfRangeException("productNumber", productNumber, "Invalid product number given.");
            //Retrieve the service from the product family itself
            if (factory.ProductFamily.Number == productNumber)
                return factory.ProductFamily.GetService<TServiceType>(constructorArguments);
            //Search for the derived product in the family.
            ZENBEZAProduct derivedProduct = factory.GetDerivedProduct(productNumber);
            // The constructor arguments are passed to the derived product unchanged. A number
            // matching both the family and a derived product is served by the family, because that
            // comparison runs first.
            if (derivedProduct != null)
                return derivedProduct.GetService<TServiceType>(constructorArguments);
            //No appropriate value was found
            throw new ArgumentOutOfRangeException("productNumber", productNumber, "Family does not contain a derived product with the given number");
        }
        #endregion
    }
}
