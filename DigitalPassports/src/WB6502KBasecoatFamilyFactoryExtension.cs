using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products {
    /// <summary>
    /// Extension methods that register the WB 650 2K Basecoat family factory
    /// with an agent and retrieve it, or its derived product, again.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This is an Extension for Agent 
    /// </para>
    /// </remarks>
    [ComVisible(false)]
    public static class WB6502KBasecoatFamilyFactoryExtension {

        /// <summary>
        /// Returns null when the factory holds no product numbered 551 or that product is not a
        /// WB6502KBasecoat, so callers must check the result.
        /// </summary>
        public static WB6502KBasecoat GetWB6502KBasecoat(this WB6502KBasecoatFamilyFactory factory) {

            return factory.GetDerivedProduct(551) as WB6502KBasecoat;
        }
        /// <summary>
        /// The number 1498 and the name passed here must match the Number and Name of
        /// WB6502KBasecoatFamilyFactory, or lookups by 1498 will not find this family.
        /// </summary>
        public static void RegisterWB6502KBasecoatFamilyFactory(this ColorProductProfileAgent agent) {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(
                    1498,
                    "WB 650 2K Basecoat Family"),
                            WB6502KBasecoatFamilyFactory.CreateFactory);

        }

        /// <summary>
        /// Returns null if no factory is registered under 1498 or the registered one is of another
        /// type.
        /// </summary>
        public static WB6502KBasecoatFamilyFactory GetWB6502KBasecoatFamilyFactory(this ICPPFactoryAgent agent) {
            return agent.GetProfileFactory(1498) as WB6502KBasecoatFamilyFactory;
        }

    }
}
