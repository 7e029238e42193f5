/*
 * Adds typed shortcuts over the Aeroflex family factory and the product-profile agents. The three
 * getters look up derived products by 225, 226 and 227 and cast with as, so they return null
 * whenever the lookup gives null or an object of another type. RegisterAeroflexFamilyFactory hands
 * the agent the metadata for 1225 together with the CreateFactory method itself, so the agent
 * creates factories when it needs them.
 */
using System.Runtime.InteropServices;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class AeroflexFamilyFactoryExtension
    {


        public static Aeroflex113F01 GetAeroflex113F01(this AeroflexFamilyFactory factory) =>
            factory.GetDerivedProduct(225) as Aeroflex113F01;
        public static Aeroflex113F02 GetAeroflex113F02(this AeroflexFamilyFactory factory) =>
            factory.GetDerivedProduct(226) as Aeroflex113F02;
        public static Aeroflex113F03 GetAeroflex113F03(this AeroflexFamilyFactory factory) =>
            factory.GetDerivedProduct(227) as Aeroflex113F03;


        /* Use like this:
         * ColorProductProfileAgent agent = new ColorProductProfileAgent()
         * AeroflexFamilyFactoryExtension.RegisterAeroflexFamilyFactory(agent)
         */
        public static void RegisterAeroflexFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory(
                new ColorProductProfileFactoryMetadata(1225, "Aeroflex Family"),
                AeroflexFamilyFactory.CreateFactory);
        }
        /// <summary>
        /// Looks the factory up by number 1225, and the as cast yields null when the agent returns
        /// a factory of another type.
        /// </summary>
        public static AeroflexFamilyFactory GetAeroflexFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1225) as AeroflexFamilyFactory;
        }
    }
}
