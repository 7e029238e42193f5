/*
 * Extension methods that tie the AT331 family factory to the agents. One registers it under number
 * 1063 with a lambda that creates a new factory. The others look up the factory, or its derived
 * product, by number.
 */
namespace JALRILIX.Products
{
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Entities;

    [ComVisible(false)]
    public static class SBBC2KAT331FamilyFactoryExtension
    {
        public static SBBC2KAT331 GetSBBC2KAT331(this SBBC2KAT331FamilyFactory factory)
        {
            // The as cast returns null when no product is found or the product has another type.
            return factory.GetDerivedProduct(63) as SBBC2KAT331;
        }

        public static void RegisterSBBC2KAT331FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1063, "SBBC 2K AT331 Family"), () => SBBC2KAT331FamilyFactory.CreateFactory());
        }

        public static SBBC2KAT331FamilyFactory GetSBBC2KAT331FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1063) as SBBC2KAT331FamilyFactory;
        }
    }
}
