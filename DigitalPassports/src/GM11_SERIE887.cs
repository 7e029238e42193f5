/*
 * Defines one sealed product type on top of ZENBEZAProduct: the constructor passes fixed arguments
 * to the base class and then binds product-specific services. Two mixing engines, binder
 * correction and toner-list update, are bound to instances of the not-supported classes, and the
 * formulation settings service is bound to a product-specific settings type. The
 * InitializeIngredients and InitializeConversionFactors overrides fill the base class with this
 * product's ingredient table and a one-to-one conversion table keyed by the same code strings. The
 * nested Toners class repeats those codes as constants so other code in the assembly can use them
 * instead of literals.
 */
namespace JALRILIX.Products
{
    #region Using Directives
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Entities;

    using SELROTEC.DDC.Fractal;
    using JALRILIX.Products.Customizations.MixingRules;
    #endregion

    /// <summary>
    /// GM11 SERIE887
    /// </summary>
    [ComVisible(false)]
    public sealed class GM11_SERIE887 : ZENBEZAProduct
    {
        #region Internal Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GM11_SERIE887"/> class.
        /// </summary>
        internal GM11_SERIE887()
            : base(603, "GM11-SERIE 887", "GM11DP")
        {
            // The base constructor has already run when these lines execute, so the custom
            // registrations are layered on whatever the base set up; the constructor is internal,
            // which limits creation to this assembly and any friend assemblies.
            this.InitCustomRegistrations();
            // Registered by type rather than by instance, so the concrete
            // GM11_SERIE887FormulationSettings object is produced by the base class's service
            // mechanism on request, not created here.
            this.RegisterServiceByType<IFormulationSettings, GM11_SERIE887FormulationSettings>();
        }

        /// <summary>
        /// Keeps the instance registrations for the mixing engines apart from the constructor body;
        /// it is private and is only called from the constructor, once per product object.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The service key is the closed generic MixingEngineBase with the binder-correction
            // input and output models, so a lookup for exactly that engine type on this product
            // yields the BinderCorrectionNotSupported instance created here.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new JALRILIX.Products.Customizations.MixingRules.BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine: the key pairs MixingTonerListInput with
            // MixingTonerListOutput, and one TonerListUpdateNotSupported instance is created per
            // product object and handed to the registration.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new JALRILIX.Products.Customizations.MixingRules.TonerListUpdateNotSupported());
        }
        #endregion Internal Constructor

        #region Public Properties : Overrides

        /// <summary>
        /// Specifies whether this product is a primary derived.
        /// If it is not a primary derived or is a base-product, false is
        /// returned.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // A constant answer, not derived from any state, so every instance reports the same
            // value whatever has been registered.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        /// <value>The introduction date.</value>
        public override DateTime IntroductionDate
        {
            get
            {
                // A new DateTime is built on each read; it has no time-of-day part and its Kind is
                // Unspecified, so comparisons against UTC or local values see it as is, with no
                // conversion.
                return new DateTime(2018, 2, 6);
            }
        }

        #endregion Public Properties : Overrides

        #region Protected Methods : Overrides

