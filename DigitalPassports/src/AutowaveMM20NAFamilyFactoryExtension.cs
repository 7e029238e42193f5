/*
 * Provides extension methods that register the 1110 family factory with an agent, fetch it back
 * and return its three derived products as their own types. The product getters pass the numbers
 * 112, 110 and 111 to GetDerivedProduct and cast with `as`.
 */
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
  // Extension class for giving the colorant product family factory access
  // to its derived products

    [ComVisible(false)]
    public static class AutowaveMM20NAFamilyFactoryExtension
    {
        public static DynacoatWBAdvance GetDynacoatWBAdvance(this AutowaveMM20NAFamilyFactory factory)
        {
            // The `as` cast yields null when the result is not a DynacoatWBAdvance.
            return factory.GetDerivedProduct(112) as DynacoatWBAdvance;
        }

        public static AutowaveMM20NA GetAutowaveMM20NA(this AutowaveMM20NAFamilyFactory factory)
        {
            return factory.GetDerivedProduct(110) as AutowaveMM20NA;
        }

        public static BribemexWBGTNA GetBribemexWBGTNA(this AutowaveMM20NAFamilyFactory factory)
        {
            return factory.GetDerivedProduct(111) as BribemexWBGTNA;
        }


        /// <summary>
        /// Pairs the metadata (1110 and the family name) with a delegate. The factory is only
        /// created when the delegate runs.
        /// </summary>
        public static void RegisterAutowaveMM20NAFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1110, "Autowave MM 2.0 NA Family"), () => AutowaveMM20NAFamilyFactory.CreateFactory());
        }

        public static AutowaveMM20NAFamilyFactory GetAutowaveMM20NAFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if the factory registered under 1110 is not an
            // AutowaveMM20NAFamilyFactory.
            return agent.GetProfileFactory(1110) as AutowaveMM20NAFamilyFactory;
        }

    }
}
