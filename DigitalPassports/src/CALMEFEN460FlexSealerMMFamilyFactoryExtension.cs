/*
 * Extension methods that tie family number 1115 and product number 115 to the agents. One
 * registers CreateFactory under 1115, one fetches the factory back by 1115, and one fetches
 * product 115 from that factory. Both getters cast with as, so a wrong type or a missing entry
 * yields null.
 */
using System.Runtime.InteropServices;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class CALMEFEN460FlexSealerMMFamilyFactoryExtension
    {
        public static CALMEFEN460FlexSealerMM GetCALMEFEN460FlexSealerMM(this CALMEFEN460FlexSealerMMFamilyFactory factory)
        {
            return factory.GetDerivedProduct(115) as CALMEFEN460FlexSealerMM;
        }

        public static void RegisterCALMEFEN460FlexSealerMMFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1115, "CALMEFEN 460 Flex Sealer MM Family"),
                CALMEFEN460FlexSealerMMFamilyFactory.CreateFactory);
        }

        public static CALMEFEN460FlexSealerMMFamilyFactory GetCALMEFEN460FlexSealerMMFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1115)
                as CALMEFEN460FlexSealerMMFamilyFactory;
        }
    }
}
