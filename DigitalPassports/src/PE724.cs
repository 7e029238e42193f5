/*
 * Defines the PE724 product and the helpers around it. The PE724 class passes the number 414 to
 * its base and fills two tables. The first is a list of ingredients keyed by the codes in Toners.
 * The second is a set of conversion factors, where each code maps to itself with factor 1.
 * PevicoatFamilyFactoryExtension looks up products by number and registers the family factory
 * under 1406. Its GetPE724 uses the same 414, which ties it back to this class.
 * PE724FormulationSettings is the formulation service that the PE724 constructor registers. It
 * fills in its default subset names only once a product is assigned as its Context and that
 * product has those subsets.
 */
using System;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PE724 : ZENBEZAProduct
    {
        #region Nested Types

        /// <summary>
        /// Holds the ingredient codes used as keys by both InitializeIngredients and
        /// InitializeConversionFactors, so a code changed here changes both tables together. The
        /// value of _P_74386 is also written out as a literal in
        /// PE724FormulationSettings.BinderIngredient, so the two must be kept equal by hand.
        /// </summary>
        internal static class Toners
        {
            internal const String _P_74060 = "P-74060"; // Intermediate for PE724
            internal const String _P_74386 = "P-74386"; // Intermediate for PE724 solid
            internal const String _P_74387 = "P-74387"; // Intermediate for PE724 metallic
            internal const String _UP_93_501 = "UP-93-501"; // Stapa 777 NL 
            internal const String _UP_93_502 = "UP-93-502"; // Stapa Metallux 212
            internal const String _UP_93_978 = "UP-93-978"; // Alu. Silvercoil 7800 CC
            internal const String _UP_93_980 = "UP-93-980"; // Alu. Silvercoil 1070 CC
            internal const String _UP_93_981 = "UP-93-981"; // Alu. Silvercoil 3400 CC
            internal const String _UP_93_987 = "UP-93-987"; // Alu- Alu Paste 8160 N AR
            internal const String _UP_93_989 = "UP-93-989"; // Alu- Sparkle Silver 3166AR
            internal const String _ZP26_M044 = "ZP26-M044"; // TITAN RUTIL R-706
            internal const String _ZP26_M101 = "ZP26-M101"; // NOVOPERM GELB 5 GD7
            internal const String _ZP26_M148 = "ZP26-M148"; // SICOPAL-GELB L 1100
            internal const String _ZP26_M149 = "ZP26-M149"; // PIGMENT YELLOW 139 TCY 13902
            internal const String _ZP26_M158 = "ZP26-M158"; // COLORTHERM YELLOW 10
            internal const String _ZP26_M199 = "ZP26-M199"; // SICOTAN-GELB L 1010
            internal const String _ZP26_M257 = "ZP26-M257"; // HOSTAPERM-ORANGE GR/M
            internal const String _ZP26_M306 = "ZP26-M306"; // BAYFERROX 130BM
            internal const String _ZP26_M332 = "ZP26-M332"; // QUINDO MAGENTA 202 228-6853
            internal const String _ZP26_M342 = "ZP26-M342"; // PALIOGEN-ROT L 3910 HD
            internal const String _ZP26_M3C7 = "ZP26-M3C7"; // Tico Red 645
            internal const String _ZP26_M427 = "ZP26-M427"; // HOSTAPERM-VIOLETT RL SP.
            internal const String _ZP26_M553 = "ZP26-M553"; // HELIOGEN-BLAU L 6989 F
            internal const String _ZP26_M567 = "ZP26-M567"; // HELIOGEN-BLAU L 6700 F
            internal const String _ZP26_M584 = "ZP26-M584"; // SICOPAL-BLAU K 7210
            internal const String _ZP26_M5S036 = "ZP26-M5S036"; // Orange
            internal const String _ZP26_M618 = "ZP26-M618"; // HELIOGEN-GRUEN L 8730
            internal const String _ZP26_M620 = "ZP26-M620"; // CHROME OXIDE GREEN GN-M GRANEL
            internal const String _ZP26_M970 = "ZP26-M970"; // T-SHADE-SCHWARZ  00-6770
            internal const String _ZP26_M994 = "ZP26-M994"; // RUSS FARB-FW 200
            internal const String _ZZ26_0079 = "ZZ26-0079"; // Basic white normal
            internal const String _ZZ26_079H = "ZZ26-079H"; // Basic white hard
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Being internal, the constructor can only be called inside this assembly. The 414 given
        /// to the base is the number GetPE724 later asks the factory for, so the two must stay the
        /// same. The two "PE724" strings go to the base unchanged.
        /// </summary>
        internal PE724()
            : base(414, "PE724", "PE724")
        {
            // Ties IFormulationSettings to PE724FormulationSettings for this product. A request
            // for that service therefore gets the settings class at the end of this file, not the
            // family default.
            base.RegisterServiceByType<IFormulationSettings, PE724FormulationSettings>();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Indicate if the product is primary or intermediary.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }
        /// <summary>
        /// Indicate the introduction date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2018, 1, 12); }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Registers every one of the 32 Toners codes once, each with an IngredientInfo. The
        /// entries fall into three IngredientType groups. The ZP26/ZZ26 pigments, the orange
        /// ZP26_M5S036 and the intermediate P_74060 are Toner. The seven UP_93 codes are Metal and
        /// have ColorGroup.None. P_74386 and P_74387 are Additive with ColorGroup.Neutral. Every
        /// entry uses Availability.Limited and false in the sixth position. The last string is a
        /// display name that repeats the comment on the matching Toners constant.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient(PE724.Toners._ZP26_M044, new IngredientInfo(IngredientType.Toner, 2.05, ColorGroup.White, Availability.Limited, 11211, false, 0, 1, 0, 0, 0, "TITAN RUTIL R-706"));
            AddIngredient(PE724.Toners._ZP26_M101, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Limited, 11212, false, 0, 1, 0, 0, 0, "NOVOPERM GELB 5 GD7"));
            AddIngredient(PE724.Toners._ZP26_M148, new IngredientInfo(IngredientType.Toner, 1.8, ColorGroup.Yellow, Availability.Limited, 11213, false, 0, 1, 0, 0, 0, "SICOPAL-GELB L 1100"));
            AddIngredient(PE724.Toners._ZP26_M149, new IngredientInfo(IngredientType.Toner, 1.16, ColorGroup.Yellow, Availability.Limited, 11214, false, 0, 1, 0, 0, 0, "PIGMENT YELLOW 139 TCY 13902"));
            AddIngredient(PE724.Toners._ZP26_M158, new IngredientInfo(IngredientType.Toner, 1.4, ColorGroup.Yellow, Availability.Limited, 11215, false, 0, 1, 0, 0, 0, "COLORTHERM YELLOW 10"));
            AddIngredient(PE724.Toners._ZP26_M199, new IngredientInfo(IngredientType.Toner, 1.68, ColorGroup.Yellow, Availability.Limited, 11216, false, 0, 1, 0, 0, 0, "SICOTAN-GELB L 1010"));
            AddIngredient(PE724.Toners._ZP26_M257, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Orange, Availability.Limited, 11217, false, 0, 1, 0, 0, 0, "HOSTAPERM-ORANGE GR/M"));
            AddIngredient(PE724.Toners._ZP26_M306, new IngredientInfo(IngredientType.Toner, 1.35, ColorGroup.Magenta, Availability.Limited, 11218, false, 0, 1, 0, 0, 0, "BAYFERROX 130BM"));
            AddIngredient(PE724.Toners._ZP26_M332, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Magenta, Availability.Limited, 11219, false, 0, 1, 0, 0, 0, "QUINDO MAGENTA 202 228-6853"));
            AddIngredient(PE724.Toners._ZP26_M342, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Magenta, Availability.Limited, 11220, false, 0, 1, 0, 0, 0, "PALIOGEN-ROT L 3910 HD"));
            AddIngredient(PE724.Toners._ZP26_M3C7, new IngredientInfo(IngredientType.Toner, 1.27, ColorGroup.Magenta, Availability.Limited, 11221, false, 0, 1, 0, 0, 0, "Tico Red 645"));
            AddIngredient(PE724.Toners._ZP26_M427, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Violet, Availability.Limited, 11222, false, 0, 1, 0, 0, 0, "HOSTAPERM-VIOLETT RL SP."));
            AddIngredient(PE724.Toners._ZP26_M553, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Cyan, Availability.Limited, 11223, false, 0, 1, 0, 0, 0, "HELIOGEN-BLAU L 6989 F"));
            AddIngredient(PE724.Toners._ZP26_M567, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Cyan, Availability.Limited, 11224, false, 0, 1, 0, 0, 0, "HELIOGEN-BLAU L 6700 F"));
            AddIngredient(PE724.Toners._ZP26_M584, new IngredientInfo(IngredientType.Toner, 1.57, ColorGroup.Cyan, Availability.Limited, 11225, false, 0, 1, 0, 0, 0, "SICOPAL-BLAU K 7210"));
            AddIngredient(PE724.Toners._ZP26_M618, new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Green, Availability.Limited, 11226, false, 0, 1, 0, 0, 0, "HELIOGEN-GRUEN L 8730"));
            AddIngredient(PE724.Toners._ZP26_M620, new IngredientInfo(IngredientType.Toner, 1.51, ColorGroup.Green, Availability.Limited, 11227, false, 0, 1, 0, 0, 0, "CHROME OXIDE GREEN GN-M GRANEL"));
            AddIngredient(PE724.Toners._ZP26_M970, new IngredientInfo(IngredientType.Toner, 1.3, ColorGroup.Black, Availability.Limited, 11228, false, 0, 1, 0, 0, 0, "T-SHADE-SCHWARZ 00-6770"));
            AddIngredient(PE724.Toners._ZP26_M994, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Black, Availability.Limited, 11229, false, 0, 1, 0, 0, 0, "RUSS FARB-FW 200"));
            // Both ZZ26 whites, and P_74060 further down, have 0 in the eighth position and 1 in
            // the last numeric one, where the coloured pigments have 1 and 0. The two ZZ26 entries
            // are not registered in the insertion order of their constants.
            AddIngredient(PE724.Toners._ZZ26_079H, new IngredientInfo(IngredientType.Toner, 1.318, ColorGroup.White, Availability.Limited, 14173, false, 0, 0, 0, 0, 1, "Basic white hard"));
            AddIngredient(PE724.Toners._ZZ26_0079, new IngredientInfo(IngredientType.Toner, 1.317, ColorGroup.White, Availability.Limited, 14189, false, 0, 0, 0, 0, 1, "Basic white normal"));
            // In the Metal entries the last numeric argument ranges from 3.85 (UP_93_501) to 23.28
            // (UP_93_978), while most pigments have 0 there. UP_93_980 and UP_93_989 have 0 in the
            // eighth position, unlike the other five metals.
            AddIngredient(PE724.Toners._UP_93_980, new IngredientInfo(IngredientType.Metal, 1.165, ColorGroup.None, Availability.Limited, 17957, false, 0, 0, 0, 0, 4.93, "Alu. Silvercoil 1070 CC"));
            AddIngredient(PE724.Toners._UP_93_989, new IngredientInfo(IngredientType.Metal, 1.152, ColorGroup.None, Availability.Limited, 17973, false, 0, 0, 0, 0, 6.43, "Alu- Sparkle Silver 3166AR"));
            AddIngredient(PE724.Toners._UP_93_987, new IngredientInfo(IngredientType.Metal, 1.159, ColorGroup.None, Availability.Limited, 24331, false, 0, 1, 0, 0, 8.44, "Alu- Alu Paste 8160 N AR"));
            AddIngredient(PE724.Toners._UP_93_501, new IngredientInfo(IngredientType.Metal, 1, ColorGroup.None, Availability.Limited, 24348, false, 0, 1, 0, 0, 3.85, "Stapa 777 NL"));
            AddIngredient(PE724.Toners._UP_93_502, new IngredientInfo(IngredientType.Metal, 1, ColorGroup.None, Availability.Limited, 24364, false, 0, 1, 0, 0, 7.12, "Stapa Metallux 212"));
            AddIngredient(PE724.Toners._UP_93_981, new IngredientInfo(IngredientType.Metal, 1.165, ColorGroup.None, Availability.Limited, 24380, false, 0, 1, 0, 0, 8.54, "Alu. Silvercoil 3400 CC"));
            AddIngredient(PE724.Toners._UP_93_978, new IngredientInfo(IngredientType.Metal, 1.249, ColorGroup.None, Availability.Limited, 24421, false, 0, 1, 0, 0, 23.28, "Alu. Silvercoil 7800 CC"));
            // ZP26_M5S036 is a Toner but has a nonzero last numeric value (14.08), as the metals
            // do. It is also the only pigment whose conversion factor below is flagged true.
            AddIngredient(PE724.Toners._ZP26_M5S036, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Orange, Availability.Limited, 30316, false, 0, 1, 0, 0, 14.08, "Orange"));
            AddIngredient(PE724.Toners._P_74060, new IngredientInfo(IngredientType.Toner, 1.397, ColorGroup.White, Availability.Limited, 34295, false, 0, 0, 0, 0, 1, "Intermediate for PE724"));
            // P_74386 is the code that PE724FormulationSettings.BinderIngredient returns. P_74386
            // and P_74387 are the only Additive entries in the list.
            AddIngredient(PE724.Toners._P_74386, new IngredientInfo(IngredientType.Additive, 1.047, ColorGroup.Neutral, Availability.Limited, 43001, false, 0, 1, 0, 0, 0, "Intermediate for PE724 solid"));
            AddIngredient(PE724.Toners._P_74387, new IngredientInfo(IngredientType.Additive, 1.059, ColorGroup.Neutral, Availability.Limited, 43002, false, 0, 1, 0, 0, 0, "Intermediate for PE724 metallic"));
        }

        /// <summary>
        /// Each entry maps a code to itself with factor 1. The last flag is true for the UP_93
        /// metals, the three P_ intermediates and ZP26_M5S036, and false for the other pigments.
        /// The two ZZ26 white codes get no entry here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initialiser runs all 30 AddConversionFactor calls in order before
            // Contains(false) looks at any result, so every entry is attempted even when an
            // earlier one fails. For example, if the same code were listed twice and its second
            // call returned false, all the other rows would still be added first, and only then
            // would the check throw. Contains here is the LINQ extension on the bool array.
            if (new [] {
				AddConversionFactor(PE724.Toners._P_74060, PE724.Toners._P_74060, 1, true),
				AddConversionFactor(PE724.Toners._P_74386, PE724.Toners._P_74386, 1, true),
				AddConversionFactor(PE724.Toners._P_74387, PE724.Toners._P_74387, 1, true),
				AddConversionFactor(PE724.Toners._UP_93_501, PE724.Toners._UP_93_501, 1, true),
				AddConversionFactor(PE724.Toners._UP_93_502, PE724.Toners._UP_93_502, 1, true),
				AddConversionFactor(PE724.Toners._UP_93_978, PE724.Toners._UP_93_978, 1, true),
				AddConversionFactor(PE724.Toners._UP_93_980, PE724.Toners._UP_93_980, 1, true),
				AddConversionFactor(PE724.Toners._UP_93_981, PE724.Toners._UP_93_981, 1, true),
				AddConversionFactor(PE724.Toners._UP_93_987, PE724.Toners._UP_93_987, 1, true),
				AddConversionFactor(PE724.Toners._UP_93_989, PE724.Toners._UP_93_989, 1, true),
				AddConversionFactor(PE724.Toners._ZP26_M044, PE724.Toners._ZP26_M044, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M101, PE724.Toners._ZP26_M101, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M148, PE724.Toners._ZP26_M148, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M149, PE724.Toners._ZP26_M149, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M158, PE724.Toners._ZP26_M158, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M199, PE724.Toners._ZP26_M199, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M257, PE724.Toners._ZP26_M257, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M306, PE724.Toners._ZP26_M306, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M332, PE724.Toners._ZP26_M332, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M342, PE724.Toners._ZP26_M342, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M3C7, PE724.Toners._ZP26_M3C7, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M427, PE724.Toners._ZP26_M427, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M553, PE724.Toners._ZP26_M553, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M567, PE724.Toners._ZP26_M567, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M584, PE724.Toners._ZP26_M584, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M5S036, PE724.Toners._ZP26_M5S036, 1, true),
				AddConversionFactor(PE724.Toners._ZP26_M618, PE724.Toners._ZP26_M618, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M620, PE724.Toners._ZP26_M620, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M970, PE724.Toners._ZP26_M970, 1, false),
				AddConversionFactor(PE724.Toners._ZP26_M994, PE724.Toners._ZP26_M994, 1, false)
			}.Contains( false))
            {
                // Throws a plain System.Exception rather than a specific type. A caller must catch
                // Exception to handle it, and the message gives no hint of which code failed.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
    }

    /// <summary>
    /// Gives PevicoatFamilyFactory typed getters over GetDerivedProduct. Each getter passes a fixed
    /// product number and casts the result with as. If no product has that number, or the product
    /// has a different type, the getter returns null rather than throwing, so callers must check
    /// for null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class PevicoatFamilyFactoryExtension
    {
        /// <summary>
        /// Uses 414, the number the PE724 constructor passes to its base. Changing one without the
        /// other makes this return null.
        /// </summary>
        public static PE724 GetPE724(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(414) as PE724;
        }
        public static PEVICOAT GetPEVICOAT(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(406) as PEVICOAT;
        }
        public static PE732 GetPE732(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(407) as PE732;
        }
        public static PU747 GetPU747(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(419) as PU747;
        }
        public static PE731 GetPE731(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(408) as PE731;
        }
        public static PE733 GetPE733(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(410) as PE733;
        }
        public static PU534 GetPU534(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(411) as PU534;
        }
        public static PU544 GetPU544(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(412) as PU544;
        }
        public static PE444 GetPE444(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(415) as PE444;
        }
        public static PU443 GetPU443(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(417) as PU443;
        }
        public static GD29 GetGD29(this PevicoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(425) as GD29;
        }

        #region definition
        /// <summary>
        /// Registers the family factory under number 1406 and the name "Pevicoat Family". It hands
        /// over PevicoatFamilyFactory.CreateFactory as a delegate, so the factory is built by that
        /// method rather than here.
        /// </summary>
        public static void RegisterPevicoatFamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1406, "Pevicoat Family"), PevicoatFamilyFactory.CreateFactory);
        }
        /// <summary>
        /// Looks up the factory by the same 1406 used in RegisterPevicoatFamilyFactory. It returns
        /// null if that registration has not run, or if the stored factory is not a
        /// PevicoatFamilyFactory.
        /// </summary>
        public static PevicoatFamilyFactory GetPevicoatFamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1406) as PevicoatFamilyFactory;
        }
        #endregion
    }


    /// <summary>
    /// The formulation settings registered by the PE724 constructor. Until Context is set to a
    /// product that has the expected subsets, DefaultSubsetKM and DefaultSubsetSSM return null.
    /// </summary>
    internal sealed class PE724FormulationSettings : PevicoatFamilyFormulationSettings
    {
        /// <summary>
        /// Stores whatever was last assigned, even when it is not an ICPPProduct. In that case it
        /// is kept but does not change the default subsets.
        /// </summary>
        private object context = null;
        public override object Context
        {
            get
            {
                return this.context;
            }
            // Each candidate name is adopted only if product.GetSubset finds a subset by that
            // name, so a default never names a subset the product lacks. The two names are checked
            // separately, so one may be set and the other stay null. A later Context without these
            // subsets does not clear names set by an earlier one. The guess_ fields are
            // initialised with the object, so their values are already in place when this setter
            // first runs.
            set
            {
                this.context = value;
                var product = value as ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null) this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null) this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// Set only by the Context setter. It stays null if no product with a subset named by
        /// guess_defaultSubsetKM has been assigned.
        /// </summary>
        private string defaultSubsetKM = null;
        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }



        /// <summary>
        /// Set only by the Context setter. It stays null if no product with a subset named by
        /// guess_defaultSubsetSSM has been assigned.
        /// </summary>
        private string defaultSubsetSSM = null;
        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        /// <summary>
        /// Returns a hard-coded "P-74386", the same value as PE724.Toners._P_74386, the Additive
        /// ingredient named "Intermediate for PE724 solid".
        /// </summary>
        public override string BinderIngredient => "P-74386";

        /// <summary>
        /// Candidate name for DefaultSubsetKM. The Context setter copies it only when the product
        /// has a subset with exactly this name.
        /// </summary>
        private string guess_defaultSubsetKM = "All";

        /// <summary>
        /// Candidate name for DefaultSubsetSSM. The Context setter uses it the same way, copying it
        /// only when the product has a subset of this name.
        /// </summary>
        private string guess_defaultSubsetSSM = "Pevicoat SSM";

    }
}
