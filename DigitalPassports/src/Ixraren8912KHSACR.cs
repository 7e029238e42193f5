/*
 * Configures one product for the ZENBEZAProduct base class and fills it with its toner data. The
 * constructor passes the number 513 and two strings to the base, then registers the product's own
 * services: a formula conversion handler, a formulation-settings type, and fixed instances for the
 * binder-correction and toner-list mixing engines. The two protected overrides supply the data:
 * InitializeIngredients adds one IngredientInfo for each of the 36 toner codes, and
 * InitializeConversionFactors adds a one-to-one factor for each of the 35 GJ50 codes, throwing if
 * any addition fails. Every code comes from the nested Toners constants, so ingredients, factors
 * and constants must be kept in step when a toner is added or removed.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion; // For Colorant level customizations
using JALRILIX.Products.Customizations.MixingRules; // For Target Color customizations
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this class from COM clients even if its assembly is otherwise
    /// exposed to COM, and sealed stops any further product from deriving from it.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren8912KHSACR : ZENBEZAProduct
    {
        #region ====== CTOR

        /// <summary>
        /// The base constructor runs before this body. InitCustomRegistrations then runs before the
        /// IFormulationSettings registration, so all product-specific services are registered by
        /// the time the constructor returns.
        /// </summary>
        internal Ixraren8912KHSACR() : base(513, "Ixraren 891 2K HS ACR", "891S")
        {
            InitCustomRegistrations();
            // Maps IFormulationSettings to this product's own settings class by type, in the same
            // way as the conversion handler, not as a prebuilt instance.
            RegisterServiceByType<IFormulationSettings, Ixraren8912KHSACRFormulationSettings>();
        }

        /// <summary>
        /// This method is responsible for ALL custom registrations.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Product-specific custom services
            RegisterServiceByType<FormulaConversionHandlerBase, Ixraren8912KHSACRGlossLevel90>();
            // Unlike the type registrations, these two calls register objects built right here,
            // one of each per product instance. Both mixing-engine slots, binder correction and
            // toner list, get the classes named NotSupported in place of any other engine.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #endregion

        #region ====== OVERRIDES

        /// <summary>
        /// Always false for this product, with no state consulted.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// A new DateTime is built on each read, but as a value type it compares equal every time,
        /// so callers can cache or compare it freely.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }
        #endregion

        #region ====== PRIVATE

        /// <summary>
        /// Adds one ingredient per toner code; every GJ50 code plus RC1A24 appears exactly once,
        /// and each row's fifth argument is a different integer. Integer literals are cast straight
        /// to IngredientType, ColorGroup and Availability, so a mistyped number compiles without
        /// complaint and only shows up in later behavior.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Most rows use IngredientType 2; this row uses 16, while GJ50-0002 and RC1A24 use 1.
            // Keep these exceptions in mind when copying a row as a template for a new toner.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo((IngredientType)16, 1.12d, (ColorGroup)1, (Availability)1, 19665, false, 0d, 10, 0d, 0d, 0d, "Salcomat2"));
            AddIngredient(Toners._GJ50_1103, new IngredientInfo((IngredientType)2, 1.09d, (ColorGroup)166, (Availability)1, 19667, false, 0d, 10, 0d, 0d, 0d, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo((IngredientType)2, 1.122d, (ColorGroup)127, (Availability)1, 19668, false, 0d, 10, 0d, 0d, 0d, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo((IngredientType)2, 1.174d, (ColorGroup)141, (Availability)1, 19669, false, 0d, 10, 0d, 0d, 0d, "Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo((IngredientType)2, 1.34d, (ColorGroup)164, (Availability)1, 19670, false, 0d, 10, 0d, 0d, 0d, "micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo((IngredientType)2, 1.74d, (ColorGroup)164, (Availability)1, 19688, false, 0d, 10, 0d, 0d, 0d, "WHITE"));
            // Shares IngredientType 1 and ColorGroup 1 with RC1A24, while GJ50-0004 shares only
            // ColorGroup 1; every other row has a color group above 1.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo((IngredientType)1, 1.84d, (ColorGroup)1, (Availability)1, 19689, false, 0d, 10, 0d, 0d, 0d, "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo((IngredientType)2, 1.7d, (ColorGroup)166, (Availability)1, 19690, false, 0d, 10, 0d, 0d, 0d, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo((IngredientType)2, 1.11d, (ColorGroup)166, (Availability)1, 19691, false, 0d, 10, 0d, 0d, 0d, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo((IngredientType)2, 1.36d, (ColorGroup)166, (Availability)1, 19692, false, 0d, 10, 0d, 0d, 0d, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo((IngredientType)2, 1.11d, (ColorGroup)166, (Availability)1, 19694, false, 0d, 10, 0d, 0d, 0d, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo((IngredientType)2, 1.07d, (ColorGroup)166, (Availability)1, 19695, false, 0d, 10, 0d, 0d, 0d, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo((IngredientType)2, 1.048d, (ColorGroup)166, (Availability)1, 19696, false, 0d, 10, 0d, 0d, 0d, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo((IngredientType)2, 1.121d, (ColorGroup)166, (Availability)1, 19697, false, 0d, 10, 0d, 0d, 0d, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo((IngredientType)2, 1.01d, (ColorGroup)127, (Availability)1, 19699, false, 0d, 10, 0d, 0d, 0d, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo((IngredientType)2, 1.13d, (ColorGroup)127, (Availability)1, 19701, false, 0d, 10, 0d, 0d, 0d, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo((IngredientType)2, 1.76d, (ColorGroup)141, (Availability)1, 19702, false, 0d, 10, 0d, 0d, 0d, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo((IngredientType)2, 1.02d, (ColorGroup)141, (Availability)1, 19703, false, 0d, 10, 0d, 0d, 0d, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo((IngredientType)2, 1.02d, (ColorGroup)141, (Availability)1, 19704, false, 0d, 10, 0d, 0d, 0d, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo((IngredientType)2, 1.18d, (ColorGroup)141, (Availability)1, 19705, false, 0d, 10, 0d, 0d, 0d, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo((IngredientType)2, 0.99d, (ColorGroup)141, (Availability)1, 19706, false, 0d, 10, 0d, 0d, 0d, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo((IngredientType)2, 1.11d, (ColorGroup)141, (Availability)1, 19707, false, 0d, 10, 0d, 0d, 0d, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo((IngredientType)2, 1.053d, (ColorGroup)141, (Availability)1, 19708, false, 0d, 10, 0d, 0d, 0d, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo((IngredientType)2, 1.03d, (ColorGroup)141, (Availability)1, 19709, false, 0d, 10, 0d, 0d, 0d, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo((IngredientType)2, 1.02d, (ColorGroup)140, (Availability)1, 19710, false, 0d, 10, 0d, 0d, 0d, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo((IngredientType)2, 1.03d, (ColorGroup)107, (Availability)1, 19711, false, 0d, 10, 0d, 0d, 0d, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo((IngredientType)2, 1.03d, (ColorGroup)37, (Availability)1, 19712, false, 0d, 10, 0d, 0d, 0d, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo((IngredientType)2, 1.06d, (ColorGroup)37, (Availability)1, 19714, false, 0d, 10, 0d, 0d, 0d, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo((IngredientType)2, 1.07d, (ColorGroup)37, (Availability)1, 19715, false, 0d, 10, 0d, 0d, 0d, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo((IngredientType)2, 1.06d, (ColorGroup)37, (Availability)1, 19716, false, 0d, 10, 0d, 0d, 0d, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo((IngredientType)2, 1.09d, (ColorGroup)79, (Availability)1, 19717, false, 0d, 10, 0d, 0d, 0d, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo((IngredientType)2, 1.094d, (ColorGroup)79, (Availability)1, 19718, false, 0d, 10, 0d, 0d, 0d, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo((IngredientType)2, 1.04d, (ColorGroup)35, (Availability)1, 19719, false, 0d, 10, 0d, 0d, 0d, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo((IngredientType)2, 1.05d, (ColorGroup)35, (Availability)1, 19720, false, 0d, 10, 0d, 0d, 0d, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo((IngredientType)2, 1.07d, (ColorGroup)35, (Availability)1, 19721, false, 0d, 10, 0d, 0d, 0d, "WENGE BLACK"));
            // The only row whose eighth argument is 0 instead of 10 and whose eleventh argument is
            // 1d instead of 0d. It is also the only ingredient that gets no conversion factor in
            // InitializeConversionFactors.
            AddIngredient(Toners._RC1A24, new IngredientInfo((IngredientType)1, 0.99d, (ColorGroup)1, (Availability)1, 28269, false, 0d, 0, 0d, 0d, 1d, "Clear Base"));
        }

        /// <summary>
        /// Each call maps a GJ50 toner to itself with factor 1d and true, listed in ascending code
        /// order, unlike the ingredient list.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor result goes into an array before the check, so all 35
            // calls run even when an early one returns false. The check then sees only that at
            // least one failed, not which one.
            if (new[]
                {
                    AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1d, true),
                    AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1d, true),
                    AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1d, true),
                    AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1d, true),
                    AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1d, true),
                    AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1d, true),
                    AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1d, true),
                    AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1d, true),
                    AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1d, true),
                    AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1d, true),
                    AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1d, true),
                    AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1d, true),
                    AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1d, true),
                    AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1d, true),
                    AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1d, true),
                    AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1d, true),
                    AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1d, true),
                    AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1d, true),
                    AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1d, true),
                    AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1d, true),
                    AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1d, true),
                    AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1d, true),
                    AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1d, true),
                    AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1d, true),
                    AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1d, true),
                    AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1d, true),
                    AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1d, true),
                    AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1d, true),
                    AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1d, true),
                    AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1d, true),
                    AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1d, true),
                    AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1d, true),
                    AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1d, true),
                    AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1d, true),
                    AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1d, true),
                }.Contains(false))
            {
                // Thrown only after all additions have been attempted. The message names no toner,
                // so finding the cause means scanning the list above for a repeated code pair.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion

        #region ====== INTERNAL

        /// <summary>
        /// Holds the code string for every toner used in this class. Each name is the code with a
        /// leading underscore and the hyphen turned into an underscore; for example, _GJ50_3102
        /// holds "GJ50-3102". Because these are const, their values are compiled into every place
        /// that uses them.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The first 35 constants share the GJ50 prefix, and each of them is used both as an
            /// ingredient and in an identity conversion factor.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// Breaks the GJ50 pattern; in this class it is used only by InitializeIngredients.
            /// </summary>
            internal const string _RC1A24 = "RC1A24";
        }
        #endregion
    }
}
