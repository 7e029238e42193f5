/*
 * Adds extension methods that register the GW34-35 family profile factory under key 1341 and fetch
 * it again. It also adds typed getters for three derived products by their numeric keys. Each
 * getter casts with as, so a key that yields another type gives null.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	[System.Runtime.InteropServices.ComVisible(false)]
    public static class GW34_35FamilyFactoryExtension
    {
        public static GW34_35 GetGW34_35(this GW34_35FamilyFactory factory)
        {
            return factory.GetDerivedProduct(341) as GW34_35;
        }

        public static GW34_35S GetGW34_35S(this GW34_35FamilyFactory factory)
        {
            return factory.GetDerivedProduct(501) as GW34_35S;
        }

        public static GW51 GetGW51(this GW34_35FamilyFactory factory)
        {
            return factory.GetDerivedProduct(352) as GW51;
        }

        public static void RegisterGW34_35FamilyFactory(this ColorProductProfileAgent agent)
        {
        	agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1341, "GW34-35 Family"),
                GW34_35FamilyFactory.CreateFactory);
        }

        public static GW34_35FamilyFactory GetGW34_35FamilyFactory(this ICPPFactoryAgent agent)
        {
            // Uses the same key 1341 as the registration above.
            return agent.GetProfileFactory(1341) as GW34_35FamilyFactory;
        }
    }
}
