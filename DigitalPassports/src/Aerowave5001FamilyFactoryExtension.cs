/*
 * Extension methods that register the Aerowave 5001 family factory with a ColorProductProfileAgent
 * under metadata number 1208 and fetch it back from an ICPPFactoryAgent by 1208. They also pull
 * products from it by number: 208 for Aerowave5001 and 145 for DalvitiaBTWB550.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products {
    [ComVisible(false)]
    public static class Aerowave5001FamilyFactoryExtension {
        public static Aerowave5001 GetAerowave5001 (this Aerowave5001FamilyFactory factory ) {
            // Uses as, so a result of another type comes back null instead of throwing.
            return factory.GetDerivedProduct(208) as Aerowave5001;
        }

        public static DalvitiaBTWB550 GetDalvitiaBTWB550 (this Aerowave5001FamilyFactory factory ) {
            return factory.GetDerivedProduct(145) as DalvitiaBTWB550;
        }

        public static void RegisterAerowave5001FamilyFactory (this ColorProductProfileAgent agent ) {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1208, "Aerowave 5001 Family" ),
                Aerowave5001FamilyFactory.CreateFactory);
        }
        public static Aerowave5001FamilyFactory GetAerowave5001FamilyFactory(this ICPPFactoryAgent agent) {
            return agent.GetProfileFactory(1208) as Aerowave5001FamilyFactory;
        }
    }
}
