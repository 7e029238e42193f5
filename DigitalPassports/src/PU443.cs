/*
 * Defines the PU443 product, built like PE444. The constructor fixes its ID and names and
 * registers PU443FormulationSettings as the IFormulationSettings service. InitializeIngredients
 * then fills the ingredient table, and InitializeConversionFactors adds one factor per toner. Both
 * initializers key every entry by the constants in the nested Toners class, so an ID has to be
 * spelled identically in both places. Unlike PE444, this product has no UP-93 additives and
 * includes a binder, ZM26-1104, alongside the ZP26 pigments and white intermediates.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// For more info, just type: PU443
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PU443 : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create the product; the string "PU443"
        /// is passed for both name parameters of the base constructor.
        /// </summary>
        internal PU443() : 
            //Note that you must give a manual ID here due to missing metadata: Report-ID: (LGR1012)
            base(417, "PU443", "PU443")
        {
            // Registers the settings class by type under the IFormulationSettings interface, tying
            // this product's formulation settings to PU443FormulationSettings.
            this.RegisterServiceByType<IFormulationSettings, PU443FormulationSettings>();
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
        /// Each Toners constant is used once as a key. The ZP26 pigments repeat PE444's entries
        /// with the same names and second arguments but different fifth arguments, for example
        /// 11169 here against 11230 for ZP26-M044. The last argument is the display name.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient(Toners._ZP26_M044, new IngredientInfo(IngredientType.Pigment, 2.05, ColorGroup.White,
                Availability.Delivery, 11169, false, 0.0, 1u, 0.0, 0.0, 0.0, "TITAN RUTIL R-706"));
            this.AddIngredient(Toners._ZP26_M101, new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow,
                Availability.Delivery, 11170, false, 0.0, 1u, 0.0, 0.0, 0.0, "NOVOPERM GELB 5 GD7"));
            this.AddIngredient(Toners._ZP26_M148, new IngredientInfo(IngredientType.Pigment, 1.8, ColorGroup.Yellow,
                Availability.Delivery, 11171, false, 0.0, 1u, 0.0, 0.0, 0.0, "SICOPAL-GELB L 1100"));
            this.AddIngredient(Toners._ZP26_M149, new IngredientInfo(IngredientType.Pigment, 1.16, ColorGroup.Yellow,
                Availability.Delivery, 11172, false, 0.0, 1u, 0.0, 0.0, 0.0, "PIGMENT YELLOW 139 TCY 13902"));
            this.AddIngredient(Toners._ZP26_M158, new IngredientInfo(IngredientType.Pigment, 1.4, ColorGroup.Yellow,
                Availability.Delivery, 11173, false, 0.0, 1u, 0.0, 0.0, 0.0, "COLORTHERM YELLOW 10"));
            this.AddIngredient(Toners._ZP26_M199, new IngredientInfo(IngredientType.Pigment, 1.68, ColorGroup.Yellow,
                Availability.Delivery, 11174, false, 0.0, 1u, 0.0, 0.0, 0.0, "SICOTAN-GELB L 1010"));
            this.AddIngredient(Toners._ZP26_M257, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Orange,
                Availability.Delivery, 11175, false, 0.0, 1u, 0.0, 0.0, 0.0, "HOSTAPERM-ORANGE GR/M"));
            this.AddIngredient(Toners._ZP26_M306, new IngredientInfo(IngredientType.Pigment, 1.35, ColorGroup.Red,
                Availability.Delivery, 11176, false, 0.0, 1u, 0.0, 0.0, 0.0, "BAYFERROX 130BM"));
            this.AddIngredient(Toners._ZP26_M332, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Red,
                Availability.Delivery, 11177, false, 0.0, 1u, 0.0, 0.0, 0.0, "QUINDO MAGENTA 202 228-6853"));
            this.AddIngredient(Toners._ZP26_M342, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Red,
                Availability.Delivery, 11178, false, 0.0, 1u, 0.0, 0.0, 0.0, "PALIOGEN-ROT L 3910 HD"));
            this.AddIngredient(Toners._ZP26_M3C7, new IngredientInfo(IngredientType.Pigment, 1.27, ColorGroup.Red,
                Availability.Delivery, 11179, false, 0.0, 1u, 0.0, 0.0, 0.0, "Tico Red 645"));
            this.AddIngredient(Toners._ZP26_M427, new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Violet,
                Availability.Delivery, 11180, false, 0.0, 1u, 0.0, 0.0, 0.0, "HOSTAPERM-VIOLETT RL SP."));
            this.AddIngredient(Toners._ZP26_M553, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Blue,
                Availability.Delivery, 11181, false, 0.0, 1u, 0.0, 0.0, 0.0, "HELIOGEN-BLAU L 6989 F"));
            this.AddIngredient(Toners._ZP26_M567, new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Blue,
                Availability.Delivery, 11182, false, 0.0, 1u, 0.0, 0.0, 0.0, "HELIOGEN-BLAU L 6700 F"));
            this.AddIngredient(Toners._ZP26_M584, new IngredientInfo(IngredientType.Pigment, 1.57, ColorGroup.Blue,
                Availability.Delivery, 11183, false, 0.0, 1u, 0.0, 0.0, 0.0, "SICOPAL-BLAU K 7210"));
            this.AddIngredient(Toners._ZP26_M618, new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Green,
                Availability.Delivery, 11184, false, 0.0, 1u, 0.0, 0.0, 0.0, "HELIOGEN-GRUEN L 8730"));
            this.AddIngredient(Toners._ZP26_M620, new IngredientInfo(IngredientType.Pigment, 1.51, ColorGroup.Green,
                Availability.Delivery, 11185, false, 0.0, 1u, 0.0, 0.0, 0.0, "CHROME OXIDE GREEN GN-M GRANEL"));
            this.AddIngredient(Toners._ZP26_M970, new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Black,
                Availability.Delivery, 11186, false, 0.0, 1u, 0.0, 0.0, 0.0, "T-SHADE-SCHWARZ 00-6770"));
            this.AddIngredient(Toners._ZP26_M994, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Black,
                Availability.Delivery, 11187, false, 0.0, 1u, 0.0, 0.0, 0.0, "RUSS FARB-FW 200"));
            // The PU443 white intermediate is a pigment with 1u and a nonzero eleventh argument,
            // unlike the ZZ26 basic whites below, which pass 0u and 1.0.
            this.AddIngredient(Toners._P_74200PU443White, new IngredientInfo(IngredientType.Pigment, 1.906, ColorGroup.White,
                Availability.Delivery, 11188, false, 0.0, 1u, 0.0, 0.0, 2.37, "Intermediate for PU443 White"));
            // The only entry of IngredientType.Binder, placed in ColorGroup.Clear with the display
            // name "Convertor"; its conversion factor below is registered with false like the ZP26
            // pigments.
            this.AddIngredient(Toners._ZM26_1104, new IngredientInfo(IngredientType.Binder, 1.11, ColorGroup.Clear,
                Availability.Delivery, 11189, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            this.AddIngredient(Toners._ZZ26_079H, new IngredientInfo(IngredientType.Pigment, 1.318, ColorGroup.White,
                Availability.Delivery, 14183, false, 0.0, 0u, 0.0, 0.0, 1.0, "Basic white hard"));
            this.AddIngredient(Toners._ZZ26_0079, new IngredientInfo(IngredientType.Pigment, 1.317, ColorGroup.White,
                Availability.Delivery, 14199, false, 0.0, 0u, 0.0, 0.0, 1.0, "Basic white normal"));
            // ZP26-M5S036 carries a nonzero eleventh argument and, with the white intermediate, is
            // one of the two toners whose conversion factor is registered with true.
            this.AddIngredient(Toners._ZP26_M5S036, new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Orange,
                Availability.Delivery, 30337, false, 0.0, 1u, 0.0, 0.0, 14.08, "Orange"));
            
        }

        /// <summary>
        /// Constants with all the id's of the ZENBEZAToners,
        /// such as '_ME00980', which points to 'ME00980'.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The field name drops the spaces, but the value keeps them, so every lookup must use
            /// "P-74200 PU443 White" exactly, spaces included.
            /// </summary>
            internal const string _P_74200PU443White = "P-74200 PU443 White";
            internal const string _ZM26_1104 = "ZM26-1104";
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
        /// gathered into an array first, so all calls run in order even after one returns false;
        /// Contains(false), from System.Linq, is checked only afterwards.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The last argument is true only for the PU443 white intermediate and ZP26-M5S036. Any
            // false result makes the method throw a plain Exception once every call has run.
            if (new[] {
                AddConversionFactor(Toners._P_74200PU443White, Toners._P_74200PU443White, 1, true),
                AddConversionFactor(Toners._ZM26_1104, Toners._ZM26_1104, 1, false),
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
}
