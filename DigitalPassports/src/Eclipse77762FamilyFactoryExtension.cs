/*
 * Extension methods that register the Eclipse 77762 family profile factory with an agent, then
 * fetch that factory and its products by numeric id. Registration and lookup both use 1201, and
 * products are fetched with 206 and 201. Each lookup casts with as, so an object of another type
 * comes back as null rather than throwing.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class Eclipse77762FamilyFactoryExtension
    {
        public static Alumigrip420077762 GetAlumigrip420077762(this Eclipse77762FamilyFactory factory)
        {
            return factory.GetDerivedProduct(206) as Alumigrip420077762;
        }

        public static Eclipse77762 GetEclipse77762(this Eclipse77762FamilyFactory factory)
        {
            return factory.GetDerivedProduct(201) as Eclipse77762;
        }

        public static void RegisterEclipse77762FamilyFactory(this ColorProductProfileAgent agent)
        {
            // CreateFactory is passed as a method group for the agent to call. Its 1201 must match
            // the id in GetEclipse77762FamilyFactory, or the lookup will not find this factory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1201, "Eclipse 77762 Family"), Eclipse77762FamilyFactory.CreateFactory);
        }

        public static Eclipse77762FamilyFactory GetEclipse77762FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1201) as Eclipse77762FamilyFactory;
        }
    }
}
