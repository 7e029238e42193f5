/*
 * Registers the Zalneno 603-850 family with the product profile framework, tagging the class with
 * the family number 1306 and a display name. A static constructor builds the family object and the
 * list of member products once. Every factory instance, whether created directly or through
 * CreateFactory, passes that shared family and a fresh array copy of the list to the
 * ProductProfileFactory base. Name, Number and ToString expose the same identity that the
 * attribute declares.
 */
using System.Linq;
using System.Collections.Generic;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// The number and name given here match the Number and Name overrides below by hand; neither is
    /// derived from the other.
    /// </summary>
    [ColorProductProfileFactoryInfo(1306, "Zalneno 603-850 Family")]
    [ComVisible(false)]
    public sealed class Zalneno603_850FamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Both fields are shared by all instances, set once in the static constructor and never
        /// reassigned afterwards in this class.
        /// </summary>
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// This runs once, before the first instance is built or a static member is used, so the
        /// base constructor call below always sees both fields already set.
        /// </summary>
        static Zalneno603_850FamilyFactory()
        {
            family = new Zalneno603_850Family();

            // Each product object is created exactly once here. The order of the entries is the
            // order in which they reach the base class through every factory instance.
            derived = new ZENBEZAProduct[]
            {
                 new Zalneno526TPC_EPX()
                ,new Zalneno595TPC_EPX()
                ,new Zalneno841TPC_ACR()
                ,new Zalneno522TPC_EPX()
                ,new Zalneno691TPC_PUR()
                ,new DORLETRAProtect399HS_PUR()
                ,new Zalneno652TPC_PUR()
                ,new DORLETRAProtect3952K_KS_AcrylicTopcoat()
                ,new Zalneno603_850()
                ,new Zalneno603TPC_ACR()
                ,new Zalneno850BCT()
                ,new Zalneno320TPC_AKD()
                ,new Zalneno326TPC_AKD()
                ,new Zalneno328TPC_AKDDTM()
                ,new Zalneno309TPC_AKD()
                ,new Zalneno605TPC_ACR()
                ,new Zalneno648TPC_PUR()
                ,new Zalneno650TPC_PUR()
                ,new Zalneno656TPC_PUR()
                ,new Zalneno729TPC_ACR()
                ,new Zalneno730HSTPC()
                ,new Zalneno732TPC_PUR()
                ,new Zalneno821TPC_ACR()
                ,new Zalneno825TPC_PUR()
                ,new Zalneno900TPC_ACR()
                ,new Zalneno901VOCTPC_ACR()
                ,new Zalneno902HSTPC_ACR()
                ,new Zalneno302PRM_AKD()
                ,new Zalneno304PRM_EE()
                ,new Zalneno321TPC_AKD()
                ,new Zalneno524PRM_EPX()
                ,new Zalneno525TPC_EPX()
                ,new Zalneno682PRM_PUR()
                ,new GM11_SERIE887()
                ,new GM14_SERIE888()
                ,new GM31_SERIE815()
                ,new GM63_REPOX()
                ,new Ixraren2221KAKD()
                ,new Ixraren6002KACR()
                ,new Ixraren2331KAKD()
                ,new Ixraren8002KNISO()
                ,new Ixraren4001KPUR()
                ,new Ixraren7002KEPX()
                ,new Ixraren2801KAKDDTMMatt()
                ,new Ixraren2901KAKDDTMGloss()
                ,new Ixraren8912KHSACR()
                ,new Ixraren9431KACRStoving()
                ,new Ixraren2401KAKDFineTexture()
                ,new Ixraren2421KAKDCoarseTexture()
                ,new Ixraren3101KAKDStoving()
                ,new Ixraren2321KAKDFineTexture()
                ,new Ixraren2341KAKDCoarseTexture()
                ,new IxrarenFP11KAKDFloorPaint()
                ,new Ixraren4401KPURFineTexture()
                ,new Ixraren4421KPURCoarseTexture()
                ,new Ixraren6222KPUR()
                ,new IxrarenV602KACRRailTopcoat()
                ,new Ixraren6402KACRFineTexture()
                ,new Ixraren6422KACRCoarseTexture()
                ,new Ixraren6712KACRAAA()
                ,new IxrarenFP22KEPXFloorPaint()
                ,new Ixraren7402KEPXFineTexture()
                ,new Ixraren7422KEPXCoarseTexture()
                ,new Ixraren8402KNISOFineTexture()
                ,new Ixraren8422KNISOCoarseTexture()
                ,new Ixraren9401KACRStovingFineTexture()
                ,new Ixraren9421KACRStovingCoarseTexture()
                ,new Ixraren6302KPURSpatter()
                ,new Ixraren6802KACRDTMMatt()
                ,new Ixraren6832KACRDTMSemiMatt()
                ,new Ixraren6902KACRDTMGloss()
                ,new Ixraren8902KNISODTMGloss()
                ,new DORLETRAProtect316PUR()
                ,new DORLETRAProtect424AK()
                ,new DORLETRAProtect310PUR()
                ,new DORLETRAProtect311PUR()
                ,new DORLETRAProtect326EP()
                ,new DORLETRAProtect391HS_PUR()
                ,new DORLETRAProtect393HS_PUR()
                ,new DORLETRAProtect397HS_PUR()
                ,new DORLETRAProtect422AK()
                ,new DORLETRAProtect466AK()
                ,new DORLETRAMarine4671K()
            };
        }

        /// <summary>
        /// ToArray builds a new array on each call, so every factory receives its own array, while
        /// the product objects inside it are the same instances for all factories.
        /// </summary>
        public Zalneno603_850FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// This static entry point returns a new factory on every call; the family and product list
        /// it relies on are built only once.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new Zalneno603_850FamilyFactory();
        }

        /// <summary>
        /// The text is identical to the name argument of the class attribute.
        /// </summary>
        protected override string Name
        {
            get
            {
                return "Zalneno 603-850 Family";
            }
        }

        /// <summary>
        /// This value is identical to the number in the class attribute.
        /// </summary>
        protected override int Number
        {
            get
            {
                return 1306;
            }
        }

        /// <summary>
        /// This gives the name followed by the number in brackets, for example "Zalneno 603-850
        /// Family (1306)".
        /// </summary>
        public override string ToString()
        {
            // Name and Number are read through their overrides, so this text follows any change to
            // those properties.
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
