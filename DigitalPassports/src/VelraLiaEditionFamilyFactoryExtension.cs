/*
 * These extension methods link the factory to an agent. Registration stores CreateFactory under
 * 0x5e9 and the family name. Lookups cast back to the concrete types and yield null when the
 * stored object is of another type.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public static class VelraLiaEditionFamilyFactoryExtension
    {
        public static VelraLiaEdition GetVelraLiaEdition(this VelraLiaEditionFamilyFactory factory)
        {
            // Yields null when product 506 is not a VelraLiaEdition.
            return (factory.GetDerivedProduct(506) as VelraLiaEdition);
        }

        public static void RegisterVelraLiaEditionFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(0x5e9, "VelraLia Edition Family"), new Func<ProductProfileFactory>(VelraLiaEditionFamilyFactory.CreateFactory));
        }

        public static VelraLiaEditionFamilyFactory GetVelraLiaEditionFamilyFactory(this ICPPFactoryAgent agent)
        {
            return (agent.GetProfileFactory(0x5e9) as VelraLiaEditionFamilyFactory);
        }
    }
}
