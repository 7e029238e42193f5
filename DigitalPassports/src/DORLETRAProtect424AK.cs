/*
 * Defines one paint product: its numeric id, display name and short code, the engines and settings
 * it uses for mixing, the raw materials it can mix from, and their conversion factors. The
 * constructor hands identity to the base class and registers services. The two Initialize
 * overrides fill the base class's ingredient and conversion-factor stores. The same 30 toner codes
 * appear in the ingredient list, the conversion-factor list and the nested Toners constants.
 * InitializeConversionFactors throws if any of its registrations is refused.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Products;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM callers; the class is sealed, so its overrides are final, and the internal
    /// constructor means only this assembly can create it.
    /// </summary>
    [ComVisible(false)]
    public sealed class DORLETRAProtect424AK : ZENBEZAProduct
    {
        /// <summary>
        /// Passes the product number 701, the display name and the short code "424" to the base
        /// constructor, which runs before the registrations below.
        /// </summary>
        internal DORLETRAProtect424AK()
            : base(701, "DORLETRA Protect 424 AK", "424")
        {
            // The two "not supported" mixing engines are registered before the formulation
            // settings type. Both calls go through the base class's service registration.
            InitCustomRegistrations();
            // Registers the settings by type rather than by instance. The base class decides when
            // DORLETRAProtect424AKFormulationSettings is created.
            RegisterServiceByType<IFormulationSettings, DORLETRAProtect424AKFormulationSettings>();

        }
        /// <summary>
        /// Puts the concrete engine instances in place for the binder-correction and toner-list
        /// input/output pairs. Anything that resolves those engine types for this product gets
        /// these objects.
        /// </summary>
        private void InitCustomRegistrations()
        {
            //All products and OEM/BP products that do not have Binder correction, TonerListUpdate should override and add custom engines as follows
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new Customizations.MixingRules.BinderCorrectionNotSupported());
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new Customizations.MixingRules.TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Fixed at false for this product. The property has no setter, so it cannot vary per
        /// instance.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// Builds a new DateTime on each read rather than storing one. The value is constant, so
        /// callers see the same date every time.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2019, 7, 12); } }
        #region << Initialize with Raw Materials >>

        /// <summary>
        /// Registers each toner code with an IngredientInfo. Most entries are FWConvertor, with
        /// GJ50-0002 and 424-C3 as TransConvertor and GJ50-0004 as Salcomat2. The integer after
        /// Availability is different on every entry. The fixed parameters are unnamed here and
        /// should be changed only with IngredientInfo's signature in view.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // AddIngredient function loads the datastore with the ingredient information, used for toner mixing.

            base.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.FWConvertor, 1.09, ColorGroup.Yellow, Availability.Available, 23185, false, 0.00, 10, 0.00, 0.00, 8.22, "Yellow"));
            base.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.FWConvertor, 1.122, ColorGroup.Orange, Availability.Available, 23186, false, 0.00, 10, 0.00, 0.00, 14.78, "Red"));
            base.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.FWConvertor, 1.174, ColorGroup.RedRose, Availability.Available, 23187, false, 0.00, 10, 0.00, 0.00, 14.37, "Red"));
            base.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.FWConvertor, 1.74, ColorGroup.Clear, Availability.Available, 23220, false, 0.00, 10, 0.00, 0.00, 6.78, "WHITE"));
            // An IntentionallyUnused colour group goes with the non-FW types here and on 424-C3
            // and GJ50-0004. Every FWConvertor entry has a real colour group.
            base.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.TransConvertor, 1.84, ColorGroup.IntentionallyUnused, Availability.Available, 23221, false, 0.00, 10, 0.00, 0.00, 5.61, "Extender"));

            base.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.FWConvertor, 1.7, ColorGroup.Yellow, Availability.Available, 23222, false, 0.00, 10, 0.00, 0.00, 7.88, "OCRA YELLOW"));
            base.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.FWConvertor, 1.11, ColorGroup.Yellow, Availability.Available, 23223, false, 0.00, 10, 0.00, 0.00, 19.05, "KLONDIKE YELLOW 21"));
            base.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.FWConvertor, 1.36, ColorGroup.Yellow, Availability.Available, 23224, false, 0.00, 10, 0.00, 0.00, 18.57, "CITROUS YELLOW 19"));
            base.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.FWConvertor, 1.11, ColorGroup.Yellow, Availability.Available, 23226, false, 0.00, 10, 0.00, 0.00, 11.3, "SPRINGLIKE YELLOW 11"));
            base.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.FWConvertor, 1.07, ColorGroup.Yellow, Availability.Available, 23227, false, 0.00, 10, 0.00, 0.00, 22.39, "DAWSON YELLOW"));

            base.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.FWConvertor, 1.01, ColorGroup.Orange, Availability.Available, 23231, false, 0.00, 10, 0.00, 0.00, 12.76, "MAE WEST ORANGE 31"));
            base.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.FWConvertor, 1.13, ColorGroup.Orange, Availability.Available, 23233, false, 0.00, 10, 0.00, 0.00, 31.18, "SUNSET ORANGE"));

            base.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.FWConvertor, 1.76, ColorGroup.RedRose, Availability.Available, 23234, false, 0.00, 10, 0.00, 0.00, 8.4, "IRON RED 48"));
            base.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.FWConvertor, 1.02, ColorGroup.RedRose, Availability.Available, 23235, false, 0.00, 10, 0.00, 0.00, 11.34, "ROSA LITCHI"));
            base.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.FWConvertor, 1.02, ColorGroup.RedRose, Availability.Available, 23236, false, 0.00, 10, 0.00, 0.00, 6.41, "MARKET LIGHT RED"));
            base.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.FWConvertor, 0.99, ColorGroup.RedRose, Availability.Available, 23238, false, 0.00, 10, 0.00, 0.00, 14.1, "ROSSO RUBINO"));
            base.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.FWConvertor, 1.11, ColorGroup.RedRose, Availability.Available, 23239, false, 0.00, 10, 0.00, 0.00, 17.22, "SPORT RED 44"));
            base.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.FWConvertor, 1.03, ColorGroup.RedRose, Availability.Available, 23241, false, 0.00, 10, 0.00, 0.00, 24.94, "SCARLETTO RED PLUS"));

            base.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.FWConvertor, 1.02, ColorGroup.Violet, Availability.Available, 23242, false, 0.00, 10, 0.00, 0.00, 11.62, "VIOLETTO II"));
            base.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.FWConvertor, 1.03, ColorGroup.CarmineMaroon, Availability.Available, 23243, false, 0.00, 10, 0.00, 0.00, 10.89, "MAGENTA 43"));

            base.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.FWConvertor, 1.03, ColorGroup.CyanBlue, Availability.Available, 23244, false, 0.00, 10, 0.00, 0.00, 6.52, "CYAN BLUE 74"));
            // Unlike every other GJ50 toner, this entry has 0.00 in the last numeric argument.
            // GJ50-0004 is the only other GJ50 entry with that value.
            base.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.FWConvertor, 1.07, ColorGroup.CyanBlue, Availability.Available, 23247, false, 0.00, 10, 0.00, 0.00, 0.00, "VERSAILLES BLUE"));
            base.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.FWConvertor, 1.06, ColorGroup.CyanBlue, Availability.Available, 23248, false, 0.00, 10, 0.00, 0.00, 8.61, "PHTALO BLUE II"));

            base.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.FWConvertor, 1.09, ColorGroup.Green, Availability.Available, 23249, false, 0.00, 10, 0.00, 0.00, 5.06, "SCOTLAND GREEN 62"));

            base.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.FWConvertor, 1.04, ColorGroup.BlackGray, Availability.Available, 23251, false, 0.00, 10, 0.00, 0.00, 5.34, "LONDON BLACK"));
            base.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.FWConvertor, 1.05, ColorGroup.BlackGray, Availability.Available, 23252, false, 0.00, 10, 0.00, 0.00, 7.56, "DARK 5"));
            base.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.FWConvertor, 1.07, ColorGroup.BlackGray, Availability.Available, 23253, false, 0.00, 10, 0.00, 0.00, 5.77, "WENGE BLACK"));


            // The two product-specific convertors differ from the GJ50 toners. Their eighth
            // argument is 0 instead of 10, and their last numeric value is 1.11.
            base.AddIngredient("424-C1", new IngredientInfo(IngredientType.FWConvertor, 1.7, ColorGroup.Clear, Availability.Available, 24230, false, 0.00, 0, 0.00, 0.00, 1.11, "FW Convertor"));
            base.AddIngredient("424-C3", new IngredientInfo(IngredientType.TransConvertor, 1.7, ColorGroup.IntentionallyUnused, Availability.Available, 24231, false, 0.00, 0, 0.00, 0.00, 1.11, "Trans Convertor"));

            // The only Salcomat2 ingredient. Its integer code sits outside the ranges used by the
            // other entries.
            base.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Salcomat2, 1.12, ColorGroup.IntentionallyUnused, Availability.Available, 42726, false, 0.00, 10, 0.00, 0.00, 0.00, "Salcomat2"));



        }

        /// <summary>
        /// Every factor maps a code onto itself with a ratio of 1.0 and the flag true, so no toner
        /// is converted into another. The list holds the same 30 codes as InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {


            // The array initializer calls every AddConversionFactor in order before Contains runs,
            // so all 30 registrations are attempted even if an early one returns false. Contains
            // then checks the collected results, and any false result triggers the exception
            // below.
            if (new bool[] { 
            base.AddConversionFactor("424-C1", "424-C1", 1.0, true),
            base.AddConversionFactor("424-C3", "424-C3", 1.0, true),
            base.AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0, true),
            base.AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0, true),
            base.AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true),
            base.AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0, true),
            base.AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0, true),
            base.AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0, true),
            base.AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0, true),
            base.AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0, true),
            base.AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0, true),
            base.AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0, true),
            base.AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0, true),
            base.AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0, true),
            base.AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0, true),
            base.AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0, true),
            base.AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0, true),
            base.AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0, true),
            base.AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0, true),
            base.AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0, true),
            base.AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0, true),
            base.AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0, true),
            base.AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0, true),
            base.AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0, true),
            base.AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0, true),
            base.AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0, true),
            base.AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0, true),
            base.AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0, true),
            base.AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0, true),
            base.AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0, true),
            }.Contains<bool>(false))
            {
                // A plain System.Exception with no code name, so the message is the only clue. To
                // find the failing entry, look at which AddConversionFactor call returned false.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion

        /// <summary>
        /// Compile-time constants for the 30 codes used in this file. Because they are const, their
        /// values are copied into any code that uses them, so changing one here only takes effect
        /// there once that code is rebuilt.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Names swap hyphens for underscores and gain a leading underscore, since C#
            /// identifiers cannot contain '-' or start with a digit. For example, "424-C1" becomes
            /// _424_C1.
            /// </summary>
            internal const string _424_C1 = "424-C1";
            internal const string _424_C3 = "424-C3";
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";


        }

    }
}
