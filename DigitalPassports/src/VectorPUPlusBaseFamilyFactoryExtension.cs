using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class VectorPUPlusBaseFamilyFactoryExtension
    {
        #region VectorPUPlusBaseFamilyFactory members

        /// <summary>
        /// Get VectorPUPlusBase product by product classification.
        /// </summary>
        /// <param name="factory">The VectorPUPlusBaseFamilyFactory.</param>
        public static VectorPUPlusBase GetVectorPUPlusBase(this VectorPUPlusBaseFamilyFactory factory)
        {
            // The as cast yields null, not an exception, when product 155 is missing or is of
            // another type.
            return factory.GetDerivedProduct(155) as VectorPUPlusBase;
        }

        /// <summary>
        /// Gets the Daltelor Easy Basecoat product.
        /// </summary>
        /// <param name="factory">The VectorPUPlusBaseFamilyFactory.</param>
        public static DaltelorEasyBasecoat GetDaltelorEasyBasecoat(this VectorPUPlusBaseFamilyFactory factory)
        {
            // This uses product 125 from the same family. The result is null if that id maps to
            // something other than DaltelorEasyBasecoat.
            return factory.GetDerivedProduct(125) as DaltelorEasyBasecoat;
        }

        #endregion

        /// <summary>
        /// Registers the VectorPUPlusBaseFamilyFactory factory with the service provider.
        /// </summary>
        /// <param name="agent">The extended ColorProductProfileAgent.</param>
        public static void RegisterVectorPUPlusBaseFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The family id 1155 must stay equal to the one read back in
            // GetVectorPUPlusBaseFamilyFactory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1155, "Vector PU Plus Base Family"),
                VectorPUPlusBaseFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the VectorPUPlusBaseFamilyFactory.
        /// </summary>
        /// <param name="agent">The extended ICPPFactoryAgent.</param>
        public static VectorPUPlusBaseFamilyFactory GetVectorPUPlusBaseFamilyFactory(this ICPPFactoryAgent agent)
        {
            // This returns null before RegisterVectorPUPlusBaseFamilyFactory has been called, or
            // if 1155 maps to another factory type.
            return agent.GetProfileFactory(1155) as VectorPUPlusBaseFamilyFactory;
        }
    }
}
