/*
 * Provides extension methods that connect family 1518 to the agents: one registers the factory
 * with its metadata and creation callback, one looks the factory up by number, and one gets the
 * derived product from a factory.
 */
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class WB8201KLBMonocoatFamilyFactoryExtension
    {
        public static WB8201KLBMonocoat GetWB8201KLBMonocoat(this WB8201KLBMonocoatFamilyFactory factory)
        {
            // The as cast yields null instead of throwing when the result is not a
            // WB8201KLBMonocoat.
            return factory.GetDerivedProduct(549) as WB8201KLBMonocoat;
        }

        public static void RegisterWB8201KLBMonocoatFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The method is passed rather than an instance, so the agent decides when a factory is
            // built.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1518, "WB 820 1KLB Monocoat Family"), WB8201KLBMonocoatFamilyFactory.CreateFactory);
        }

        public static WB8201KLBMonocoatFamilyFactory GetWB8201KLBMonocoatFamilyFactory(this ICPPFactoryAgent agent)
        {
            // This returns null if the profile stored under 1518 is not this factory type.
            return agent.GetProfileFactory(1518) as WB8201KLBMonocoatFamilyFactory;
        }
    }
}
