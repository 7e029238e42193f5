/*
 * Defines one sealed product on top of ZENBEZAProduct. Its constructor passes fixed identity
 * values to the base, then registers services: the formulation settings and formula conversion
 * handler by type, and two mixing engines as ready-made instances. The overrides supply a constant
 * flag and an introduction date. They also supply 37 ingredients keyed by code string and 37
 * conversion factors, each mapping a code to itself with factor 1. The nested Toners class repeats
 * the same 37 codes as internal string constants.
 */
#region using

using System;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this class out of COM type information and registration even if the
    /// assembly as a whole is marked COM-visible, so only .NET code can reach it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno524PRM_EPX : ZENBEZAProduct
    {
        /// <summary>
        /// 331 is the product number, "Zalneno 524 PRM-EPX" is the display name and "S524" is the
        /// short code, all passed unchanged to ZENBEZAProduct. The constructor is internal, so only
        /// code inside this assembly can create the product.
        /// </summary>
        internal Zalneno524PRM_EPX()
            : base(331, "Zalneno 524 PRM-EPX", "S524")
        {
            // This runs after the base constructor has completed. Each service type appears in
            // only one registration in this class, so swapping this call with the next line does
            // not change which implementation is registered for any of them.
            this.InitCustomRegistrations();

            // Registration is by type: the product hands over the
            // Zalneno524PRM_EPXFormulationSettings type, not an object it built, and
            // RegisterServiceByType decides how and when an instance is made.
            this.RegisterServiceByType<IFormulationSettings, Zalneno524PRM_EPXFormulationSettings>();
        }

        /// <summary>
        /// Groups the product-specific handlers. The formula conversion handler is registered as a
        /// type. The binder-correction and toner-list mixing engines are registered as single
        /// objects created here, once per product construction.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The formula conversion handler for this product is the Zalneno524 type, registered
            // by type rather than as a shared instance.
            this.RegisterServiceByType<FormulaConversionHandlerBase, Zalneno524>();
            // Each engine is keyed by the closed generic MixingEngineBase with its own input and
            // output model types. The binder-correction engine and the toner-list engine are
            // therefore separate service types, even though they share a base, and neither
            // registration replaces the other.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Like the line above, this passes an object built with new at construction time
            // rather than a type, so every lookup of this service for this product gets that same
            // instance.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// A constant false with no backing state, so the value cannot change over the product's
        /// lifetime.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        public override DateTime IntroductionDate
        {
            get
            {
                // A new DateTime is built on every read; its time part is midnight and its Kind is
                // Unspecified, so callers comparing it with UTC or local times must decide how to
                // treat it.
                return new DateTime(2016, 11, 14);
            }
        }

        /// <summary>
        /// Registers each of the 37 ingredients once, keyed by its code string. Every
        /// IngredientInfo takes the ingredient type, a fractional number, a colour group,
        /// AvailableInProduct, an integer that differs for each entry, then false, 0, 10, 0, 0, 0
        /// and a text label. The only deviation in the trailing values is GK15-2300, which passes 1
        /// where the others pass 10.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Entries are not in code order. The first three, GJ50-1103, GJ50-2101 and GJ50-3102,
            // carry the integers 4551, 4578 and 4605. The block that follows uses 5091 to 5126,
            // and the last three entries use 16402, 16433 and 16464.
            this.AddIngredient("GJ50-1103", new IngredientInfo(
                IngredientType.Toner,
                1.09,
                ColorGroup.Yellow,
                Availability.AvailableInProduct,
                4551,
                false,
                0,
                10,
                0,
                0,
                0,
                "Yellow"));
            // The colour group is Orange while the label reads Red, the same label GJ50-3102 uses.
            // Labels are free text and repeat, so the code string in the first argument is what
            // tells entries apart.
            this.AddIngredient("GJ50-2101", new IngredientInfo(
                IngredientType.Toner,
                1.122,
                ColorGroup.Orange,
                Availability.AvailableInProduct,
                4578,
                false,
                0,
                10,
                0,
                0,
                0,
                "Red"));
            this.AddIngredient("GJ50-3102", new IngredientInfo(
                IngredientType.Toner,
                1.174,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                4605,
                false,
                0,
                10,
                0,
                0,
                0,
                "Red"));
            // From here up to GK15-2300 the integers run consecutively from 5091 to 5126, with
            // gaps at 5096, 5101, 5103, 5112 and 5117.
            this.AddIngredient("GJ50-0001", new IngredientInfo(
                IngredientType.Toner,
                1.74,
                ColorGroup.White,
                Availability.AvailableInProduct,
                5091,
                false,
                0,
                10,
                0,
                0,
                0,
                "WHITE"));
            // This is one of three Binder entries, with GK15-2300 and GJ50-0067. Binders use
            // ColorGroup.None, as do the two Other entries, while every Toner entry names an
            // actual colour group.
            this.AddIngredient("GJ50-0002", new IngredientInfo(
                IngredientType.Binder,
                1.84,
                ColorGroup.None,
                Availability.AvailableInProduct,
                5092,
                false,
                0,
                10,
                0,
                0,
                0,
                "Extender"));
            this.AddIngredient("GJ50-1001", new IngredientInfo(
                IngredientType.Toner,
                1.7,
                ColorGroup.Yellow,
                Availability.AvailableInProduct,
                5093,
                false,
                0,
                10,
                0,
                0,
                0,
                "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new IngredientInfo(
                IngredientType.Toner,
                1.11,
                ColorGroup.Yellow,
                Availability.AvailableInProduct,
                5094,
                false,
                0,
                10,
                0,
                0,
                0,
                "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new IngredientInfo(
                IngredientType.Toner,
                1.36,
                ColorGroup.Yellow,
                Availability.AvailableInProduct,
                5095,
                false,
                0,
                10,
                0,
                0,
                0,
                "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new IngredientInfo(
                IngredientType.Toner,
                1.11,
                ColorGroup.Yellow,
                Availability.AvailableInProduct,
                5097,
                false,
                0,
                10,
                0,
                0,
                0,
                "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new IngredientInfo(
                IngredientType.Toner,
                1.07,
                ColorGroup.Yellow,
                Availability.AvailableInProduct,
                5098,
                false,
                0,
                10,
                0,
                0,
                0,
                "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new IngredientInfo(
                IngredientType.Toner,
                1.048,
                ColorGroup.Yellow,
                Availability.AvailableInProduct,
                5099,
                false,
                0,
                10,
                0,
                0,
                0,
                "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new IngredientInfo(
                IngredientType.Toner,
                1.121,
                ColorGroup.Yellow,
                Availability.AvailableInProduct,
                5100,
                false,
                0,
                10,
                0,
                0,
                0,
                "YOT"));
            this.AddIngredient("GJ50-2010", new IngredientInfo(
                IngredientType.Toner,
                1.01,
                ColorGroup.Orange,
                Availability.AvailableInProduct,
                5102,
                false,
                0,
                10,
                0,
                0,
                0,
                "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new IngredientInfo(
                IngredientType.Toner,
                1.13,
                ColorGroup.Orange,
                Availability.AvailableInProduct,
                5104,
                false,
                0,
                10,
                0,
                0,
                0,
                "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new IngredientInfo(
                IngredientType.Toner,
                1.76,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                5105,
                false,
                0,
                10,
                0,
                0,
                0,
                "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new IngredientInfo(
                IngredientType.Toner,
                1.02,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                5106,
                false,
                0,
                10,
                0,
                0,
                0,
                "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new IngredientInfo(
                IngredientType.Toner,
                1.02,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                5107,
                false,
                0,
                10,
                0,
                0,
                0,
                "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new IngredientInfo(
                IngredientType.Toner,
                1.18,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                5108,
                false,
                0,
                10,
                0,
                0,
                0,
                "ROT 32"));
            this.AddIngredient("GJ50-3015", new IngredientInfo(
                IngredientType.Toner,
                0.99,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                5109,
                false,
                0,
                10,
                0,
                0,
                0,
                "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new IngredientInfo(
                IngredientType.Toner,
                1.11,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                5110,
                false,
                0,
                10,
                0,
                0,
                0,
                "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new IngredientInfo(
                IngredientType.Toner,
                1.053,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                5111,
                false,
                0,
                10,
                0,
                0,
                0,
                "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new IngredientInfo(
                IngredientType.Toner,
                1.03,
                ColorGroup.Red,
                Availability.AvailableInProduct,
                5113,
                false,
                0,
                10,
                0,
                0,
                0,
                "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new IngredientInfo(
                IngredientType.Toner,
                1.02,
                ColorGroup.Violet,
                Availability.AvailableInProduct,
                5114,
                false,
                0,
                10,
                0,
                0,
                0,
                "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new IngredientInfo(
                IngredientType.Toner,
                1.03,
                ColorGroup.Magenta,
                Availability.AvailableInProduct,
                5115,
                false,
                0,
                10,
                0,
                0,
                0,
                "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new IngredientInfo(
                IngredientType.Toner,
                1.03,
                ColorGroup.Cyan,
                Availability.AvailableInProduct,
                5116,
                false,
                0,
                10,
                0,
                0,
                0,
                "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new IngredientInfo(
                IngredientType.Toner,
                1.06,
                ColorGroup.Cyan,
                Availability.AvailableInProduct,
                5118,
                false,
                0,
                10,
                0,
                0,
                0,
                "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new IngredientInfo(
                IngredientType.Toner,
                1.07,
                ColorGroup.Cyan,
                Availability.AvailableInProduct,
                5119,
                false,
                0,
                10,
                0,
                0,
                0,
                "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new IngredientInfo(
                IngredientType.Toner,
                1.06,
                ColorGroup.Cyan,
                Availability.AvailableInProduct,
                5120,
                false,
                0,
                10,
                0,
                0,
                0,
                "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new IngredientInfo(
                IngredientType.Toner,
                1.09,
                ColorGroup.Green,
                Availability.AvailableInProduct,
                5121,
                false,
                0,
                10,
                0,
                0,
                0,
                "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new IngredientInfo(
                IngredientType.Toner,
                1.094,
                ColorGroup.Green,
                Availability.AvailableInProduct,
                5122,
                false,
                0,
                10,
                0,
                0,
                0,
                "LEAF GREEN"));
            this.AddIngredient("GJ50-9002", new IngredientInfo(
                IngredientType.Toner,
                1.04,
                ColorGroup.Black,
                Availability.AvailableInProduct,
                5123,
                false,
                0,
                10,
                0,
                0,
                0,
                "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new IngredientInfo(
                IngredientType.Toner,
                1.05,
                ColorGroup.Black,
                Availability.AvailableInProduct,
                5124,
                false,
                0,
                10,
                0,
                0,
                0,
                "DARK 5"));
            this.AddIngredient("GJ50-9008", new IngredientInfo(
                IngredientType.Toner,
                1.07,
                ColorGroup.Black,
                Availability.AvailableInProduct,
                5125,
                false,
                0,
                10,
                0,
                0,
                0,
                "WENGE BLACK"));
            // This is the only ingredient with 1 instead of 10 in the eighth IngredientInfo
            // argument and the only code outside the GJ50 series; its conversion factor below is
            // still from the code to itself with factor 1.
            this.AddIngredient("GK15-2300", new IngredientInfo(
                IngredientType.Binder,
                1.45,
                ColorGroup.None,
                Availability.AvailableInProduct,
                5126,
                false,
                0,
                1,
                0,
                0,
                0,
                "Convertor"));
            // It is typed Other rather than Toner or Binder; GJ50-0032 and GJ50-0030 are the only
            // two such entries.
            this.AddIngredient("GJ50-0032", new IngredientInfo(
                IngredientType.Other,
                0.98,
                ColorGroup.None,
                Availability.AvailableInProduct,
                16402,
                false,
                0,
                10,
                0,
                0,
                0,
                "Texturing Paste"));
            // It is a Binder with ColorGroup.None and the same trailing values as the toners,
            // unlike the GK15-2300 binder.
            this.AddIngredient("GJ50-0067", new IngredientInfo(
                IngredientType.Binder,
                1.03,
                ColorGroup.None,
                Availability.AvailableInProduct,
                16433,
                false,
                0,
                10,
                0,
                0,
                0,
                "Zalneno Thickener"));
            // This is the last entry. Every code registered in this method also has its own factor
            // in InitializeConversionFactors and its own constant in Toners, so the three lists
            // currently have the same 37 codes.
            this.AddIngredient("GJ50-0030", new IngredientInfo(
                IngredientType.Other,
                1.006,
                ColorGroup.None,
                Availability.AvailableInProduct,
                16464,
                false,
                0,
                10,
                0,
                0,
                0,
                "TXT Flow"));
        }

        /// <summary>
        /// Each call maps a code to the same code with factor 1. All 37 ingredient codes appear
        /// exactly once, in ascending code order rather than the ingredient order above. Thirty-one
        /// calls pass false as the fourth argument. The six for GJ50-0030, -0032, -0067, -1103,
        /// -2101 and -3102 omit it and take that parameter's default.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // AddConversionFactor returns a bool, so added is a bool array holding one result per
            // call. The array initializer evaluates every call in order before the check below
            // runs, so every factor is attempted even when an earlier call has already returned
            // false.
            var added = new[]
            {
                this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1, false),

                this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1, false),

                this.AddConversionFactor("GJ50-0030", "GJ50-0030", 1),

                this.AddConversionFactor("GJ50-0032", "GJ50-0032", 1),

                this.AddConversionFactor("GJ50-0067", "GJ50-0067", 1),

                this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1, false),

                this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1, false),

                this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1, false),

                this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1, false),

                this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1, false),

                this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1, false),

                this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1, false),

                this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1),

                this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1, false),

                this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1, false),

                this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1),

                this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1, false),

                this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1, false),

                this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1, false),

                this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1, false),

                this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1, false),

                this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1, false),

                this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1, false),

                this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1, false),

                this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1),

                this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1, false),

                this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1, false),

                this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1, false),

                this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1, false),

                this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1, false),

                this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1, false),

                this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1, false),

                this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1, false),

                this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1, false),

                this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1, false),

                this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1, false),

                this.AddConversionFactor("GK15-2300", "GK15-2300", 1, false)
            };


            // Throws a plain System.Exception if even one of the 37 results is false. Factors
            // added by the other calls are not removed before the throw. The message names a
            // duplicate, but the check itself only looks at the returned bools.
            if (Array.Exists(added, es => !es))
                throw new System.Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Holds one internal const per ingredient code, 37 in all, including the Binder and Other
        /// codes despite the class name. Hyphens cannot appear in C# identifiers, so each name
        /// swaps the hyphen for an underscore and adds a leading underscore: GJ50-0001 becomes
        /// _GJ50_0001.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each value equals a code string used in AddIngredient and AddConversionFactor above.
            /// Those calls use literals rather than these constants, so an edit in one place is not
            /// reflected in the other. Const values are copied into each use at compile time, and
            /// the class is internal, so rebuilding this assembly updates every use.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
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
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// This is the only constant outside the GJ50 series; it matches the Convertor binder
            /// entry and its conversion factor.
            /// </summary>
            internal const string _GK15_2300 = "GK15-2300";
        }
    }
}
