/*
 * Extension methods that register this family's factory with an agent, then fetch the factory or
 * its product back as typed objects.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public static class WB975UVMonocoatFamilyFactoryExtension
    {
        public static WB975UVMonocoat GetWB975UVMonocoat(this WB975UVMonocoatFamilyFactory factory)
        {
            // The as cast gives null when the lookup result is not a WB975UVMonocoat.
            return factory.GetDerivedProduct(547) as WB975UVMonocoat;
        }

        public static void RegisterWB975UVMonocoatFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The metadata repeats the attribute's number and name, and CreateFactory is passed as
            // a delegate rather than called here.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1520, "WB 975 UV Monocoat Family"), WB975UVMonocoatFamilyFactory.CreateFactory);
        }

        public static WB975UVMonocoatFamilyFactory GetWB975UVMonocoatFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Looks up by 1520, the registered number, and gives null for any other factory type.
            return agent.GetProfileFactory(1520) as WB975UVMonocoatFamilyFactory;
        }
    }
}
