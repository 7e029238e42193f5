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
    [ComVisible(false)]
    public sealed class Ixraren2341KAKDCoarseTexture : ZENBEZAProduct
    {
        /// <summary>
        /// Internal constructor, so this product can only be created inside this assembly. The base
        /// arguments fix the product id at 516 and the short code at "234S".
        /// </summary>
        internal Ixraren2341KAKDCoarseTexture()
            : base(516, "Ixraren 234 1K AKD Coarse Texture", "234S")
        {
            // Custom registrations run before the formulation settings are registered. The handler
            // collection and the two disabled mixing engines are therefore already in place when
            // the settings type is added.
            InitCustomRegistrations();
            // Formulation settings for this product are resolved by type, so the settings class is
            // built through the service registry and not created here.
            RegisterServiceByType<IFormulationSettings, Ixraren2341KAKDCoarseTextureFormulationSettings>();
        }

        /// <summary>
        /// Replaces the default engines for binder correction and toner-list updates with
        /// not-supported variants. Those operations are therefore unavailable for this product
        /// whatever the base engines would do.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type, not as an instance, so the collection is constructed through the
            // registry with the product family and this product passed to its constructor.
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
                // This product always reports that it is not primary derived.
                return false;
            }
        }

        /// <summary>
        /// Fixed value, the same on every call.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2016, 11, 13);
            }
        }

        #endregion

        #region Toners

        /// <summary>
        /// Codes used as ingredient keys and in the conversion factor pairs. A new code has to be
        /// added to InitializeIngredients, and for GJ50 codes also to InitializeConversionFactors,
        /// or it will have no factor.
        /// </summary>
        internal static class Toners
        {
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
            internal const string _AD1A16 = "AD1A16";
            internal const string _FTAA10 = "FTAA10";
            internal const string _MEDTEX = "MEDTEX";
        }

        #endregion

        #region Initialize Ingredients

        /// <summary>
        /// Every ingredient is keyed by its Toners constant and has zero cost, zero limits and zero
        /// default weight. Colorants and GJ50 codes use precision 10, and the three bases at the
        /// end use precision 0. Only the GJ50 codes take part in conversion factors.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // An additive, not a colorant, yet it still gets a one-to-one conversion factor below.
            AddIngredient(
                Toners._GJ50_0004,
                new IngredientInfo(
                    ingredienttype: IngredientType.Additive,
                    sg: 1.120,
                    colorGroup: ColorGroup.NonColorantIngredient,
                    availability: Availability.InProductLibrary,
                    actualId: 20175,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "Salcomat2"));
            AddIngredient(
                Toners._GJ50_1103,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.09,
                    colorGroup: ColorGroup.BrilliantGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20177,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "Yellow"));
            AddIngredient(
                Toners._GJ50_2101,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.122,
                    colorGroup: ColorGroup.BrilliantOrange,
                    availability: Availability.InProductLibrary,
                    actualId: 20178,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "Red"));
            AddIngredient(
                Toners._GJ50_3102,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.174,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20179,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "Red"));
            AddIngredient(
                Toners._GJ50_0049,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.340,
                    colorGroup: ColorGroup.White,
                    availability: Availability.InProductLibrary,
                    actualId: 20180,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "micro titanium white"));
            AddIngredient(
                Toners._GJ50_0001,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.740,
                    colorGroup: ColorGroup.White,
                    availability: Availability.InProductLibrary,
                    actualId: 20198,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "WHITE"));
            // Typed Base but registered with precision 10, like the colorants. It also appears in
            // the conversion factor list, while the other bases do not.
            AddIngredient(
                Toners._GJ50_0002,
                new IngredientInfo(
                    ingredienttype: IngredientType.Base,
                    sg: 1.840,
                    colorGroup: ColorGroup.NonColorantIngredient,
                    availability: Availability.InProductLibrary,
                    actualId: 20199,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "Extender"));
            AddIngredient(
                Toners._GJ50_1001,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.700,
                    colorGroup: ColorGroup.BrilliantGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20200,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "OCRA YELLOW"));
            AddIngredient(
                Toners._GJ50_1003,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.110,
                    colorGroup: ColorGroup.BrilliantGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20201,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "KLONDIKE YELLOW 21"));
            AddIngredient(
                Toners._GJ50_1004,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.360,
                    colorGroup: ColorGroup.BrilliantGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20202,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "CITROUS YELLOW 19"));
            AddIngredient(
                Toners._GJ50_1015,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.110,
                    colorGroup: ColorGroup.BrilliantGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20204,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "SPRINGLIKE YELLOW 11"));
            AddIngredient(
                Toners._GJ50_1016,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.070,
                    colorGroup: ColorGroup.BrilliantGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20205,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "DAWSON YELLOW"));
            AddIngredient(
                Toners._GJ50_1019,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.048,
                    colorGroup: ColorGroup.BrilliantGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20206,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "SHARP YELLOW"));
            AddIngredient(
                Toners._GJ50_1020,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.121,
                    colorGroup: ColorGroup.BrilliantGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20207,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "YOT"));
            AddIngredient(
                Toners._GJ50_2010,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.010,
                    colorGroup: ColorGroup.BrilliantOrange,
                    availability: Availability.InProductLibrary,
                    actualId: 20209,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "MAE WEST ORANGE 31"));
            AddIngredient(
                Toners._GJ50_2037,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.130,
                    colorGroup: ColorGroup.BrilliantOrange,
                    availability: Availability.InProductLibrary,
                    actualId: 20211,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "SUNSET ORANGE"));
            AddIngredient(
                Toners._GJ50_3003,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.760,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20212,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "IRON RED 48"));
            AddIngredient(
                Toners._GJ50_3006,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.020,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20213,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "ROSA LITCHI"));
            AddIngredient(
                Toners._GJ50_3013,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.020,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20214,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "MARKET LIGHT RED"));
            AddIngredient(
                Toners._GJ50_3014,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.180,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20215,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "ROT 32"));
            AddIngredient(
                Toners._GJ50_3015,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 0.990,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20216,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "ROSSO RUBINO"));
            AddIngredient(
                Toners._GJ50_3017,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.110,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20217,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "SPORT RED 44"));
            AddIngredient(
                Toners._GJ50_3032,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.053,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20218,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "FAST MAROON"));
            AddIngredient(
                Toners._GJ50_3047,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.030,
                    colorGroup: ColorGroup.BrilliantRed,
                    availability: Availability.InProductLibrary,
                    actualId: 20219,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "SCARLETTO RED PLUS"));
            AddIngredient(
                Toners._GJ50_4029,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.020,
                    colorGroup: ColorGroup.BrilliantViolet,
                    availability: Availability.InProductLibrary,
                    actualId: 20220,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "VIOLETTO II"));
            AddIngredient(
                Toners._GJ50_4043,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.030,
                    colorGroup: ColorGroup.BrilliantMedium,
                    availability: Availability.InProductLibrary,
                    actualId: 20221,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "MAGENTA 43"));
            AddIngredient(
                Toners._GJ50_5002,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.030,
                    colorGroup: ColorGroup.BrilliantCyan,
                    availability: Availability.InProductLibrary,
                    actualId: 20222,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "CYAN BLUE 74"));
            AddIngredient(
                Toners._GJ50_5007,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.060,
                    colorGroup: ColorGroup.BrilliantCyan,
                    availability: Availability.InProductLibrary,
                    actualId: 20224,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "SEA BLUE"));
            AddIngredient(
                Toners._GJ50_5008,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.070,
                    colorGroup: ColorGroup.BrilliantCyan,
                    availability: Availability.InProductLibrary,
                    actualId: 20225,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "VERSAILLES BLUE"));
            AddIngredient(
                Toners._GJ50_5014,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.060,
                    colorGroup: ColorGroup.BrilliantCyan,
                    availability: Availability.InProductLibrary,
                    actualId: 20226,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "PHTALO BLUE II"));
            AddIngredient(
                Toners._GJ50_6005,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.090,
                    colorGroup: ColorGroup.BathroomGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20227,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "SCOTLAND GREEN 62"));
            AddIngredient(
                Toners._GJ50_6006,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.094,
                    colorGroup: ColorGroup.BathroomGreen,
                    availability: Availability.InProductLibrary,
                    actualId: 20228,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "LEAF GREEN"));
            AddIngredient(
                Toners._GJ50_9002,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.040,
                    colorGroup: ColorGroup.Black,
                    availability: Availability.InProductLibrary,
                    actualId: 20229,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "LONDON BLACK"));
            AddIngredient(
                Toners._GJ50_9005,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.050,
                    colorGroup: ColorGroup.Black,
                    availability: Availability.InProductLibrary,
                    actualId: 20230,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "DARK 5"));
            AddIngredient(
                Toners._GJ50_9008,
                new IngredientInfo(
                    ingredienttype: IngredientType.AKDColorant,
                    sg: 1.070,
                    colorGroup: ColorGroup.Black,
                    availability: Availability.InProductLibrary,
                    actualId: 20231,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 10,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    description: "WENGE BLACK"));
            // Unlike the colorants, this base has precision 0 and a clear finish share of 1.000.
            // All three bases at the end of the list are set up this way.
            AddIngredient(
                Toners._AD1A16,
                new IngredientInfo(
                    ingredienttype: IngredientType.Base,
                    sg: 0.920,
                    colorGroup: ColorGroup.NonColorantIngredient,
                    availability: Availability.InProductLibrary,
                    actualId: 30293,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 0,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    clearFinishPercent: 1.000,
                    description: "Clear Base"));
            // The matt base is typed MattBase rather than Base, which keeps it apart from the
            // clear base where code checks the ingredient type. Its clear finish share is also
            // 1.000.
            AddIngredient(
                Toners._FTAA10,
                new IngredientInfo(
                    ingredienttype: IngredientType.MattBase,
                    sg: 1.060,
                    colorGroup: ColorGroup.NonColorantIngredient,
                    availability: Availability.InProductLibrary,
                    actualId: 30294,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 0,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    clearFinishPercent: 1.000,
                    description: "Matt Base"));
            // The flags combine IntermediateColored and TextureBase in one value, so a check
            // against either type matches this ingredient. This is the only ingredient with a
            // texture finish share, set at 0.175 next to a clear finish share of 1.000. It gets no
            // conversion factor in the list below.
            AddIngredient(
                Toners._MEDTEX,
                new IngredientInfo(
                    ingredienttype: IngredientType.IntermediateColored | IngredientType.TextureBase,
                    sg: 0.97,
                    colorGroup: ColorGroup.NonColorantIngredient,
                    availability: Availability.InProductLibrary,
                    actualId: 30295,
                    fdfFlag: false,
                    systemCost: 0,
                    precision: 0,
                    lowerlimit: 0,
                    upperlimit: 0,
                    defaultweight: 0,
                    textureFinishPercent: 0.175,
                    clearFinishPercent: 1.000,
                    description: "Texture Base"));
        }

        #endregion

        #region Initialize Conversion Factors

        /// <summary>
        /// Registers one identity factor per GJ50 toner. AD1A16, FTAA10 and MEDTEX are left out, so
        /// no factor exists for the bases.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs before Contains is checked, because the array is
            // built in full first, so all factors are registered even when one of them fails. A
            // false result means that pair was already present, and one duplicate is enough to
            // abort product set-up with the exception below. Each entry maps a toner to itself
            // with factor 1.0000, so a formula converted between these codes keeps its weights
            // unchanged; for example 12.5 parts of GJ50-3003 stay 12.5 parts.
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
                // Thrown from product initialization, so a duplicated pair stops this product from
                // loading rather than silently keeping the first or last factor. The message does
                // not say which toner pair clashed, so the array above has to be checked by hand.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region Conversion Factors

        /// <summary>
        /// Holds the gloss-level conversion handlers for this product. The constructor adds one
        /// handler each for gloss levels 10, 30, 60 and 90, and every handler gets the same family
        /// product and derived product name.
        /// </summary>
        public class Ixraren234Collection : ConversionHandlerCollection
        {
            public Ixraren234Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {

                // The handlers are added in ascending gloss order. Any lookup that walks the
                // collection in sequence sees level 10 first.
                Add(new Ixraren234GlossLevel10(FamilyProduct, DerivedProductName));
                Add(new Ixraren234GlossLevel30(FamilyProduct, DerivedProductName));
                Add(new Ixraren234GlossLevel60(FamilyProduct, DerivedProductName));
                Add(new Ixraren234GlossLevel90(FamilyProduct, DerivedProductName));
            }
        }

        #endregion
    }
}
