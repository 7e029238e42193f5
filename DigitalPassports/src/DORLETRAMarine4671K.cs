/*
 * Defines one product passport, a sealed ZENBEZAProduct. Its constructor passes fixed identity
 * values to the base class and registers custom mixing engines and a formulation-settings type.
 * Its overrides fill in the product's ingredients and conversion factors. The ingredient list, the
 * conversion-factor list and the nested Toners constants each name the same 29 codes, so a code
 * added or renamed in one place must be matched in the other two.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// Passport implementation of the Product.
    /// </summary>
    [ComVisible(false)]
    public sealed class DORLETRAMarine4671K : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the product; the three base arguments
        /// are passed through unchanged.
        /// </summary>
        internal DORLETRAMarine4671K()
            : base(717, "DORLETRA Marine 467 1K", "467")
        {
            // Runs inside the constructor, so these service overrides are in place before any
            // caller receives the instance.
            InitCustomRegistrations();
            // Registered by type rather than by instance, unlike the two engines in
            // InitCustomRegistrations, so the container decides when a
            // DORLETRAMarine4671KFormulationSettings is created.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DORLETRAMarine4671KFormulationSettings>();
        }

        /// <summary>
        /// Replaces two mixing engines for this product only, by registering ready-made instances
        /// under each engine's closed generic type.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Any lookup for the engine that takes MixingBinderCorrectInput and returns
            // MixingBinderCorrectOutput resolves to this BinderCorrectionNotSupported instance for
            // this product.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new Customizations.MixingRules.BinderCorrectionNotSupported());
            // Same mechanism for the toner-list engine; the one instance is shared by every lookup
            // of that type on this product.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new Customizations.MixingRules.TonerListUpdateNotSupported());
        }

        /// <inheritdoc/>
        public override bool IsPrimaryDerived => false;

        /// <inheritdoc/>
        public override DateTime IntroductionDate => new DateTime(2019, 07, 12);

        /// <inheritdoc/>
        protected override void InitializeIngredients()
        {
            // Each entry is keyed by its code and takes positional arguments. All 27 GJ50 entries
            // share the trailing pattern false, 0, 10, 0, 0, 0 and differ only in type, the
            // leading number, color group, the integer value and label. The first digit of a code
            // tracks its group: 1xxx Yellow_21, 2xxx Magenta_24, 3xxx Magenta_36, 5xxx Blue_29,
            // 9xxx Black.
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow_21, Availability.Normal, 24098, false, 0, 10, 0, 0, 0, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Magenta_24, Availability.Normal, 24099, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Magenta_36, Availability.Normal, 24100, false, 0, 10, 0, 0, 0, "Red"));
            // The 0xxx codes are the non-chromatic entries: white toner here, then the sole
            // Extender, with the Binder at the end of the list.
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Normal, 24133, false, 0, 10, 0, 0, 0, "WHITE"));
            // The only Extender; it shares ColorGroup.Uncolored_1 with the binder GJ50-0004.
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.Uncolored_1, Availability.Normal, 24134, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow_21, Availability.Normal, 24135, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow_21, Availability.Normal, 24136, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow_21, Availability.Normal, 24137, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow_21, Availability.Normal, 24139, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow_21, Availability.Normal, 24140, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Magenta_24, Availability.Normal, 24144, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Magenta_24, Availability.Normal, 24146, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Magenta_36, Availability.Normal, 24147, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Magenta_36, Availability.Normal, 24148, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Magenta_36, Availability.Normal, 24149, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Magenta_36, Availability.Normal, 24151, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Magenta_36, Availability.Normal, 24152, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta_36, Availability.Normal, 24154, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            // The 4xxx codes split across two groups: 4029 is Magenta_35 and 4043 is plain
            // Magenta.
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Magenta_35, Availability.Normal, 24155, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.Normal, 24156, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Blue_29, Availability.Normal, 24157, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Blue_29, Availability.Normal, 24160, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue_29, Availability.Normal, 24161, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            // GJ50-6005 is the only Cyan_31 entry.
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Cyan_31, Availability.Normal, 24162, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            // The three 9xxx codes form the Black group.
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Normal, 24164, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Normal, 24165, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Normal, 24166, false, 0, 10, 0, 0, 0, "WENGE BLACK"));

            // The only code without the GJ50 prefix. It breaks the shared argument pattern, with 0
            // where every other entry has 10 and 1 in the last numeric slot where the others have
            // 0, so edits to that pattern must not be applied to it blindly.
            AddIngredient("467-C1", new IngredientInfo(IngredientType.Toner, 1.21, ColorGroup.White, Availability.Normal, 24234, false, 0, 0, 0, 0, 1, "FW Convertor"));
            // The only Binder entry; it also appears in the conversion list and in Toners, so it
            // is treated like any other code there.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Binder, 1.12, ColorGroup.Uncolored_1, Availability.Normal, 42716, false, 0, 10, 0, 0, 0, "Salcomat2"));
        }

        /// <inheritdoc/>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all 29 AddConversionFactor calls in order before
            // Contains, so every factor is attempted even after one fails. Contains(false) from
            // System.Linq then reports whether any call returned false. For example, if the fifth
            // call returns false and the rest return true, Contains is true and the method throws.
            // Each entry maps a code to itself at 1.000 with the flag true.
            if (new[]
            {
                AddConversionFactor("467-C1", "467-C1", 1.000, true),
                AddConversionFactor("GJ50-0001", "GJ50-0001", 1.000, true),
                AddConversionFactor("GJ50-0002", "GJ50-0002", 1.000, true),
                AddConversionFactor("GJ50-0004", "GJ50-0004", 1.000, true),
                AddConversionFactor("GJ50-1001", "GJ50-1001", 1.000, true),
                AddConversionFactor("GJ50-1003", "GJ50-1003", 1.000, true),
                AddConversionFactor("GJ50-1004", "GJ50-1004", 1.000, true),
                AddConversionFactor("GJ50-1015", "GJ50-1015", 1.000, true),
                AddConversionFactor("GJ50-1016", "GJ50-1016", 1.000, true),
                AddConversionFactor("GJ50-1103", "GJ50-1103", 1.000, true),
                AddConversionFactor("GJ50-2010", "GJ50-2010", 1.000, true),
                AddConversionFactor("GJ50-2037", "GJ50-2037", 1.000, true),
                AddConversionFactor("GJ50-2101", "GJ50-2101", 1.000, true),
                AddConversionFactor("GJ50-3003", "GJ50-3003", 1.000, true),
                AddConversionFactor("GJ50-3006", "GJ50-3006", 1.000, true),
                AddConversionFactor("GJ50-3013", "GJ50-3013", 1.000, true),
                AddConversionFactor("GJ50-3015", "GJ50-3015", 1.000, true),
                AddConversionFactor("GJ50-3017", "GJ50-3017", 1.000, true),
                AddConversionFactor("GJ50-3047", "GJ50-3047", 1.000, true),
                AddConversionFactor("GJ50-3102", "GJ50-3102", 1.000, true),
                AddConversionFactor("GJ50-4029", "GJ50-4029", 1.000, true),
                AddConversionFactor("GJ50-4043", "GJ50-4043", 1.000, true),
                AddConversionFactor("GJ50-5002", "GJ50-5002", 1.000, true),
                AddConversionFactor("GJ50-5008", "GJ50-5008", 1.000, true),
                AddConversionFactor("GJ50-5014", "GJ50-5014", 1.000, true),
                AddConversionFactor("GJ50-6005", "GJ50-6005", 1.000, true),
                AddConversionFactor("GJ50-9002", "GJ50-9002", 1.000, true),
                AddConversionFactor("GJ50-9005", "GJ50-9005", 1.000, true),
                AddConversionFactor("GJ50-9008", "GJ50-9008", 1.000, true)
            }.Contains(false))
            {
                // Thrown only after every registration has been attempted. It is a plain Exception
                // and does not say which code failed, so tracing one means checking the 29 calls
                // above.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Toner reference to quickly use in the code.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// One constant per code, in the same ascending order as the conversion list. Despite
            /// the class name, the set includes the extender GJ50-0002 and the binder GJ50-0004.
            /// Dashes become underscores because they are not valid in identifiers, and every name
            /// gets a leading underscore, which "467-C1" needs since it starts with a digit.
            /// </summary>
            internal const string _467_C1 = "467-C1";
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            /// <summary>
            /// Values must match the AddIngredient keys exactly, because a mismatched constant
            /// compiles fine and would only fail where the code is looked up.
            /// </summary>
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
            /// <summary>
            /// Last of the 29 constants; a code added to InitializeIngredients and
            /// InitializeConversionFactors needs a matching entry here to be usable by name.
            /// </summary>
            internal const string _GJ50_9008 = "GJ50-9008";
        }
    }
}