        /// <summary>
        /// Initializes the ingredients of the given product.
        /// All the ingredients used to manufacture a paint are called "Ingredient".
        /// All the ingredients including toners in a formulation are verified before
        /// manufacturing a paint.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each entry keys an IngredientInfo by its code string; these codes are plain literals
            // repeated in the conversion-factor list and in the Toners class, so renaming a code
            // means changing it in each place it appears. The last argument is a free-text
            // description and is not unique: both GJ50-2101 and GJ50-3102 carry "Red", and two
            // codes carry "Convertor".
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.MattingAgent, 1.12, ColorGroup.White, Availability.Intensive, 12645, false, 0, 10, 0, 0, 0, "Salcomat2"));
            this.AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.Effect, 1.92, ColorGroup.None, Availability.Intensive, 12646, false, 0, 1, 0, 0, 0, "Plate Like"));
            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.Intensive, 12647, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Intensive, 12648, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Intensive, 12649, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.BrightWhite, Availability.Intensive, 12650, false, 0, 10, 0, 0, 0, "micro titanium white"));
            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.BrightWhite, Availability.Intensive, 12651, false, 0, 10, 0, 0, 0, "WHITE"));
            // The eighth argument is 10 for most GJ50 entries, but 1 here and for GJ50-7001, and 0
            // for the GM, RX, ZH, ZM and ZP entries; the value is passed through unchanged to
            // IngredientInfo.
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.White, Availability.Intensive, 12652, false, 0, 1, 0, 0, 0, "Extender"));
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Intensive, 12653, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Intensive, 12654, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Intensive, 12655, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Intensive, 12657, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Intensive, 12658, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Intensive, 12659, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Intensive, 12660, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Intensive, 12662, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Intensive, 12664, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Intensive, 12665, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Intensive, 12666, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Intensive, 12667, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Intensive, 12668, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Intensive, 12669, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Intensive, 12670, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Intensive, 12671, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Intensive, 12672, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.RedViolet, Availability.Intensive, 12673, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Violet, Availability.Intensive, 12674, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Blue, Availability.Intensive, 12675, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Intensive, 12676, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Blue, Availability.Intensive, 12677, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Intensive, 12678, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Intensive, 12679, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Intensive, 12680, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Intensive, 12681, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Intensive, 12682, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Intensive, 12683, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // This entry and the next are the only GM-prefixed codes; they differ in ingredient
            // type (Extender versus Other) and in the ninth argument (0 versus 0.1), although both
            // have the same description.
            this.AddIngredient("GM11-03HE", new IngredientInfo(IngredientType.Extender, 1.27, ColorGroup.White, Availability.Intensive, 12684, false, 0, 0, 0, 0, 0, "Convertor"));
            // In this table the ninth argument is non-zero only for entries of type Other: 0.1
            // here, 0.5 for RX073169 and ZH771848; every other entry passes 0.
            this.AddIngredient("GM14-09HE", new IngredientInfo(IngredientType.Other, 1.04, ColorGroup.White, Availability.Intensive, 12685, false, 0, 0, 0.1, 0, 0, "Convertor"));
            this.AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.Texturizer, 0.98, ColorGroup.White, Availability.Intensive, 16405, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            this.AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.White, Availability.Intensive, 16436, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.Texturizer, 1.006, ColorGroup.White, Availability.Intensive, 16467, false, 0, 10, 0, 0, 0, "TXT Flow"));
            // From here on, the eleventh argument is 1 for some entries (ZP26-500E, ZM26-2006,
            // RX026273, RX084220, RX081351, ZH771848, RX086153, RX083151) and 0 for the rest,
            // which keeps the earlier entries' default.
            this.AddIngredient("ZP26-500E", new IngredientInfo(IngredientType.Solvent, 1.61, ColorGroup.BrightWhite, Availability.Intensive, 18895, false, 0, 0, 0, 0, 1, "white"));
            // ZM26-2006 and ZM262006, three lines below, differ only by the hyphen and are
            // registered as two separate ingredients with different types of data, so they must
            // not be merged or confused when editing.
            this.AddIngredient("ZM26-2006", new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.White, Availability.Intensive, 18940, false, 0, 0, 0, 0, 1, "clear base/ binder"));
            this.AddIngredient("RX084154", new IngredientInfo(IngredientType.Solvent, 0.88, ColorGroup.White, Availability.Intensive, 21991, false, 0, 0, 0, 0, 0, "BUTYL ACETATE"));
            this.AddIngredient("RX075209", new IngredientInfo(IngredientType.Toner, 1.9, ColorGroup.BrightWhite, Availability.Intensive, 22061, false, 0, 0, 0, 0, 0, "Acematt OK 412"));
            this.AddIngredient("ZM262006", new IngredientInfo(IngredientType.Extender, 1.037, ColorGroup.White, Availability.Intensive, 22062, false, 0, 0, 0, 0, 0, "DISOLUCION RESINA POLIESTER"));
            this.AddIngredient("RX01433A", new IngredientInfo(IngredientType.Solvent, 0.93, ColorGroup.White, Availability.Intensive, 22063, false, 0, 0, 0, 0, 0, "DISOLUCION NITROCELULOSA WLB 3, 24%"));
            this.AddIngredient("RX064212", new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.None, Availability.Intensive, 22064, false, 0, 0, 0, 0, 0, "STAPA MOBILUX 33313 ALUMINUM PASTE"));
            this.AddIngredient("RX064278", new IngredientInfo(IngredientType.Effect, 1.55, ColorGroup.None, Availability.Intensive, 22065, false, 0, 0, 0, 0, 0, "ALUALPATE 7640 NS"));
            this.AddIngredient("RX086101", new IngredientInfo(IngredientType.Solvent, 0.8, ColorGroup.White, Availability.Intensive, 22397, false, 0, 0, 0, 0, 0, "Methyl Isobutyl Kentone"));
            this.AddIngredient("RX073169", new IngredientInfo(IngredientType.Other, 0.94, ColorGroup.White, Availability.Intensive, 22398, false, 0, 0, 0.5, 0, 0, "BYK 344"));
            this.AddIngredient("RX026273", new IngredientInfo(IngredientType.Extender, 1.11, ColorGroup.White, Availability.Intensive, 22435, false, 0, 0, 0, 0, 1, "DESMOPHEN 651, 67%MPA/X"));
            this.AddIngredient("RX084220", new IngredientInfo(IngredientType.Solvent, 0.965, ColorGroup.White, Availability.Intensive, 22500, false, 0, 0, 0, 0, 1, "Prop. Gly. Monomethyl Eth. Acet."));
            this.AddIngredient("RX081351", new IngredientInfo(IngredientType.Solvent, 0.842, ColorGroup.White, Availability.Intensive, 22565, false, 0, 0, 0, 0, 1, "DIPENTENE"));
            this.AddIngredient("ZH771848", new IngredientInfo(IngredientType.Other, 0.88, ColorGroup.White, Availability.Intensive, 22630, false, 0, 0, 0.5, 0, 1, "ACTIVATOR"));
            this.AddIngredient("RX086153", new IngredientInfo(IngredientType.Solvent, 0.947, ColorGroup.White, Availability.Intensive, 22695, false, 0, 0, 0, 0, 1, "Cyclohexanone"));
            this.AddIngredient("RX083151", new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.White, Availability.Intensive, 22760, false, 0, 0, 0, 0, 1, "Butyldiglycol/eter Monob.DE DI"));
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        /// <exception cref="System.Exception">Duplicate conversion factor found.</exception>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call in the array initializer runs before Contains is
            // evaluated, so all factors are attempted even if an early one returns false; a single
            // false result anywhere then triggers the exception. Each entry maps a code to itself
            // with factor 1, and only GM14-09HE passes false as the last argument.
            if (new bool[]
            {
        this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1,  true),
        this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1,  true),
        this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1,  true),
        this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1,  true),
        this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1,  true),
        this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1,  true),
        this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1,  true),
        this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1,  true),
        this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1,  true),
        this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1,  true),
        this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1,  true),
        this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1,  true),
        this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1,  true),
        this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1,  true),
        this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1,  true),
        this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1,  true),
        this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1,  true),
        this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1,  true),
        this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1,  true),
        this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1,  true),
        this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1,  true),
        this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1,  true),
        this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1,  true),
        this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1,  true),
        this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1,  true),
        this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1,  true),
        this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1,  true),
        this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1,  true),
        this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1,  true),
        this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1,  true),
        this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1,  true),
        this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1,  true),
        this.AddConversionFactor("GJ50-7001", "GJ50-7001", 1,  true),
        this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1,  true),
        this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1,  true),
        this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1,  true),
        this.AddConversionFactor("GM11-03HE", "GM11-03HE", 1,  true),
        this.AddConversionFactor("GM14-09HE", "GM14-09HE", 1,  false),
        this.AddConversionFactor("RX01433A", "RX01433A", 1,  true),
        this.AddConversionFactor("RX026273", "RX026273", 1,  true),
        this.AddConversionFactor("RX064212", "RX064212", 1,  true),
        this.AddConversionFactor("RX064278", "RX064278", 1,  true),
        this.AddConversionFactor("RX073169", "RX073169", 1,  true),
        this.AddConversionFactor("RX075209", "RX075209", 1,  true),
        this.AddConversionFactor("RX081351", "RX081351", 1,  true),
        this.AddConversionFactor("RX083151", "RX083151", 1,  true),
        this.AddConversionFactor("RX084154", "RX084154", 1,  true),
        this.AddConversionFactor("RX084220", "RX084220", 1,  true),
        this.AddConversionFactor("RX086101", "RX086101", 1,  true),
        this.AddConversionFactor("RX086153", "RX086153", 1,  true),
        this.AddConversionFactor("ZH771848", "ZH771848", 1,  true),
        this.AddConversionFactor("ZM262006", "ZM262006", 1,  true),
        this.AddConversionFactor("ZM26-2006", "ZM26-2006", 1,  true),
        this.AddConversionFactor("ZP26-500E", "ZP26-500E", 1,  true),
            }.Contains(false))
            {
                // The message reports a duplicate, so a false return from AddConversionFactor is
                // treated here as a repeated key; the exception is of the base Exception type and
                // escapes this override to whatever invoked it.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion Protected Methods : Overrides

        #region Toners class
        /// <summary>
        /// Holds the ingredient codes as internal compile-time constants; despite the class name it
        /// also covers extenders, solvents, effects, texturizers and other types registered in
        /// InitializeIngredients.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant name is the code with a leading underscore and each hyphen replaced by
            /// an underscore, since a hyphen is not allowed in a C# identifier; codes without
            /// hyphens keep their characters unchanged.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            /// <summary>
            /// The constants follow sorted code order rather than the order of
            /// InitializeIngredients, so a new code is easiest to place by its sorted position.
            /// </summary>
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
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// Constants are inlined into every use at compile time, so a changed value takes
            /// effect only where the referencing code is recompiled; here that is within this
            /// assembly because the class is internal.
            /// </summary>
            internal const string _GM11_03HE = "GM11-03HE";
            internal const string _GM14_09HE = "GM14-09HE";
            internal const string _RX01433A = "RX01433A";
            internal const string _RX026273 = "RX026273";
            internal const string _RX064212 = "RX064212";
            internal const string _RX064278 = "RX064278";
            internal const string _RX073169 = "RX073169";
            internal const string _RX075209 = "RX075209";
            internal const string _RX081351 = "RX081351";
            internal const string _RX083151 = "RX083151";
            internal const string _RX084154 = "RX084154";
            internal const string _RX084220 = "RX084220";
            internal const string _RX086101 = "RX086101";
            internal const string _RX086153 = "RX086153";
            internal const string _ZH771848 = "ZH771848";
            /// <summary>
            /// _ZM262006 and _ZM26_2006 below name two distinct codes that differ only by a hyphen,
            /// matching the two separate ingredient entries.
            /// </summary>
            internal const string _ZM262006 = "ZM262006";
            internal const string _ZM26_2006 = "ZM26-2006";
            /// <summary>
            /// Like the others, this value must match the key used in InitializeIngredients and
            /// InitializeConversionFactors exactly, including case and hyphens, because the codes
            /// are compared as strings.
            /// </summary>
            internal const string _ZP26_500E = "ZP26-500E";
        }
        #endregion
    }
}
