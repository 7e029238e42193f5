using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class _902BCHGFamilyFactoryExtension
    {
        public static BW_902HG GetBW_902HG(this _902BCHGFamilyFactory factory)
        {
            // The "as" cast yields null when the entry is missing or is not of the expected type,
            // so callers must check the result.
            return factory.GetDerivedProduct(498) as BW_902HG;
        }

        public static ECO_901HG GetECO_901HG(this _902BCHGFamilyFactory factory)
        {
            return factory.GetDerivedProduct(499) as ECO_901HG;
        }

        public static _902HG Get_902HG(this _902BCHGFamilyFactory factory)
        {
            return factory.GetDerivedProduct(502) as _902HG;
        }

        public static BW_922HG GetBW_922HG(this _902BCHGFamilyFactory factory)
        {
            return factory.GetDerivedProduct(503) as BW_922HG;
        }

        public static _902BCHG Get_902BCHG(this _902BCHGFamilyFactory factory)
        {
            return factory.GetDerivedProduct(509) as _902BCHG;
        }          

        public static void Register_902BCHGFamilyFactory(this ColorProductProfileAgent agent)
        {
             // Registration stores the CreateFactory delegate under metadata identifier 1497, so a
             // new factory is built only when the agent invokes it.
             agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1497, "902BC HG Family"),
                 new System.Func<ProductProfileFactory>(
                    _902BCHGFamilyFactory.CreateFactory));

        }
        public static _902BCHGFamilyFactory Get_902BCHGFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Must use the same 1497 as the registration above; it returns null if that identifier
            // maps to another factory type.
            return agent.GetProfileFactory(1497) as _902BCHGFamilyFactory;
        }
    }
}
