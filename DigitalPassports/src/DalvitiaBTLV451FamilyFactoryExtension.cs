/*
 * Extension methods link the family factory to the agents. One registers it under 1080 with
 * CreateFactory, one fetches it back by 1080, and one reads derived product 80. Both lookups use
 * "as", so a type mismatch yields null rather than an exception.
 */
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class DalvitiaBTLV451FamilyFactoryExtension
    {
        public static DalvitiaBTLV451 GetDalvitiaBTLV451(this DalvitiaBTLV451FamilyFactory factory)
        {
            // Returns null when product 80 is absent or is not an DalvitiaBTLV451.
            return factory.GetDerivedProduct(80) as DalvitiaBTLV451;
        }

        public static void RegisterDalvitiaBTLV451FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1080, "Dalvitia BT LV451 Family"), DalvitiaBTLV451FamilyFactory.CreateFactory);
        }

        public static DalvitiaBTLV451FamilyFactory GetDalvitiaBTLV451FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1080) as DalvitiaBTLV451FamilyFactory;
        }
    }
}
