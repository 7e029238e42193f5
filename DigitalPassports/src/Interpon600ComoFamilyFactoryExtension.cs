/*
 * Extension methods that register the Interpon 600 Como family factory with a color product
 * profile agent under key 1300, look that factory up again by the same key, and fetch its derived
 * product numbered 300.
 */
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class Interpon600ComoFamilyFactoryExtension
    {
        public static Interpon600Como GetInterpon600Como(this Interpon600ComoFamilyFactory factory)
        {
            return factory.GetDerivedProduct(300) as Interpon600Como;
        }

        public static void RegisterInterpon600ComoFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The factory method is passed as a delegate, so the agent builds the factory itself
            // rather than getting an instance.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1300, "Interpon 600 Como Family"),
                Interpon600ComoFamilyFactory.CreateFactory);
        }

        public static Interpon600ComoFamilyFactory GetInterpon600ComoFamilyFactory(this ICPPFactoryAgent agent)
        {
            int key = 1300; // this is the key that we specified in the metadata above
            // The key must match the 1300 in the metadata registered above; the as cast yields
            // null if the object under that key is not this factory type.
            return agent.GetProfileFactory(key) as Interpon600ComoFamilyFactory;
        }
    }
}
