/*
 * Extension methods that register the family 1164 factory with a ColorProductProfileAgent, fetch
 * it back from an ICPPFactoryAgent, and pull its ChassisAF160 product.
 */
namespace JALRILIX.Products
{
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Entities;

    [ComVisible(false)]
    public static class ChassisAF160FamilyFactoryExtension
    {
        public static ChassisAF160 GetChassisAF160(this ChassisAF160FamilyFactory factory)
        {
            // Returns null when the derived product under 164 is not a ChassisAF160.
            return factory.GetDerivedProduct(164) as ChassisAF160;
        }

        public static void RegisterChassisAF160FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1164, "Chassis AF160 Family"),
                ChassisAF160FamilyFactory.CreateFactory);
        }

        public static ChassisAF160FamilyFactory GetChassisAF160FamilyFactory(this ICPPFactoryAgent agent)
        {
            // The as cast gives null if number 1164 maps to another factory type.
            return agent.GetProfileFactory(1164) as ChassisAF160FamilyFactory;
        }
    }
}
