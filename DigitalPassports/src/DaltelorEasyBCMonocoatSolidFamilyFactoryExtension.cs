/*
 * Provides extension methods that tie family 1158 to a product-profile agent. One method registers
 * the factory's creation method under that number. The others look up the factory and its product
 * 158 and cast the result to the concrete type. Registration must happen before lookup; otherwise
 * the lookup has nothing under 1158 to return.
 */
using System.Runtime.InteropServices;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class DaltelorEasyBCMonocoatSolidFamilyFactoryExtension
    {
        public static DaltelorEasyBCMonocoatSolid GetDaltelorEasyBCMonocoatSolid(this DaltelorEasyBCMonocoatSolidFamilyFactory factory)
        {
            // The as cast returns null, rather than throwing, when no product 158 is found or when
            // the object found is of another type.
            return factory.GetDerivedProduct(158) as DaltelorEasyBCMonocoatSolid;
        }

        public static void RegisterDaltelorEasyBCMonocoatSolidFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The metadata number 1158 must match the factory's attribute, its Number property and
            // GetDaltelorEasyBCMonocoatSolidFamilyFactory. If any one differs, registration and
            // lookup no longer meet.
            agent.RegisterProductProfileFactory(new ColorProductProfileFactoryMetadata(1158, "Daltelor Easy BC Monocoat Solid Family"),
                                                DaltelorEasyBCMonocoatSolidFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// This extends ICPPFactoryAgent, while registration extends ColorProductProfileAgent.
        /// Lookup therefore succeeds only if the two agents share the registry that
        /// RegisterProductProfileFactory fills.
        /// </summary>
        public static DaltelorEasyBCMonocoatSolidFamilyFactory GetDaltelorEasyBCMonocoatSolidFamilyFactory(this ICPPFactoryAgent agent)
        {
            // The result is null if nothing is registered under 1158 or if the registered factory
            // is not this type.
            return agent.GetProfileFactory(1158) as DaltelorEasyBCMonocoatSolidFamilyFactory;
        }
    }
}
