/*
 * Extension methods that register the EWB-595/597 family factory with a color product profile
 * agent under number 1058, and fetch that factory and its derived product back. Registration
 * passes CreateFactory as a delegate, so the agent builds the factory itself. Each lookup casts
 * with "as", so a result of another type comes back as null.
 */
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;

using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class APCEWB_595_597FamilyFactoryExtension
    {
        public static APCEWB_595_597 GetAPCEWB_595_597(this APCEWB_595_597FamilyFactory factory)
        {
            return factory.GetDerivedProduct(58) as APCEWB_595_597;
        }

        public static void RegisterAPCEWB_595_597FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1058, "DALDARA EWB-595/597 Family"),
                APCEWB_595_597FamilyFactory.CreateFactory);
        }

        public static APCEWB_595_597FamilyFactory GetAPCEWB_595_597FamilyFactory(this ICPPFactoryAgent agent)
        {
            // The number 1058 must match the one given at registration for this lookup to find the
            // factory.
            return agent.GetProfileFactory(1058) as APCEWB_595_597FamilyFactory;
        }
    }
}
