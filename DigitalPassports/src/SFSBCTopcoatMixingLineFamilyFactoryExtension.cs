/*
 * Registers the mixing-line family factory under family number 1705 and fetches either that
 * factory or its derived product 705 by number. Both getters cast with as, so a number bound to
 * another type returns null.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public static class SFSBCTopcoatMixingLineFamilyFactoryExtension
    {
        public static SFSBCTopcoatMixingLine GetSFSBCTopcoatMixingLine(this SFSBCTopcoatMixingLineFamilyFactory factory)
        {
            return factory.GetDerivedProduct(705) as SFSBCTopcoatMixingLine;
        }

        public static void RegisterSFSBCTopcoatMixingLineFamilyFactory(this ColorProductProfileAgent agent)
        {
            // This 1705 must match the number passed to GetProfileFactory below.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1705, "SF SBC Topcoat Mixing Line Family"),
                    SFSBCTopcoatMixingLineFamilyFactory.CreateFactory);
        }

        public static SFSBCTopcoatMixingLineFamilyFactory GetSFSBCTopcoatMixingLineFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1705) as SFSBCTopcoatMixingLineFamilyFactory;
        }
    }
}
