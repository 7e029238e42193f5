/*
 * Describes one mixing product to the surrounding engine by subclassing ZENBEZAProduct. The
 * constructor passes a number and two strings to the base, then registers services: a
 * formula-conversion handler, two mixing engines and a formulation-settings type. The two
 * overrides InitializeIngredients and InitializeConversionFactors fill the product's tables using
 * one code per ingredient. The same codes are repeated in three places: the ingredient list, the
 * conversion list and the Toners constants. Adding or renaming a code therefore means editing all
 * three, because the methods use string literals rather than the constants.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;


namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this type hidden from COM clients even when the assembly as a whole is marked
    /// COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno525TPC_EPX : ZENBEZAProduct
    {
        /// <summary>
        /// Being internal, the constructor lets only code in this assembly create the product. The
        /// base constructor runs first with the fixed number and the two strings, so the base
        /// object exists before any registration below is made on it.
        /// </summary>
        internal Zalneno525TPC_EPX()
            : base(329, "Zalneno 525 TPC-EPX", "S525")
        {
            // Custom handler registrations are made before the formulation-settings registration.
            // Both go through the base registration methods on this same instance.
            InitCustomRegistrations();

            // Maps the IFormulationSettings interface to the concrete
            // Zalneno525TPC_EPXFormulationSettings type by type, not by instance, so no settings
            // object is built here.
            RegisterServiceByType<IFormulationSettings, Zalneno525TPC_EPXFormulationSettings>();
        }

        /// <summary>
        /// Overrides the services for this product only. The conversion handler is registered by
        /// type, while the two mixing engines are registered as ready-made instances built here,
        /// once for each product object.
        /// </summary>
        private void InitCustomRegistrations()
        {
            #region Formula Conversion Handler
            // The base handler type is mapped to the concrete Zalneno525 conversion class, so
            // code asking for FormulaConversionHandlerBase gets this line's conversion rules.
            RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.Zalneno525>();
            #endregion
            #region Mixing Rule Handler
            // Binds the binder-correction engine slot, a MixingEngineBase closed over the
            // binder-correct input and output models, to a BinderCorrectionNotSupported instance.
            // Code resolving that exact generic type for this product gets this handler.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new JALRILIX.Products.Customizations.MixingRules.BinderCorrectionNotSupported());
            // Does the same for the toner-list update slot, keyed by the toner-list input and
            // output models. It uses a TonerListUpdateNotSupported instance, so both mixing slots
            // of this product are filled with the not-supported classes.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new JALRILIX.Products.Customizations.MixingRules.TonerListUpdateNotSupported());
            #endregion
        }

        /// <summary>
        /// Constant override: this product always reports false here, with no dependence on its
        /// state.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a fixed calendar date. DateTime is a struct, so each call hands back an equal
        /// value and callers cannot change the product's copy.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2016, 11, 14);
            }
        }

        /// <summary>
        /// Registers every ingredient code with an IngredientInfo. Each IngredientInfo is built
        /// from integer-cast enum values, numeric fields, a flag and a label. The numeric enum
        /// values are cast directly, so the enum member names are not visible in this file. Any
        /// edit must keep the cast numbers exactly as they are.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // All entries share one argument shape. The type, a decimal value, a colour group, an
            // availability and a numeric id come first, then false, 0, 10, three zeros and a
            // free-text label. Most entries differ only in the type, the decimal value, the group,
            // the id and the label.
            AddIngredient("GJ50-1103", new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)166, (Availability)1, 4552, false, 0, 10, 0, 0, 0, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo((IngredientType)2, 1.122, (ColorGroup)127, (Availability)1, 4579, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo((IngredientType)2, 1.174, (ColorGroup)141, (Availability)1, 4606, false, 0, 10, 0, 0, 0, "Red"));
            // The label strings are not normalised; casing varies between entries, as this
            // upper-case one shows. Any code that compares labels should not assume a single case.
            AddIngredient("GJ50-0001", new IngredientInfo((IngredientType)2, 1.74, (ColorGroup)164, (Availability)1, 5127, false, 0, 10, 0, 0, 0, "WHITE"));
            // Uses ingredient type 1 with colour group 1, unlike the type 2 entries around it. The
            // same type-and-group pair appears again for the GK45 entry and the thickener.
            AddIngredient("GJ50-0002", new IngredientInfo((IngredientType)1, 1.84, (ColorGroup)1, (Availability)1, 5128, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo((IngredientType)2, 1.7, (ColorGroup)166, (Availability)1, 5129, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)166, (Availability)1, 5130, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo((IngredientType)2, 1.36, (ColorGroup)166, (Availability)1, 5131, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)166, (Availability)1, 5133, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)166, (Availability)1, 5134, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient("GJ50-1019", new IngredientInfo((IngredientType)2, 1.048, (ColorGroup)166, (Availability)1, 5135, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient("GJ50-1020", new IngredientInfo((IngredientType)2, 1.121, (ColorGroup)166, (Availability)1, 5136, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient("GJ50-2010", new IngredientInfo((IngredientType)2, 1.01, (ColorGroup)127, (Availability)1, 5138, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo((IngredientType)2, 1.13, (ColorGroup)127, (Availability)1, 5140, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo((IngredientType)2, 1.76, (ColorGroup)141, (Availability)1, 5141, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)141, (Availability)1, 5142, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)141, (Availability)1, 5143, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3014", new IngredientInfo((IngredientType)2, 1.18, (ColorGroup)141, (Availability)1, 5144, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient("GJ50-3015", new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)141, (Availability)1, 5145, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)141, (Availability)1, 5146, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient("GJ50-3032", new IngredientInfo((IngredientType)2, 1.053, (ColorGroup)141, (Availability)1, 5147, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient("GJ50-3047", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)141, (Availability)1, 5149, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)140, (Availability)1, 5150, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)107, (Availability)1, 5151, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)37, (Availability)1, 5152, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient("GJ50-5007", new IngredientInfo((IngredientType)2, 1.06, (ColorGroup)37, (Availability)1, 5154, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient("GJ50-5008", new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)37, (Availability)1, 5155, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo((IngredientType)2, 1.06, (ColorGroup)37, (Availability)1, 5156, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)79, (Availability)1, 5157, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006", new IngredientInfo((IngredientType)2, 1.094, (ColorGroup)79, (Availability)1, 5158, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            AddIngredient("GJ50-9002", new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)35, (Availability)1, 5159, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo((IngredientType)2, 1.05, (ColorGroup)35, (Availability)1, 5160, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)35, (Availability)1, 5161, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The only code with the GK45 prefix, and the only entry passing 1 instead of 10 in
            // the slot after the two zeros. Keep both values if the entry is moved or copied.
            AddIngredient("GK45-2103", new IngredientInfo((IngredientType)1, 1.225, (ColorGroup)1, (Availability)1, 5162, false, 0, 1, 0, 0, 0, "Convertor"));
            AddIngredient("GJ50-0049", new IngredientInfo((IngredientType)2, 1.34, (ColorGroup)164, (Availability)1, 5188, false, 0, 10, 0, 0, 0, "micro titanium white"));
            // The first entry cast to type 32. It and the other type 32 entries use colour group 0
            // rather than a coloured group.
            AddIngredient("GJ50-9595", new IngredientInfo((IngredientType)32, 1.15, (ColorGroup)0, (Availability)1, 13541, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
            // Type 1048576 is shared only with GJ50-0030 below. Both use colour group 1.
            AddIngredient("GJ50-0032", new IngredientInfo((IngredientType)1048576, 0.98, (ColorGroup)1, (Availability)1, 16403, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            AddIngredient("GJ50-0067", new IngredientInfo((IngredientType)1, 1.03, (ColorGroup)1, (Availability)1, 16434, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            AddIngredient("GJ50-0030", new IngredientInfo((IngredientType)1048576, 1.006, (ColorGroup)1, (Availability)1, 16465, false, 0, 10, 0, 0, 0, "TXT Flow"));
            // The only entry cast to type 16.
            AddIngredient("GJ50-0004", new IngredientInfo((IngredientType)16, 1.12, (ColorGroup)1, (Availability)1, 23988, false, 0, 10, 0, 0, 0, "Salcomat2"));
            AddIngredient("GJ50-7001", new IngredientInfo((IngredientType)32, 1.92, (ColorGroup)0, (Availability)1, 24260, false, 0, 10, 0, 0, 0, "Plate Like"));
            AddIngredient("GJ50-9010", new IngredientInfo((IngredientType)32, 1.1, (ColorGroup)0, (Availability)1, 24261, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            AddIngredient("GJ50-9014", new IngredientInfo((IngredientType)32, 1.1, (ColorGroup)0, (Availability)1, 24262, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            AddIngredient("GJ50-910H", new IngredientInfo((IngredientType)32, 1.13, (ColorGroup)0, (Availability)1, 24263, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            AddIngredient("GJ50-920H", new IngredientInfo((IngredientType)32, 1.07, (ColorGroup)0, (Availability)1, 24264, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            // This and the following entries to the end of the method use type 3840, each with its
            // own colour group.
            AddIngredient("GJ50-9301", new IngredientInfo((IngredientType)3840, 1.27, (ColorGroup)141, (Availability)1, 24265, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            AddIngredient("GJ50-9303", new IngredientInfo((IngredientType)3840, 1.25, (ColorGroup)37, (Availability)1, 24266, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            AddIngredient("GJ50-9305", new IngredientInfo((IngredientType)3840, 1.25, (ColorGroup)79, (Availability)1, 24267, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            AddIngredient("GJ50-9308", new IngredientInfo((IngredientType)3840, 1.228, (ColorGroup)78, (Availability)1, 24268, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            AddIngredient("GJ50-9309", new IngredientInfo((IngredientType)3840, 1.256, (ColorGroup)141, (Availability)1, 24269, false, 0, 10, 0, 0, 0, "RED PEARL"));
            AddIngredient("GJ50-9310", new IngredientInfo((IngredientType)3840, 1.1, (ColorGroup)39, (Availability)1, 24270, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            AddIngredient("GJ50-9311", new IngredientInfo((IngredientType)3840, 1.157, (ColorGroup)141, (Availability)1, 24271, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            AddIngredient("GJ50-9312", new IngredientInfo((IngredientType)3840, 1.233, (ColorGroup)140, (Availability)1, 24272, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
            AddIngredient("GJ50-9313", new IngredientInfo((IngredientType)3840, 1.243, (ColorGroup)166, (Availability)1, 24273, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            AddIngredient("GJ50-9314", new IngredientInfo((IngredientType)3840, 1.251, (ColorGroup)78, (Availability)1, 24274, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            AddIngredient("GJ50-9315", new IngredientInfo((IngredientType)3840, 1.25, (ColorGroup)37, (Availability)1, 24275, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            AddIngredient("GJ50-9316", new IngredientInfo((IngredientType)3840, 1.248, (ColorGroup)166, (Availability)1, 24276, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
        }

        /// <summary>
        /// Registers a conversion factor for each ingredient code. Every pair maps a code to itself
        /// with factor 1; only the final boolean differs between entries. The list is in code
        /// order, not in the order used by InitializeIngredients, and covers the same 57 codes.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs, because the array initializer evaluates all
            // elements before Contains is checked. A false result partway through does not stop
            // the later registrations. For example, if only the third call returned false, the
            // array would be {true, true, false, true, ...}. Contains(false) would then be true,
            // and after all 57 calls the method would throw a plain Exception with the duplicate
            // message.
            if (new bool[] {
                    AddConversionFactor("GJ50-0001", "GJ50-0001", 1, false),
                    AddConversionFactor("GJ50-0002", "GJ50-0002", 1, false),
                    AddConversionFactor("GJ50-0004", "GJ50-0004", 1, true),
                    AddConversionFactor("GJ50-0030", "GJ50-0030", 1, true),
                    AddConversionFactor("GJ50-0032", "GJ50-0032", 1, true),
                    AddConversionFactor("GJ50-0049", "GJ50-0049", 1, true),
                    AddConversionFactor("GJ50-0067", "GJ50-0067", 1, true),
                    AddConversionFactor("GJ50-1001", "GJ50-1001", 1, false),
                    AddConversionFactor("GJ50-1003", "GJ50-1003", 1, false),
                    AddConversionFactor("GJ50-1004", "GJ50-1004", 1, false),
                    AddConversionFactor("GJ50-1015", "GJ50-1015", 1, false),
                    AddConversionFactor("GJ50-1016", "GJ50-1016", 1, false),
                    AddConversionFactor("GJ50-1019", "GJ50-1019", 1, false),
                    AddConversionFactor("GJ50-1020", "GJ50-1020", 1, false),
                    AddConversionFactor("GJ50-1103", "GJ50-1103", 1, true),
                    AddConversionFactor("GJ50-2010", "GJ50-2010", 1, false),
                    AddConversionFactor("GJ50-2037", "GJ50-2037", 1, false),
                    AddConversionFactor("GJ50-2101", "GJ50-2101", 1, true),
                    AddConversionFactor("GJ50-3003", "GJ50-3003", 1, false),
                    AddConversionFactor("GJ50-3006", "GJ50-3006", 1, false),
                    AddConversionFactor("GJ50-3013", "GJ50-3013", 1, false),
                    AddConversionFactor("GJ50-3014", "GJ50-3014", 1, false),
                    AddConversionFactor("GJ50-3015", "GJ50-3015", 1, false),
                    AddConversionFactor("GJ50-3017", "GJ50-3017", 1, false),
                    AddConversionFactor("GJ50-3032", "GJ50-3032", 1, false),
                    AddConversionFactor("GJ50-3047", "GJ50-3047", 1, false),
                    AddConversionFactor("GJ50-3102", "GJ50-3102", 1, true),
                    AddConversionFactor("GJ50-4029", "GJ50-4029", 1, false),
                    AddConversionFactor("GJ50-4043", "GJ50-4043", 1, false),
                    AddConversionFactor("GJ50-5002", "GJ50-5002", 1, false),
                    AddConversionFactor("GJ50-5007", "GJ50-5007", 1, false),
                    AddConversionFactor("GJ50-5008", "GJ50-5008", 1, false),
                    AddConversionFactor("GJ50-5014", "GJ50-5014", 1, false),
                    AddConversionFactor("GJ50-6005", "GJ50-6005", 1, false),
                    AddConversionFactor("GJ50-6006", "GJ50-6006", 1, false),
                    AddConversionFactor("GJ50-7001", "GJ50-7001", 1, true),
                    AddConversionFactor("GJ50-9002", "GJ50-9002", 1, false),
                    AddConversionFactor("GJ50-9005", "GJ50-9005", 1, false),
                    AddConversionFactor("GJ50-9008", "GJ50-9008", 1, false),
                    AddConversionFactor("GJ50-9010", "GJ50-9010", 1, true),
                    AddConversionFactor("GJ50-9014", "GJ50-9014", 1, true),
                    AddConversionFactor("GJ50-910H", "GJ50-910H", 1, true),
                    AddConversionFactor("GJ50-920H", "GJ50-920H", 1, true),
                    AddConversionFactor("GJ50-9301", "GJ50-9301", 1, true),
                    AddConversionFactor("GJ50-9303", "GJ50-9303", 1, true),
                    AddConversionFactor("GJ50-9305", "GJ50-9305", 1, true),
                    AddConversionFactor("GJ50-9308", "GJ50-9308", 1, true),
                    AddConversionFactor("GJ50-9309", "GJ50-9309", 1, true),
                    AddConversionFactor("GJ50-9310", "GJ50-9310", 1, true),
                    AddConversionFactor("GJ50-9311", "GJ50-9311", 1, true),
                    AddConversionFactor("GJ50-9312", "GJ50-9312", 1, true),
                    AddConversionFactor("GJ50-9313", "GJ50-9313", 1, true),
                    AddConversionFactor("GJ50-9314", "GJ50-9314", 1, true),
                    AddConversionFactor("GJ50-9315", "GJ50-9315", 1, true),
                    AddConversionFactor("GJ50-9316", "GJ50-9316", 1, true),
                    AddConversionFactor("GJ50-9595", "GJ50-9595", 1, true),
                    AddConversionFactor("GK45-2103", "GK45-2103", 1, false),
                }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Holds named constants for the same 57 codes, in the same order as the conversion list.
        /// Being nested and internal, they can be reached only within this assembly as
        /// Zalneno525TPC_EPX.Toners.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each name is the code with the hyphen turned into an underscore and a leading
            /// underscore added, as here for GJ50-0001. Because these are const, their values are
            /// compiled into every use site, and the string must match the ingredient literal
            /// exactly.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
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
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The one constant with the GK45 prefix, matching the GK45-2103 ingredient and its
            /// conversion entry.
            /// </summary>
            internal const string _GK45_2103 = "GK45-2103";
        }
    }
}
