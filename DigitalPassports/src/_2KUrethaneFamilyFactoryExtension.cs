/*
 * Extension methods that register the family factory under number 1512 and later look up that
 * factory, or its derived product 556, cast to the concrete type. Each cast uses as, so a result
 * of another type comes back as null instead of throwing.
 */
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class _2KUrethaneFamilyFactoryExtension
    {
        public static _2KUrethane Get_2KUrethane(this _2KUrethaneFamilyFactory factory)
        {
            return factory.GetDerivedProduct(556) as _2KUrethane;

        }

        public static void Register_2KUrethaneFamilyFactory(this ColorProductProfileAgent agent)
        {
            // CreateFactory is passed as a delegate, not called, so the agent decides when a
            // factory instance is built.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1512, "2K Urethane Family"), _2KUrethaneFamilyFactory.CreateFactory);
        }

        public static _2KUrethaneFamilyFactory Get_2KUrethaneFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1512) as _2KUrethaneFamilyFactory;
        }
    }
}
