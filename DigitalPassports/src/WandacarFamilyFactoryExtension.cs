using System.Diagnostics.CodeAnalysis;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Factory extension for the <see cref="JALRILIX.Products.WandacarFamilyFactory"/> type.
    /// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    public static class WandacarFamilyFactoryExtension
    {
        /// <summary>
		/// Returns the <i>Wandacar</i> derived product.
		/// </summary>
        /// <param name="factory">Factory instance.</param>
        /// <returns>The <i>Wandacar</i> derived product.</returns>
        public static Wandacar GetWandacar(this WandacarFamilyFactory factory)
        {
            // The number 43 must match the number passed to the Wandacar base constructor. A
            // non-Wandacar result becomes null through the as cast, so callers must check it.
            return factory.GetDerivedProduct(43) as Wandacar;
        }
        
        /// <summary>
        /// Registers the <see cref="JALRILIX.Products.WandacarFamilyFactory"/> 
        /// factory in the <see cref="ColorProductProfileAgent"/>.
        /// </summary>
        /// <param name="agent">Agent instance.</param>
        public static void RegisterWandacarFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The number 1043 and the name must match the attribute and the Number and Name
            // overrides on WandacarFamilyFactory.
            IProductProfileFactoryMetadata factoryMetadata =
                new ColorProductProfileFactoryMetadata(1043, "Wandacar Family");

            // The agent is given the factory method rather than an instance.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                factoryMetadata, WandacarFamilyFactory.CreateFactory);
        }
       
        /// <summary>
        /// Gets a new instance of the <see cref="JALRILIX.Products.WandacarFamilyFactory"/> type.
        /// </summary>
        /// <param name="agent">Agent instance.</param>
        /// <returns>Factory instance.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502", Justification="Generated code.")]
        public static WandacarFamilyFactory GetWandacarFamilyFactory(this ICPPFactoryAgent agent)
        {
            // The result is null when the registered factory for 1043 is not a
            // WandacarFamilyFactory.
            return agent.GetProfileFactory(1043) as WandacarFamilyFactory;
        }
    }
}
