using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
#if DUPLICATE_902BCHG // older copy of the factory; the full factory (with its MEF attribute) is in 902BCHGFamily.cs
    /// <summary>
    /// 
    /// _902BCHGFamilyFactory is a factory to create _902BCHG ColorProductProfiles
    /// </summary>
    public class _902BCHGFamilyFactory : ProductProfileFactory
    {
       /// <summary>
       /// 
       /// Factory constructor
       /// </summary>
       public _902BCHGFamilyFactory()
        {
            // One ColorProduct instance is reused and its name and ID are overwritten below; only
            // the DerivedProducts entries keep each identifier and name.
            ColorProduct _products = new ColorProduct();
            _products.Name = "BW 902G HG";
            _products.ID = 498;
            // Each identifier may be added only once; the extension getters below look variants up
            // by these same numbers, so changing one means changing both.
            DerivedProducts.Add(498, "BW 902G HG");
            _products.Name = "902BC HG";
            _products.ID = 502;
            DerivedProducts.Add(502, "902BC HG");
            _products.Name = "BW 922HG";
            _products.ID = 503;
            DerivedProducts.Add(503, "BW 922HG");            
            // Identifiers 502 and 509 carry the same display name, so the name alone does not tell
            // these two variants apart.
            _products.Name = "902BC HG";
            _products.ID = 509;
            DerivedProducts.Add(509, "902BC HG");
            _products.Name = "ECO-901HG";
            _products.ID = 499;
            DerivedProducts.Add(499, "ECO-901HG");
        }

       /// <summary>
       /// 
       /// a static method to Create _902BCHGFamilyFactory
       /// </summary>
       /// <returns></returns>
        public static _902BCHGFamilyFactory CreateFactory()
        {
            return new _902BCHGFamilyFactory();
        }
    }
#endif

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
