/*
 * Extension methods connect the family factory to the agents. One registers it under 1014 together
 * with a creation delegate, one fetches it back by that number, and one pulls the derived product
 * out of a factory.
 */
namespace JALRILIX.Products
{
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    [ComVisible(false)]
    public static class DalvitiaBTLV350FamilyFactoryExtension
    {
        public static DalvitiaBTLV350 GetDalvitiaBTLV350(this DalvitiaBTLV350FamilyFactory factory)
        {
            // The as cast yields null, rather than throwing, when the lookup returns null or an
            // object of another type.
            return factory.GetDerivedProduct(14) as DalvitiaBTLV350;
        }

        public static void RegisterDalvitiaBTLV350FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory(
                new ColorProductProfileFactoryMetadata(1014, "Dalvitia BT LV350 Family"), DalvitiaBTLV350FamilyFactory.CreateFactory);
        }

        public static DalvitiaBTLV350FamilyFactory GetDalvitiaBTLV350FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1014) as DalvitiaBTLV350FamilyFactory;
        }
    }
}
