/*
 * Defines one paint product, "Zalneno 595 TPC-EPX", as a ZENBEZAProduct and fills in its
 * product-specific data. The constructor hands fixed identifiers to the base class and then
 * registers services: a formulation-settings type, a nested conversion-handler collection type
 * that the container builds, and two ready-made mixing-engine instances. The ingredient table and
 * the conversion-factor table are supplied through overrides of base members. Both tables are
 * keyed by the same ingredient code strings. The factor setup throws if any of its registrations
 * reports false. A nested static class holds every ingredient code as an internal constant.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules; 
using JALRILIX.Common.Engines.MixingRules.Models;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this type from COM clients even when the assembly as a whole is
    /// marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno595TPC_EPX : ZENBEZAProduct       
    {
        /// <summary>
        /// Internal, so instances can only be created from inside this assembly. The three base
        /// arguments are fixed identifiers for this product: a number, the display name and a short
        /// code. How they are stored and used is decided by the base class.
        /// </summary>
        internal Zalneno595TPC_EPX()
            : base(313, "Zalneno 595 TPC-EPX", "S595")
        {
            // The base constructor has finished before this body runs, so any registration state
            // the base set up is already in place for these calls.
            this.InitCustomRegistrations();

            // Registered by type rather than by instance, so the container, not this constructor,
            // creates the Zalneno595TPC_EPXFormulationSettings object that answers requests for
            // IFormulationSettings.
            this.RegisterServiceByType<IFormulationSettings, Zalneno595TPC_EPXFormulationSettings>();
        }

        /// <summary>
        /// Puts this product's own services in place of three general ones: the conversion-handler
        /// collection, the binder-correction mixing engine and the toner-list mixing engine.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type, so the collection is built by the service container. Its
            // constructor must therefore keep the (ProductFamily, ZENBEZAProduct) signature expected
            // by the base ConversionHandlerCollection.
            this.RegisterServiceByType<ConversionHandlerCollection, Zalneno595Collection>();
            // Unlike the collection, the two mixing engines are registered as ready-made
            // instances. Each object is created once, here during construction, and handed to the
            // container. The generic arguments tie this engine to MixingBinderCorrectInput and
            // MixingBinderCorrectOutput.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                                                    new Customizations.MixingRules.BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine, which is keyed on MixingTonerListInput and
            // MixingTonerListOutput.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                                                    new Customizations.MixingRules.TonerListUpdateNotSupported());
        }
        
        /// <summary>
        /// Fixed to false for this product. The getter reads no state and returns the same value on
        /// every call.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }


        /// <summary>
        /// Returns a constant calendar day with no time part. A new DateTime is built on each read,
        /// which is cheap because DateTime is a value type.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }
    # region  InitializeIngredients

        /// <summary>
        /// Each entry pairs an ingredient code with an IngredientInfo. Its positional arguments
        /// carry, in order, an ingredient type, a numeric value, a colour group, an availability, a
        /// numeric id, a flag, further numeric fields and a display label. Entries are not in code
        /// order, so find a code by searching rather than by position. The same code strings appear
        /// again as separate literals in InitializeConversionFactors and in Toners, so a renamed
        /// code must be changed in all three places.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Like most entries, this one is Transparent and Availability.Standard, with a false
            // flag and 10 in the first non-zero fixed field. The label is free text and need not
            // be unique: "Red" also labels GJ50-2101.
            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Transparent,
                1.174, ColorGroup.Red_Medium, Availability.Standard, 4874, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Transparent,
                1.09, ColorGroup.Yellow_Strong, Availability.Standard, 4875, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Transparent,
                1.122, ColorGroup.Orange_StandardLight, Availability.Standard, 4876, false, 0, 10, 0, 0, 0, "Red"));
            // GJ50-0049 and GJ50-0001 both use ColorGroup.White while keeping
            // IngredientType.Transparent. Type and colour group are set independently for each
            // entry.
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Transparent,
                1.34, ColorGroup.White, Availability.Standard, 5164, false, 0, 10, 0, 0, 0, "micro titanium white"));
            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Transparent,
                1.74, ColorGroup.White, Availability.Standard, 5199, false, 0, 10, 0, 0, 0, "WHITE"));
            // First entry that is not Transparent: it pairs IngredientType.Extender with
            // ColorGroup.Colorless, the same pairing used later for GK45-2201 and GJ50-0067.
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender,
                1.84, ColorGroup.Colorless, Availability.Standard, 5200, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Transparent,
                1.7, ColorGroup.Yellow_Strong, Availability.Standard, 5201, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Transparent,
                1.11, ColorGroup.Yellow_Strong, Availability.Standard, 5202, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Transparent,
                1.36, ColorGroup.Yellow_Strong, Availability.Standard, 5203, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Transparent,
                1.11, ColorGroup.Yellow_Strong, Availability.Standard, 5205, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Transparent,
                1.07, ColorGroup.Yellow_Strong, Availability.Standard, 5206, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Transparent,
                1.048, ColorGroup.Yellow_Strong, Availability.Standard, 5207, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Transparent,
                1.121, ColorGroup.Yellow_Strong, Availability.Standard, 5208, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Transparent,
                1.01, ColorGroup.Orange_StandardLight, Availability.Standard, 5210, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Transparent,
                1.13, ColorGroup.Orange_StandardLight, Availability.Standard, 5212, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Transparent,
                1.76, ColorGroup.Red_Medium, Availability.Standard, 5213, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Transparent,
                1.02, ColorGroup.Red_Medium, Availability.Standard, 5214, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Transparent,
                1.02, ColorGroup.Red_Medium, Availability.Standard, 5215, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Transparent,
                1.18, ColorGroup.Red_Medium, Availability.Standard, 5216, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Transparent,
                0.99, ColorGroup.Red_Medium, Availability.Standard, 5217, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Transparent,
                1.11, ColorGroup.Red_Medium, Availability.Standard, 5218, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Transparent,
                1.053, ColorGroup.Red_Medium, Availability.Standard, 5219, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Transparent,
                1.03, ColorGroup.Red_Medium, Availability.Standard, 5221, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            // GJ50-4029 shares ColorGroup.Transition_Metals_ExRed with the MetallicColor entry
            // GJ50-9312. Colour groups are not tied to one ingredient type.
            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Transparent,
                1.02, ColorGroup.Transition_Metals_ExRed, Availability.Standard, 5222, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Transparent,
                1.03, ColorGroup.Magenta__IrO2_, Availability.Standard, 5223, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Transparent,
                1.03, ColorGroup.BlueCyan__alpha_, Availability.Standard, 5224, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5005", new IngredientInfo(IngredientType.Transparent,
                1, ColorGroup.BlueCyan__alpha_, Availability.Standard, 5225, false, 0, 10, 0, 0, 0, "MADISON BLUE"));
            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Transparent,
                1.06, ColorGroup.BlueCyan__alpha_, Availability.Standard, 5226, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Transparent,
                1.07, ColorGroup.BlueCyan__alpha_, Availability.Standard, 5227, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Transparent,
                1.06, ColorGroup.BlueCyan__alpha_, Availability.Standard, 5228, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Transparent,
                1.09, ColorGroup.BlueGreen, Availability.Standard, 5229, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Transparent,
                1.094, ColorGroup.BlueGreen, Availability.Standard, 5230, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Transparent,
                1.04, ColorGroup.Black, Availability.Standard, 5231, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Transparent,
                1.05, ColorGroup.Black, Availability.Standard, 5232, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Transparent,
                1.07, ColorGroup.Black, Availability.Standard, 5233, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The only code in this table with the GK45 prefix. It is one of two entries, with
            // GJ50-910H, that pass 1 where the others pass 10. It also gets no entry in
            // InitializeConversionFactors.
            this.AddIngredient("GK45-2201", new IngredientInfo(IngredientType.Extender,
                1.304, ColorGroup.Colorless, Availability.Standard, 5234, false, 0, 1, 0, 0, 0, "Convertor"));
            // Two TexturingPaste entries, GJ50-0032 and GJ50-0030, sit around the Extender
            // GJ50-0067. All three are Colorless.
            this.AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.TexturingPaste,
                0.98, ColorGroup.Colorless, Availability.Standard, 16380, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            this.AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.Extender,
                1.03, ColorGroup.Colorless, Availability.Standard, 16411, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.TexturingPaste,
                1.006, ColorGroup.Colorless, Availability.Standard, 16442, false, 0, 10, 0, 0, 0, "TXT Flow"));
            // The single MattingAgent entry in the table.
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.MattingAgent,
                1.12, ColorGroup.Colorless, Availability.Standard, 23990, false, 0, 10, 0, 0, 0, "Salcomat2"));
            // The metallic group starts here. Six Metallic entries with ColorGroup.NotSet come
            // first, followed by MetallicColor entries that each carry a real colour group.
            this.AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.Metallic,
                1.92, ColorGroup.NotSet, Availability.Standard, 24311, false, 0, 10, 0, 0, 0, "Plate Like"));
            this.AddIngredient("GJ50-9010", new IngredientInfo(IngredientType.Metallic,
                1.1, ColorGroup.NotSet, Availability.Standard, 24312, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            this.AddIngredient("GJ50-9014", new IngredientInfo(IngredientType.Metallic,
                1.1, ColorGroup.NotSet, Availability.Standard, 24313, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            // Passes 1 in the position where every other Metallic entry passes 10.
            this.AddIngredient("GJ50-910H", new IngredientInfo(IngredientType.Metallic,
                1.13, ColorGroup.NotSet, Availability.Standard, 24314, false, 0, 1, 0, 0, 0, "SALCOMETAL 9"));
            this.AddIngredient("GJ50-920H", new IngredientInfo(IngredientType.Metallic,
                1.07, ColorGroup.NotSet, Availability.Standard, 24315, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            this.AddIngredient("GJ50-9595", new IngredientInfo(IngredientType.Metallic,
                1.15, ColorGroup.NotSet, Availability.Standard, 24316, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
            // From here on every entry is MetallicColor. GJ50-9308 and GJ50-9314 use
            // ColorGroup.NonColor rather than NotSet.
            this.AddIngredient("GJ50-9301", new IngredientInfo(IngredientType.MetallicColor,
                1.27, ColorGroup.Red_Medium, Availability.Standard, 24317, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            this.AddIngredient("GJ50-9303", new IngredientInfo(IngredientType.MetallicColor,
                1.25, ColorGroup.BlueCyan__alpha_, Availability.Standard, 24318, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            this.AddIngredient("GJ50-9305", new IngredientInfo(IngredientType.MetallicColor,
                1.25, ColorGroup.BlueGreen, Availability.Standard, 24319, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            this.AddIngredient("GJ50-9308", new IngredientInfo(IngredientType.MetallicColor,
                1.228, ColorGroup.NonColor, Availability.Standard, 24320, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            this.AddIngredient("GJ50-9309", new IngredientInfo(IngredientType.MetallicColor,
                1.256, ColorGroup.Red_Medium, Availability.Standard, 24321, false, 0, 10, 0, 0, 0, "RED PEARL"));
            this.AddIngredient("GJ50-9311", new IngredientInfo(IngredientType.MetallicColor,
                1.157, ColorGroup.Red_Medium, Availability.Standard, 24323, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            this.AddIngredient("GJ50-9312", new IngredientInfo(IngredientType.MetallicColor,
                1.233, ColorGroup.Transition_Metals_ExRed, Availability.Standard, 24324, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
            this.AddIngredient("GJ50-9313", new IngredientInfo(IngredientType.MetallicColor,
                1.243, ColorGroup.Yellow_Strong, Availability.Standard, 24325, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            this.AddIngredient("GJ50-9314", new IngredientInfo(IngredientType.MetallicColor,
                1.251, ColorGroup.NonColor, Availability.Standard, 24326, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient("GJ50-9315", new IngredientInfo(IngredientType.MetallicColor,
                1.25, ColorGroup.BlueCyan__alpha_, Availability.Standard, 24327, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            this.AddIngredient("GJ50-9316", new IngredientInfo(IngredientType.MetallicColor,
                1.248, ColorGroup.Yellow_Strong, Availability.Standard, 24328, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
            // Listed last even though its code sorts before GJ50-9311. It is the only entry with
            // ColorGroup.Brown_Red.
            this.AddIngredient("GJ50-9310", new IngredientInfo(IngredientType.MetallicColor,
                1.1, ColorGroup.Brown_Red, Availability.Standard, 24345, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
    #endregion  InitializeIngredients
        }

    # region ConversionCustomization
        /// <summary>
        /// Registers one factor for each GJ50 code, mapping the code onto itself with a factor of
        /// 1.0. Each AddConversionFactor call returns a bool, and the results are collected in an
        /// array so they can all be checked after registration. Some calls pass a fourth argument
        /// of true; what that does is defined by AddConversionFactor. GK45-2201 is registered as an
        /// ingredient but gets no factor here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Array initialiser elements are evaluated left to right. So the registrations run in
            // the listed order, all of them run before the check, and a false result partway
            // through does not stop the later calls.
            var customConversions =new bool[]
            {
                this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0),
                this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0),
                this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0,true),
                this.AddConversionFactor("GJ50-0030", "GJ50-0030", 1.0,true),
                this.AddConversionFactor("GJ50-0032", "GJ50-0032", 1.0,true),
                this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0,true),
                this.AddConversionFactor("GJ50-0067", "GJ50-0067", 1.0,true),
                this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0),
                this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0),
                this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0),
                this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0),
                this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0),
                this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0),
                this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0),
                this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0,true),
                this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0),
                this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0),
                this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0,true),
                this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0),
                this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0),
                this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0),
                this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0),
                this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0),
                this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0),
                this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0),
                this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0),
                this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0,true),
                this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0),
                this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0),
                this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0),
                this.AddConversionFactor("GJ50-5005", "GJ50-5005", 1.0),
                this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0),
                this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0),
                this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0),
                this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0),
                this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0),
                this.AddConversionFactor("GJ50-7001", "GJ50-7001", 1.0,true),
                this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0),
                this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0),
                this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0),
                this.AddConversionFactor("GJ50-9010", "GJ50-9010", 1.0,true),
                this.AddConversionFactor("GJ50-9014", "GJ50-9014", 1.0,true),
                this.AddConversionFactor("GJ50-910H", "GJ50-910H", 1.0,true),
                this.AddConversionFactor("GJ50-920H", "GJ50-920H", 1.0,true),
                this.AddConversionFactor("GJ50-9301", "GJ50-9301", 1.0,true),
                this.AddConversionFactor("GJ50-9303", "GJ50-9303", 1.0,true),
                this.AddConversionFactor("GJ50-9305", "GJ50-9305", 1.0,true),
                this.AddConversionFactor("GJ50-9308", "GJ50-9308", 1.0,true),
                this.AddConversionFactor("GJ50-9309", "GJ50-9309", 1.0,true),
                this.AddConversionFactor("GJ50-9310", "GJ50-9310", 1.0,true),
                this.AddConversionFactor("GJ50-9311", "GJ50-9311", 1.0,true),
                this.AddConversionFactor("GJ50-9312", "GJ50-9312", 1.0,true),
                this.AddConversionFactor("GJ50-9313", "GJ50-9313", 1.0,true),
                this.AddConversionFactor("GJ50-9314", "GJ50-9314", 1.0,true),
                this.AddConversionFactor("GJ50-9315", "GJ50-9315", 1.0,true),
                this.AddConversionFactor("GJ50-9316", "GJ50-9316", 1.0,true),
                this.AddConversionFactor("GJ50-9595", "GJ50-9595", 1.0,true),
            };
            // Contains comes from System.Linq. A single false anywhere in the array is enough to
            // throw. For example, if the call for GJ50-3014 returned false, the other 56 calls
            // would already have run when the exception propagates.
            if (customConversions.Contains(false))
            {
                // A plain Exception with a fixed message. It does not say which code failed, so
                // finding it means checking the entries one by one.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    # endregion ConversionCustomization

        /// <summary>
        /// Public nested subclass of ConversionHandlerCollection. Instances come from the container
        /// through the by-type registration in InitCustomRegistrations, which is why the
        /// constructor takes exactly these two parameters.
        /// </summary>
        public class Zalneno595Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// Base construction completes before this body runs. So FamilyProduct and
            /// DerivedProductName, read below, hold whatever the base constructor left from family
            /// and derivedproduct.
            /// </summary>
            public Zalneno595Collection(ProductFamily family, ZENBEZAProduct derivedproduct)
                : base(family, derivedproduct)
            {
                // Adds Zalneno595_Smooth and then Zalneno595_Texture, each given the same two
                // values read from the base.
                this.Add(new Customizations.FormulaConversion.Zalneno595_Smooth(base.FamilyProduct, base.DerivedProductName));
                this.Add(new Customizations.FormulaConversion.Zalneno595_Texture(base.FamilyProduct, base.DerivedProductName));
            }
        }
    
        /// <summary>
        /// Holds each ingredient code as an internal const, so uses compile to the literal, and a
        /// mistyped constant name fails at compile time instead of at lookup. Hyphens become
        /// underscores because C# identifiers cannot contain them. There are 58 constants, one for
        /// each code passed to AddIngredient.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The GJ50 constants are in ordinal string order, unlike the ingredient table. That is
            /// why "GJ50-1103" comes after "GJ50-1020" and "GJ50-3102" after "GJ50-3047".
            /// </summary>
            internal const string _GJ50_0001= "GJ50-0001";
            internal const string _GJ50_0002= "GJ50-0002";
            internal const string _GJ50_0004= "GJ50-0004";
            internal const string _GJ50_0030= "GJ50-0030";
            internal const string _GJ50_0032= "GJ50-0032";
            internal const string _GJ50_0049= "GJ50-0049";
            internal const string _GJ50_0067= "GJ50-0067";
            internal const string _GJ50_1001= "GJ50-1001";
            internal const string _GJ50_1003= "GJ50-1003";
            internal const string _GJ50_1004= "GJ50-1004";
            internal const string _GJ50_1015= "GJ50-1015";
            internal const string _GJ50_1016= "GJ50-1016";
            internal const string _GJ50_1019= "GJ50-1019";
            internal const string _GJ50_1020= "GJ50-1020";
            internal const string _GJ50_1103= "GJ50-1103";
            internal const string _GJ50_2010= "GJ50-2010";
            internal const string _GJ50_2037= "GJ50-2037";
            internal const string _GJ50_2101= "GJ50-2101";
            internal const string _GJ50_3003= "GJ50-3003";
            internal const string _GJ50_3006= "GJ50-3006";
            internal const string _GJ50_3013= "GJ50-3013";
            internal const string _GJ50_3014= "GJ50-3014";
            internal const string _GJ50_3015= "GJ50-3015";
            internal const string _GJ50_3017= "GJ50-3017";
            internal const string _GJ50_3032= "GJ50-3032";
            internal const string _GJ50_3047= "GJ50-3047";
            internal const string _GJ50_3102= "GJ50-3102";
            internal const string _GJ50_4029= "GJ50-4029";
            internal const string _GJ50_4043= "GJ50-4043";
            internal const string _GJ50_5002= "GJ50-5002";
            internal const string _GJ50_5005= "GJ50-5005";
            internal const string _GJ50_5007= "GJ50-5007";
            internal const string _GJ50_5008= "GJ50-5008";
            internal const string _GJ50_5014= "GJ50-5014";
            internal const string _GJ50_6005= "GJ50-6005";
            internal const string _GJ50_6006= "GJ50-6006";
            internal const string _GJ50_7001= "GJ50-7001";
            internal const string _GJ50_9002= "GJ50-9002";
            internal const string _GJ50_9005= "GJ50-9005";
            internal const string _GJ50_9008= "GJ50-9008";
            internal const string _GJ50_9010= "GJ50-9010";
            internal const string _GJ50_9014= "GJ50-9014";
            /// <summary>
            /// Letter-suffixed codes fall into place by that same ordering: "910H" and "920H" sort
            /// between "9014" and "9301".
            /// </summary>
            internal const string _GJ50_910H= "GJ50-910H";
            internal const string _GJ50_920H= "GJ50-920H";
            internal const string _GJ50_9301= "GJ50-9301";
            internal const string _GJ50_9303= "GJ50-9303";
            internal const string _GJ50_9305= "GJ50-9305";
            internal const string _GJ50_9308= "GJ50-9308";
            internal const string _GJ50_9309= "GJ50-9309";
            internal const string _GJ50_9310= "GJ50-9310";
            internal const string _GJ50_9311= "GJ50-9311";
            internal const string _GJ50_9312= "GJ50-9312";
            internal const string _GJ50_9313= "GJ50-9313";
            internal const string _GJ50_9314= "GJ50-9314";
            internal const string _GJ50_9315= "GJ50-9315";
            internal const string _GJ50_9316= "GJ50-9316";
            internal const string _GJ50_9595= "GJ50-9595";

            /// <summary>
            /// Kept apart from the GJ50 block as the single GK45 code. It has a constant and an
            /// ingredient entry, but no conversion factor.
            /// </summary>
            internal const string _GK45_2201= "GK45-2201";
        }
    }
}
