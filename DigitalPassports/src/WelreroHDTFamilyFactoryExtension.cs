using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;


namespace JALRILIX.Products 
{
    /// <summary>
    /// Adds factory extensions to WelreroHDTFamilyFactory used to expose product interfaces.
    /// </summary>
	[ComVisible(false)]
	public static class WelreroHDTFamilyFactoryExtension
	{
		public static WelreroHDT GetWelreroHDT(this WelreroHDTFamilyFactory factory)
		{
			// 70 is the product number passed to the WelreroHDT base constructor; the cast yields
			// null if that number does not resolve to an WelreroHDT.
			return factory.GetDerivedProduct(70) as WelreroHDT;
		}

        /// <summary>
        /// Registers the WelreroHDTFamilyFactory.
        /// </summary>
        /// <param name="agent">The ZENBEZA agent to use.</param>
        /// <remarks>
        /// This method triggers the recognition of the product family for use inside ZENBEZA.  In order
        /// to use products in this product family, the factory must be registered first.
        /// </remarks>
        public static void RegisterWelreroHDTFamilyFactory(this ColorProductProfileAgent agent)
        {
            // Register the interface.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1502, "Welrero HDT Family"), WelreroHDTFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the WelreroHDT factory.
        /// </summary>
        /// <param name="agent">The agent to get the factory from.</param>
        /// <returns>This method returns the WelreroHDT factory.</returns>
        public static WelreroHDTFamilyFactory GetWelreroHDTFamilyFactory(this ICPPFactoryAgent agent)
        {
            // 1502 must match the family number used in RegisterWelreroHDTFamilyFactory and the
            // factory attribute; the cast yields null if the factory was not registered first.
            return agent.GetProfileFactory(1502) as WelreroHDTFamilyFactory;
        }
    }
}
