/*
 * Defines one product as a sealed ZENBEZAProduct subclass that registers its services at
 * construction and supplies, through overrides, its ingredient table and its conversion factors.
 * The constructor passes fixed identifying values to the base. It then registers a conversion
 * handler collection type, two mixing engine instances and a formulation settings type.
 * InitializeIngredients adds 53 GJ50 toners plus two internal toners. InitializeConversionFactors
 * maps each of those 53 GJ50 codes to itself and throws if any registration returns false, and the
 * nested collection fills itself with four gloss-level handlers.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents an instance of "Ixraren 222 1K AKD" product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren2221KAKD : ZENBEZAProduct
    {
        #region Toner codes

        /// <summary>
        /// Holds the toner codes of this product as named constants: the two internal toners and
        /// the GJ50 series. The values are the same codes that InitializeIngredients and
        /// InitializeConversionFactors spell out as string literals. Adding, removing or renaming a
        /// toner therefore means changing this list and both methods together, or the constants and
        /// the registered codes drift apart.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant name is the code with a leading underscore and each hyphen turned into
            /// an underscore, because a C# identifier can neither contain a hyphen nor start with a
            /// digit; for example GJ50-0001 becomes _GJ50_0001.
            /// </summary>
            internal const string _AD1A15 = "AD1A15";
            internal const string _FTAA09 = "FTAA09";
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
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// Codes may end in a letter, as 910H and 920H do; the letter is kept unchanged in the
            /// constant name.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            internal const string _GJ50_9301 = "GJ50-9301";
            internal const string _GJ50_9303 = "GJ50-9303";
            internal const string _GJ50_9305 = "GJ50-9305";
            internal const string _GJ50_9308 = "GJ50-9308";
            internal const string _GJ50_9309 = "GJ50-9309";
            internal const string _GJ50_9310 = "GJ50-9310";
            internal const string _GJ50_9311 = "GJ50-9311";
            internal const string _GJ50_9312 = "GJ50-9312";
            internal const string _GJ50_9313 = "GJ50-9313";
            internal const string _GJ50_9314 = "GJ50-9314";
            internal const string _GJ50_9315 = "GJ50-9315";
            internal const string _GJ50_9316 = "GJ50-9316";
            /// <summary>
            /// GJ50-9595 is the only code in the 95xx range, and it is also the last row in both
            /// initializer methods.
            /// </summary>
            internal const string _GJ50_9595 = "GJ50-9595";
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Ixraren2221KAKD"/> class.
        /// </summary>
        internal Ixraren2221KAKD()
            : base(335, "Ixraren 222 1K AKD", "222S")
        {
            // Register custom service registrations
            this.InitCustomRegistrations();
            // Runs after InitCustomRegistrations, so the formulation settings are registered last.
            // Like the conversion collection, they are registered by type rather than as an
            // instance built here.
            this.RegisterServiceByType<IFormulationSettings, Ixraren2221KAKDFormulationSettings>();
        }

        #endregion Constructors

        #region Methods

        #region Custom initializations

        /// <summary>
        /// Registers three of the four custom services, and the constructor calls it before the
        /// formulation settings line. The first service is given only as a type. The other two are
        /// instances created here, one set per product object.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Maps the general ConversionHandlerCollection service to this product's nested
            // collection. Only the type is named here; that type has a public constructor taking a
            // ProductFamily and a ZENBEZAProduct, and the constructor adds the four gloss
            // handlers.
            this.RegisterServiceByType<ConversionHandlerCollection, Ixraren2221KAKDCollection>();
            // This engine registration and the next use two different closed generic types of
            // MixingEngineBase. They are told apart only by their input and output models, binder
            // correction here and toner list below.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Toner list engine, keyed by MixingTonerListInput and MixingTonerListOutput and given
            // a TonerListUpdateNotSupported instance, paired the same way as the binder correction
            // line.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating if this instance is a derived product.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Gets the introduction release date.
        /// </summary>
        /// <value>The introduction release date.</value>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }

        #endregion

        #region Protected and private methods

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each row passes a toner code and an IngredientInfo whose arguments are positional.
            // Across all GJ50 rows the tail is identical: Availability.NotForSale, false, 0.0, 10,
            // 0.000, 0, 0. Only the ingredient type, the second argument, the color group, the
            // numeric id and the description change. A new row that follows this pattern therefore
            // changes only those positions. Every GJ50 code added here also appears in
            // InitializeConversionFactors and in Toners.
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Additive, 1.12, ColorGroup.NonColored, Availability.NotForSale, 18985, false, 0.0, 10, 0.000, 0, 0, "Salcomat2"));
            // The rows from GJ50-0004 through GJ50-0049 are not in code order; they follow their
            // ids, 18985 to 18990. From GJ50-0001 on, rows run in code order with ids rising from
            // 19008. GJ50-7001 is typed Others with ColorGroup.Black, the same pairing the
            // SALCOMETAL rows use further down.
            this.AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.Others, 1.92, ColorGroup.Black, Availability.NotForSale, 18986, false, 0.0, 10, 0.000, 0, 0, "Plate Like"));
            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Yellow, Availability.NotForSale, 18987, false, 0.0, 10, 0.000, 0, 0, "Yellow"));
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Pigment, 1.122, ColorGroup.Red, Availability.NotForSale, 18988, false, 0.0, 10, 0.000, 0, 0, "Red"));
            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Pigment, 1.174, ColorGroup.RedOrange, Availability.NotForSale, 18989, false, 0.0, 10, 0.000, 0, 0, "Red"));
            // GJ50-0049 and GJ50-0001 are both white pigments but remain separate ingredients,
            // with different ids and different second arguments (1.34 and 1.74).
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Pigment, 1.34, ColorGroup.White, Availability.NotForSale, 18990, false, 0.0, 10, 0.000, 0, 0, "micro titanium white"));
            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Pigment, 1.74, ColorGroup.White, Availability.NotForSale, 19008, false, 0.0, 10, 0.000, 0, 0, "WHITE"));
            // GJ50-0002 is the only GJ50 row typed Extender; the internal AD1A15 row is the only
            // other Extender.
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.NonColored, Availability.NotForSale, 19009, false, 0.0, 10, 0.000, 0, 0, "Extender"));
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.Yellow, Availability.NotForSale, 19010, false, 0.0, 10, 0.000, 0, 0, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.NotForSale, 19011, false, 0.0, 10, 0.000, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Pigment, 1.36, ColorGroup.Yellow, Availability.NotForSale, 19012, false, 0.0, 10, 0.000, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.NotForSale, 19014, false, 0.0, 10, 0.000, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Yellow, Availability.NotForSale, 19015, false, 0.0, 10, 0.000, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Pigment, 1.048, ColorGroup.Yellow, Availability.NotForSale, 19016, false, 0.0, 10, 0.000, 0, 0, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Pigment, 1.121, ColorGroup.Yellow, Availability.NotForSale, 19017, false, 0.0, 10, 0.000, 0, 0, "YOT"));
            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Red, Availability.NotForSale, 19019, false, 0.0, 10, 0.000, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Red, Availability.NotForSale, 19021, false, 0.0, 10, 0.000, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Pigment, 1.76, ColorGroup.RedOrange, Availability.NotForSale, 19022, false, 0.0, 10, 0.000, 0, 0, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.RedOrange, Availability.NotForSale, 19023, false, 0.0, 10, 0.000, 0, 0, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.RedOrange, Availability.NotForSale, 19024, false, 0.0, 10, 0.000, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Pigment, 1.18, ColorGroup.RedOrange, Availability.NotForSale, 19025, false, 0.0, 10, 0.000, 0, 0, "ROT 32"));
            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.RedOrange, Availability.NotForSale, 19026, false, 0.0, 10, 0.000, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.RedOrange, Availability.NotForSale, 19027, false, 0.0, 10, 0.000, 0, 0, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.RedOrange, Availability.NotForSale, 19028, false, 0.0, 10, 0.000, 0, 0, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.RedOrange, Availability.NotForSale, 19029, false, 0.0, 10, 0.000, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Blue, Availability.NotForSale, 19030, false, 0.0, 10, 0.000, 0, 0, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Magenta, Availability.NotForSale, 19031, false, 0.0, 10, 0.000, 0, 0, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.BluePrimary, Availability.NotForSale, 19032, false, 0.0, 10, 0.000, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.BluePrimary, Availability.NotForSale, 19034, false, 0.0, 10, 0.000, 0, 0, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.BluePrimary, Availability.NotForSale, 19035, false, 0.0, 10, 0.000, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.BluePrimary, Availability.NotForSale, 19036, false, 0.0, 10, 0.000, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.GreenPrimary, Availability.NotForSale, 19037, false, 0.0, 10, 0.000, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Pigment, 1.094, ColorGroup.GreenPrimary, Availability.NotForSale, 19038, false, 0.0, 10, 0.000, 0, 0, "LEAF GREEN"));
            // GJ50-9002 to GJ50-9008 are typed Pigment with ColorGroup.BlackPrimary. GJ50-9010,
            // GJ50-9014, GJ50-910H, GJ50-920H and GJ50-9595 are instead typed Others with
            // ColorGroup.Black.
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.BlackPrimary, Availability.NotForSale, 19039, false, 0.0, 10, 0.000, 0, 0, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.BlackPrimary, Availability.NotForSale, 19040, false, 0.0, 10, 0.000, 0, 0, "DARK 5"));
            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.BlackPrimary, Availability.NotForSale, 19041, false, 0.0, 10, 0.000, 0, 0, "WENGE BLACK"));
            this.AddIngredient("GJ50-9010", new IngredientInfo(IngredientType.Others, 1.1, ColorGroup.Black, Availability.NotForSale, 19042, false, 0.0, 10, 0.000, 0, 0, "SALCOMETAL 6"));
            this.AddIngredient("GJ50-9014", new IngredientInfo(IngredientType.Others, 1.1, ColorGroup.Black, Availability.NotForSale, 19043, false, 0.0, 10, 0.000, 0, 0, "SALCOMETAL 8"));
            this.AddIngredient("GJ50-910H", new IngredientInfo(IngredientType.Others, 1.13, ColorGroup.Black, Availability.NotForSale, 19044, false, 0.0, 10, 0.000, 0, 0, "SALCOMETAL 9"));
            this.AddIngredient("GJ50-920H", new IngredientInfo(IngredientType.Others, 1.07, ColorGroup.Black, Availability.NotForSale, 19045, false, 0.0, 10, 0.000, 0, 0, "SALCOMETAL 10"));
            // From here to GJ50-9316 every row is typed Flake. Their color groups vary, including
            // Achromatic for GJ50-9308 and GJ50-9314 and Orange for GJ50-9310.
            this.AddIngredient("GJ50-9301", new IngredientInfo(IngredientType.Flake, 1.27, ColorGroup.RedOrange, Availability.NotForSale, 19046, false, 0.0, 10, 0.000, 0, 0, "RUSSET PEARL"));
            this.AddIngredient("GJ50-9303", new IngredientInfo(IngredientType.Flake, 1.25, ColorGroup.BluePrimary, Availability.NotForSale, 19047, false, 0.0, 10, 0.000, 0, 0, "BLUE PEARL"));
            this.AddIngredient("GJ50-9305", new IngredientInfo(IngredientType.Flake, 1.25, ColorGroup.GreenPrimary, Availability.NotForSale, 19048, false, 0.0, 10, 0.000, 0, 0, "GREEN PEARL"));
            this.AddIngredient("GJ50-9308", new IngredientInfo(IngredientType.Flake, 1.228, ColorGroup.Achromatic, Availability.NotForSale, 19049, false, 0.0, 10, 0.000, 0, 0, "WHITE PEARL"));
            this.AddIngredient("GJ50-9309", new IngredientInfo(IngredientType.Flake, 1.256, ColorGroup.RedOrange, Availability.NotForSale, 19050, false, 0.0, 10, 0.000, 0, 0, "RED PEARL"));
            this.AddIngredient("GJ50-9310", new IngredientInfo(IngredientType.Flake, 1.1, ColorGroup.Orange, Availability.NotForSale, 19051, false, 0.0, 10, 0.000, 0, 0, "GOLD PEARL"));
            this.AddIngredient("GJ50-9311", new IngredientInfo(IngredientType.Flake, 1.157, ColorGroup.RedOrange, Availability.NotForSale, 19052, false, 0.0, 10, 0.000, 0, 0, "COPPER PEARL"));
            this.AddIngredient("GJ50-9312", new IngredientInfo(IngredientType.Flake, 1.233, ColorGroup.Magenta, Availability.NotForSale, 19053, false, 0.0, 10, 0.000, 0, 0, "VIOLETT PEARL"));
            this.AddIngredient("GJ50-9313", new IngredientInfo(IngredientType.Flake, 1.243, ColorGroup.Yellow, Availability.NotForSale, 19054, false, 0.0, 10, 0.000, 0, 0, "YELLOW PEARL"));
            this.AddIngredient("GJ50-9314", new IngredientInfo(IngredientType.Flake, 1.251, ColorGroup.Achromatic, Availability.NotForSale, 19055, false, 0.0, 10, 0.000, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient("GJ50-9315", new IngredientInfo(IngredientType.Flake, 1.25, ColorGroup.BluePrimary, Availability.NotForSale, 19056, false, 0.0, 10, 0.000, 0, 0, "FINE BLUE PEARL"));
            this.AddIngredient("GJ50-9316", new IngredientInfo(IngredientType.Flake, 1.248, ColorGroup.Yellow, Availability.NotForSale, 19057, false, 0.0, 10, 0.000, 0, 0, "FINE GOLD PEARL"));
            this.AddIngredient("GJ50-9595", new IngredientInfo(IngredientType.Others, 1.15, ColorGroup.Black, Availability.NotForSale, 19058, false, 0.0, 10, 0.000, 0, 0, "SALCOMETAL 4"));
            // Internal Toners
            this.AddIngredient("AD1A15", new IngredientInfo(IngredientType.Extender, 0.97, ColorGroup.NonColored, Availability.NotForSale, 21960, false, 0.0, 0, 0.000, 0, 1.000, "Clear Base"));
            // The two internal toners differ from every GJ50 row in two positions: the eighth
            // argument is 0 instead of 10, and the eleventh is 1.000 instead of 0. FTAA09 is the
            // only CustomIngredient in the table. Neither internal toner gets a conversion factor
            // in InitializeConversionFactors.
            this.AddIngredient("FTAA09", new IngredientInfo(IngredientType.CustomIngredient, 1.08, ColorGroup.NonColored, Availability.NotForSale, 21961, false, 0.0, 0, 0.000, 0, 1.000, "Matt Base"));
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call, left to right,
            // before Contains runs. All 53 registrations are therefore attempted even when an
            // early one returns false, and only afterwards does a single false become an
            // exception. Each GJ50 code maps to itself with factor 1.0 and true as the last
            // argument. Example: if the GJ50-1003 call returned false, the other 52 calls would
            // still run, and then the throw below would fire.
            if(new bool[] { 
            this.AddConversionFactor("GJ50-0001","GJ50-0001", 1.0d, true),
            this.AddConversionFactor("GJ50-0002","GJ50-0002", 1.0d, true),
            this.AddConversionFactor("GJ50-0004","GJ50-0004", 1.0d, true),
            this.AddConversionFactor("GJ50-0049","GJ50-0049", 1.0d, true),
            this.AddConversionFactor("GJ50-1001","GJ50-1001", 1.0d, true),
            this.AddConversionFactor("GJ50-1003","GJ50-1003", 1.0d, true),
            this.AddConversionFactor("GJ50-1004","GJ50-1004", 1.0d, true),
            this.AddConversionFactor("GJ50-1015","GJ50-1015", 1.0d, true),
            this.AddConversionFactor("GJ50-1016","GJ50-1016", 1.0d, true),
            this.AddConversionFactor("GJ50-1019","GJ50-1019", 1.0d, true),
            this.AddConversionFactor("GJ50-1020","GJ50-1020", 1.0d, true),
            this.AddConversionFactor("GJ50-1103","GJ50-1103", 1.0d, true),
            this.AddConversionFactor("GJ50-2010","GJ50-2010", 1.0d, true),
            this.AddConversionFactor("GJ50-2037","GJ50-2037", 1.0d, true),
            this.AddConversionFactor("GJ50-2101","GJ50-2101", 1.0d, true),
            this.AddConversionFactor("GJ50-3003","GJ50-3003", 1.0d, true),
            this.AddConversionFactor("GJ50-3006","GJ50-3006", 1.0d, true),
            this.AddConversionFactor("GJ50-3013","GJ50-3013", 1.0d, true),
            this.AddConversionFactor("GJ50-3014","GJ50-3014", 1.0d, true),
            this.AddConversionFactor("GJ50-3015","GJ50-3015", 1.0d, true),
            this.AddConversionFactor("GJ50-3017","GJ50-3017", 1.0d, true),
            this.AddConversionFactor("GJ50-3032","GJ50-3032", 1.0d, true),
            this.AddConversionFactor("GJ50-3047","GJ50-3047", 1.0d, true),
            this.AddConversionFactor("GJ50-3102","GJ50-3102", 1.0d, true),
            this.AddConversionFactor("GJ50-4029","GJ50-4029", 1.0d, true),
            this.AddConversionFactor("GJ50-4043","GJ50-4043", 1.0d, true),
            this.AddConversionFactor("GJ50-5002","GJ50-5002", 1.0d, true),
            this.AddConversionFactor("GJ50-5007","GJ50-5007", 1.0d, true),
            this.AddConversionFactor("GJ50-5008","GJ50-5008", 1.0d, true),
            this.AddConversionFactor("GJ50-5014","GJ50-5014", 1.0d, true),
            this.AddConversionFactor("GJ50-6005","GJ50-6005", 1.0d, true),
            this.AddConversionFactor("GJ50-6006","GJ50-6006", 1.0d, true),
            this.AddConversionFactor("GJ50-7001","GJ50-7001", 1.0d, true),
            this.AddConversionFactor("GJ50-9002","GJ50-9002", 1.0d, true),
            this.AddConversionFactor("GJ50-9005","GJ50-9005", 1.0d, true),
            this.AddConversionFactor("GJ50-9008","GJ50-9008", 1.0d, true),
            this.AddConversionFactor("GJ50-9010","GJ50-9010", 1.0d, true),
            this.AddConversionFactor("GJ50-9014","GJ50-9014", 1.0d, true),
            this.AddConversionFactor("GJ50-910H","GJ50-910H", 1.0d, true),
            this.AddConversionFactor("GJ50-920H","GJ50-920H", 1.0d, true),
            this.AddConversionFactor("GJ50-9301","GJ50-9301", 1.0d, true),
            this.AddConversionFactor("GJ50-9303","GJ50-9303", 1.0d, true),
            this.AddConversionFactor("GJ50-9305","GJ50-9305", 1.0d, true),
            this.AddConversionFactor("GJ50-9308","GJ50-9308", 1.0d, true),
            this.AddConversionFactor("GJ50-9309","GJ50-9309", 1.0d, true),
            this.AddConversionFactor("GJ50-9310","GJ50-9310", 1.0d, true),
            this.AddConversionFactor("GJ50-9311","GJ50-9311", 1.0d, true),
            this.AddConversionFactor("GJ50-9312","GJ50-9312", 1.0d, true),
            this.AddConversionFactor("GJ50-9313","GJ50-9313", 1.0d, true),
            this.AddConversionFactor("GJ50-9314","GJ50-9314", 1.0d, true),
            this.AddConversionFactor("GJ50-9315","GJ50-9315", 1.0d, true),
            this.AddConversionFactor("GJ50-9316","GJ50-9316", 1.0d, true),
            this.AddConversionFactor("GJ50-9595","GJ50-9595", 1.0d, true) }.Contains(false))
            {
                // Thrown only after all registrations have been attempted, and nothing here
                // removes the entries whose calls succeeded. The message names no code; it is used
                // for any false result, whatever made that call return false.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region FormulaConversion

        /// <summary>
        /// Collection of FormulaConversionHandlers for Ixraren2221KAKD instance.
        /// </summary>
        public class Ixraren2221KAKDCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs first, so the base's FamilyProduct and DerivedProductName
            /// are already available when the handlers are built, and each handler receives the
            /// same two values.
            /// </summary>
            public Ixraren2221KAKDCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Four handlers are added in ascending gloss order: 10, 30, 60 and 90. Supporting
                // another gloss level means adding its handler class and one more Add line here.
                this.Add(new Ixraren2221KAKDGlossLevel10(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Ixraren2221KAKDGlossLevel30(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Ixraren2221KAKDGlossLevel60(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Ixraren2221KAKDGlossLevel90(this.FamilyProduct, this.DerivedProductName));
            }
        }

        #endregion
    }
}
