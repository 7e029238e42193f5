/*
 * Configures one product for the ZENBEZAProduct base class by passing three identifying values to
 * the base constructor, registering product-specific services, and overriding the hooks that fill
 * the ingredient list and the conversion factor table. The nested Toners constants are the shared
 * keys: every AddIngredient and AddConversionFactor call names its ingredient through them, so
 * both tables use the same spellings. The constructor first registers the conversion handler
 * collection and mixing engine instances for the binder correction and toner list engine types,
 * then maps the formulation settings type. The factor table maps each GJ50 code to itself, while
 * the nested collection supplies four gloss-level conversion handlers.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Products.Customizations;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this type hidden from COM clients even if its assembly is exposed to COM, so only .NET
    /// code can reach it.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren2341KAKDCoarseTexture : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code inside this assembly can create an instance. The three literals
        /// go unchanged to the base constructor, which runs before either registration call in the
        /// body.
        /// </summary>
        internal Ixraren2341KAKDCoarseTexture()
            : base(516, "Ixraren 234 1K AKD Coarse Texture", "234S")
        {
            // The conversion collection and both mixing engine instances are registered before the
            // formulation settings mapping is added.
            InitCustomRegistrations();
            // Maps the IFormulationSettings service to the product-specific settings type by type
            // rather than by instance, so creating the concrete object is left to whatever
            // resolves the service.
            RegisterServiceByType<IFormulationSettings, Ixraren2341KAKDCoarseTextureFormulationSettings>();
        }

        /// <summary>
        /// Private and called only from the constructor, so these registrations run once for each
        /// instance.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registers the nested Ixraren234Collection by type for ConversionHandlerCollection.
            // Its only constructor takes a ProductFamily and a ZENBEZAProduct, so whatever creates
            // it has to supply both.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren234Collection>();

            // Customizes the correct binder model.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionNotSupported());

            // Customizes the update tonerlist model.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateNotSupported());
        }

        #region Specific Product Information

        /// <summary>
        /// Gets a value indicating whether this instance is primary derived.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is primary derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived
        {
            get
            {
                // Hard-coded false with no backing field, so every instance reports the same value
                // and it cannot change at run time.
                return false;
            }
        }

        /// <summary>
        /// Overrides the base value with a fixed calendar date built from year, month and day only,
        /// so its time part is midnight and its Kind is Unspecified.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                // A new DateTime is built on each read; being a struct, it reaches callers as a
                // value, so nothing shared can be changed through it.
                return new DateTime(2016, 11, 13);
            }
        }

        #endregion

        #region Toners

        /// <summary>
        /// Holds one string constant for each of the thirty-eight ingredient codes. Each value is
        /// the constant's name without its leading underscore, with the inner underscore of the
        /// GJ50 codes turned into a hyphen; for example, _GJ50_0004 holds GJ50-0004 and _AD1A16
        /// holds AD1A16. Being internal, the codes can also be used by other types in the assembly.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These thirty-five GJ50 codes are the only ones that receive a conversion factor.
            /// They are declared in the same order as the AddIngredient calls, not in the ascending
            /// order used for the conversion factors.
            /// </summary>
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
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
            /// The last three codes follow a different pattern. They are registered through longer
            /// IngredientInfo argument lists and get no conversion factor.
            /// </summary>
            internal const string _AD1A16 = "AD1A16";
            internal const string _FTAA10 = "FTAA10";
            internal const string _MEDTEX = "MEDTEX";
        }

        #endregion

        #region Initialize Ingredients

        /// <summary>
        /// Registers all thirty-eight codes, one AddIngredient call each, in the order the
        /// constants are declared. Every entry is InProductLibrary and passes false after its
        /// integer value. The thirty-five GJ50 entries share the trailing values 0, 10, 0, 0, 0
        /// before their display name. The three base entries pass 0 in place of 10 and add one or
        /// two extra numbers, so they go through a different IngredientInfo constructor overload.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The only Additive entry, grouped as NonColorantIngredient. This and _GJ50_0002 are
            // the two GJ50 codes not typed as AKDColorant.
            AddIngredient(
                Toners._GJ50_0004,
                new IngredientInfo(
                    IngredientType.Additive,
                    1.120,
                    ColorGroup.NonColorantIngredient,
                    Availability.InProductLibrary,
                    20175,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "Salcomat2"));
            // Across the GJ50 colorants, the ColorGroup follows the first digit of the number:
            // 1xxx are BrilliantGreen, 2xxx BrilliantOrange, 3xxx BrilliantRed, 5xxx
            // BrilliantCyan, 6xxx BathroomGreen and 9xxx Black, while 0xxx colorants are White and
            // the 4xxx pair splits between BrilliantViolet and BrilliantMedium. Nothing derives
            // this; each group is written out, so a new code needs its group set by hand.
            AddIngredient(
                Toners._GJ50_1103,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.09,
                    ColorGroup.BrilliantGreen,
                    Availability.InProductLibrary,
                    20177,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "Yellow"));
            // The integer argument rises with every call in this method but skips some values, for
            // example 20175 to 20177 and 20180 to 20198, and no value repeats across the
            // thirty-eight entries.
            AddIngredient(
                Toners._GJ50_2101,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.122,
                    ColorGroup.BrilliantOrange,
                    Availability.InProductLibrary,
                    20178,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "Red"));
            AddIngredient(
                Toners._GJ50_3102,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.174,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20179,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "Red"));
            // _GJ50_0049 and _GJ50_0001 are the only entries in ColorGroup.White. Their second
            // arguments differ, 1.340 against 1.740.
            AddIngredient(
                Toners._GJ50_0049,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.340,
                    ColorGroup.White,
                    Availability.InProductLibrary,
                    20180,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "micro titanium white"));
            // Although declared sixth among the constants and registered sixth here, this code is
            // the first entry in the conversion factor list, because that list runs in ascending
            // code order.
            AddIngredient(
                Toners._GJ50_0001,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.740,
                    ColorGroup.White,
                    Availability.InProductLibrary,
                    20198,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "WHITE"));
            // The only GJ50 code typed as Base rather than AKDColorant. Unlike the three base
            // codes at the end, it still receives an identity conversion factor.
            AddIngredient(
                Toners._GJ50_0002,
                new IngredientInfo(
                    IngredientType.Base,
                    1.840,
                    ColorGroup.NonColorantIngredient,
                    Availability.InProductLibrary,
                    20199,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "Extender"));
            AddIngredient(
                Toners._GJ50_1001,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.700,
                    ColorGroup.BrilliantGreen,
                    Availability.InProductLibrary,
                    20200,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "OCRA YELLOW"));
            AddIngredient(
                Toners._GJ50_1003,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.110,
                    ColorGroup.BrilliantGreen,
                    Availability.InProductLibrary,
                    20201,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "KLONDIKE YELLOW 21"));
            AddIngredient(
                Toners._GJ50_1004,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.360,
                    ColorGroup.BrilliantGreen,
                    Availability.InProductLibrary,
                    20202,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "CITROUS YELLOW 19"));
            AddIngredient(
                Toners._GJ50_1015,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.110,
                    ColorGroup.BrilliantGreen,
                    Availability.InProductLibrary,
                    20204,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "SPRINGLIKE YELLOW 11"));
            AddIngredient(
                Toners._GJ50_1016,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.070,
                    ColorGroup.BrilliantGreen,
                    Availability.InProductLibrary,
                    20205,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "DAWSON YELLOW"));
            AddIngredient(
                Toners._GJ50_1019,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.048,
                    ColorGroup.BrilliantGreen,
                    Availability.InProductLibrary,
                    20206,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "SHARP YELLOW"));
            AddIngredient(
                Toners._GJ50_1020,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.121,
                    ColorGroup.BrilliantGreen,
                    Availability.InProductLibrary,
                    20207,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "YOT"));
            AddIngredient(
                Toners._GJ50_2010,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.010,
                    ColorGroup.BrilliantOrange,
                    Availability.InProductLibrary,
                    20209,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "MAE WEST ORANGE 31"));
            AddIngredient(
                Toners._GJ50_2037,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.130,
                    ColorGroup.BrilliantOrange,
                    Availability.InProductLibrary,
                    20211,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "SUNSET ORANGE"));
            AddIngredient(
                Toners._GJ50_3003,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.760,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20212,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "IRON RED 48"));
            AddIngredient(
                Toners._GJ50_3006,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.020,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20213,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "ROSA LITCHI"));
            AddIngredient(
                Toners._GJ50_3013,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.020,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20214,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "MARKET LIGHT RED"));
            AddIngredient(
                Toners._GJ50_3014,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.180,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20215,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "ROT 32"));
            // At 0.990, this is the only GJ50 entry whose second argument is below 1. Among the
            // base entries, _AD1A16 at 0.920 and _MEDTEX at 0.97 are also below 1, while _FTAA10
            // is not.
            AddIngredient(
                Toners._GJ50_3015,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    0.990,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20216,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "ROSSO RUBINO"));
            AddIngredient(
                Toners._GJ50_3017,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.110,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20217,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "SPORT RED 44"));
            AddIngredient(
                Toners._GJ50_3032,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.053,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20218,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "FAST MAROON"));
            AddIngredient(
                Toners._GJ50_3047,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.030,
                    ColorGroup.BrilliantRed,
                    Availability.InProductLibrary,
                    20219,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "SCARLETTO RED PLUS"));
            // _GJ50_4029 is the only BrilliantViolet entry, and _GJ50_4043 below is the only
            // BrilliantMedium one.
            AddIngredient(
                Toners._GJ50_4029,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.020,
                    ColorGroup.BrilliantViolet,
                    Availability.InProductLibrary,
                    20220,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "VIOLETTO II"));
            AddIngredient(
                Toners._GJ50_4043,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.030,
                    ColorGroup.BrilliantMedium,
                    Availability.InProductLibrary,
                    20221,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "MAGENTA 43"));
            AddIngredient(
                Toners._GJ50_5002,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.030,
                    ColorGroup.BrilliantCyan,
                    Availability.InProductLibrary,
                    20222,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "CYAN BLUE 74"));
            AddIngredient(
                Toners._GJ50_5007,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.060,
                    ColorGroup.BrilliantCyan,
                    Availability.InProductLibrary,
                    20224,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "SEA BLUE"));
            AddIngredient(
                Toners._GJ50_5008,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.070,
                    ColorGroup.BrilliantCyan,
                    Availability.InProductLibrary,
                    20225,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "VERSAILLES BLUE"));
            AddIngredient(
                Toners._GJ50_5014,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.060,
                    ColorGroup.BrilliantCyan,
                    Availability.InProductLibrary,
                    20226,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "PHTALO BLUE II"));
            // The two 6xxx codes are the only BathroomGreen entries; the BrilliantGreen group
            // holds the 1xxx codes instead.
            AddIngredient(
                Toners._GJ50_6005,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.090,
                    ColorGroup.BathroomGreen,
                    Availability.InProductLibrary,
                    20227,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "SCOTLAND GREEN 62"));
            AddIngredient(
                Toners._GJ50_6006,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.094,
                    ColorGroup.BathroomGreen,
                    Availability.InProductLibrary,
                    20228,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "LEAF GREEN"));
            // The three 9xxx codes make up the Black group and close the block of GJ50 entries.
            AddIngredient(
                Toners._GJ50_9002,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.040,
                    ColorGroup.Black,
                    Availability.InProductLibrary,
                    20229,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "LONDON BLACK"));
            AddIngredient(
                Toners._GJ50_9005,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.050,
                    ColorGroup.Black,
                    Availability.InProductLibrary,
                    20230,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "DARK 5"));
            AddIngredient(
                Toners._GJ50_9008,
                new IngredientInfo(
                    IngredientType.AKDColorant,
                    1.070,
                    ColorGroup.Black,
                    Availability.InProductLibrary,
                    20231,
                    false,
                    0,
                    10,
                    0,
                    0,
                    0,
                    "WENGE BLACK"));
            // _AD1A16 is typed Base. Compared with the GJ50 shape, it passes 0 where those pass 10
            // and adds one extra value, 1.000, before its display name.
            AddIngredient(
                Toners._AD1A16,
                new IngredientInfo(
                    IngredientType.Base,
                    0.920,
                    ColorGroup.NonColorantIngredient,
                    Availability.InProductLibrary,
                    30293,
                    false,
                    0,
                    0,
                    0,
                    0,
                    0,
                    1.000,
                    "Clear Base"));
            // The only MattBase entry. It uses the same argument shape as _AD1A16, including the
            // extra 1.000 before the name.
            AddIngredient(
                Toners._FTAA10,
                new IngredientInfo(
                    IngredientType.MattBase,
                    1.060,
                    ColorGroup.NonColorantIngredient,
                    Availability.InProductLibrary,
                    30294,
                    false,
                    0,
                    0,
                    0,
                    0,
                    0,
                    1.000,
                    "Matt Base"));
            // The only entry combining two IngredientType values, joined by a bitwise OR into one
            // value. It has the longest argument list in this method, adding both 0.175 and 1.000
            // before its display name.
            AddIngredient(
                Toners._MEDTEX,
                new IngredientInfo(
                    IngredientType.IntermediateColored | IngredientType.TextureBase,
                    0.97,
                    ColorGroup.NonColorantIngredient,
                    Availability.InProductLibrary,
                    30295,
                    false,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0.175,
                    1.000,
                    "Texture Base"));
        }

        #endregion

        #region Initialize Conversion Factors

        /// <summary>
        /// Registers a factor of 1.0000 from each GJ50 code to itself, thirty-five in all, listed
        /// in ascending code order; the three base codes are left out.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call before
            // Contains(false) looks at the results, so all thirty-five registrations are attempted
            // even if an early one returns false. Contains here is the System.Linq extension
            // method. If any call returns false, the exception below is thrown after the remaining
            // calls have already run.
            if (new[] {
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0000),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0000),
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0000),
                AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.0000),
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0000),
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0000),
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0000),
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0000),
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0000),
                AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.0000),
                AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.0000),
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0000),
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0000),
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0000),
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0000),
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0000),
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0000),
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0000),
                AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.0000),
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0000),
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0000),
                AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.0000),
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0000),
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0000),
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0000),
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0000),
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0000),
                AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.0000),
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0000),
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0000),
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0000),
                AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0000),
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0000),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0000),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0000)
            }.Contains(false))
            {
                // A plain System.Exception. Its message names a duplicate but not the code
                // involved, since the check only sees the boolean results.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region Conversion Factors

        /// <summary>
        /// Public nested collection, registered by type for ConversionHandlerCollection in
        /// InitCustomRegistrations. It fills itself with four gloss-level handlers when
        /// constructed.
        /// </summary>
        public class Ixraren234Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// Both arguments go to the base constructor first. The handlers below read
            /// FamilyProduct and DerivedProductName from the base class, so they get whatever
            /// values the base constructor left there.
            /// </summary>
            public Ixraren234Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {

                // Handlers are added in ascending gloss level: 10, 30, 60, then 90. Each receives
                // the same two values, so the four differ only in their type.
                Add(new Ixraren234GlossLevel10(FamilyProduct, DerivedProductName));
                Add(new Ixraren234GlossLevel30(FamilyProduct, DerivedProductName));
                Add(new Ixraren234GlossLevel60(FamilyProduct, DerivedProductName));
                Add(new Ixraren234GlossLevel90(FamilyProduct, DerivedProductName));
            }
        }

        #endregion
    }
}
