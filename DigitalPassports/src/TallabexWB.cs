/*
 * Defines the Tallabex WB product line as a ZENBEZAProduct. The constructor hands a fixed identity
 * to the base class and then registers the line's own services: formulation settings, a conversion
 * handler and a toner-list mixing engine. Two overrides fill the catalog. InitializeIngredients
 * adds 71 ingredient codes with their properties, and InitializeConversionFactors maps outside
 * codes onto those ingredients, each with a factor, and throws if any mapping call reports
 * failure. The nested Toners class repeats every ingredient code as a constant. The conversion
 * table and the constants refer to ingredients only by code string, so a code must be spelled the
 * same in all three places.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules.Tallabex_WB;
using SELROTEC.DDC.Fractal;

//TallabexWB - 59
namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this type out of the COM type information even if the assembly as a whole is marked
    /// COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class TallabexWB : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so instances can only be created from inside this assembly. The base call
        /// receives the number 59, the display name and a three-letter string. Both registration
        /// steps run only after the base constructor has returned: the line-specific handler and
        /// engine come first, then the formulation settings.
        /// </summary>
        internal TallabexWB() : base(59, "Tallabex WB", "WBW")
        {
            InitCustomRegistrations();
            // Registered by type, like the conversion handler, rather than as a prebuilt instance
            // like the mixing engine. No TallabexWBFormulationSettings object is created at this
            // point.
            RegisterServiceByType<IFormulationSettings, TallabexWBFormulationSettings>();
        }

        /// <summary>
        /// Groups the registrations that replace shared services with Tallabex WB variants. It runs
        /// from the constructor before the formulation settings are registered.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Replaces the conversion handler with the line-specific
            // TallabexWB_ConversionHandler, resolved by type.
            RegisterServiceByType<FormulaConversionHandlerBase, TallabexWB_ConversionHandler>();
            // Uses the instance form of registration so the engine's constructor can be given this
            // product. The engine is built while the TallabexWB constructor is still running, so
            // it sees the product before the formulation settings registration on the next
            // constructor line has happened.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateEngineTallaBexWB(this));
        }

        #region ICPPProduct Members

        /// <summary>
        /// Always false for this line. There is no field behind it, so it cannot change at run
        /// time.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime on each read, with no time-of-day part and
        /// DateTimeKind.Unspecified. Comparisons against UTC values therefore treat it as a plain
        /// calendar date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 02, 18); }
        }

        /// <summary>
        /// Each AddIngredient call registers one code with an IngredientInfo built from positional
        /// arguments. A new entry must follow the same argument order as the existing lines,
        /// because the numbers carry no parameter names here. The codes added here are the ones the
        /// conversion table and the Toners constants refer to.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // W917 is the only entry with Availability.Restricted. It shares type, group and
            // description with W910, which differs in availability and in the last numeric
            // argument.
            AddIngredient("W917", new IngredientInfo(IngredientType.Gloss, 1.011, ColorGroup.G12, Availability.Restricted, 1030, false, 0.00, 1, 0, 0, 1.35, "Deep black"));
            AddIngredient("W436", new IngredientInfo(IngredientType.Gloss, 1.015, ColorGroup.G25, Availability.Standard, 1031, false, 0.00, 1, 0, 0, 1.00, "Violet (red)"));
            AddIngredient("W124", new IngredientInfo(IngredientType.Gloss, 1.021, ColorGroup.G29, Availability.Standard, 1033, false, 0.00, 1, 0, 0, 1.00, "Yellow (orange) transp."));
            // W002 is the only Basecoat entry and the only one with a nonzero value (0.091) in the
            // second slot after the 0.00. No conversion factor maps onto W002.
            AddIngredient("W002", new IngredientInfo(IngredientType.Basecoat, 1.02, ColorGroup.G1, Availability.Standard, 1034, false, 0.00, 1, 0.091, 0, 0.80, "Chromatic Enhancer"));
            AddIngredient("W910", new IngredientInfo(IngredientType.Gloss, 1.011, ColorGroup.G12, Availability.Standard, 1035, false, 0.00, 1, 0, 0, 1.00, "Deep black"));
            AddIngredient("W235", new IngredientInfo(IngredientType.Gloss, 1.014, ColorGroup.G39, Availability.Standard, 1036, false, 0.00, 1, 0, 0, 1.35, "Orange (red)"));
            // The first Pearl entry. Pearl entries keep the same 1, 0, 0 pattern as Gloss entries
            // in the three slots after the 0.00.
            AddIngredient("W832P", new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.G39, Availability.Standard, 1037, false, 0.00, 1, 0, 0, 1.60, "Red (orange) pearl fine"));
            // Every code ending in M is a Flop entry with ColorGroup.G0. Each of them has 2, 0, 4
            // in the three slots after the 0.00, where the other types use 1, 0, 0. A new M code
            // should keep that pattern to match its group.
            AddIngredient("W710M", new IngredientInfo(IngredientType.Flop, 1.061, ColorGroup.G0, Availability.Standard, 1038, false, 0.00, 2, 0, 4, 1.60, "Yellow (orange) metallic"));
            AddIngredient("W774M", new IngredientInfo(IngredientType.Flop, 1.059, ColorGroup.G0, Availability.Standard, 1039, false, 0.00, 2, 0, 4, 1.60, "Metallic fine bright"));
            AddIngredient("W770M", new IngredientInfo(IngredientType.Flop, 1.081, ColorGroup.G0, Availability.Standard, 1040, false, 0.00, 2, 0, 4, 1.00, "Metallic extra coarse"));
            AddIngredient("W773M", new IngredientInfo(IngredientType.Flop, 1.062, ColorGroup.G0, Availability.Standard, 1041, false, 0.00, 2, 0, 4, 1.60, "Metallic sparkle"));
            AddIngredient("W772M", new IngredientInfo(IngredientType.Flop, 1.076, ColorGroup.G0, Availability.Standard, 1042, false, 0.00, 2, 0, 4, 1.60, "Metallic sparkle coarse"));
            AddIngredient("W771M", new IngredientInfo(IngredientType.Flop, 1.061, ColorGroup.G0, Availability.Standard, 1043, false, 0.00, 2, 0, 4, 1.00, "Metallic coarse"));
            AddIngredient("W775M", new IngredientInfo(IngredientType.Flop, 1.061, ColorGroup.G0, Availability.Standard, 1044, false, 0.00, 2, 0, 4, 1.00, "Metallic fine"));
            // One of only two Limited entries, the other being W548.
            AddIngredient("W167", new IngredientInfo(IngredientType.Gloss, 1.017, ColorGroup.G29, Availability.Limited, 1045, false, 0.00, 1, 0, 0, 1.35, "Yellow (green) transp."));
            AddIngredient("W125", new IngredientInfo(IngredientType.Gloss, 1.037, ColorGroup.G29, Availability.Standard, 1046, false, 0.00, 1, 0, 0, 1.60, "Yellow (orange)"));
            AddIngredient("W437", new IngredientInfo(IngredientType.Gloss, 1.009, ColorGroup.G25, Availability.Standard, 1047, false, 0.00, 1, 0, 0, 1.60, "Violet (red) transp."));
            AddIngredient("W435", new IngredientInfo(IngredientType.Gloss, 1.023, ColorGroup.G25, Availability.Standard, 1048, false, 0.00, 1, 0, 0, 1.60, "Violet (red) transp."));
            AddIngredient("W341", new IngredientInfo(IngredientType.Gloss, 1.024, ColorGroup.G39, Availability.Standard, 1049, false, 0.00, 1, 0, 0, 1.60, "Red (violet) transp."));
            // W998 and W999 are both White entries in G28. They differ in density and last
            // argument, and each has its own conversion code ("098" and "00").
            AddIngredient("W998", new IngredientInfo(IngredientType.Gloss, 1.148, ColorGroup.G28, Availability.Standard, 1050, false, 0.00, 1, 0, 0, 1.00, "White high strength"));
            AddIngredient("W811P", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.G29, Availability.Standard, 1052, false, 0.00, 1, 0, 0, 1.60, "Yellow (green) pearl"));
            AddIngredient("W864P", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.G18, Availability.Standard, 1053, false, 0.00, 1, 0, 0, 1.60, "Green (yellow) pearl fine"));
            AddIngredient("W919", new IngredientInfo(IngredientType.Pearl, 1.016, ColorGroup.G12, Availability.Standard, 1054, false, 0.00, 1, 0, 0, 1.60, "Graphite"));
            AddIngredient("W326", new IngredientInfo(IngredientType.Gloss, 1.010, ColorGroup.G39, Availability.Standard, 1055, false, 0.00, 1, 0, 0, 1.00, "Red (orange) transp."));
            AddIngredient("W891P", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.G28, Availability.Standard, 1056, false, 0.00, 1, 0, 0, 1.60, "White pearl fine"));
            AddIngredient("W890P", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.G28, Availability.Standard, 1057, false, 0.00, 1, 0, 0, 1.60, "White pearl extra fine"));
            AddIngredient("W822P", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.G29, Availability.Standard, 1058, false, 0.00, 1, 0, 0, 1.60, "Copper (red) pearl"));
            AddIngredient("W823P", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.G29, Availability.Standard, 1059, false, 0.00, 1, 0, 0, 1.60, "Copper (red) pearl fine"));
            AddIngredient("W861P", new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.G60, Availability.Standard, 1060, false, 0.00, 1, 0, 0, 1.60, "Green (blue) pearl"));
            AddIngredient("W865P", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.G18, Availability.Standard, 1061, false, 0.00, 1, 0, 0, 1.60, "Green (yellow) pearl"));
            AddIngredient("W834P", new IngredientInfo(IngredientType.Pearl, 1.049, ColorGroup.G39, Availability.Standard, 1062, false, 0.00, 1, 0, 0, 1.60, "Red (violet) pearl"));
            // W001 is the only FlopController entry. Its neighbour W000 is the only Correction
            // entry.
            AddIngredient("W001", new IngredientInfo(IngredientType.FlopController, 1.007, ColorGroup.G1, Availability.Standard, 1063, false, 0.00, 1, 0, 0, 1.00, "Flop controller"));
            // W000's conversion entry uses factor 0.95, the only 0.95 that does not map onto an M
            // code.
            AddIngredient("W000", new IngredientInfo(IngredientType.Correction, 0.996, ColorGroup.G1, Availability.Standard, 1064, false, 0.00, 1, 0, 0, 0.80, "Correction binder"));
            AddIngredient("W845P", new IngredientInfo(IngredientType.Pearl, 1.041, ColorGroup.G25, Availability.Standard, 1065, false, 0.00, 1, 0, 0, 1.60, "Violet (blue) pearl"));
            AddIngredient("W862P", new IngredientInfo(IngredientType.Pearl, 1.054, ColorGroup.G18, Availability.Standard, 1066, false, 0.00, 1, 0, 0, 1.60, "Green (yellow) pearl"));
            AddIngredient("W854P", new IngredientInfo(IngredientType.Pearl, 1.04, ColorGroup.G37, Availability.Standard, 1067, false, 0.00, 1, 0, 0, 1.60, "Blue (violet) pearl fine"));
            AddIngredient("W833P", new IngredientInfo(IngredientType.Pearl, 1.054, ColorGroup.G39, Availability.Standard, 1068, false, 0.00, 1, 0, 0, 1.60, "Red (orange) pearl"));
            AddIngredient("W816P", new IngredientInfo(IngredientType.Pearl, 1.053, ColorGroup.G29, Availability.Standard, 1069, false, 0.00, 1, 0, 0, 1.60, "Yellow (green) pearl"));
            AddIngredient("W856P", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.G60, Availability.Standard, 1070, false, 0.00, 1, 0, 0, 1.60, "Blue (green) pearl"));
            AddIngredient("W899P", new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.G28, Availability.Standard, 1071, false, 0.00, 1, 0, 0, 1.60, "White pearl"));
            AddIngredient("W915", new IngredientInfo(IngredientType.Gloss, 1.009, ColorGroup.G12, Availability.Standard, 1072, false, 0.00, 1, 0, 0, 1.35, "Deep black"));
            AddIngredient("W950", new IngredientInfo(IngredientType.Gloss, 1.011, ColorGroup.G12, Availability.Standard, 1073, false, 0.00, 1, 0, 0, 1.00, "Mixing black"));
            AddIngredient("W654", new IngredientInfo(IngredientType.Gloss, 1.020, ColorGroup.G18, Availability.Standard, 1074, false, 0.00, 1, 0, 0, 1.00, "Green (blue) transp."));
            AddIngredient("W610", new IngredientInfo(IngredientType.Gloss, 1.019, ColorGroup.G18, Availability.Standard, 1075, false, 0.00, 1, 0, 0, 1.00, "Green (yellow) transp."));
            AddIngredient("W995", new IngredientInfo(IngredientType.Gloss, 1.025, ColorGroup.G28, Availability.Standard, 1076, false, 0.00, 1, 0, 0, 1.00, "White transp."));
            AddIngredient("W999", new IngredientInfo(IngredientType.Gloss, 1.095, ColorGroup.G28, Availability.Standard, 1077, false, 0.00, 1, 0, 0, 0.80, "White"));
            AddIngredient("W325", new IngredientInfo(IngredientType.Gloss, 1.011, ColorGroup.G39, Availability.Standard, 1078, false, 0.00, 1, 0, 0, 1.35, "Red (orange) transp."));
            AddIngredient("W329", new IngredientInfo(IngredientType.Gloss, 1.035, ColorGroup.G39, Availability.Standard, 1079, false, 0.00, 1, 0, 0, 1.00, "Red (orange)"));
            AddIngredient("W238", new IngredientInfo(IngredientType.Gloss, 1.010, ColorGroup.G29, Availability.Standard, 1080, false, 0.00, 1, 0, 0, 1.00, "Orange (red) transp."));
            AddIngredient("W168", new IngredientInfo(IngredientType.Gloss, 1.035, ColorGroup.G29, Availability.Standard, 1081, false, 0.00, 1, 0, 0, 1.35, "Yellow (green)"));
            AddIngredient("W123", new IngredientInfo(IngredientType.Gloss, 1.031, ColorGroup.G29, Availability.Standard, 1082, false, 0.00, 1, 0, 0, 1.00, "Yellow (orange)"));
            AddIngredient("W122", new IngredientInfo(IngredientType.Gloss, 1.015, ColorGroup.G29, Availability.Standard, 1083, false, 0.00, 1, 0, 0, 1.00, "Yellow (orange) transp."));
            AddIngredient("W121", new IngredientInfo(IngredientType.Gloss, 1.017, ColorGroup.G29, Availability.Standard, 1084, false, 0.00, 1, 0, 0, 1.35, "Yellow (orange)"));
            AddIngredient("W454", new IngredientInfo(IngredientType.Gloss, 1.009, ColorGroup.G25, Availability.Standard, 1085, false, 0.00, 1, 0, 0, 1.00, "Violet (blue) transp."));
            AddIngredient("W561", new IngredientInfo(IngredientType.Gloss, 1.001, ColorGroup.G48, Availability.Standard, 1086, false, 0.00, 1, 0, 0, 1.00, "Blue (green) transp."));
            AddIngredient("W562", new IngredientInfo(IngredientType.Gloss, 1.014, ColorGroup.G48, Availability.Standard, 1087, false, 0.00, 1, 0, 0, 1.00, "Blue (green) transp."));
            // The second Limited entry. It is also the target of conversion code "534".
            AddIngredient("W548", new IngredientInfo(IngredientType.Gloss, 1.003, ColorGroup.G37, Availability.Limited, 1088, false, 0.00, 1, 0, 0, 1.00, "Blue (violet)"));
            AddIngredient("W543", new IngredientInfo(IngredientType.Gloss, 1.002, ColorGroup.G48, Availability.Standard, 1089, false, 0.00, 1, 0, 0, 1.00, "Blue (violet) transp."));
            AddIngredient("W166", new IngredientInfo(IngredientType.Gloss, 1.009, ColorGroup.G29, Availability.Standard, 1090, false, 0.00, 1, 0, 0, 1.35, "Yellow (green) transp."));
            // The X-suffix sparkle entries all use 1.85 as the last argument, and their conversion
            // entries all use factor 1.00.
            AddIngredient("W899X", new IngredientInfo(IngredientType.Pearl, 1.014, ColorGroup.G28, Availability.Standard, 1091, false, 0.00, 1, 0, 0, 1.85, "White sparkle"));
            AddIngredient("W832X", new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.G39, Availability.Standard, 1092, false, 0.00, 1, 0, 0, 1.85, "Red (orange) sparkle"));
            AddIngredient("W816X", new IngredientInfo(IngredientType.Pearl, 1.012, ColorGroup.G29, Availability.Standard, 1093, false, 0.00, 1, 0, 0, 1.85, "Yellow (green) sparkle"));
            AddIngredient("W856X", new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.G37, Availability.Standard, 1094, false, 0.00, 1, 0, 0, 1.85, "Blue (green) sparkle"));
            AddIngredient("W321", new IngredientInfo(IngredientType.Gloss, 1.025, ColorGroup.G39, Availability.Standard, 1095, false, 0.00, 1, 0, 0, 1.00, "Red (orange)"));
            // From here on, the fifth argument leaves the run of values near 1030–1095 used above.
            // The entries are still added in the order listed.
            AddIngredient("W866P", new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.G18, Availability.Standard, 1341, false, 0.00, 1, 0, 0, 1.60, "Green (blue) pearl"));
            // W845S, W851S, W850M, W870S and W861S use 3000.00 as the last argument, while every
            // other entry lies between 0.80 and 1.85.
            AddIngredient("W845S", new IngredientInfo(IngredientType.Pearl, 1.06, ColorGroup.G37, Availability.Standard, 4656, false, 0.00, 1, 0, 0, 3000.00, "SEC Lilac to Blue"));
            AddIngredient("W851S", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.G48, Availability.Standard, 4657, false, 0.00, 1, 0, 0, 3000.00, "Artic Fire"));
            // W549 is the target of the only conversion entry whose fourth argument is false.
            AddIngredient("W549", new IngredientInfo(IngredientType.Gloss, 1.012, ColorGroup.G37, Availability.Standard, 32837, false, 0.00, 1, 0, 0, 1.00, "Blue (violet)"));
            AddIngredient("W850M", new IngredientInfo(IngredientType.Flop, 1.022, ColorGroup.G0, Availability.Standard, 33947, false, 0.00, 2, 0, 4, 3000.00, "Blue Metallic"));
            AddIngredient("W870S", new IngredientInfo(IngredientType.Pearl, 0.998, ColorGroup.G0, Availability.Standard, 33948, false, 0.00, 1, 0, 0, 3000.00, "Silver Argentum"));
            AddIngredient("W861S", new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.G18, Availability.Standard, 33949, false, 0.00, 1, 0, 0, 3000.00, "Green Sparkle"));
        }

        /// <summary>
        /// Registers one mapping per outside code, each pairing that code with an ingredient code
        /// registered above and a factor. The factors used are 0.91, 0.95 or 1.00: 0.95 appears for
        /// the 888-prefixed codes mapping to M ingredients and for "666". Every target must be an
        /// ingredient code spelled exactly as in InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call from left to right
            // before the check below runs. As a result, all 70 mappings are attempted even if an
            // early one returns false.
            var factors = new[]
            {
                AddConversionFactor("00", "W999", 0.91, true), AddConversionFactor("098", "W998", 0.91, true), AddConversionFactor("101", "W995", 0.91, true),
                AddConversionFactor("245", "W910", 0.91, true), AddConversionFactor("247", "W917", 1.00, true), AddConversionFactor("254", "W235", 0.91, true),
                AddConversionFactor("266", "W166", 1.00, true), AddConversionFactor("267", "W167", 0.91, true), AddConversionFactor("296", "W125", 0.91, true),
                AddConversionFactor("332BA", "W854P", 0.91, true), AddConversionFactor("332GA", "W862P", 0.91, true), AddConversionFactor("332GB", "W864P", 0.91, true),
                AddConversionFactor("332RA", "W834P", 0.91, true), AddConversionFactor("332VA", "W845P", 0.91, true), AddConversionFactor("332XB", "W856X", 1.00, true),
                AddConversionFactor("332XG", "W816X", 1.00, true), AddConversionFactor("332XS", "W899X", 1.00, true), AddConversionFactor("332YA", "W811P", 0.91, true),
                AddConversionFactor("333P", "W899P", 0.91, true), AddConversionFactor("333PB", "W856P", 0.91, true), AddConversionFactor("333PG", "W816P", 0.91, true),
                AddConversionFactor("333PR", "W833P", 0.91, true), AddConversionFactor("334GA", "W865P", 0.91, true), AddConversionFactor("334GB", "W861P", 0.91, true),
                AddConversionFactor("334PR", "W832P", 0.91, true), AddConversionFactor("334RA", "W823P", 0.91, true), AddConversionFactor("334RB", "W822P", 0.91, true),
                AddConversionFactor("334RE", "W866P", 0.91, true), AddConversionFactor("334WA", "W890P", 0.91, true), AddConversionFactor("334WB", "W891P", 0.91, true),
                AddConversionFactor("334XR", "W832X", 1.00, true), AddConversionFactor("334ZA", "W919", 0.91, true), AddConversionFactor("335", "W168", 0.91, true),
                AddConversionFactor("338ND", "W850M", 1.00, true), AddConversionFactor("338SA", "W870S", 1.00, true), AddConversionFactor("339NA", "W845S", 1.00, true),
                AddConversionFactor("339NE", "W861S", 1.00, true), AddConversionFactor("339NG", "W851S", 1.00, true), AddConversionFactor("342", "W543", 0.91, true),
                AddConversionFactor("350", "W436", 0.91, true), AddConversionFactor("355", "W321", 0.91, true), AddConversionFactor("360", "W329", 0.91, true),
                AddConversionFactor("361", "W121", 0.91, true), AddConversionFactor("400", "W915", 0.91, true), AddConversionFactor("527", "W341", 0.91, true),
                AddConversionFactor("534", "W548", 0.91, true), AddConversionFactor("535", "W549", 0.91, false), AddConversionFactor("537", "W435", 0.91, true),
                AddConversionFactor("558", "W123", 0.91, true), AddConversionFactor("568", "W325", 0.91, true), AddConversionFactor("575", "W562", 0.91, true),
                AddConversionFactor("577", "W610", 0.91, true), AddConversionFactor("579", "W122", 0.91, true), AddConversionFactor("599", "W326", 0.91, true),
                AddConversionFactor("666", "W000", 0.95, true), AddConversionFactor("732", "W654", 0.91, true), AddConversionFactor("744", "W950", 0.91, true),
                AddConversionFactor("777", "W001", 0.91, true), AddConversionFactor("888C", "W775M", 0.95, true), AddConversionFactor("888CC", "W771M", 0.95, true),
                AddConversionFactor("888DC", "W772M", 0.95, true), AddConversionFactor("888DF", "W773M", 0.95, true), AddConversionFactor("888EC", "W770M", 0.95, true),
                AddConversionFactor("888MS", "W774M", 0.95, true), AddConversionFactor("888YA", "W710M", 0.95, true), AddConversionFactor("952", "W238", 0.91, true),
                AddConversionFactor("954", "W437", 0.91, true), AddConversionFactor("971", "W454", 0.91, true), AddConversionFactor("974", "W124", 0.91, true),
                AddConversionFactor("980", "W561", 0.91, true)
            };

            // LINQ Contains scans the collected bool results. One false anywhere raises a plain
            // System.Exception, which leaves this override unfinished for its caller. The message
            // attributes the failure to a duplicate, but the check itself only sees the false
            // return.
            if (factors.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion

        /// <summary>
        /// Holds one constant per ingredient code, kept in ordinal sort order. Each value equals
        /// the constant's name without the leading underscore, for example _W850M is "W850M". The
        /// 71 constants match the 71 codes added in InitializeIngredients one for one.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Because these are const, the compiler copies each string into every place that uses
            /// it. Changing a value takes effect only in code that is compiled again.
            /// </summary>
            internal const string _W000 = "W000";
            internal const string _W001 = "W001";
            internal const string _W002 = "W002";
            internal const string _W121 = "W121";
            internal const string _W122 = "W122";
            internal const string _W123 = "W123";
            internal const string _W124 = "W124";
            internal const string _W125 = "W125";
            internal const string _W166 = "W166";
            internal const string _W167 = "W167";
            internal const string _W168 = "W168";
            internal const string _W235 = "W235";
            internal const string _W238 = "W238";
            internal const string _W321 = "W321";
            internal const string _W325 = "W325";
            internal const string _W326 = "W326";
            internal const string _W329 = "W329";
            internal const string _W341 = "W341";
            internal const string _W435 = "W435";
            internal const string _W436 = "W436";
            internal const string _W437 = "W437";
            internal const string _W454 = "W454";
            internal const string _W543 = "W543";
            internal const string _W548 = "W548";
            internal const string _W549 = "W549";
            internal const string _W561 = "W561";
            internal const string _W562 = "W562";
            internal const string _W610 = "W610";
            internal const string _W654 = "W654";
            /// <summary>
            /// The M-suffix constants correspond to the Flop entries registered with 2, 0, 4 in
            /// InitializeIngredients.
            /// </summary>
            internal const string _W710M = "W710M";
            internal const string _W770M = "W770M";
            internal const string _W771M = "W771M";
            internal const string _W772M = "W772M";
            internal const string _W773M = "W773M";
            internal const string _W774M = "W774M";
            internal const string _W775M = "W775M";
            /// <summary>
            /// P, X and S suffixes sort after the plain numeric codes of the same number, as in
            /// _W816P before _W816X and _W845P before _W845S.
            /// </summary>
            internal const string _W811P = "W811P";
            internal const string _W816P = "W816P";
            internal const string _W816X = "W816X";
            internal const string _W822P = "W822P";
            internal const string _W823P = "W823P";
            internal const string _W832P = "W832P";
            internal const string _W832X = "W832X";
            internal const string _W833P = "W833P";
            internal const string _W834P = "W834P";
            internal const string _W845P = "W845P";
            internal const string _W845S = "W845S";
            /// <summary>
            /// _W850M sits among the 8xx codes rather than with the other M constants. Sorting goes
            /// by the full string, not by suffix.
            /// </summary>
            internal const string _W850M = "W850M";
            internal const string _W851S = "W851S";
            internal const string _W854P = "W854P";
            internal const string _W856P = "W856P";
            internal const string _W856X = "W856X";
            internal const string _W861P = "W861P";
            internal const string _W861S = "W861S";
            internal const string _W862P = "W862P";
            internal const string _W864P = "W864P";
            internal const string _W865P = "W865P";
            internal const string _W866P = "W866P";
            internal const string _W870S = "W870S";
            internal const string _W890P = "W890P";
            internal const string _W891P = "W891P";
            internal const string _W899P = "W899P";
            internal const string _W899X = "W899X";
            internal const string _W910 = "W910";
            internal const string _W915 = "W915";
            internal const string _W917 = "W917";
            internal const string _W919 = "W919";
            internal const string _W950 = "W950";
            internal const string _W995 = "W995";
            internal const string _W998 = "W998";
            /// <summary>
            /// W999 is the last code in sort order. A new toner needs a constant in its sorted
            /// place and a matching AddIngredient call, so that the constant names a registered
            /// ingredient.
            /// </summary>
            internal const string _W999 = "W999";

        }
    }
}
