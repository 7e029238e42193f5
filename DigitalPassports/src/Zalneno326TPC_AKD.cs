/*
 * Defines the Zalneno 326 TPC-AKD product as a ZENBEZAProduct: its toner codes, its ingredient
 * table, its identity conversion factors and the services it exposes. The constructor registers
 * services: the formula conversion handler and the formulation settings by type, and the two
 * mixing engines as ready-made instances. The InitializeIngredients and
 * InitializeConversionFactors overrides fill their tables keyed on codes from the nested Toners
 * class, so the same string links an ingredient to its conversion factor. The conversion table
 * throws if any addition reports failure, but only after every entry has been tried.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Entities;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this class hidden from COM clients even if the assembly exposes
    /// other types to COM.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno326TPC_AKD : ZENBEZAProduct
    {
        /// <summary>
        /// Holds the 46 toner code strings, one constant per code. Each field name is the code with
        /// a leading underscore and the hyphen replaced by an underscore, since a hyphen can't
        /// appear in an identifier. Both tables below key on these constants, so a mistyped key
        /// fails to compile instead of producing a string that matches nothing.
        /// </summary>
        internal static class Toners
        {
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0067 = "GJ50-0067";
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
            /// These two codes end in a letter, so sorting the codes as text and sorting them by
            /// number can give different orders.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The three GK-prefixed codes are added as ingredients but get no entry in
            /// InitializeConversionFactors.
            /// </summary>
            internal const string _GK41_1109 = "GK41-1109";
            internal const string _GK41_1110 = "GK41-1110";
            internal const string _GK69_1900 = "GK69-1900";
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base constructor
        /// receives a number, the display name and a short code. InitCustomRegistrations runs first
        /// and the formulation settings type is registered after it, so all of this product's
        /// registrations exist once construction returns.
        /// </summary>
        internal Zalneno326TPC_AKD() : base(310, "Zalneno 326 TPC-AKD", "S326")
        {
            InitCustomRegistrations();

            // Registered by type, like the conversion handler: resolving IFormulationSettings for
            // this product yields Zalneno326TPC_AKDFormulationSettings.
            RegisterServiceByType<IFormulationSettings, Zalneno326TPC_AKDFormulationSettings>();
        }

        /// <summary>
        /// Groups the product-specific service registrations; the constructor is its only caller.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type, so the Zalneno326 handler class supplies formula conversion for
            // this product.
            RegisterServiceByType<FormulaConversionHandlerBase, Zalneno326>();
            // Unlike the by-type registrations, one BinderCorrectionNotSupported object is created
            // here and handed to the registry. Its key is the closed generic engine type over
            // binder-correction input and output.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine. Its key is MixingEngineBase closed over
            // toner-list input and output, which is a different key from the binder one above, so
            // the two registrations don't collide.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// The override returns a constant false instead of deriving the value.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Returns a fixed value. A new DateTime is built on every read, which costs little because
        /// DateTime is a value type.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 14); } }

        /// <summary>
        /// Adds one IngredientInfo per Toners constant, 46 in all, and each code exactly once. The
        /// constructor arguments are positional and appear in the same order on every line, so a
        /// new entry is best made by copying a line of the same kind and changing values in place.
        /// Most lines share the same trailing values. The GK41 pair and the GK69 filler differ in
        /// the eighth argument, and the filler alone has a nonzero ninth argument.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first argument sets the ingredient kind. Besides KT, this table uses Binder,
            // Filler, TexturingMedia, Matting and Effect.
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.KT, 1.74, ColorGroup.White, Availability.Yes, 4036, false, 0.0, 10, 0.0, 0.0, 0.0, "WHITE"));
            // Kinds other than KT and Effect take ColorGroup.None. The Effect entries further down
            // take ColorGroup.Unset instead, so a filter on one of these enum values won't match
            // the other set.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Binder, 1.84, ColorGroup.None, Availability.Yes, 4037, false, 0.0, 10, 0.0, 0.0, 0.0, "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.KT, 1.70, ColorGroup.Yellow, Availability.Yes, 4038, false, 0.0, 10, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.KT, 1.11, ColorGroup.Yellow, Availability.Yes, 4039, false, 0.0, 10, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.KT, 1.36, ColorGroup.Yellow, Availability.Yes, 4040, false, 0.0, 10, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.KT, 1.11, ColorGroup.Yellow, Availability.Yes, 4042, false, 0.0, 10, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.KT, 1.07, ColorGroup.Yellow, Availability.Yes, 4043, false, 0.0, 10, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.KT, 1.048, ColorGroup.Yellow, Availability.Yes, 4044, false, 0.0, 10, 0.0, 0.0, 0.0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.KT, 1.121, ColorGroup.Yellow, Availability.Yes, 4045, false, 0.0, 10, 0.0, 0.0, 0.0, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.KT, 1.01, ColorGroup.Orange, Availability.Yes, 4047, false, 0.0, 10, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.KT, 1.13, ColorGroup.Orange, Availability.Yes, 4049, false, 0.0, 10, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.KT, 1.76, ColorGroup.Red, Availability.Yes, 4050, false, 0.0, 10, 0.0, 0.0, 0.0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.KT, 1.02, ColorGroup.Red, Availability.Yes, 4051, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.KT, 1.02, ColorGroup.Red, Availability.Yes, 4052, false, 0.0, 10, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.KT, 1.18, ColorGroup.Red, Availability.Yes, 4053, false, 0.0, 10, 0.0, 0.0, 0.0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.KT, 0.99, ColorGroup.Red, Availability.Yes, 4054, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.KT, 1.11, ColorGroup.Red, Availability.Yes, 4055, false, 0.0, 10, 0.0, 0.0, 0.0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.KT, 1.053, ColorGroup.Red, Availability.Yes, 4056, false, 0.0, 10, 0.0, 0.0, 0.0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.KT, 1.03, ColorGroup.Red, Availability.Yes, 4058, false, 0.0, 10, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.KT, 1.02, ColorGroup.Purple, Availability.Yes, 4059, false, 0.0, 10, 0.0, 0.0, 0.0, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.KT, 1.03, ColorGroup.Magenta, Availability.Yes, 4060, false, 0.0, 10, 0.0, 0.0, 0.0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.KT, 1.03, ColorGroup.Blue, Availability.Yes, 4061, false, 0.0, 10, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.KT, 1.06, ColorGroup.Blue, Availability.Yes, 4063, false, 0.0, 10, 0.0, 0.0, 0.0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.KT, 1.07, ColorGroup.Blue, Availability.Yes, 4064, false, 0.0, 10, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.KT, 1.06, ColorGroup.Blue, Availability.Yes, 4065, false, 0.0, 10, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.KT, 1.09, ColorGroup.Green, Availability.Yes, 4066, false, 0.0, 10, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            // The long decimal literal parses to the same double as 1.094. The same holds for the
            // other long literals in this method, for example 1.1000000000000001 and 1.1.
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.KT, 1.09400000000000008, ColorGroup.Green, Availability.Yes, 4067, false, 0.0, 10, 0.0, 0.0, 0.0, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.KT, 1.04, ColorGroup.Black, Availability.Yes, 4068, false, 0.0, 10, 0.0, 0.0, 0.0, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.KT, 1.05, ColorGroup.Black, Availability.Yes, 4069, false, 0.0, 10, 0.0, 0.0, 0.0, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.KT, 1.07, ColorGroup.Black, Availability.Yes, 4070, false, 0.0, 10, 0.0, 0.0, 0.0, "WENGE BLACK"));
            // Though numbered in the same run as the entries above, GK41-1109 and GK41-1110 take 1
            // instead of 10 in the eighth argument. One is a Binder and the other a White KT.
            AddIngredient(Toners._GK41_1109, new IngredientInfo(IngredientType.Binder, 0.955, ColorGroup.None, Availability.Yes, 4071, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient(Toners._GK41_1110, new IngredientInfo(IngredientType.KT, 1.1140000000000001, ColorGroup.White, Availability.Yes, 4072, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor FW"));
            // The only Filler in the table, and the only entry with 9 in the eighth argument and
            // 0.05 in the ninth.
            AddIngredient(Toners._GK69_1900, new IngredientInfo(IngredientType.Filler, 0.89, ColorGroup.None, Availability.Yes, 4073, false, 0.0, 9, 0.05, 0.0, 0.0, "Filler"));
            // Every ingredient added from this line to the end of the method, and none added
            // before it, passes true as the last argument of its AddConversionFactor call. Keep
            // the two methods in step when adding an entry.
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.KT, 1.09, ColorGroup.Yellow, Availability.Yes, 4533, false, 0.0, 10, 0.0, 0.0, 0.0, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.KT, 1.1220000000000001, ColorGroup.Orange, Availability.Yes, 4560, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.KT, 1.1739999999999999, ColorGroup.Red, Availability.Yes, 4587, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            // The fifth argument jumps here from the 4000s to larger values. No two lines in this
            // method share a fifth-argument value, so a copied line needs its own.
            AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.TexturingMedia, 0.98, ColorGroup.None, Availability.Yes, 16384, false, 0.0, 10, 0.0, 0.0, 0.0, "Texturing Paste"));
            AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.None, Availability.Yes, 16415, false, 0.0, 10, 0.0, 0.0, 0.0, "Zalneno Thickener"));
            AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.TexturingMedia, 1.006, ColorGroup.None, Availability.Yes, 16446, false, 0.0, 10, 0.0, 0.0, 0.0, "TXT Flow"));
            // The only Matting ingredient, which is placed after the texturing and thickener
            // entries rather than grouped by code.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Matting, 1.12, ColorGroup.None, Availability.Yes, 23986, false, 0.0, 10, 0.0, 0.0, 0.0, "Salcomat 2"));
            // Effect ingredients from here to the end use ColorGroup.Unset rather than
            // ColorGroup.None.
            AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.Effect, 1.9199999999999999, ColorGroup.Unset, Availability.Yes, 24235, false, 0.0, 10, 0.0, 0.0, 0.0, "Plate Like"));
            AddIngredient(Toners._GJ50_9010, new IngredientInfo(IngredientType.Effect, 1.1000000000000001, ColorGroup.Unset, Availability.Yes, 24236, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 6"));
            AddIngredient(Toners._GJ50_9014, new IngredientInfo(IngredientType.Effect, 1.1000000000000001, ColorGroup.Unset, Availability.Yes, 24237, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 8"));
            AddIngredient(Toners._GJ50_910H, new IngredientInfo(IngredientType.Effect, 1.1299999999999999, ColorGroup.Unset, Availability.Yes, 24238, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 9"));
            AddIngredient(Toners._GJ50_920H, new IngredientInfo(IngredientType.Effect, 1.0700000000000001, ColorGroup.Unset, Availability.Yes, 24239, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 10"));
            AddIngredient(Toners._GJ50_9595, new IngredientInfo(IngredientType.Effect, 1.1499999999999999, ColorGroup.Unset, Availability.Yes, 24240, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 4"));
        }

        /// <summary>
        /// Gives each of 43 ingredient codes a factor of 1.0 to itself, so converting any listed
        /// code leaves its amount unchanged. The three GK-prefixed ingredients are the only ones
        /// without an entry. The boolean fourth argument is true exactly for the codes added from
        /// GJ50-1103 onward in InitializeIngredients. Adding a code requires a new line here as
        /// well as in InitializeIngredients and Toners.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all 43 calls before Contains runs, so every factor
            // is attempted even when an earlier call returns false. Contains here is the LINQ
            // extension on the bool array. A single false anywhere in the array triggers the
            // throw, which reports it as a duplicate. The thrown type is plain System.Exception,
            // so a caller can only catch it by that general type.
            if ((new bool[]
            {
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0, false),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0, false),
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0, true),
                AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1.0, true),
                AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1.0, true),
                AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1.0, true),
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0, false),
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0, false),
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0, false),
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0, false),
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0, false),
                AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.0, false),
                AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.0, false),
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0, true),
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0, false),
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0, false),
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0, true),
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0, false),
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0, false),
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0, false),
                AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.0, false),
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0, false),
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0, false),
                AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.0, false),
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0, false),
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0, true),
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0, false),
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0, false),
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0, false),
                AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.0, false),
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0, false),
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0, false),
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0, false),
                AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0, false),
                AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1.0, true),
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0, false),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0, false),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0, false),
                AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1.0, true),
                AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1.0, true),
                AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1.0, true),
                AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1.0, true),
                AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1.0, true),
            }).Contains(false)) { throw new Exception("Duplicate conversion factor found."); }
        }
    }
}
