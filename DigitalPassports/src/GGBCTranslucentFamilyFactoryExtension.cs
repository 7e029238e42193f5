/*
 * Extension methods that register this family's factory with a color profile agent and look up the
 * factory and its derived product again. Each lookup uses an as-cast, so it returns null when the
 * object found is not of the expected type.
 */
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class GGBCTranslucentFamilyFactoryExtension
    {
        public static GGBCTranslucent GetGGBCTranslucent(this GGBCTranslucentFamilyFactory factory)
        {
            var product = factory.GetDerivedProduct(67);
            return product as GGBCTranslucent;
        }

        public static void RegisterGGBCTranslucentFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The method group is passed rather than a built factory, so the agent gets a delegate
            // it can call.
            agent.RegisterProductProfileFactory(new ColorProductProfileFactoryMetadata(1067, "GG BC Translucent Family"), GGBCTranslucentFamilyFactory.CreateFactory);
        }

        public static GGBCTranslucentFamilyFactory GetGGBCTranslucentFamilyFactory(this ICPPFactoryAgent agent)
        {
            var factory = agent.GetProfileFactory(1067);
            return factory as GGBCTranslucentFamilyFactory;
        }
    }
}
