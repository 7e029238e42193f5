using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class Aerodur300177801FamilyFactoryExtension
    {
        /// <summary>
        /// Find the factory that creates color products that belong to the Aerodur300177801Family.
        /// </summary>
        public static Aerodur300177801 GetAerodur300177801(this Aerodur300177801FamilyFactory factory)
        {
            // Code 202 must match the first argument of the Aerodur300177801 constructor. The "as"
            // cast returns null if the product is missing or has another type.
            return factory.GetDerivedProduct(202) as Aerodur300177801;
        }

        /// <summary>
        /// Uses the specified agent to register the Aerodur300177801Family factory.
        /// </summary>
        public static void RegisterAerodur300177801FamilyFactory(this ColorProductProfileAgent agent)
        {
            // Profile factory id 1202 must equal the id that GetAerodur300177801FamilyFactory
            // looks up. If the two ids differ, the lookup returns null.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1202, "Aerodur 3001 77801 Family"),
                Aerodur300177801FamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Queries the specified agent for an instance of the Aerodur300177801Family factory.
        /// </summary>
        public static Aerodur300177801FamilyFactory GetAerodur300177801FamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if no factory is registered under 1202 or if it is not an
            // Aerodur300177801FamilyFactory.
            return agent.GetProfileFactory(1202)
                as Aerodur300177801FamilyFactory;
        }

    }

}
