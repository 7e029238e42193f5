/*
 * Extension methods that register the Wandalac family factory with an agent and retrieve it or its
 * Wandalac product by number. Each lookup casts with as, so an entry of another type yields null
 * instead of throwing.
 */
namespace JALRILIX.Products
{
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Entities;

    [ComVisible(false)]
    public static class WandalacFamilyFactoryExtension
    {
        public static Wandalac GetWandalac(this WandalacFamilyFactory factory)
        {
            // Returns null if number 40 resolves to something that is not a Wandalac.
            return factory.GetDerivedProduct(40) as Wandalac;
        }

        public static void RegisterWandalacFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The metadata repeats the number 1040 and the name from the factory's attribute.
            // CreateFactory builds a new factory each time it is invoked.
            agent.RegisterProductProfileFactory<ProductProfileFactory>
            (
                new ColorProductProfileFactoryMetadata(1040, "Wandalac Family"),
                WandalacFamilyFactory.CreateFactory
            );
        }

        public static WandalacFamilyFactory GetWandalacFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1040) as WandalacFamilyFactory;
        }
    }
}
