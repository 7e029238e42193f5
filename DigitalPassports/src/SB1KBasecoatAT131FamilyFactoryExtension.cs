/*
 * Extension methods that register the family-1167 factory with a colour profile agent, and later
 * fetch that factory or its derived product back out by typed cast.
 */
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class SB1KBasecoatAT131FamilyFactoryExtension
    {
        public static SB1KBasecoatAT131 GetSB1KBasecoatAT131(this SB1KBasecoatAT131FamilyFactory factory)
        {
            // The as cast yields null when the lookup returns null or an object of another type.
            return factory.GetDerivedProduct(167) as SB1KBasecoatAT131;
        }

        public static void RegisterSB1KBasecoatAT131FamilyFactory(this ColorProductProfileAgent agent)
        {
            // The metadata repeats the attribute's number and name, and CreateFactory is passed as
            // the method that builds instances.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1167,
                    "SB 1K Basecoat AT131 Family"), SB1KBasecoatAT131FamilyFactory.CreateFactory);
        }

        public static SB1KBasecoatAT131FamilyFactory GetSB1KBasecoatAT131FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1167) as SB1KBasecoatAT131FamilyFactory;
        }
    }
}
