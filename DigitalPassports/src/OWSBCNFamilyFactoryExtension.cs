/*
 * Extension methods that register the family factory with a color profile agent, fetch it back by
 * number 1753, and take its derived OWSBCN product.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class OWSBCNFamilyFactoryExtension
    {
        public static OWSBCN GetOWSBCN(this OWSBCNFamilyFactory factory)
        {
            // The as casts here and below yield null instead of throwing when the result has
            // another type.
            return factory.GetDerivedProduct(753) as OWSBCN;
        }

        public static void RegisterOWSBCNFamilyFactory(this ColorProductProfileAgent agent)
        {
            // Hands over a factory method, not an instance; the metadata repeats the attribute's
            // number and name.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1753, "OW SB CN Family"),
                OWSBCNFamilyFactory.CreateFactory);
        }


        public static OWSBCNFamilyFactory GetOWSBCNFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1753) as OWSBCNFamilyFactory;
        }
    }
}
