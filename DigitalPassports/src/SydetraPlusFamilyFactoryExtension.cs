/*
 * Gives the family factory one typed accessor per product and ties the factory itself to a
 * product-profile agent. Each accessor asks GetDerivedProduct for a fixed numeric id and casts the
 * result with as. An id that yields nothing, or a product of another class, therefore comes back
 * as null instead of throwing. RegisterSydetraPlusFamilyFactory stores a creation delegate under
 * factory id 1015, and GetSydetraPlusFamilyFactory reads the factory back by that same id, so
 * registration must come first for the lookup to find it.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps these extension methods out of any COM type library built from the
    /// assembly.
    /// </summary>
    [ComVisible(false)]
    public static class SydetraPlusFamilyFactoryExtension
    {
        /// <summary>
        /// Callers must null-check the result, because the as cast turns both a missing product and
        /// a type mismatch into null.
        /// </summary>
        public static JALRILIX.Products.LorralinSES_line GetLorralinSES_line(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(185) as JALRILIX.Products.LorralinSES_line;
        }
        public static JALRILIX.Products.SydetraPlusPUSingleStage GetSydetraPlusPUSingleStage(this SydetraPlusFamilyFactory factory)
        {
            // The id 16 here matches the SydetraPlusPUSingleStage constructor.
            return factory.GetDerivedProduct(16) as JALRILIX.Products.SydetraPlusPUSingleStage;
        }
        public static JALRILIX.Products.DalvitiaBT120 GetDalvitiaBT120(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(29) as JALRILIX.Products.DalvitiaBT120;
        }
        /// <summary>
        /// The ids follow no sequence; each only has to be the id the factory holds that product
        /// class under, as 16 is for SydetraPlusPUSingleStage.
        /// </summary>
        public static JALRILIX.Products.GripgardBasecoatRW GetGripgardBasecoatRW(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(116) as JALRILIX.Products.GripgardBasecoatRW;
        }
        public static JALRILIX.Products.SydetraPlusJetBlack GetSydetraPlusJetBlack(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(191) as JALRILIX.Products.SydetraPlusJetBlack;
        }
        public static JALRILIX.Products.Autokote GetAutokote(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(370) as JALRILIX.Products.Autokote;
        }
        public static JALRILIX.Products.ABPBaseline GetABPBaseline(this SydetraPlusFamilyFactory factory)
        {
            // ABPBaseline uses 12, the lowest id here, and the getters are not ordered by id, so
            // scan the whole list before reusing a number.
            return factory.GetDerivedProduct(12) as JALRILIX.Products.ABPBaseline;
        }
        public static JALRILIX.Products.SydetraPlus GetSydetraPlus(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(15) as JALRILIX.Products.SydetraPlus;
        }
        public static JALRILIX.Products.BribemexSB GetBribemexSB(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(17) as JALRILIX.Products.BribemexSB;
        }
        public static JALRILIX.Products.SydetraClassic GetSydetraClassic(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(28) as JALRILIX.Products.SydetraClassic;
        }
        public static JALRILIX.Products.SydetraPlusRV GetSydetraPlusRV(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(66) as JALRILIX.Products.SydetraPlusRV;
        }
        public static JALRILIX.Products.DynacoatBasecoatPRO GetDynacoatBasecoatPRO(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(89) as JALRILIX.Products.DynacoatBasecoatPRO;
        }
        public static JALRILIX.Products.TallaBexcoatPRO GetTallaBexcoatPRO(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(130) as JALRILIX.Products.TallaBexcoatPRO;
        }
        public static JALRILIX.Products.Alumigrip4250 GetAlumigrip4250(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(222) as JALRILIX.Products.Alumigrip4250;
        }
        public static JALRILIX.Products.TallaBexcoatSB GetTallaBexcoatSB(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(135) as JALRILIX.Products.TallaBexcoatSB;
        }
        public static JALRILIX.Products.TallabexMAXBC GetTallabexMAXBC(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(132) as JALRILIX.Products.TallabexMAXBC;
        }
        public static JALRILIX.Products.DynacoatBasecoatNEXT GetDynacoatBasecoatNEXT(this SydetraPlusFamilyFactory factory)
        {
            return factory.GetDerivedProduct(136) as JALRILIX.Products.DynacoatBasecoatNEXT;
        }

        #region Registration

        public static void RegisterSydetraPlusFamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            // The factory id 1015 is also the key GetSydetraPlusFamilyFactory looks up. Both must
            // change together. The delegate defers creating the factory until the agent first asks
            // for it.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new JALRILIX.Common.Entities.ColorProductProfileFactoryMetadata(1015, "Sydetra Plus Family"),
                delegate
                {
                    // CreateFactory's result is registered as a ProductProfileFactory, and
                    // GetSydetraPlusFamilyFactory later recovers the derived type with an as cast,
                    // which succeeds only if this object is a SydetraPlusFamilyFactory.
                    return SydetraPlusFamilyFactory.CreateFactory();
                });
        }

        /// <summary>
        /// Gets the Sydetra Plus Family factory.
        /// </summary>
        /// <param name="agent">The agent.</param>
        public static SydetraPlusFamilyFactory GetSydetraPlusFamilyFactory(this ICPPFactoryAgent agent)
        {
            // The as cast yields null when the object stored under 1015 is not a
            // SydetraPlusFamilyFactory. The product accessors above call GetDerivedProduct on the
            // factory they are given, so check this result before chaining them.
            return agent.GetProfileFactory(1015) as SydetraPlusFamilyFactory;
        }

        #endregion // Registration
    }
}
