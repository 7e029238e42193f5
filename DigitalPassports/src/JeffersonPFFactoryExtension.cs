using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Typed access helpers for the Jefferson PF factory and its derived products.
    /// </summary>
    [ComVisible(false)]
    public static class JeffersonPFFactoryExtension
    {
        /// <summary>
        /// Provides efficient typed access to the Jefferson colorant formulation database.
        /// </summary>
        public static Jefferson GetJefferson(this JeffersonPFFactory factory)
        {
            // The cast to Jefferson yields null, not an exception, when product 486 is missing or
            // of another type.
            return factory.GetDerivedProduct(486) as Jefferson;
        }

        /// <summary>
        /// Provides efficient typed access to the POLYDURE colorant formulation database.
        /// </summary>
        public static POLYDURE GetPOLYDURE(this JeffersonPFFactory factory)
        {
            // Id 485 must map to a POLYDURE product, or the result is null.
            return factory.GetDerivedProduct(485) as POLYDURE;
        }

        /// <summary>
        /// Provides efficient typed access to the CERAM A STAR colorant formulation database.
        /// </summary>
        public static CERAM_A_STAR GetCERAM_A_STAR(this JeffersonPFFactory factory)
        {
            // Id 484 must map to a CERAM_A_STAR product, or the result is null.
            return factory.GetDerivedProduct(484) as CERAM_A_STAR;
        }
        /// <summary>
        /// Registers Jefferson PF in ColorProductProfileAgent.
        /// </summary>
        /// <param name="agent">A reference to the ColorProductProfileAgent</param>
        public static void RegisterJeffersonPFFactory(this ColorProductProfileAgent agent)
        {
            // Id 1486 is the key that GetJeffersonPFFactory looks up, so both must stay in step.
            var metadata = new ColorProductProfileFactoryMetadata(1486, "Jefferson PF");
            // Registers the creation delegate under this metadata so the agent can build the
            // factory later.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(metadata, JeffersonPFFactory.CreateFactory);
        }
        /// <summary>
        /// Provides efficient typed access to the Jefferson PF line specific colorant formulation database factory.
        /// </summary>
        public static JeffersonPFFactory GetJeffersonPFFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if no factory is registered under 1486 or if it is of another type.
            return agent.GetProfileFactory(1486) as JeffersonPFFactory;
        }
    }
}
