namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;
    
    /// <summary>
    /// AN product class for the Ixraren622 2K PUR product variant
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren6222KPUR : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// base arguments are passed through exactly as given, and other code may look the product
        /// up by them, so they must stay unchanged.
        /// </summary>
        internal Ixraren6222KPUR() : base(520, "Ixraren 622 2K PUR", "622S")
        {
            // The custom service registrations run before the formulation settings are registered,
            // so by the time the constructor returns, all of this product's overrides are in
            // place.
            this.InitCustomRegistrations();
            this.RegisterServiceByType<IFormulationSettings, Ixraren6222KPURFormulationSettings>();
        }


        /// <summary>
        /// This method swaps in this product's own conversion handler collection and replaces the
        /// binder-correction and toner-list mixing engines. Any lookup by those service types on
        /// this product then gets these implementations rather than the defaults.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // replace the default mixing rules with unsupported implementations, as this variant does not support binder correction or toner list updates
            this.RegisterServiceByType<ConversionHandlerCollection, Ixraren6222KPURCollection>();
            // A single BinderCorrectionNotSupported instance is registered. Every request for this
            // engine type on this product receives that same object, so it must not hold per-call
            // state.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Like the binder-correction engine above, one TonerListUpdateNotSupported instance is
            // shared by every toner-list request for this product.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #region Properties

        /// <summary>
        /// Gets a Boolean to determine if the product is a Derived Product.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Gets the INTRODUCTION DATE of the product.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }

        #endregion Properties
        
        /// <summary>Contains constant string name definitions for each ingredients' unique EAN number.</summary>
        internal static class Toners
        {
            /// <summary>EAN for clear base</summary>
            internal const string _AD1A15 = "AD1A15";

            /// <summary>EAN for matt base</summary>
            internal const string _FTAA09 = "FTAA09";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_0001 = "GJ50-0001";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_0002 = "GJ50-0002";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_0004 = "GJ50-0004";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_0049 = "GJ50-0049";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_1001 = "GJ50-1001";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_1003 = "GJ50-1003";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_1004 = "GJ50-1004";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_1015 = "GJ50-1015";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_1016 = "GJ50-1016";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_1019 = "GJ50-1019";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_1020 = "GJ50-1020";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_1103 = "GJ50-1103";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_2010 = "GJ50-2010";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_2037 = "GJ50-2037";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_2101 = "GJ50-2101";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3003 = "GJ50-3003";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3006 = "GJ50-3006";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3013 = "GJ50-3013";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3014 = "GJ50-3014";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3015 = "GJ50-3015";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3017 = "GJ50-3017";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3032 = "GJ50-3032";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3047 = "GJ50-3047";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_3102 = "GJ50-3102";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_4029 = "GJ50-4029";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_4043 = "GJ50-4043";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_5002 = "GJ50-5002";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_5007 = "GJ50-5007";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_5008 = "GJ50-5008";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_5014 = "GJ50-5014";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_6005 = "GJ50-6005";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_6006 = "GJ50-6006";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_9002 = "GJ50-9002";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_9005 = "GJ50-9005";

            /// <summary>EAN constant for ingredient, specific to this product variant</summary>
            internal const string _GJ50_9008 = "GJ50-9008";
        }

        #region private methods

        /// <summary>Initialize ingredients required to manage toners</summary>
        protected override void InitializeIngredients()
        {
            // The ingredient keys here are literal strings rather than the Toners constants. Each
            // key must match its constant and its conversion-factor key exactly, or lookups by
            // that code will miss. Every GJ50 toner shares the same trailing argument pattern
            // (false, 0, 10, 0, 0, 0), and the two bases at the end use a different one.
            this.AddIngredient("GJ50-0004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Matt, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Gloss, SELROTEC.DDC.Fractal.Availability.Normal, 20515, false, 0, 10, 0, 0, 0, "Salcomat2"));
            this.AddIngredient("GJ50-1103", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Normal, 20517, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient("GJ50-2101", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.122, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Normal, 20518, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient("GJ50-3102", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.174, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20519, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient("GJ50-0049", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.34, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Normal, 20520, false, 0, 10, 0, 0, 0, "micro titanium white"));
            this.AddIngredient("GJ50-0001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.74, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Normal, 20538, false, 0, 10, 0, 0, 0, "WHITE"));
            // GJ50-0002 is registered with IngredientType.ClearBase and ColorGroup.Gloss, unlike
            // the other GJ50 entries, so any logic that selects by ingredient type will treat it
            // together with AD1A15.
            this.AddIngredient("GJ50-0002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ClearBase, 1.84, SELROTEC.DDC.Fractal.ColorGroup.Gloss, SELROTEC.DDC.Fractal.Availability.Normal, 20539, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient("GJ50-1001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.7, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Normal, 20540, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Normal, 20541, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.36, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Normal, 20542, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Normal, 20544, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Normal, 20545, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.048, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Normal, 20546, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.121, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Normal, 20547, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient("GJ50-2010", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Normal, 20549, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Normal, 20551, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.76, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20552, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20553, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20554, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.18, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20555, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient("GJ50-3015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20556, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20557, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.053, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20558, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Normal, 20559, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Normal, 20560, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.03, SELROTEC.DDC.Fractal.ColorGroup.MagentaLight, SELROTEC.DDC.Fractal.Availability.Normal, 20561, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.03, SELROTEC.DDC.Fractal.ColorGroup.BluePrimary, SELROTEC.DDC.Fractal.Availability.Normal, 20562, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.06, SELROTEC.DDC.Fractal.ColorGroup.BluePrimary, SELROTEC.DDC.Fractal.Availability.Normal, 20564, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.07, SELROTEC.DDC.Fractal.ColorGroup.BluePrimary, SELROTEC.DDC.Fractal.Availability.Normal, 20565, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.06, SELROTEC.DDC.Fractal.ColorGroup.BluePrimary, SELROTEC.DDC.Fractal.Availability.Normal, 20566, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Normal, 20567, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.094, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Normal, 20568, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient("GJ50-9002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.04, SELROTEC.DDC.Fractal.ColorGroup.BlackPrimary, SELROTEC.DDC.Fractal.Availability.Normal, 20569, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.05, SELROTEC.DDC.Fractal.ColorGroup.BlackPrimary, SELROTEC.DDC.Fractal.Availability.Normal, 20570, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient("GJ50-9008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Colored, 1.07, SELROTEC.DDC.Fractal.ColorGroup.BlackPrimary, SELROTEC.DDC.Fractal.Availability.Normal, 20571, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // AD1A15 and FTAA09 use a trailing argument pattern of (0, 0, 0, 0, 1) instead of the
            // toners' (0, 10, 0, 0, 0). Neither base has an entry in InitializeConversionFactors,
            // which covers only the GJ50 codes.
            this.AddIngredient("AD1A15", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ClearBase, 0.97, SELROTEC.DDC.Fractal.ColorGroup.Gloss, SELROTEC.DDC.Fractal.Availability.Normal, 32742, false, 0, 0, 0, 0, 1, "Clear Base"));
            // FTAA09 is typed IngredientType.White although the Toners class describes it as the
            // matt base. Its colour group is Gloss, like the clear base.
            this.AddIngredient("FTAA09", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.White, 1.08, SELROTEC.DDC.Fractal.ColorGroup.Gloss, SELROTEC.DDC.Fractal.Availability.Normal, 32743, false, 0, 0, 0, 0, 1, "Matt Base"));
        }

        /// <summary>Initialize ingredient conversion factors to define the logic of reaching this product's base ingredient set from other variants</summary>
        protected override void InitializeConversionFactors()
        {
            // define toner conversions as bi-directional so that we only need to define them once
            if (new[]
            {
                 this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1, true), 
                 this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1, true), 
                 this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1, true), 
                 this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1, true), 
                 this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1, true), 
                 this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1, true), 
                 this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1, true), 
                 this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1, true), 
                 this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1, true), 
                 this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1, true), 
                 this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1, true), 
                 this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1, true), 
                 this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1, true), 
                 this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1, true), 
                 this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1, true), 
                 this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1, true), 
                 this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1, true), 
                 this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1, true), 
                 this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1, true), 
                 this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1, true), 
                 this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1, true), 
                 this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1, true), 
                 this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1, true), 
                 this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1, true), 
                 this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1, true), 
                 this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1, true), 
                 this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1, true), 
                 this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1, true), 
                 this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1, true), 
                 this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1, true), 
                 this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1, true), 
                 this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1, true), 
                 this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1, true), 
                 this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1, true), 
                 this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1, true), 
            }.Contains(false))
            {
                // Every AddConversionFactor call in the array runs before Contains is checked, so
                // a false result from any one of them still leaves all the other factors
                // registered. The exception is raised only afterwards, and it does not say which
                // key pair failed.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        
        /// <summary>Identical to <see cref="ConversionHandlerCollection"/>, but ordered by handler preference, where the specialized handlers are first</summary>
        public class Ixraren6222KPURCollection : ConversionHandlerCollection
        {
            /// <summary>Initializes a new instance of the <see cref="Ixraren6222KPURCollection"/> class. </summary>
            /// <param name="family">The product family.</param>
            /// <param name="derivedProduct">The derived product.</param>
            public Ixraren6222KPURCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // These handlers are appended after whatever the base constructor has already
                // added, and they go in ascending gloss order: 10, 30, 60, 90. If the collection
                // is searched in order, changing the sequence of these Add calls changes which
                // handler is tried first.
                this.Add(new Ixraren6222KPURGlossLevel10(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Ixraren6222KPURGlossLevel30(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Ixraren6222KPURGlossLevel60(this.FamilyProduct, this.DerivedProductName));
                // Each handler receives FamilyProduct and DerivedProductName from the base class,
                // so the base constructor must have set both before these lines run. It does,
                // because the base constructor always completes before this body starts.
                this.Add(new Ixraren6222KPURGlossLevel90(this.FamilyProduct, this.DerivedProductName));
            }
        }
        #endregion private methods
    }
}
