/*
 * Defines one sealed product on the ZENBEZAProduct base. It passes a numeric id, a display name
 * and a short code to the base, replaces the binder-correction and toner-list engines with
 * not-supported versions, and registers its own formulation settings type. The ingredient table
 * adds thirty codes, each with a positional IngredientInfo, and the conversion table maps each of
 * those same thirty codes onto itself with a factor of 1.0. The nested Toners class repeats the
 * thirty codes as constants. Conversion setup throws if any AddConversionFactor call returns
 * false, which stops initialisation of the product.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type export even when the assembly as a whole
    /// is COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DORLETRAProtect397HS_PUR : ZENBEZAProduct
    {
        /// <summary>
        /// The base constructor receives the id, name and code before this body runs. Being
        /// internal, the constructor can only be called from inside this assembly. The "397" code
        /// is also the prefix of the two converter ingredients added below.
        /// </summary>
        internal DORLETRAProtect397HS_PUR() : base(714, "DORLETRA Protect 397 HS-PUR", "397")
        {
            // Engine overrides are registered before the formulation settings.
            InitCustomRegistrations();

            // formulation settings
            this.RegisterServiceByType<IFormulationSettings, DORLETRAProtect397HS_PURFormulationSettings>();
        }

        /// <summary>
        /// Registers ready instances keyed by the closed generic engine type. Any lookup for that
        /// exact MixingEngineBase&lt;TInput, TOutput&gt; on this product resolves to the object
        /// given here. Each product object gets its own new instances.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Binder-correction requests, keyed by the MixingBinderCorrectInput/Output pair,
            // resolve to BinderCorrectionNotSupported for this product.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Toner-list update requests, keyed by the MixingTonerListInput/Output pair, resolve
            // to TonerListUpdateNotSupported.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// A constant false for this product, with no state behind it.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// A new DateTime is built on every read, with no time of day and DateTimeKind.Unspecified.
        /// Comparisons against UTC or local values therefore take it as given, without conversion.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 7, 12); }

        }

        /// <summary>
        /// Each row passes a code and a positional IngredientInfo: type, a per-code double, colour
        /// group, availability, a per-code integer, then a bool, doubles, a uint and a display
        /// label. Codes here must match the conversion factor codes one to one. A code added here
        /// without a conversion row, or the reverse, leaves the two tables out of step.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.09, ColorGroup.Yellow, Availability.Available, 23785, false, 0.0, 10u, 0.0, 0.0, 0.0, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.122, ColorGroup.Red, Availability.Available, 23786, false, 0.0, 10u, 0.0, 0.0, 0.0, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.174, ColorGroup.Magenta, Availability.Available, 23787, false, 0.0, 10u, 0.0, 0.0, 0.0, "Red"));
            // GJ50-0001 is registered as a NonNeutralTransparentColorant under ColorGroup.White.
            // It is not an Extender like GJ50-0002.
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.74, ColorGroup.White, Availability.Available, 23820, false, 0.0, 10u, 0.0, 0.0, 0.0, "WHITE"));
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.Colorless, Availability.Available, 23821, false, 0.0, 10u, 0.0, 0.0, 0.0, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.7, ColorGroup.Yellow, Availability.Available, 23822, false, 0.0, 10u, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.11, ColorGroup.Yellow, Availability.Available, 23823, false, 0.0, 10u, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.36, ColorGroup.Yellow, Availability.Available, 23824, false, 0.0, 10u, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.11, ColorGroup.Yellow, Availability.Available, 23826, false, 0.0, 10u, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.07, ColorGroup.Yellow, Availability.Available, 23827, false, 0.0, 10u, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.01, ColorGroup.Red, Availability.Available, 23831, false, 0.0, 10u, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.13, ColorGroup.Red, Availability.Available, 23833, false, 0.0, 10u, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.76, ColorGroup.Magenta, Availability.Available, 23834, false, 0.0, 10u, 0.0, 0.0, 0.0, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.02, ColorGroup.Magenta, Availability.Available, 23835, false, 0.0, 10u, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.02, ColorGroup.Magenta, Availability.Available, 23836, false, 0.0, 10u, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 0.99, ColorGroup.Magenta, Availability.Available, 23838, false, 0.0, 10u, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.11, ColorGroup.Magenta, Availability.Available, 23839, false, 0.0, 10u, 0.0, 0.0, 0.0, "SPORT RED 44"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.03, ColorGroup.Magenta, Availability.Available, 23841, false, 0.0, 10u, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.02, ColorGroup.Purple, Availability.Available, 23842, false, 0.0, 10u, 0.0, 0.0, 0.0, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.03, ColorGroup.Blue, Availability.Available, 23843, false, 0.0, 10u, 0.0, 0.0, 0.0, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.03, ColorGroup.Cyan, Availability.Available, 23844, false, 0.0, 10u, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.07, ColorGroup.Cyan, Availability.Available, 23847, false, 0.0, 10u, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.06, ColorGroup.Cyan, Availability.Available, 23848, false, 0.0, 10u, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.09, ColorGroup.Green, Availability.Available, 23849, false, 0.0, 10u, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.04, ColorGroup.Black, Availability.Available, 23851, false, 0.0, 10u, 0.0, 0.0, 0.0, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.05, ColorGroup.Black, Availability.Available, 23852, false, 0.0, 10u, 0.0, 0.0, 0.0, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.07, ColorGroup.Black, Availability.Available, 23853, false, 0.0, 10u, 0.0, 0.0, 0.0, "WENGE BLACK"));
            // The two 397-C rows differ from the GJ50 rows in two positions: the uint is 0u
            // instead of 10u, and the last double is 1.0 instead of 0.0.
            AddIngredient("397-C1", new IngredientInfo(IngredientType.NonNeutralTransparentColorant, 1.53, ColorGroup.White, Availability.Available, 24226, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            // 397-C3 shares its per-code double of 1.53 with 397-C1, but it is typed Extender with
            // ColorGroup.Colorless.
            AddIngredient("397-C3", new IngredientInfo(IngredientType.Extender, 1.53, ColorGroup.Colorless, Availability.Available, 24227, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // The only row of type NeutralColor. It is added last, after the two 397-C converters.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.NeutralColor, 1.12, ColorGroup.Colorless, Availability.Available, 42723, false, 0.0, 10u, 0.0, 0.0, 0.0, "Salcomat2"));
        }
        /// <summary>
        /// Holds one string constant per ingredient code, thirty in all. Each constant equals the
        /// literal used for that code in InitializeIngredients and InitializeConversionFactors. A
        /// code cannot be a C# identifier as written, so each name gets a leading underscore and
        /// has '-' replaced by '_'; for example "GJ50-1103" becomes _GJ50_1103.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Sorted by code, unlike the ingredient rows, so the order here says nothing about
            /// registration order.
            /// </summary>
            internal const string _397_C1 = "397-C1";
            internal const string _397_C3 = "397-C3";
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

        /// <summary>
        /// Every code converts to itself with a factor of 1.0 and the flag true, so an amount stays
        /// the same through conversion. For example, 5.0 of GJ50-5002 remains 5.0 of GJ50-5002.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all thirty calls left to right before
            // Contains(false) runs. Every factor is therefore attempted even when an earlier call
            // returns false. Contains comes from System.Linq.
            bool overlapFound = new[]
            { 
                AddConversionFactor("397-C1", "397-C1", 1.0, true),
                AddConversionFactor("397-C3", "397-C3", 1.0, true),
                AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0, true),
                AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0, true),
                AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true),
                AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0, true),
                AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0, true),
                AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0, true),
                AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0, true),
                AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0, true),
                AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0, true),
                AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0, true),
                AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0, true),
                AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0, true),
                AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0, true),
                AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0, true),
                AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0, true),
                AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0, true),
                AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0, true),
                AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0, true),
                AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0, true),
                AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0, true),
                AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0, true),
                AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0, true),
                AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0, true),
                AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0, true),
                AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0, true),
                AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0, true),
                AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0, true),
                AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0, true),
            }.Contains(false);
            // Any single false among the thirty results throws a plain Exception with a duplicate
            // message. This aborts conversion setup after all registrations have already been
            // attempted.
            if (overlapFound) throw new Exception("Duplicate conversion factor found.");
        }
    }
}
