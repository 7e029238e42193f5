/*
 * Describes one product to its base type. The constructor registers a formula conversion handler,
 * two fixed mixing-rule instances and a formulation settings type. Two protected overrides then
 * fill the ingredient catalogue and the conversion factor table. Product codes are const strings
 * in a nested static class, so the ingredient list and the factor list name the same codes from
 * one place. The class never calls its own overrides; as protected members of a sealed class they
 * are reachable only from the base type chain or from here. Factor registration collects every
 * result first and throws afterwards if any registration returned false.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this public type out of COM type libraries, and sealed stops further
    /// derivation, so the property values and overrides below are final for every instance.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno730HSTPC : ZENBEZAProduct
    {
        #region Construction

        /// <summary>
        /// Being internal, only code in the same assembly can create an instance. The base receives
        /// a number, a display name and a short code exactly as written; none of them is computed.
        /// Both registration steps run inside the constructor, so every instance holds the
        /// conversion handler, the two mixing-rule instances and the settings type from the moment
        /// construction ends. The custom engine registrations are made before the settings type is
        /// registered.
        /// </summary>
        internal Zalneno730HSTPC()
            : base(319, "Zalneno 730 HS TPC", "S730")
        {
            //Engines
            InitCustomRegistrations();

            //Formulation Settings
            RegisterServiceByType<IFormulationSettings, Zalneno730HSTPCFormulationSettings>();
        }

        /// <summary>
        /// Each engine slot receives exactly one service for this product. Formula conversion uses
        /// the Zalneno730 handler type. Binder correction and toner-list updates are bound to
        /// instances whose names state that they are not supported. Any request for those two
        /// mixing rules therefore reaches these fixed instances instead of a working engine.
        /// </summary>
        private void InitCustomRegistrations()
        {
            //Formula Conversion Handler
            RegisterServiceByType<FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.Zalneno730>();

            //Mixing Rule Binder Correct
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            
            //Mixing Rule Toner List
			RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #endregion

        /// <summary>
        /// Returns false on every read; because the class is sealed, no subtype can change this
        /// answer.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Builds a new DateTime on each read from fixed year, month and day values, so the time
        /// part is midnight and the Kind is Unspecified; comparing it with UTC or local values
        /// applies no zone conversion.
        /// </summary>
        public override System.DateTime IntroductionDate { get { return new System.DateTime(2016, 11, 14); } }

        #region Ingredients

        /// <summary>
        /// Holds the product codes as const strings, so the compiler copies each value into every
        /// place that names it. Each member name is its value with a leading underscore and the
        /// hyphen written as an underscore; for example, _GJ50_910H holds "GJ50-910H". Every
        /// constant is registered as an ingredient exactly once in InitializeIngredients, and all
        /// but the two GK46 codes also get a conversion factor, so a new code normally needs an
        /// entry in both methods.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Members are kept in ordinal order of their values. That is why the codes ending in
            /// letters, GJ50-910H and GJ50-920H, sit between GJ50-9014 and GJ50-9301, and why the
            /// GK46 codes come after every GJ50 code.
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
            /// <summary>
            /// The codes from here to GJ50-9316 are the twelve registered with
            /// IngredientType.Pearl, added in their own block at the end of InitializeIngredients.
            /// </summary>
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
            /// The two GK46 codes are the only constants with no entry in
            /// InitializeConversionFactors, and the only ingredients whose eighth IngredientInfo
            /// argument is 1 rather than 10.
            /// </summary>
            internal const string _GK46_2106 = "GK46-2106";
            internal const string _GK46_2506 = "GK46-2506";
        }

        /// <summary>
        /// Registers each Toners code once, 58 calls for 58 constants, each with an IngredientInfo
        /// built from twelve positional arguments. Across every entry the availability is Active,
        /// the sixth argument is false and the seventh, ninth, tenth and eleventh are 0.0. Only the
        /// type, the second number, the color group, the integer, the eighth argument and the final
        /// name string vary. The calls do not follow the order of the Toners class. When adding an
        /// ingredient, match the argument positions of a neighbouring entry of the same
        /// IngredientType.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first three entries, GJ50-1103, GJ50-2101 and GJ50-3102, precede GJ50-0001 and
            // carry the lowest integers in the list. Together with GJ50-0049 they are the only
            // Toner-typed entries whose conversion factors pass true.
            AddIngredient(Toners._GJ50_1103, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 4541, false, 0.0, 10, 0.0, 0.0, 0.0, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.122, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Active, 4568, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            AddIngredient(Toners._GJ50_3102, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.174, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4595, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            // GJ50-0001 is one of three Toner entries in ColorGroup.White; GJ50-0049 and GK46-2506
            // further down are the other two.
            AddIngredient(Toners._GJ50_0001, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.74, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Active, 4722, false, 0.0, 10, 0.0, 0.0, 0.0, "WHITE"));
            // Extender, TexturingPaste and Transparent entries all use ColorGroup.Unique. This
            // Extender, unlike the other GJ50 Extender GJ50-0067, gets a conversion factor without
            // the true flag.
            AddIngredient(Toners._GJ50_0002, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Extender, 1.84, SELROTEC.DDC.Fractal.ColorGroup.Unique, SELROTEC.DDC.Fractal.Availability.Active, 4723, false, 0.0, 10, 0.0, 0.0, 0.0, "Extender"));
            AddIngredient(Toners._GJ50_1001, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.7, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 4724, false, 0.0, 10, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 4725, false, 0.0, 10, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.36, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 4726, false, 0.0, 10, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 4728, false, 0.0, 10, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 4729, false, 0.0, 10, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.048, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 4730, false, 0.0, 10, 0.0, 0.0, 0.0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.121, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 4731, false, 0.0, 10, 0.0, 0.0, 0.0, "YOT"));
            AddIngredient(Toners._GJ50_2010, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Active, 4733, false, 0.0, 10, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Active, 4735, false, 0.0, 10, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.76, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4736, false, 0.0, 10, 0.0, 0.0, 0.0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4737, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4738, false, 0.0, 10, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.18, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4739, false, 0.0, 10, 0.0, 0.0, 0.0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4740, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4741, false, 0.0, 10, 0.0, 0.0, 0.0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.053, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4742, false, 0.0, 10, 0.0, 0.0, 0.0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 4744, false, 0.0, 10, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Active, 4745, false, 0.0, 10, 0.0, 0.0, 0.0, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Active, 4746, false, 0.0, 10, 0.0, 0.0, 0.0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Active, 4747, false, 0.0, 10, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Active, 4749, false, 0.0, 10, 0.0, 0.0, 0.0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Active, 4750, false, 0.0, 10, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Active, 4751, false, 0.0, 10, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Active, 4752, false, 0.0, 10, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.094, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Active, 4753, false, 0.0, 10, 0.0, 0.0, 0.0, "LEAF GREEN"));
            // The three Black-group toners, GJ50-9002, GJ50-9005 and GJ50-9008, end the run of
            // colour toners whose integers climb from 4722 to 4756 in step with their codes.
            AddIngredient(Toners._GJ50_9002, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Active, 4754, false, 0.0, 10, 0.0, 0.0, 0.0, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.05, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Active, 4755, false, 0.0, 10, 0.0, 0.0, 0.0, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Active, 4756, false, 0.0, 10, 0.0, 0.0, 0.0, "WENGE BLACK"));
            // GJ50-0049 is registered after the black toners rather than next to GJ50-0001, and
            // its integer 5177 falls outside the run that ends at 4756 with GJ50-9008.
            AddIngredient(Toners._GJ50_0049, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.34, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Active, 5177, false, 0.0, 10, 0.0, 0.0, 0.0, "micro titanium white"));
            // GK46-2106 is the only Extender outside the GJ50 range. Like its GK46 neighbour, it
            // passes 1 in the eighth position and has no conversion factor.
            AddIngredient(Toners._GK46_2106, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Extender, 1.5, SELROTEC.DDC.Fractal.ColorGroup.Unique, SELROTEC.DDC.Fractal.Availability.Active, 16285, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            // GK46-2506 is a Toner in ColorGroup.White even though it shares the GK46 prefix with
            // the Extender above it.
            AddIngredient(Toners._GK46_2506, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Toner, 1.58, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Active, 16286, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor FW"));
            // Two entries use IngredientType.TexturingPaste: this one and GJ50-0030. Both are in
            // ColorGroup.Unique and both pass true in InitializeConversionFactors.
            AddIngredient(Toners._GJ50_0032, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.TexturingPaste, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Unique, SELROTEC.DDC.Fractal.Availability.Active, 16392, false, 0.0, 10, 0.0, 0.0, 0.0, "Texturing Paste"));
            AddIngredient(Toners._GJ50_0067, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Extender, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Unique, SELROTEC.DDC.Fractal.Availability.Active, 16423, false, 0.0, 10, 0.0, 0.0, 0.0, "Zalneno Thickener"));
            AddIngredient(Toners._GJ50_0030, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.TexturingPaste, 1.006, SELROTEC.DDC.Fractal.ColorGroup.Unique, SELROTEC.DDC.Fractal.Availability.Active, 16454, false, 0.0, 10, 0.0, 0.0, 0.0, "TXT Flow"));
            // GJ50-0004 is the only Transparent entry, and its conversion factor passes true.
            AddIngredient(Toners._GJ50_0004, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Transparent, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Unique, SELROTEC.DDC.Fractal.Availability.Active, 23993, false, 0.0, 10, 0.0, 0.0, 0.0, "Salcomat2"));
            // The six PlateLike entries, from here through GJ50-9595, all use ColorGroup.Neutral
            // and carry consecutive integers 28226 to 28231; all six pass true in their conversion
            // factors.
            AddIngredient(Toners._GJ50_7001, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.PlateLike, 1.92, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Active, 28226, false, 0.0, 10, 0.0, 0.0, 0.0, "Plate Like"));
            AddIngredient(Toners._GJ50_9010, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.PlateLike, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Active, 28227, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 6"));
            AddIngredient(Toners._GJ50_9014, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.PlateLike, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Active, 28228, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 8"));
            AddIngredient(Toners._GJ50_910H, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.PlateLike, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Active, 28229, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 9"));
            AddIngredient(Toners._GJ50_920H, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.PlateLike, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Active, 28230, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 10"));
            AddIngredient(Toners._GJ50_9595, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.PlateLike, 1.15, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Active, 28231, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 4"));

            // Unlike the PlateLike block, the Pearl entries each pick a colour group (Red, Blue,
            // Green, Gray, WarmGray, Violet or Yellow). Their integers 28232 to 28243 continue
            // directly from GJ50-9595, and all twelve pass true in their conversion factors.
            AddIngredient(Toners._GJ50_9301, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.27, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 28232, false, 0.0, 10, 0.0, 0.0, 0.0, "RUSSET PEARL"));
            AddIngredient(Toners._GJ50_9303, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Active, 28233, false, 0.0, 10, 0.0, 0.0, 0.0, "BLUE PEARL"));
            AddIngredient(Toners._GJ50_9305, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Active, 28234, false, 0.0, 10, 0.0, 0.0, 0.0, "GREEN PEARL"));
            AddIngredient(Toners._GJ50_9308, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.228, SELROTEC.DDC.Fractal.ColorGroup.Gray, SELROTEC.DDC.Fractal.Availability.Active, 28235, false, 0.0, 10, 0.0, 0.0, 0.0, "WHITE PEARL"));
            AddIngredient(Toners._GJ50_9309, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.256, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 28236, false, 0.0, 10, 0.0, 0.0, 0.0, "RED PEARL"));
            AddIngredient(Toners._GJ50_9310, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.1, SELROTEC.DDC.Fractal.ColorGroup.WarmGray, SELROTEC.DDC.Fractal.Availability.Active, 28237, false, 0.0, 10, 0.0, 0.0, 0.0, "GOLD PEARL"));
            AddIngredient(Toners._GJ50_9311, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.157, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 28238, false, 0.0, 10, 0.0, 0.0, 0.0, "COPPER PEARL"));
            AddIngredient(Toners._GJ50_9312, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.233, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Active, 28239, false, 0.0, 10, 0.0, 0.0, 0.0, "VIOLETT PEARL"));
            AddIngredient(Toners._GJ50_9313, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.243, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 28240, false, 0.0, 10, 0.0, 0.0, 0.0, "YELLOW PEARL"));
            AddIngredient(Toners._GJ50_9314, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.251, SELROTEC.DDC.Fractal.ColorGroup.Gray, SELROTEC.DDC.Fractal.Availability.Active, 28241, false, 0.0, 10, 0.0, 0.0, 0.0, "FINE SILVER PEARL"));
            AddIngredient(Toners._GJ50_9315, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Active, 28242, false, 0.0, 10, 0.0, 0.0, 0.0, "FINE BLUE PEARL"));
            AddIngredient(Toners._GJ50_9316, new SELROTEC.DDC.Fractal.IngredientInfo (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.248, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 28243, false, 0.0, 10, 0.0, 0.0, 0.0, "FINE GOLD PEARL"));
        }

        #endregion

        #region Conversion Factors

        /// <summary>
        /// Registers a factor of 1 mapping each code to itself for 56 codes: every Toners constant
        /// except the two GK46 ones. The calls sit inside an array initializer, so they all run in
        /// the written order and each result is stored before anything is checked; a false from one
        /// call does not skip later calls. Twenty-six entries pass true as a fourth argument and
        /// the other thirty use the three-argument form. The true set is both texturing pastes, the
        /// transparent entry, GJ50-0049, GJ50-0067, GJ50-1103, GJ50-2101, GJ50-3102 and every
        /// PlateLike and Pearl entry.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Holds one bool per AddConversionFactor call, in the same order as the calls; the
            // check below treats any false element as a duplicate registration.
            var anyIngredientExists = new[]
            {
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1),
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
                AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
                AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
                AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1),
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1),
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1),
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1),
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1),
                AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1),
                AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1),
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1),
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1),
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1),
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1),
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1),
                AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1),
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1),
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1),
                AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1),
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1),
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1),
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1),
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1),
                AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1),
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1),
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1),
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1),
                AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1),
                AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1, true),
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1),
                AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1, true),
                AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1, true),
                AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1, true),
                AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1, true),
                AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1, true), 
                AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1, true), 
                AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1, true), 
                AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1, true), 
                AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1, true), 
                AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1, true), 
                AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1, true), 
                AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1, true), 
                AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1, true), 
                AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1, true), 
                AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1, true), 
                AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1, true),
                AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1, true)
            };
            
            // Enumerable.Contains from System.Linq scans the whole array after all 56 calls have
            // already run. Suppose _GJ50_3014 were listed twice and the second call returned
            // false: a plain System.Exception would be raised, and its message names no code, so
            // the colliding entry has to be found by reading the list.
            if (anyIngredientExists.Contains(false)) throw new System.Exception("Duplicate conversion factor found.");
        }
        #endregion
    }
}
