/*
 * Extension methods that register the family factory with a ColorProductProfileAgent and fetch the
 * factory or its derived product back by number. Each fetch casts with as, so a mismatched type
 * comes back as null.
 */
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class AquaHolzBeizeFamilyFactoryExtension
    {
        public static AquaHolzBeize GetAquaHolzBeize(this AquaHolzBeizeFamilyFactory factory)
        {
            // 351 matches the number AquaHolzBeize passes to its base constructor.
            return factory.GetDerivedProduct(351) as AquaHolzBeize;
        }

        public static void RegisterAquaHolzBeizeFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1351, @"AquaHolzBeize Family"), AquaHolzBeizeFamilyFactory.CreateFactory);
        }

        public static AquaHolzBeizeFamilyFactory GetAquaHolzBeizeFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1351) as AquaHolzBeizeFamilyFactory;
        }
    }
}
