/*
 * Defines one paint product for the mixing framework. The constructor passes a number, a display
 * name and a short code to the base class, then registers services that the base class resolves by
 * type. Binder correction and toner list update are bound to instances whose class names say those
 * operations are not supported, and formulation settings come from a product-specific type. The
 * overrides supply the product's fixed data: an ingredient table and a conversion factor for each
 * ingredient code, each mapping the code to itself. The nested Toners class repeats the same
 * thirty codes as constants, so a code added in one place needs a matching entry in the other two.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;
namespace JALRILIX.Products
{
    /// <summary>
    /// Hides this class from COM clients of the assembly.
    /// </summary>
    [ComVisible(false)]
    public sealed class DORLETRAProtect391HS_PUR : ZENBEZAProduct
    {
        #region Constructor

        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base constructor
        /// runs first. The engine registrations and the settings mapping then follow; they use
        /// different service types, so neither replaces the other.
        /// </summary>
        internal DORLETRAProtect391HS_PUR()
            : base(712, "DORLETRA Protect 391 HS-PUR", "391")
        {
            InitCustomRegistrations();

            // Maps the settings interface to a type rather than an instance, so the registry
            // decides how and when that type is created.
            RegisterServiceByType<IFormulationSettings, DORLETRAProtect391HS_PURFormulationSettings>();
        }

        #endregion Constructor
        /// <summary>
        /// Registers ready-made instances rather than types, so for each engine type the registry
        /// holds the one object created here.
        /// </summary>
        private void InitCustomRegistrations()
        {

            // The generic argument, binder correction input to output, names the service slot that
            // this instance fills.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner list engine, keyed by its own input and output pair.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #region Overrides

        /// <summary>
        /// Always reports false for this product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime on each call. With no time part or kind given, it is midnight with
        /// DateTimeKind.Unspecified.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 07, 12); }
        }

        /// <summary>
        /// Each call adds one ingredient keyed by its code, thirty in all. IngredientInfo takes
        /// positional numbers, so swapping two arguments of the same type still compiles. Each code
        /// string here must match the one used in InitializeConversionFactors and in Toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Yellow, Availability.CTaS, 23585, false, 0, 10, 0, 0, 8.22, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Pigment, 1.122, ColorGroup.Orange, Availability.CTaS, 23586, false, 0, 10, 0, 0, 14.78, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Pigment, 1.174, ColorGroup.Red, Availability.CTaS, 23587, false, 0, 10, 0, 0, 14.37, "Red"));
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Pigment, 1.74, ColorGroup.White, Availability.CTaS, 23620, false, 0, 10, 0, 0, 6.78, "WHITE"));
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.MainExtender, 1.84, ColorGroup.MainExtender, Availability.CTaS, 23621, false, 0, 10, 0, 0, 5.61, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.Yellow, Availability.CTaS, 23622, false, 0, 10, 0, 0, 7.88, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.CTaS, 23623, false, 0, 10, 0, 0, 19.05, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Pigment, 1.36, ColorGroup.Yellow, Availability.CTaS, 23624, false, 0, 10, 0, 0, 18.57, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.CTaS, 23626, false, 0, 10, 0, 0, 11.30, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Yellow, Availability.CTaS, 23627, false, 0, 10, 0, 0, 22.39, "DAWSON YELLOW"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Orange, Availability.CTaS, 23631, false, 0, 10, 0, 0, 12.76, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Orange, Availability.CTaS, 23633, false, 0, 10, 0, 0, 31.18, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Pigment, 1.76, ColorGroup.Red, Availability.CTaS, 23634, false, 0, 10, 0, 0, 8.4, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.CTaS, 23635, false, 0, 10, 0, 0, 11.34, "ROSA LITCHI"));
            // This entry and a few others pass 0 as the second-to-last number where most entries
            // pass a non-zero value.
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.CTaS, 23636, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Red, Availability.CTaS, 23638, false, 0, 10, 0, 0, 14.1, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Red, Availability.CTaS, 23639, false, 0, 10, 0, 0, 17.22, "SPORT RED 44"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Red, Availability.CTaS, 23641, false, 0, 10, 0, 0, 24.94, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Purple, Availability.CTaS, 23642, false, 0, 10, 0, 0, 11.62, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Magenta, Availability.CTaS, 23643, false, 0, 10, 0, 0, 10.89, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Blue, Availability.CTaS, 23644, false, 0, 10, 0, 0, 6.52, "CYAN BLUE 74"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Blue, Availability.CTaS, 23647, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Blue, Availability.CTaS, 23648, false, 0, 10, 0, 0, 8.61, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Green, Availability.CTaS, 23649, false, 0, 10, 0, 0, 5.06, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Black, Availability.CTaS, 23651, false, 0, 10, 0, 0, 5.34, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Black, Availability.CTaS, 23652, false, 0, 10, 0, 0, 7.56, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Black, Availability.CTaS, 23653, false, 0, 10, 0, 0, 5.77, "WENGE BLACK"));
            // The two 391 entries pass 0 rather than 10 as the eighth argument, unlike every GJ50
            // entry.
            AddIngredient("391-C1", new IngredientInfo(IngredientType.Pigment, 1.58, ColorGroup.White, Availability.CTaS, 24222, false, 0, 0, 0, 0, 3.23, "FW Convertor"));
            AddIngredient("391-C3", new IngredientInfo(IngredientType.MainExtender, 1.6, ColorGroup.MainExtender, Availability.CTaS, 24223, false, 0, 0, 0, 0, 3.23, "Trans Convertor"));
            // The only ingredient typed PrimaryExtender. All the others are Pigment or
            // MainExtender.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.PrimaryExtender, 1.12, ColorGroup.MainExtender, Availability.CTaS, 42715, false, 0, 10, 0, 0, 0, "salcomat2"));
        
        }

        /// <summary>
        /// Building the array runs every AddConversionFactor call, in order, before Contains is
        /// checked. So all thirty factors are attempted even if an early call returns false, and
        /// only then is one generic Exception thrown. For example, if the GJ50-0001 line appeared
        /// twice and its second call returned false, the array would hold thirty true values and
        /// one false, Contains(false) would be true, and initialization would fail. Every entry
        /// maps a code to itself with factor 1, and the list covers the same thirty codes as
        /// InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            if (new[]
            {
                AddConversionFactor("391-C1", "391-C1", 1),
                AddConversionFactor("391-C3", "391-C3", 1),
                AddConversionFactor("GJ50-0001", "GJ50-0001", 1),
                AddConversionFactor("GJ50-0002", "GJ50-0002", 1),
                AddConversionFactor("GJ50-0004", "GJ50-0004", 1),
                AddConversionFactor("GJ50-1001", "GJ50-1001", 1),
                AddConversionFactor("GJ50-1003", "GJ50-1003", 1),
                AddConversionFactor("GJ50-1004", "GJ50-1004", 1),
                AddConversionFactor("GJ50-1015", "GJ50-1015", 1),
                AddConversionFactor("GJ50-1016", "GJ50-1016", 1),
                AddConversionFactor("GJ50-1103", "GJ50-1103", 1),
                AddConversionFactor("GJ50-2010", "GJ50-2010", 1),
                AddConversionFactor("GJ50-2037", "GJ50-2037", 1),
                AddConversionFactor("GJ50-2101", "GJ50-2101", 1),
                AddConversionFactor("GJ50-3003", "GJ50-3003", 1),
                AddConversionFactor("GJ50-3006", "GJ50-3006", 1),
                AddConversionFactor("GJ50-3013", "GJ50-3013", 1),
                AddConversionFactor("GJ50-3015", "GJ50-3015", 1),
                AddConversionFactor("GJ50-3017", "GJ50-3017", 1),
                AddConversionFactor("GJ50-3047", "GJ50-3047", 1),
                AddConversionFactor("GJ50-3102", "GJ50-3102", 1),
                AddConversionFactor("GJ50-4029", "GJ50-4029", 1),
                AddConversionFactor("GJ50-4043", "GJ50-4043", 1),
                AddConversionFactor("GJ50-5002", "GJ50-5002", 1),
                AddConversionFactor("GJ50-5008", "GJ50-5008", 1),
                AddConversionFactor("GJ50-5014", "GJ50-5014", 1),
                AddConversionFactor("GJ50-6005", "GJ50-6005", 1),
                AddConversionFactor("GJ50-9002", "GJ50-9002", 1),
                AddConversionFactor("GJ50-9005", "GJ50-9005", 1),
                AddConversionFactor("GJ50-9008", "GJ50-9008", 1)
            }.Contains(false)) throw new Exception("Duplicate conversion factor found.");

        }

        #endregion

        #region Static Fields

        /// <summary>
        /// Compile-time constants for the same thirty codes, so other code in the assembly can
        /// refer to them without literal strings. Their values must stay identical to the keys
        /// above. The names start with an underscore and use underscores in place of hyphens
        /// because C# identifiers cannot begin with a digit or contain a hyphen.
        /// </summary>
        internal static class Toners
        {
            internal const string _391_C1 = "391-C1";
            internal const string _391_C3 = "391-C3";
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

        #endregion
    }

}
