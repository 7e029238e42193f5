/*
 * Defines the PE444 product as a sealed ZENBEZAProduct. The constructor fixes its ID and names and
 * registers PE444FormulationSettings as the product's IFormulationSettings service. Its overrides
 * then fill the ingredient table and the per-toner conversion factors. Both initializers key every
 * entry by the string constants in the nested Toners class, so an ID used in one has to be spelled
 * identically in the other. The settings class picks its default subsets from whatever product
 * object is assigned to its Context, so those defaults stay null until a Context offering the
 * named subsets is set.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// For more info, just type: PE444
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PE444 : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create the product; the string "PE444"
        /// is passed for both name parameters of the base constructor.
        /// </summary>
        internal PE444() : 
            //Note that you must give a manual ID here due to missing metadata: Report-ID: (LGR1012)
            base(415, "PE444", "PE444")
        {
            // Registers the settings by type, not by instance, under the IFormulationSettings
            // interface, tying this product to the Context-driven subset defaults and empty binder
            // defined in PE444FormulationSettings.
            this.RegisterServiceByType<IFormulationSettings, PE444FormulationSettings>();
        }

        /// <summary>
        /// A constant false, so no product state can change it.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        public override DateTime IntroductionDate
        {
            get
            {
                // A new DateTime is built on every read; being a value type, each caller gets its
                // own copy of the same fixed value.
                return new DateTime(2018, 01, 12);
            }
        }

        #region Ingredients


        /// <summary>
        /// Registers each toner once, keyed by its Toners constant, with an IngredientInfo whose
        /// last argument is the display name. Most entries are pigments; the UP-93 entries are
        /// additives in ColorGroup.Other. No entry has IngredientType.Binder, which matches
        /// BinderIngredient in PE444FormulationSettings returning an empty string.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient(Toners._ZP26_M044, new IngredientInfo(IngredientType.Pigment, 2.05, ColorGroup.White,
                Availability.Delivery, 11230, false, 0.0, 1u, 0.0, 0.0, 0.0, "TITAN RUTIL R-706"));
            this.AddIngredient(Toners._ZP26_M101, new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow,
                Availability.Delivery, 11231, false, 0.0, 1u, 0.0, 0.0, 0.0, "NOVOPERM GELB 5 GD7"));
            this.AddIngredient(Toners._ZP26_M148, new IngredientInfo(IngredientType.Pigment, 1.8, ColorGroup.Yellow,
                Availability.Delivery, 11232, false, 0.0, 1u, 0.0, 0.0, 0.0, "SICOPAL-GELB L 1100"));
            this.AddIngredient(Toners._ZP26_M149, new IngredientInfo(IngredientType.Pigment, 1.16, ColorGroup.Yellow,
                Availability.Delivery, 11233, false, 0.0, 1u, 0.0, 0.0, 0.0, "PIGMENT YELLOW 139 TCY 13902"));
            this.AddIngredient(Toners._ZP26_M158, new IngredientInfo(IngredientType.Pigment, 1.4, ColorGroup.Yellow,
                Availability.Delivery, 11234, false, 0.0, 1u, 0.0, 0.0, 0.0, "COLORTHERM YELLOW 10"));
            this.AddIngredient(Toners._ZP26_M199, new IngredientInfo(IngredientType.Pigment, 1.68, ColorGroup.Yellow,
                Availability.Delivery, 11235, false, 0.0, 1u, 0.0, 0.0, 0.0, "SICOTAN-GELB L 1010"));
            this.AddIngredient(Toners._ZP26_M257, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Orange,
                Availability.Delivery, 11236, false, 0.0, 1u, 0.0, 0.0, 0.0, "HOSTAPERM-ORANGE GR/M"));
            this.AddIngredient(Toners._ZP26_M306, new IngredientInfo(IngredientType.Pigment, 1.35, ColorGroup.Red,
                Availability.Delivery, 11237, false, 0.0, 1u, 0.0, 0.0, 0.0, "BAYFERROX 130BM"));
            this.AddIngredient(Toners._ZP26_M332, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Red,
                Availability.Delivery, 11238, false, 0.0, 1u, 0.0, 0.0, 0.0, "QUINDO MAGENTA 202 228-6853"));
            this.AddIngredient(Toners._ZP26_M342, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Red,
                Availability.Delivery, 11239, false, 0.0, 1u, 0.0, 0.0, 0.0, "PALIOGEN-ROT L 3910 HD"));
            this.AddIngredient(Toners._ZP26_M3C7, new IngredientInfo(IngredientType.Pigment, 1.27, ColorGroup.Red,
                Availability.Delivery, 11240, false, 0.0, 1u, 0.0, 0.0, 0.0, "Tico Red 645"));
            this.AddIngredient(Toners._ZP26_M427, new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Violet,
                Availability.Delivery, 11241, false, 0.0, 1u, 0.0, 0.0, 0.0, "HOSTAPERM-VIOLETT RL SP."));
            this.AddIngredient(Toners._ZP26_M553, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Blue,
                Availability.Delivery, 11242, false, 0.0, 1u, 0.0, 0.0, 0.0, "HELIOGEN-BLAU L 6989 F"));
            this.AddIngredient(Toners._ZP26_M567, new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Blue,
                Availability.Delivery, 11243, false, 0.0, 1u, 0.0, 0.0, 0.0, "HELIOGEN-BLAU L 6700 F"));
            this.AddIngredient(Toners._ZP26_M584, new IngredientInfo(IngredientType.Pigment, 1.57, ColorGroup.Blue,
                Availability.Delivery, 11244, false, 0.0, 1u, 0.0, 0.0, 0.0, "SICOPAL-BLAU K 7210"));
            this.AddIngredient(Toners._ZP26_M618, new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Green,
                Availability.Delivery, 11245, false, 0.0, 1u, 0.0, 0.0, 0.0, "HELIOGEN-GRUEN L 8730"));
            this.AddIngredient(Toners._ZP26_M620, new IngredientInfo(IngredientType.Pigment, 1.51, ColorGroup.Green,
                Availability.Delivery, 11246, false, 0.0, 1u, 0.0, 0.0, 0.0, "CHROME OXIDE GREEN GN-M GRANEL"));
            this.AddIngredient(Toners._ZP26_M970, new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Black,
                Availability.Delivery, 11247, false, 0.0, 1u, 0.0, 0.0, 0.0, "T-SHADE-SCHWARZ 00-6770"));
            this.AddIngredient(Toners._ZP26_M994, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Black,
                Availability.Delivery, 11248, false, 0.0, 1u, 0.0, 0.0, 0.0, "RUSS FARB-FW 200"));
            // The two ZZ26 basic whites and P-74060 differ from the ZP26 pigments by passing 0u as
            // the eighth argument and 1.0 as the eleventh, where the ZP26 pigments pass 1u and
            // 0.0.
            this.AddIngredient(Toners._ZZ26_079H, new IngredientInfo(IngredientType.Pigment, 1.318, ColorGroup.White,
                Availability.Delivery, 14181, false, 0.0, 0u, 0.0, 0.0, 1.0, "Basic white hard"));
            this.AddIngredient(Toners._ZZ26_0079, new IngredientInfo(IngredientType.Pigment, 1.317, ColorGroup.White,
                Availability.Delivery, 14197, false, 0.0, 0u, 0.0, 0.0, 1.0, "Basic white normal"));
            // The first two UP-93 additives pass 0u as the eighth argument while the remaining
            // UP-93 entries pass 1u; all of them carry a nonzero eleventh argument.
            this.AddIngredient(Toners._UP_93_980, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.Other,
                Availability.Delivery, 17965, false, 0.0, 0u, 0.0, 0.0, 4.93, "Alu. Silvercoil 1070 CC"));
            this.AddIngredient(Toners._UP_93_989, new IngredientInfo(IngredientType.Additive, 1.152, ColorGroup.Other,
                Availability.Delivery, 17981, false, 0.0, 0u, 0.0, 0.0, 6.43, "Alu- Sparkle Silver 3166AR"));
            this.AddIngredient(Toners._UP_93_987, new IngredientInfo(IngredientType.Additive, 1.159, ColorGroup.Other,
                Availability.Delivery, 24339, false, 0.0, 1u, 0.0, 0.0, 8.44, "Alu- Alu Paste 8160 N AR"));
            this.AddIngredient(Toners._UP_93_501, new IngredientInfo(IngredientType.Additive, 1.0, ColorGroup.Other,
                Availability.Delivery, 24356, false, 0.0, 1u, 0.0, 0.0, 3.85, "Stapa 777 NL"));
            this.AddIngredient(Toners._UP_93_502, new IngredientInfo(IngredientType.Additive, 1.0, ColorGroup.Other,
                Availability.Delivery, 24372, false, 0.0, 1u, 0.0, 0.0, 7.12, "Stapa Metallux 212"));
            this.AddIngredient(Toners._UP_93_981, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.Other,
                Availability.Delivery, 24388, false, 0.0, 1u, 0.0, 0.0, 8.54, "Alu. Silvercoil 3400 CC"));
            this.AddIngredient(Toners._UP_93_978, new IngredientInfo(IngredientType.Additive, 1.249, ColorGroup.Other,
                Availability.Delivery, 24429, false, 0.0, 1u, 0.0, 0.0, 23.28, "Alu. Silvercoil 7800 CC"));
            // ZP26-M5S036 is grouped with the ZP26 pigments by name but carries a nonzero eleventh
            // argument, and it is the only ZP26 toner whose conversion factor below is registered
            // with true.
            this.AddIngredient(Toners._ZP26_M5S036, new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Orange,
                Availability.Delivery, 30333, false, 0.0, 1u, 0.0, 0.0, 14.08, "Orange"));
            this.AddIngredient(Toners._P_74060, new IngredientInfo(IngredientType.Pigment, 1.396, ColorGroup.White,
                Availability.Delivery, 43077, false, 0.0, 0u, 0.0, 0.0, 1.0, "White intermediate for PE444"));
            
        }

        /// <summary>
        /// Constants with all the id's of the ZENBEZAToners,
        /// such as '_ME00980', which points to 'ME00980'.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants are compile-time values inlined at each use, so changing a value here
            /// changes the key in both InitializeIngredients and InitializeConversionFactors at
            /// once. Each field name is its value with a leading underscore and '-' turned into
            /// '_'; for example, _ZZ26_079H holds "ZZ26-079H".
            /// </summary>
            internal const string _P_74060 = "P-74060";
            internal const string _UP_93_501 = "UP-93-501";
            internal const string _UP_93_502 = "UP-93-502";
            internal const string _UP_93_978 = "UP-93-978";
            internal const string _UP_93_980 = "UP-93-980";
            internal const string _UP_93_981 = "UP-93-981";
            internal const string _UP_93_987 = "UP-93-987";
            internal const string _UP_93_989 = "UP-93-989";
            internal const string _ZP26_M044 = "ZP26-M044";
            internal const string _ZP26_M101 = "ZP26-M101";
            internal const string _ZP26_M148 = "ZP26-M148";
            internal const string _ZP26_M149 = "ZP26-M149";
            internal const string _ZP26_M158 = "ZP26-M158";
            internal const string _ZP26_M199 = "ZP26-M199";
            internal const string _ZP26_M257 = "ZP26-M257";
            internal const string _ZP26_M306 = "ZP26-M306";
            internal const string _ZP26_M332 = "ZP26-M332";
            internal const string _ZP26_M342 = "ZP26-M342";
            internal const string _ZP26_M3C7 = "ZP26-M3C7";
            internal const string _ZP26_M427 = "ZP26-M427";
            internal const string _ZP26_M553 = "ZP26-M553";
            internal const string _ZP26_M567 = "ZP26-M567";
            internal const string _ZP26_M584 = "ZP26-M584";
            internal const string _ZP26_M5S036 = "ZP26-M5S036";
            internal const string _ZP26_M618 = "ZP26-M618";
            internal const string _ZP26_M620 = "ZP26-M620";
            internal const string _ZP26_M970 = "ZP26-M970";
            internal const string _ZP26_M994 = "ZP26-M994";
            internal const string _ZZ26_0079 = "ZZ26-0079";
            internal const string _ZZ26_079H = "ZZ26-079H";
        }

        #endregion

        /// <summary>
        /// Maps each toner to itself with a factor of 1. Every AddConversionFactor result is
        /// collected into an array before anything is tested, so all calls run in order even after
        /// one has returned false; only then does Contains(false), which needs System.Linq, decide
        /// whether to throw.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The last argument is true for P-74060, the UP-93 additives and ZP26-M5S036, and
            // false for the other ZP26 pigments. If any call returns false, a plain Exception is
            // thrown after every call has already run, so the other factors have been passed to
            // AddConversionFactor by then.
            if (new[] {
                AddConversionFactor(Toners._P_74060, Toners._P_74060, 1, true),
                AddConversionFactor(Toners._UP_93_501, Toners._UP_93_501, 1, true),
                AddConversionFactor(Toners._UP_93_502, Toners._UP_93_502, 1, true),
                AddConversionFactor(Toners._UP_93_978, Toners._UP_93_978, 1, true),
                AddConversionFactor(Toners._UP_93_980, Toners._UP_93_980, 1, true),
                AddConversionFactor(Toners._UP_93_981, Toners._UP_93_981, 1, true),
                AddConversionFactor(Toners._UP_93_987, Toners._UP_93_987, 1, true),
                AddConversionFactor(Toners._UP_93_989, Toners._UP_93_989, 1, true),
                AddConversionFactor(Toners._ZP26_M044, Toners._ZP26_M044, 1, false),
                AddConversionFactor(Toners._ZP26_M101, Toners._ZP26_M101, 1, false),
                AddConversionFactor(Toners._ZP26_M148, Toners._ZP26_M148, 1, false),
                AddConversionFactor(Toners._ZP26_M149, Toners._ZP26_M149, 1, false),
                AddConversionFactor(Toners._ZP26_M158, Toners._ZP26_M158, 1, false),
                AddConversionFactor(Toners._ZP26_M199, Toners._ZP26_M199, 1, false),
                AddConversionFactor(Toners._ZP26_M257, Toners._ZP26_M257, 1, false),
                AddConversionFactor(Toners._ZP26_M306, Toners._ZP26_M306, 1, false),
                AddConversionFactor(Toners._ZP26_M332, Toners._ZP26_M332, 1, false),
                AddConversionFactor(Toners._ZP26_M342, Toners._ZP26_M342, 1, false),
                AddConversionFactor(Toners._ZP26_M3C7, Toners._ZP26_M3C7, 1, false),
                AddConversionFactor(Toners._ZP26_M427, Toners._ZP26_M427, 1, false),
                AddConversionFactor(Toners._ZP26_M553, Toners._ZP26_M553, 1, false),
                AddConversionFactor(Toners._ZP26_M567, Toners._ZP26_M567, 1, false),
                AddConversionFactor(Toners._ZP26_M584, Toners._ZP26_M584, 1, false),
                AddConversionFactor(Toners._ZP26_M5S036, Toners._ZP26_M5S036, 1, true),
                AddConversionFactor(Toners._ZP26_M618, Toners._ZP26_M618, 1, false),
                AddConversionFactor(Toners._ZP26_M620, Toners._ZP26_M620, 1, false),
                AddConversionFactor(Toners._ZP26_M970, Toners._ZP26_M970, 1, false),
                AddConversionFactor(Toners._ZP26_M994, Toners._ZP26_M994, 1, false),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
    }

    /// <summary>
    /// Settings for PE444, registered by the product's constructor as its IFormulationSettings
    /// service. The subset defaults depend solely on the last Context assignment that offered them.
    /// </summary>
    internal sealed class PE444FormulationSettings : PevicoatFamilyFormulationSettings
    {
        /// <summary>
        /// Holds whatever object was last assigned to Context, of any type, and is returned
        /// unchanged by the getter.
        /// </summary>
        object context;
        /// <summary>
        /// Both defaults stay null until a Context offering the matching subset is assigned, and no
        /// later assignment resets them.
        /// </summary>
        string defaultSubsetKM;
        string defaultSubsetSSM;
        /// <summary>
        /// Candidate subset names, probed on each Context assignment; a name is copied into its
        /// default only when the product returns a non-null subset for it.
        /// </summary>
        string guess_defaultSubsetKM = "All";
        string guess_defaultSubsetSSM = "Pevicoat SSM";

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // The value is stored before any check, so Context reads back the assignment even
                // when it is null or not an ICPPProduct; in those cases the as-cast yields null
                // and both defaults keep their previous values.
                context = value;
                JALRILIX.Common.ICPPProduct product = value as JALRILIX.Common.ICPPProduct;
                if (product != null)
                {
                    // Each subset is probed on its own. A product that has "All" but not "Pevicoat
                    // SSM" sets only defaultSubsetKM, and a later Context lacking a subset leaves
                    // the earlier default in place instead of clearing it.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                // Returns the name chosen in the Context setter, or null if no assigned product
                // ever returned a subset for "All".
                return defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                // Returns "Pevicoat SSM" once any assigned product has offered that subset,
                // otherwise null.
                return defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
		{
			get
			{
                // Always an empty string rather than null; PE444 registers no Binder-type
                // ingredient to name here.
                return "";
			}
		}
    }
}
