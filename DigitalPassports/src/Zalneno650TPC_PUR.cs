/*
 * Defines the product with id 316 and signature "S650" on top of the shared product base. The
 * constructor first swaps in a product-specific formula conversion handler and two not-supported
 * mixing engines, then registers the formulation settings type. InitializeIngredients fills the
 * tint table: each entry is keyed by a code string and carries a type, density, colour group,
 * index and description. InitializeConversionFactors maps 56 of the 61 listed codes onto
 * themselves with factor 1 and throws if any addition is refused. The nested Toners class holds
 * the code strings both tables use, so an ingredient and its factor meet only when they name the
 * same constant.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Entities;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Represents a product definition for "Zalneno 650 TPC-PUR".
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno650TPC_PUR : ZENBEZAProduct
    {
        /// <summary>
        /// Gets a value indicating whether this instance is primary derived.
        /// </summary>
        public override bool IsPrimaryDerived => false;

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2016, 11, 14);

        /// <summary>
        /// Internal, so products are created inside this assembly only. The id 316, the name and
        /// the signature "S650" are passed to the base. The custom engines are then registered,
        /// followed by the formulation settings type.
        /// </summary>
        internal Zalneno650TPC_PUR()
            : base(316,
                   "Zalneno 650 TPC-PUR",
                   "S650")
        {
            // Product-specific customizations for service registrations
            this.InitCustomRegistrations();

            // Product-specific customizations for shared Type instance services
            this.RegisterServiceByType<IFormulationSettings, Zalneno650TPC_PURFormulationSettings>();
        }

        /// <summary>
        /// Swaps product-specific engines into the service registrations. Formula conversion is
        /// registered by type and gets the Zalneno650TPC handler. The two mixing engines are
        /// registered as fixed instances.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Register custom engines
            this.RegisterServiceByType<FormulaConversionHandlerBase, Zalneno650TPC>();
            // A single shared instance is registered, so every caller asking for the
            // binder-correction engine of this product gets the same not-supported object, not the
            // generic engine.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // The toner-list update engine is also replaced by one shared not-supported instance,
            // so that mixing operation is switched off for this product.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Initializes the toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The arguments are positional, so each value must stay in its slot. The second is the
            // density, the fifth is the index, and the last is the description. For example,
            // GJ50-1103 has density 1.09 and index 4538.
            this.AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.YellowToner, 1.09, ColorGroup.YellowHighCHigh, Availability.Full, 4538, false, 0d, 10u, 0d, 0d, 0d, "Yellow"));
            // The description and the ColorGroup are separate arguments. Here the text says Red
            // while the group is OrangeLowCMidHigh, so code that reads the group sees this tint as
            // orange. Its index 4565 is 27 above GJ50-1103 (4538).
            this.AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.YellowToner, 1.122, ColorGroup.OrangeLowCMidHigh, Availability.Full, 4565, false, 0d, 10u, 0d, 0d, 0d, "Red"));
            // GJ50-3102 continues the step of 27 (4565 + 27 = 4592). GJ50-1103, GJ50-2101 and
            // GJ50-3102 are the only colour tints whose conversion factors pass true as the last
            // argument; the tints from GJ50-1001 to GJ50-9008 pass false.
            this.AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.YellowToner, 1.174, ColorGroup.RedLowCMidHigh, Availability.Full, 4592, false, 0d, 10u, 0d, 0d, 0d, "Red"));
            // The white base tint is typed YellowToner with ColorGroup.WhiteNeutral and density
            // 1.74. Its conversion factor passes false, while the later micro titanium white
            // GJ50-0049 passes true.
            this.AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.YellowToner, 1.74, ColorGroup.WhiteNeutral, Availability.Full, 4610, false, 0d, 10u, 0d, 0d, 0d, "WHITE"));
            // GJ50-0002 is typed Convertor with the Neutral group rather than WhiteNeutral. At
            // 1.84 it has the highest density of this first block and the second highest in the
            // whole table.
            this.AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Convertor, 1.84, ColorGroup.Neutral, Availability.Full, 4611, false, 0d, 10u, 0d, 0d, 0d, "Extender"));
            // From 4610 the indices rise by one per line, but not every number is taken: 4615,
            // 4622, 4631 and 4636 do not appear in this table. For example, GJ50-1004 takes 4614
            // and GJ50-1015 takes 4616.
            this.AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.YellowToner, 1.7, ColorGroup.YellowHighCHigh, Availability.Full, 4612, false, 0d, 10u, 0d, 0d, 0d, "OCRA YELLOW"));
            this.AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.YellowToner, 1.11, ColorGroup.YellowHighCHigh, Availability.Full, 4613, false, 0d, 10u, 0d, 0d, 0d, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.YellowToner, 1.36, ColorGroup.YellowHighCHigh, Availability.Full, 4614, false, 0d, 10u, 0d, 0d, 0d, "CITROUS YELLOW 19"));
            this.AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.YellowToner, 1.11, ColorGroup.YellowHighCHigh, Availability.Full, 4616, false, 0d, 10u, 0d, 0d, 0d, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.YellowToner, 1.07, ColorGroup.YellowHighCHigh, Availability.Full, 4617, false, 0d, 10u, 0d, 0d, 0d, "DAWSON YELLOW"));
            // Densities inside the yellow group range from 1.048 here to 1.816 for GJ50-1021. A
            // ColorGroup therefore implies no density, and each line must carry its own value.
            this.AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.YellowToner, 1.048, ColorGroup.YellowHighCHigh, Availability.Full, 4618, false, 0d, 10u, 0d, 0d, 0d, "SHARP YELLOW"));
            this.AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.YellowToner, 1.121, ColorGroup.YellowHighCHigh, Availability.Full, 4619, false, 0d, 10u, 0d, 0d, 0d, "YOT"));
            // GJ50-1021 is added as an ingredient but has no AddConversionFactor call in
            // InitializeConversionFactors. Every other GJ50 code listed here has one, so adding a
            // factor for it is a separate edit in that method.
            this.AddIngredient(Toners._GJ50_1021, new IngredientInfo(IngredientType.YellowToner, 1.816, ColorGroup.YellowHighCHigh, Availability.Full, 4620, false, 0d, 10u, 0d, 0d, 0d, "CHROME YELLOW III"));
            // In this block the first digit after "GJ50-" follows the colour group: 1 for yellow,
            // 2 for orange, 3 for red, 4 for violet and magenta, 5 for cyan, 6 for green and 9 for
            // black. New tints keep that grouping when placed in their run.
            this.AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.YellowToner, 1.01, ColorGroup.OrangeLowCMidHigh, Availability.Full, 4621, false, 0d, 10u, 0d, 0d, 0d, "MAE WEST ORANGE 31"));
            this.AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.YellowToner, 1.13, ColorGroup.OrangeLowCMidHigh, Availability.Full, 4623, false, 0d, 10u, 0d, 0d, 0d, "SUNSET ORANGE"));
            // IRON RED 48 has density 1.76. The other red-group tints in this block stay between
            // 0.99 and 1.18, so this value is not a copy of a neighbour's.
            this.AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.YellowToner, 1.76, ColorGroup.RedLowCMidHigh, Availability.Full, 4624, false, 0d, 10u, 0d, 0d, 0d, "IRON RED 48"));
            this.AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.YellowToner, 1.02, ColorGroup.RedLowCMidHigh, Availability.Full, 4625, false, 0d, 10u, 0d, 0d, 0d, "ROSA LITCHI"));
            this.AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.YellowToner, 1.02, ColorGroup.RedLowCMidHigh, Availability.Full, 4626, false, 0d, 10u, 0d, 0d, 0d, "MARKET LIGHT RED"));
            this.AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.YellowToner, 1.18, ColorGroup.RedLowCMidHigh, Availability.Full, 4627, false, 0d, 10u, 0d, 0d, 0d, "ROT 32"));
            // ROSSO RUBINO has density 0.99, the lowest of the colour tints. Only the Texturing
            // Paste GJ50-0032, at 0.98, is lighter.
            this.AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.YellowToner, 0.99, ColorGroup.RedLowCMidHigh, Availability.Full, 4628, false, 0d, 10u, 0d, 0d, 0d, "ROSSO RUBINO"));
            this.AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.YellowToner, 1.11, ColorGroup.RedLowCMidHigh, Availability.Full, 4629, false, 0d, 10u, 0d, 0d, 0d, "SPORT RED 44"));
            this.AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.YellowToner, 1.053, ColorGroup.RedLowCMidHigh, Availability.Full, 4630, false, 0d, 10u, 0d, 0d, 0d, "FAST MAROON"));
            this.AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.YellowToner, 1.03, ColorGroup.RedLowCMidHigh, Availability.Full, 4632, false, 0d, 10u, 0d, 0d, 0d, "SCARLETTO RED PLUS"));
            // GJ50-4029 and GJ50-4043 are the only standard tints in the violet and magenta
            // groups. Each has its own ColorGroup value, VioletLowCMidHigh and MagentaLowCMidHigh.
            this.AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.YellowToner, 1.02, ColorGroup.VioletLowCMidHigh, Availability.Full, 4633, false, 0d, 10u, 0d, 0d, 0d, "VIOLETTO II"));
            this.AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.YellowToner, 1.03, ColorGroup.MagentaLowCMidHigh, Availability.Full, 4634, false, 0d, 10u, 0d, 0d, 0d, "MAGENTA 43"));
            // The four blue tints GJ50-5002 to GJ50-5014 all use CyanLowCMidHigh, with densities
            // between 1.03 and 1.07.
            this.AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.YellowToner, 1.03, ColorGroup.CyanLowCMidHigh, Availability.Full, 4635, false, 0d, 10u, 0d, 0d, 0d, "CYAN BLUE 74"));
            this.AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.YellowToner, 1.06, ColorGroup.CyanLowCMidHigh, Availability.Full, 4637, false, 0d, 10u, 0d, 0d, 0d, "SEA BLUE"));
            this.AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.YellowToner, 1.07, ColorGroup.CyanLowCMidHigh, Availability.Full, 4638, false, 0d, 10u, 0d, 0d, 0d, "VERSAILLES BLUE"));
            this.AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.YellowToner, 1.06, ColorGroup.CyanLowCMidHigh, Availability.Full, 4639, false, 0d, 10u, 0d, 0d, 0d, "PHTALO BLUE II"));
            // Both greens share GreenLowCMidHigh and differ in density only in the third decimal
            // (1.09 against 1.094).
            this.AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.YellowToner, 1.09, ColorGroup.GreenLowCMidHigh, Availability.Full, 4640, false, 0d, 10u, 0d, 0d, 0d, "SCOTLAND GREEN 62"));
            this.AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.YellowToner, 1.094, ColorGroup.GreenLowCMidHigh, Availability.Full, 4641, false, 0d, 10u, 0d, 0d, 0d, "LEAF GREEN"));
            // The three black tints share NeutralBlackLowCYMidHigh and sit close in density, from
            // 1.04 to 1.07.
            this.AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.YellowToner, 1.04, ColorGroup.NeutralBlackLowCYMidHigh, Availability.Full, 4642, false, 0d, 10u, 0d, 0d, 0d, "LONDON BLACK"));
            this.AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.YellowToner, 1.05, ColorGroup.NeutralBlackLowCYMidHigh, Availability.Full, 4643, false, 0d, 10u, 0d, 0d, 0d, "DARK 5"));
            // WENGE BLACK ends the run at 4644. The two GK44 lines that follow continue it with
            // 4645 and 4646.
            this.AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.YellowToner, 1.07, ColorGroup.NeutralBlackLowCYMidHigh, Availability.Full, 4644, false, 0d, 10u, 0d, 0d, 0d, "WENGE BLACK"));
            // The four GK44 entries pass 1u where every GJ50 entry passes 10u. Keep that value per
            // tint when copying a line.
            this.AddIngredient(Toners._GK44_2202, new IngredientInfo(IngredientType.Convertor, 1.301, ColorGroup.Neutral, Availability.Full, 4645, false, 0d, 1u, 0d, 0d, 0d, "Convertor"));
            // Convertor FW is typed YellowToner with WhiteNeutral, while its partner GK44-2202
            // above is typed Convertor with Neutral. The same pairing repeats for GK44-2101 and
            // GK44-2402 at the end of the list. None of the four GK44 codes has an
            // AddConversionFactor call.
            this.AddIngredient(Toners._GK44_2502, new IngredientInfo(IngredientType.YellowToner, 1.501, ColorGroup.WhiteNeutral, Availability.Full, 4646, false, 0d, 1u, 0d, 0d, 0d, "Convertor FW"));
            // Index 5174 breaks away from the 46xx run. This second white has a lower density than
            // GJ50-0001 (1.34 against 1.74) and shares its WhiteNeutral group.
            this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.YellowToner, 1.34, ColorGroup.WhiteNeutral, Availability.Full, 5174, false, 0d, 10u, 0d, 0d, 0d, "micro titanium white"));
            // Two entries use IngredientType.TexturingPaste, this one and GJ50-0030 below. At
            // density 0.98 this is the lightest entry in the table.
            this.AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.TexturingPaste, 0.98, ColorGroup.Neutral, Availability.Full, 16389, false, 0d, 10u, 0d, 0d, 0d, "Texturing Paste"));
            // The thickener is typed Convertor with the Neutral group, as GJ50-0002, GK44-2202 and
            // GK44-2101 are, though its description does not say convertor.
            this.AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.Convertor, 1.03, ColorGroup.Neutral, Availability.Full, 16420, false, 0d, 10u, 0d, 0d, 0d, "Zalneno Thickener"));
            // The last three of these four entries take indices 16389, 16420 and 16451, 31 apart
            // each. All four, starting with GJ50-0049 at 5174, have conversion factors that pass
            // true.
            this.AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.TexturingPaste, 1.006, ColorGroup.Neutral, Availability.Full, 16451, false, 0d, 10u, 0d, 0d, 0d, "TXT Flow"));
            // This is the only tint with a non-zero value (1d) in the last numeric slot before the
            // description.
            this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.UVOverprintVarnish, 1.12, ColorGroup.Neutral, Availability.Full, 18474, false, 0d, 10u, 0d, 0d, 1d, "Salcomat2"));
            // These HighDensity entries and the special colours below use ColorGroup.Unknown or a
            // colour group, and all are marked primary in InitializeConversionFactors.
            this.AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.HighDensity, 1.92, ColorGroup.Unknown, Availability.Full, 28190, false, 0d, 10u, 0d, 0d, 0d, "Plate Like"));
            // SALCOMETAL 6 is typed HighDensity although its density is 1.10, lower than both
            // whites. The type comes from this argument, not from the density number.
            this.AddIngredient(Toners._GJ50_9010, new IngredientInfo(IngredientType.HighDensity, 1.10, ColorGroup.Unknown, Availability.Full, 28191, false, 0d, 10u, 0d, 0d, 0d, "SALCOMETAL 6"));
            this.AddIngredient(Toners._GJ50_9014, new IngredientInfo(IngredientType.HighDensity, 1.10, ColorGroup.Unknown, Availability.Full, 28192, false, 0d, 10u, 0d, 0d, 0d, "SALCOMETAL 8"));
            this.AddIngredient(Toners._GJ50_910H, new IngredientInfo(IngredientType.HighDensity, 1.13, ColorGroup.Unknown, Availability.Full, 28193, false, 0d, 10u, 0d, 0d, 0d, "SALCOMETAL 9"));
            this.AddIngredient(Toners._GJ50_920H, new IngredientInfo(IngredientType.HighDensity, 1.07, ColorGroup.Unknown, Availability.Full, 28194, false, 0d, 10u, 0d, 0d, 0d, "SALCOMETAL 10"));
            // SALCOMETAL 4 is listed after SALCOMETAL 10 and takes 28195. From Plate Like at 28190
            // to FINE GOLD PEARL at 28207, the indices follow the order of the lines, not the
            // numbers in the descriptions.
            this.AddIngredient(Toners._GJ50_9595, new IngredientInfo(IngredientType.HighDensity, 1.15, ColorGroup.Unknown, Availability.Full, 28195, false, 0d, 10u, 0d, 0d, 0d, "SALCOMETAL 4"));
            // The pearls carry colour groups also used by standard tints, unlike the HighDensity
            // entries with ColorGroup.Unknown. For example, RUSSET PEARL uses RedLowCMidHigh, the
            // same as IRON RED 48.
            this.AddIngredient(Toners._GJ50_9301, new IngredientInfo(IngredientType.SpecialColors, 1.27, ColorGroup.RedLowCMidHigh, Availability.Full, 28196, false, 0d, 10u, 0d, 0d, 0d, "RUSSET PEARL"));
            this.AddIngredient(Toners._GJ50_9303, new IngredientInfo(IngredientType.SpecialColors, 1.25, ColorGroup.CyanLowCMidHigh, Availability.Full, 28197, false, 0d, 10u, 0d, 0d, 0d, "BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9305, new IngredientInfo(IngredientType.SpecialColors, 1.25, ColorGroup.GreenLowCMidHigh, Availability.Full, 28198, false, 0d, 10u, 0d, 0d, 0d, "GREEN PEARL"));
            // WHITE PEARL and FINE SILVER PEARL below are the only entries with YellowMidCLow. No
            // standard tint in this table uses that group.
            this.AddIngredient(Toners._GJ50_9308, new IngredientInfo(IngredientType.SpecialColors, 1.228, ColorGroup.YellowMidCLow, Availability.Full, 28199, false, 0d, 10u, 0d, 0d, 0d, "WHITE PEARL"));
            this.AddIngredient(Toners._GJ50_9309, new IngredientInfo(IngredientType.SpecialColors, 1.256, ColorGroup.RedLowCMidHigh, Availability.Full, 28200, false, 0d, 10u, 0d, 0d, 0d, "RED PEARL"));
            // GOLD PEARL is the only entry with ColorGroup.OrangeHighCMid. The standard orange
            // tints use OrangeLowCMidHigh instead.
            this.AddIngredient(Toners._GJ50_9310, new IngredientInfo(IngredientType.SpecialColors, 1.10, ColorGroup.OrangeHighCMid, Availability.Full, 28201, false, 0d, 10u, 0d, 0d, 0d, "GOLD PEARL"));
            this.AddIngredient(Toners._GJ50_9311, new IngredientInfo(IngredientType.SpecialColors, 1.157, ColorGroup.RedLowCMidHigh, Availability.Full, 28202, false, 0d, 10u, 0d, 0d, 0d, "COPPER PEARL"));
            this.AddIngredient(Toners._GJ50_9312, new IngredientInfo(IngredientType.SpecialColors, 1.233, ColorGroup.VioletLowCMidHigh, Availability.Full, 28203, false, 0d, 10u, 0d, 0d, 0d, "VIOLETT PEARL"));
            // YELLOW PEARL and FINE GOLD PEARL share YellowHighCHigh with the standard yellow
            // tints, with densities of 1.243 and 1.248.
            this.AddIngredient(Toners._GJ50_9313, new IngredientInfo(IngredientType.SpecialColors, 1.243, ColorGroup.YellowHighCHigh, Availability.Full, 28204, false, 0d, 10u, 0d, 0d, 0d, "YELLOW PEARL"));
            this.AddIngredient(Toners._GJ50_9314, new IngredientInfo(IngredientType.SpecialColors, 1.251, ColorGroup.YellowMidCLow, Availability.Full, 28205, false, 0d, 10u, 0d, 0d, 0d, "FINE SILVER PEARL"));
            this.AddIngredient(Toners._GJ50_9315, new IngredientInfo(IngredientType.SpecialColors, 1.25, ColorGroup.CyanLowCMidHigh, Availability.Full, 28206, false, 0d, 10u, 0d, 0d, 0d, "FINE BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9316, new IngredientInfo(IngredientType.SpecialColors, 1.248, ColorGroup.YellowHighCHigh, Availability.Full, 28207, false, 0d, 10u, 0d, 0d, 0d, "FINE GOLD PEARL"));
            // GK44-2101 and GK44-2402 take 29692 and 29693, the highest indices in the table. Like
            // GK44-2202 and GK44-2502, they pass 1u and have no conversion factor.
            this.AddIngredient(Toners._GK44_2101, new IngredientInfo(IngredientType.Convertor, 1.043, ColorGroup.Neutral, Availability.Full, 29692, false, 0d, 1u, 0d, 0d, 0d, "Convertor"));
            this.AddIngredient(Toners._GK44_2402, new IngredientInfo(IngredientType.YellowToner, 1.354, ColorGroup.WhiteNeutral, Availability.Full, 29693, false, 0d, 1u, 0d, 0d, 0d, "Convertor FW"));
        }

        /// <summary>
        /// Initializes additional conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs before the check, because the array initializer
            // evaluates all of its elements first. If any call returns false, the whole set is
            // rejected with one exception after the rest have been attempted. The message assumes
            // false means a duplicate, so adding the same getter/setter pair twice here makes
            // product setup throw.
            if (new[]
                {
                    this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1d, false),
                    this.AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1d, true),
                    this.AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1d, true)
                }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Tint codes for this product. The string value is the tint's identity in ingredients and
        /// conversion factors, so renaming a constant is harmless but changing its text changes
        /// which tint is meant. Every code used above must appear here.
        /// </summary>
        internal static class Toners
        {
#pragma warning disable SA1310 // Field names must not contain underscore
            /// <summary>
            /// Each constant name is its code text with a leading underscore and the hyphen turned
            /// into an underscore. There are 61 of them, one per AddIngredient call, listed in
            /// ordinal order of their text with GJ50 before GK44.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            /// <summary>
            /// GJ50-0004 is the Salcomat2 entry typed UVOverprintVarnish. It is the only tint with
            /// 1d in the last numeric slot.
            /// </summary>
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
            /// <summary>
            /// GJ50-1021 is used by InitializeIngredients only. No conversion factor names it.
            /// </summary>
            internal const string _GJ50_1021 = "GJ50-1021";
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
            /// <summary>
            /// GJ50-7001 is Plate Like, the densest entry in the table at 1.92, and the first of
            /// the HighDensity block.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// These two codes end in the letter H rather than a digit, so matching must compare
            /// the full text. In ordinal order they sort between GJ50-9014 and GJ50-9301.
            /// </summary>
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
            /// The four GK44 constants appear only in InitializeIngredients, paired as a Convertor
            /// and a WhiteNeutral entry each time.
            /// </summary>
            internal const string _GK44_2101 = "GK44-2101";
            internal const string _GK44_2202 = "GK44-2202";
            internal const string _GK44_2402 = "GK44-2402";
            internal const string _GK44_2502 = "GK44-2502";
#pragma warning restore SA1310 // Field names must not contain underscore
        }
    }
}
