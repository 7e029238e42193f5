/*
 * Defines one paint product: its fixed identity, the engine services resolved for it, its list of
 * pastes and each paste's conversion factor. The constructor passes the identity to the base
 * class, then registers a formula-conversion handler, two mixing engines and the formulation
 * settings. The two overrides fill the base class's tables through AddIngredient and
 * AddConversionFactor. Both key every entry by the same code string, and Toners repeats each code
 * as a constant. Every conversion factor maps a code to itself with 1.0, so converting a formula
 * within this product keeps amounts unchanged.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM, so this product is reached only through managed code and the product list
    /// that builds it. The constructor is internal, so nothing outside the assembly can create one
    /// directly.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno605TPC_ACR : JALRILIX.Common.Entities.ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// The number, display name and short code are passed once to the base class and identify
        /// this product. The number must stay unique among products and the code must stay stable,
        /// since both are fixed here rather than read from data.
        /// </summary>
        internal Zalneno605TPC_ACR() : base(314,"Zalneno 605 TPC-ACR","S605")
        {
            // Custom registrations run before the formulation settings are registered. Keep this
            // order if the base class lets a later registration for the same type replace an
            // earlier one.
            InitCustomRegistrations();

            // Registered by type, not by instance, so the object is built from
            // Zalneno605TPC_ACRFormulationSettings by the base class's registration machinery
            // rather than created here.
            RegisterServiceByType<IFormulationSettings, Zalneno605TPC_ACRFormulationSettings>();
        }

        /// <summary>
        /// Private and called only from the constructor, so these registrations happen once per
        /// product object, before any other registration in that constructor.
        /// </summary>
        void InitCustomRegistrations()
        {
            // Formula conversion for this product is handled by the Zalneno605TPC type, registered
            // by type in the same way as the formulation settings. Its conversions draw on the
            // identity factors set up in InitializeConversionFactors.
            RegisterServiceByType<FormulaConversionHandlerBase, Zalneno605TPC>();
            // Binder correction and toner-list updates are each filled with an instance that marks
            // them unsupported, rather than left unregistered. A caller that resolves these
            // engines for this product gets that instance instead of one meant for another
            // product.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Both engines are keyed by the closed generic MixingEngineBase with their input and
            // output model types. A lookup must use exactly those type arguments to find them.
            // Each instance is created once here, when the product is constructed.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #endregion
        #region Properties

        /// <summary>
        /// Always false for this product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // A constant getter that reads no state, so the value is the same for every instance
            // and at every point in the object's life.
            get { return false; }
        }

        /// <summary>
        /// A fixed date for this product, built anew on every read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // The three-argument DateTime constructor gives midnight with
            // DateTimeKind.Unspecified. Comparisons with dates that carry a time or another Kind
            // should allow for that.
            get { return new DateTime(2016, 11, 14); }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Each ingredient is keyed by its code string. All entries use Availability.Both and pass
        /// zeros for the trailing numeric fields. The second argument is the density, which ranges
        /// here from 0.98 (GJ50-0032) to 2.01 (GJ50-2034).
        /// </summary>
        protected override void InitializeIngredients()
        {
            // In each entry, the integer after Availability.Both differs from every other entry in
            // this method. The values rise mostly in list order but skip numbers (4541 is not
            // used), so no code should assume they are contiguous.
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.PPWhite, 1.74, ColorGroup.White, Availability.Both, 4536, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"WHITE"));
            // GJ50-0002 is typed PPBlack while sitting in ColorGroup.IronOxideRedBluish. Type and
            // colour group are set independently in every entry, so a filter on one tells nothing
            // about the other.
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.PPBlack, 1.84, ColorGroup.IronOxideRedBluish, Availability.Both, 4537, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.PPWhite, 1.7, ColorGroup.YellowReddish, Availability.Both, 4538, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.PPWhite, 1.11, ColorGroup.YellowReddish, Availability.Both, 4539, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.PPWhite, 1.36, ColorGroup.YellowReddish, Availability.Both, 4540, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.PPWhite, 1.11, ColorGroup.YellowReddish, Availability.Both, 4542, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.PPWhite, 1.07, ColorGroup.YellowReddish, Availability.Both, 4543, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"DAWSON YELLOW"));
            AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.PPWhite, 1.048, ColorGroup.YellowReddish, Availability.Both, 4544, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SHARP YELLOW"));
            AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.PPWhite, 1.121, ColorGroup.YellowReddish, Availability.Both, 4545, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"YOT"));
            // GJ50-1021 is added here but has no AddConversionFactor entry in
            // InitializeConversionFactors. A conversion-factor lookup for this code finds nothing
            // registered by this class.
            AddIngredient("GJ50-1021", new IngredientInfo(IngredientType.PPWhite, 1.816, ColorGroup.YellowReddish, Availability.Both, 4546, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"CHROME YELLOW III"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.PPWhite, 1.01, ColorGroup.Orange, Availability.Both, 4547, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"MAE WEST ORANGE 31"));
            // GJ50-2034, like GJ50-1021, is registered as an ingredient with no matching entry in
            // InitializeConversionFactors.
            AddIngredient("GJ50-2034", new IngredientInfo(IngredientType.PPWhite, 2.01, ColorGroup.Orange, Availability.Both, 4548, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"MOBIBDATO II"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.PPWhite, 1.13, ColorGroup.Orange, Availability.Both, 4549, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.PPWhite, 1.76, ColorGroup.RedReddish, Availability.Both, 4550, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.PPWhite, 1.02, ColorGroup.RedReddish, Availability.Both, 4551, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.PPWhite, 1.02, ColorGroup.RedReddish, Availability.Both, 4552, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"MARKET LIGHT RED"));
            AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.PPWhite, 1.18, ColorGroup.RedReddish, Availability.Both, 4553, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"ROT 32"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.PPWhite, 0.99, ColorGroup.RedReddish, Availability.Both, 4554, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.PPWhite, 1.11, ColorGroup.RedReddish, Availability.Both, 4555, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SPORT RED 44"));
            AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.PPWhite, 1.053, ColorGroup.RedReddish, Availability.Both, 4556, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"FAST MAROON"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.PPWhite, 1.03, ColorGroup.RedReddish, Availability.Both, 4558, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.PPWhite, 1.02, ColorGroup.Violet, Availability.Both, 4559, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.PPWhite, 1.03, ColorGroup.MagentaRedBluish, Availability.Both, 4560, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.PPWhite, 1.03, ColorGroup.BlueCementCyan, Availability.Both, 4561, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"CYAN BLUE 74"));
            // (double)1d is the double value 1.0. The cast changes neither type nor value, so this
            // entry's second argument equals that of any entry written as 1.0.
            AddIngredient("GJ50-5005", new IngredientInfo(IngredientType.PPWhite, (double)1d, ColorGroup.BlueCementCyan, Availability.Both, 4562, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"MADISON BLUE"));
            AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.PPWhite, 1.06, ColorGroup.BlueCementCyan, Availability.Both, 4563, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SEA BLUE"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.PPWhite, 1.07, ColorGroup.BlueCementCyan, Availability.Both, 4564, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.PPWhite, 1.06, ColorGroup.BlueCementCyan, Availability.Both, 4565, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.PPWhite, 1.09, ColorGroup.GreenTurquoise, Availability.Both, 4566, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.PPWhite, 1.094, ColorGroup.GreenTurquoise, Availability.Both, 4567, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"LEAF GREEN"));
            // Typed PPWhite, as are the other BlackNeutral pastes around it. Code that groups by
            // IngredientType places these black pastes with the white-typed ones, and only
            // ColorGroup sets them apart.
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.PPWhite, 1.04, ColorGroup.BlackNeutral, Availability.Both, 4568, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.PPWhite, 1.05, ColorGroup.BlackNeutral, Availability.Both, 4569, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.PPWhite, 1.07, ColorGroup.BlackNeutral, Availability.Both, 4570, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"WENGE BLACK"));
            // The integer jumps from 4570 to 4590 here. The three entries GJ50-3102, GJ50-1103 and
            // GJ50-2101 then take 4590 to 4592 in order.
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.PPWhite, 1.174, ColorGroup.RedReddish, Availability.Both, 4590, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"Red"));
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.PPWhite, 1.09, ColorGroup.YellowReddish, Availability.Both, 4591, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"Yellow"));
            // The description "Red" is used by both GJ50-2101 and GJ50-3102. The two stay apart
            // only by code and colour group (Orange here, RedReddish there), so anything looked up
            // by description alone cannot tell them apart.
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.PPWhite, 1.122, ColorGroup.Orange, Availability.Both, 4592, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"Red"));
            // A plain string literal where most neighbours use verbatim @"" strings. Neither form
            // changes text that holds no backslashes or quotes, so both store the words exactly as
            // written.
            AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.PPWhite, 1.34, ColorGroup.White, Availability.Both, 5172, false, 0.0, (uint)10, 0.0, 0.0, 0.0, "micro titanium white"));
            // The two GK46 entries use 1 for the uint argument where every GJ50 entry uses 10.
            // They also have no conversion factor, unlike the GJ50 codes.
            AddIngredient("GK46-2105", new IngredientInfo(IngredientType.PPBlack, 1.19, ColorGroup.IronOxideRedBluish, Availability.Both, 16283, false, 0.0, (uint)1, 0.0, 0.0, 0.0, "Convertor"));
            // GK46-2405 is PPWhite in ColorGroup.White, while GK46-2105 above is PPBlack in
            // IronOxideRedBluish. The two GK46 codes differ in both type and group even though
            // their descriptions differ only by a suffix.
            AddIngredient("GK46-2405", new IngredientInfo(IngredientType.PPWhite, 1.24, ColorGroup.White, Availability.Both, 16284, false, 0.0, (uint)1, 0.0, 0.0, 0.0, "Convertor FW"));
            // GJ50-0032 and GJ50-0030 are the only PPTexturing entries. Their conversion factors
            // are added with the fourth argument true, like the other special-type pastes.
            AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.PPTexturing, 0.98, ColorGroup.IronOxideRedBluish, Availability.Both, 16387, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"Texturing Paste"));
            // A second PPBlack entry in ColorGroup.IronOxideRedBluish, matching GJ50-0002 in both
            // fields.
            AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.PPBlack, 1.03, ColorGroup.IronOxideRedBluish, Availability.Both, 16418, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"Zalneno Thickener"));
            AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.PPTexturing, 1.006, ColorGroup.IronOxideRedBluish, Availability.Both, 16449, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"TXT Flow"));
            // GJ50-0004 is the only PPSalcomat entry, so code that looks up that type for this
            // product finds exactly this paste.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.PPSalcomat, 1.12, ColorGroup.IronOxideRedBluish, Availability.Both, 23991, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"Salcomat2"));
            // Mica entries carry ColorGroup.Unknown, so colour-group logic does not place them
            // with any hue.
            AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.PPMica, 1.92, ColorGroup.Unknown, Availability.Both, 28152, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"Plate  Like"));
            // The description holds no space between its letters and digit in this and the
            // following SALCOMETAL entries. Any lookup by description must match each string
            // exactly as written, including GJ50-910H's spelling.
            AddIngredient("GJ50-9010", new IngredientInfo(IngredientType.PPMica, 1.1, ColorGroup.Unknown, Availability.Both, 28153, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SALCOMETAL 6"));
            AddIngredient("GJ50-9014", new IngredientInfo(IngredientType.PPMica, 1.1, ColorGroup.Unknown, Availability.Both, 28154, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SALCOMETAL 8"));
            AddIngredient("GJ50-910H", new IngredientInfo(IngredientType.PPMica, 1.13, ColorGroup.Unknown, Availability.Both, 28155, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SALCOMETL 9"));
            AddIngredient("GJ50-9595", new IngredientInfo(IngredientType.PPMica, 1.15, ColorGroup.Unknown, Availability.Both, 28156, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SALCOMETAL 4"));
            // From here the PPMultiRefractive entries carry real colour groups, unlike the PPMica
            // entries, which all use ColorGroup.Unknown.
            AddIngredient("GJ50-9301", new IngredientInfo(IngredientType.PPMultiRefractive, 1.27, ColorGroup.RedReddish, Availability.Both, 28157, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"RUSSET PEARL"));
            AddIngredient("GJ50-9303", new IngredientInfo(IngredientType.PPMultiRefractive, 1.25, ColorGroup.BlueCementCyan, Availability.Both, 28158, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"BLUE PEARL"));
            AddIngredient("GJ50-9305", new IngredientInfo(IngredientType.PPMultiRefractive, 1.25, ColorGroup.GreenTurquoise, Availability.Both, 28159, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"GREEN PEARL"));
            // WHITE PEARL sits in ColorGroup.Turquoise, as does FINE SILVER PEARL further down. No
            // pearl entry uses ColorGroup.White, so a White-group query returns only GJ50-0001,
            // GJ50-0049 and GK46-2405.
            AddIngredient("GJ50-9308", new IngredientInfo(IngredientType.PPMultiRefractive, 1.228, ColorGroup.Turquoise, Availability.Both, 28160, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"WHITE PEARL"));
            AddIngredient("GJ50-9309", new IngredientInfo(IngredientType.PPMultiRefractive, 1.256, ColorGroup.RedReddish, Availability.Both, 28161, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"RED PEARL"));
            // The integer moves from 28161 to 28163. 28162 is not used in this list, and GJ50-9310
            // takes 28170 at the end.
            AddIngredient("GJ50-9311", new IngredientInfo(IngredientType.PPMultiRefractive, 1.157, ColorGroup.RedReddish, Availability.Both, 28163, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"COPPER PEARL"));
            AddIngredient("GJ50-9312", new IngredientInfo(IngredientType.PPMultiRefractive, 1.233, ColorGroup.Violet, Availability.Both, 28164, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"VIOLETT PEARL"));
            AddIngredient("GJ50-9313", new IngredientInfo(IngredientType.PPMultiRefractive, 1.243, ColorGroup.YellowReddish, Availability.Both, 28165, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"YELLOW PEARL"));
            // GJ50-920H is a PPMica entry placed among the pearl codes. Its integer 28166 follows
            // the list order, not the code order.
            AddIngredient("GJ50-920H", new IngredientInfo(IngredientType.PPMica, 1.07, ColorGroup.Unknown, Availability.Both, 28166, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"SALCOMETAL 10"));
            AddIngredient("GJ50-9314", new IngredientInfo(IngredientType.PPMultiRefractive, 1.251, ColorGroup.Turquoise, Availability.Both, 28167, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"FINE SILVER PEARL"));
            AddIngredient("GJ50-9315", new IngredientInfo(IngredientType.PPMultiRefractive, 1.25, ColorGroup.BlueCementCyan, Availability.Both, 28168, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"FINE BLUE PEARL"));
            // GJ50-9316, like GJ50-9313, is a PPMultiRefractive paste in ColorGroup.YellowReddish,
            // so colour-group logic groups the two together.
            AddIngredient("GJ50-9316", new IngredientInfo(IngredientType.PPMultiRefractive, 1.248, ColorGroup.YellowReddish, Availability.Both, 28169, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"FINE GOLD PEARL"));
            // GJ50-9310 is the only entry in ColorGroup.RedIronOxide. It is added last here but
            // sits among the other pearl codes in the factor list, so list order is not relied on
            // to match between the two methods.
            AddIngredient("GJ50-9310", new IngredientInfo(IngredientType.PPMultiRefractive, (double)1.1d, ColorGroup.RedIronOxide, Availability.Both, 28170, false, 0.0, (uint)10, 0.0, 0.0, 0.0, @"GOLD PEARL"));
        }

        /// <summary>
        /// Each call pairs a code with itself and the factor 1.0. For example, 100 g of GJ50-3003
        /// converts to 100 g of GJ50-3003. The fourth argument is true for GJ50-0004, 0030, 0032,
        /// 0049, 0067, 1103, 2101, 3102, 7001, the 9010-group micas, 9595 and every 93xx pearl. It
        /// is false for the other colourants.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs before Contains is checked, because the array is
            // built in full first. So a duplicate does not stop the later factors from being
            // registered; the exception comes only after all of them have been added. The rule is
            // that any false result, wherever it sits in the list, fails the whole product with
            // "Duplicate conversion factor found."
            if (new[]
            {
            AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0, false),
            AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0, false),
            AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true),
            AddConversionFactor("GJ50-0030", "GJ50-0030", 1.0, true),
            AddConversionFactor("GJ50-0032", "GJ50-0032", 1.0, true),
            AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0, true),
            AddConversionFactor("GJ50-0067", "GJ50-0067", 1.0, true),
            AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0, false),
            AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0, false),
            AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0, false),
            AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0, false),
            AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0, false),
            AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0, false),
            AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0, false),
            AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0, true),
            AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0, false),
            AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0, false),
            AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0, true),
            AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0, false),
            AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0, false),
            AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0, false),
            AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0, false),
            AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0, false),
            AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0, false),
            AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0, false),
            AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0, false),
            AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0, true),
            AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0, false),
            AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0, false),
            AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0, false),
            AddConversionFactor("GJ50-5005", "GJ50-5005", 1.0, false),
            AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0, false),
            AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0, false),
            AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0, false),
            AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0, false),
            AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0, false),
            AddConversionFactor("GJ50-7001", "GJ50-7001", 1.0, true),
            AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0, false),
            AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0, false),
            AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0, false),
            AddConversionFactor("GJ50-9010", "GJ50-9010", 1.0, true),
            AddConversionFactor("GJ50-9014", "GJ50-9014", 1.0, true),
            AddConversionFactor("GJ50-910H", "GJ50-910H", 1.0, true),
            AddConversionFactor("GJ50-920H", "GJ50-920H", 1.0, true),
        AddConversionFactor("GJ50-9301", "GJ50-9301", 1.0,true),
        AddConversionFactor("GJ50-9303", "GJ50-9303", 1.0,true),
        AddConversionFactor("GJ50-9305", "GJ50-9305", 1.0,true),
        AddConversionFactor("GJ50-9308", "GJ50-9308", 1.0,true),
        AddConversionFactor("GJ50-9309", "GJ50-9309", 1.0,true),
        AddConversionFactor("GJ50-9310", "GJ50-9310", 1.0,true),
        AddConversionFactor("GJ50-9311", "GJ50-9311", 1.0,true),
        AddConversionFactor("GJ50-9312", "GJ50-9312", 1.0,true),
        AddConversionFactor("GJ50-9313", "GJ50-9313", 1.0,true),
        AddConversionFactor("GJ50-9314", "GJ50-9314", 1.0,true),
        AddConversionFactor("GJ50-9315", "GJ50-9315", 1.0,true),
        AddConversionFactor("GJ50-9316", "GJ50-9316", 1.0,true),
        AddConversionFactor("GJ50-9595", "GJ50-9595", 1.0,true)
            }.Contains(false)) { throw new Exception("Duplicate conversion factor found."); }
        }

        #endregion

        /// <summary>
        /// The constants mirror the ingredient codes so other code can refer to a paste without a
        /// string literal. A new paste needs its code in three places: here, in
        /// InitializeIngredients, and (if it is to convert) in InitializeConversionFactors.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each const value is copied into every use at compile time. These constants are
            /// internal, so a change here is picked up by rebuilding this assembly.
            /// </summary>
            internal const string _GJ50_0001 = @"GJ50-0001";
            internal const string _GJ50_0002 = @"GJ50-0002";
            internal const string _GJ50_0004 = @"GJ50-0004";
            internal const string _GJ50_0030 = @"GJ50-0030";
            internal const string _GJ50_0032 = @"GJ50-0032";
            internal const string _GJ50_0049 = @"GJ50-0049";
            internal const string _GJ50_0067 = @"GJ50-0067";
            internal const string _GJ50_1001 = @"GJ50-1001";
            internal const string _GJ50_1003 = @"GJ50-1003";
            internal const string _GJ50_1004 = @"GJ50-1004";
            internal const string _GJ50_1015 = @"GJ50-1015";
            internal const string _GJ50_1016 = @"GJ50-1016";
            internal const string _GJ50_1019 = @"GJ50-1019";
            internal const string _GJ50_1020 = @"GJ50-1020";
            /// <summary>
            /// GJ50-1021 has a constant and an ingredient entry but no conversion factor, so the
            /// three places named above do not all list every code.
            /// </summary>
            internal const string _GJ50_1021 = @"GJ50-1021";
            internal const string _GJ50_1103 = @"GJ50-1103";
            internal const string _GJ50_2010 = @"GJ50-2010";
            /// <summary>
            /// Like GJ50-1021, GJ50-2034 appears here and in InitializeIngredients only.
            /// </summary>
            internal const string _GJ50_2034 = @"GJ50-2034";
            internal const string _GJ50_2037 = @"GJ50-2037";
            internal const string _GJ50_2101 = @"GJ50-2101";
            internal const string _GJ50_3003 = @"GJ50-3003";
            internal const string _GJ50_3006 = @"GJ50-3006";
            internal const string _GJ50_3013 = @"GJ50-3013";
            internal const string _GJ50_3014 = @"GJ50-3014";
            internal const string _GJ50_3015 = @"GJ50-3015";
            internal const string _GJ50_3017 = @"GJ50-3017";
            internal const string _GJ50_3032 = @"GJ50-3032";
            internal const string _GJ50_3047 = @"GJ50-3047";
            internal const string _GJ50_3102 = @"GJ50-3102";
            internal const string _GJ50_4029 = @"GJ50-4029";
            internal const string _GJ50_4043 = @"GJ50-4043";
            internal const string _GJ50_5002 = @"GJ50-5002";
            internal const string _GJ50_5005 = @"GJ50-5005";
            internal const string _GJ50_5007 = @"GJ50-5007";
            internal const string _GJ50_5008 = @"GJ50-5008";
            internal const string _GJ50_5014 = @"GJ50-5014";
            internal const string _GJ50_6005 = @"GJ50-6005";
            internal const string _GJ50_6006 = @"GJ50-6006";
            internal const string _GJ50_7001 = @"GJ50-7001";
            internal const string _GJ50_9002 = @"GJ50-9002";
            internal const string _GJ50_9005 = @"GJ50-9005";
            internal const string _GJ50_9008 = @"GJ50-9008";
            internal const string _GJ50_9010 = @"GJ50-9010";
            internal const string _GJ50_9014 = @"GJ50-9014";
            /// <summary>
            /// Spelled with a letter in the last group, as in InitializeIngredients and
            /// InitializeConversionFactors. All three strings must match exactly for lookups by
            /// code to meet.
            /// </summary>
            internal const string _GJ50_910H = @"GJ50-910H";
            /// <summary>
            /// Also ends in a letter. The string must stay identical across the three places that
            /// use it.
            /// </summary>
            internal const string _GJ50_920H = @"GJ50-920H";
            internal const string _GJ50_9301 = @"GJ50-9301";
            internal const string _GJ50_9303 = @"GJ50-9303";
            internal const string _GJ50_9305 = @"GJ50-9305";
            internal const string _GJ50_9308 = @"GJ50-9308";
            internal const string _GJ50_9309 = @"GJ50-9309";
            /// <summary>
            /// GJ50-9310 is added last in InitializeIngredients but sits in code order here and in
            /// the factor list. Nothing links these lists by position.
            /// </summary>
            internal const string _GJ50_9310 = @"GJ50-9310";
            internal const string _GJ50_9311 = @"GJ50-9311";
            internal const string _GJ50_9312 = @"GJ50-9312";
            internal const string _GJ50_9313 = @"GJ50-9313";
            internal const string _GJ50_9314 = @"GJ50-9314";
            internal const string _GJ50_9315 = @"GJ50-9315";
            internal const string _GJ50_9316 = @"GJ50-9316";
            internal const string _GJ50_9595 = @"GJ50-9595";
            /// <summary>
            /// The GK46 codes appear here and in InitializeIngredients, with 1 rather than 10 in
            /// the uint argument, and have no conversion factors.
            /// </summary>
            internal const string _GK46_2105 = @"GK46-2105";
            /// <summary>
            /// Every code passed to AddIngredient has a constant in this class, one per ingredient.
            /// </summary>
            internal const string _GK46_2405 = @"GK46-2405";
        }
    }
}
