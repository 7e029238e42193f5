/*
 * Sets up one product as a sealed ZENBEZAProduct: the constructor hands the base an id, a display
 * name and a short code, then registers services. The two protected overrides supply the
 * ingredient catalogue and the conversion factors. No caller is shown for them, so the base class
 * decides when they run and in what order. Both feed the base class the ingredient code strings
 * held in the nested Toners class, either as constants or as string literals with the same values.
 * If any conversion-factor registration reports false, setup stops with an exception.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Products.Customizations;
    using JALRILIX.Products.Customizations.MixingRules;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;

    /// <summary>
    /// ComVisible(false) keeps this class hidden from COM clients even if the assembly as a whole
    /// is COM-visible. Sealed stops any further derivation, so the overrides below are final for
    /// this product.
    /// </summary>
    [ComVisible(false)]
    public sealed class GM14_SERIE888 : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly (or a friend assembly) can
        /// create the product. The base constructor receives 702, the display name and the short
        /// code, and it finishes before this body runs. Both registrations below therefore happen
        /// on an already initialised base.
        /// </summary>
        internal GM14_SERIE888() : base(702, "GM14-SERIE 888", "GM14DP")
        {
            this.InitCustomRegistrations();
            // This registration names the implementation type GM14_SERIE888FormulationSettings for
            // IFormulationSettings rather than passing a ready object. The two engine
            // registrations in InitCustomRegistrations pass ready objects instead.
            this.RegisterServiceByType<IFormulationSettings, GM14_SERIE888FormulationSettings>();
        }
        /// <summary>
        /// Each call names a closed MixingEngineBase&lt;TInput, TOutput&gt; type as its explicit
        /// type argument and passes a new object built here. The input/output pair in the type
        /// argument is what separates the two registrations. Changing those type arguments would
        /// register the object for a different engine type.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The binder-correct input/output pair gets a BinderCorrectionNotSupported instance.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // The toner-list input/output pair gets a TonerListUpdateNotSupported instance.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// This product reports false here. The value is constant and does not depend on any state.
        /// </summary>
        public override bool IsPrimaryDerived => false;

        /// <summary>
        /// The expression body builds a new DateTime on every read. The constructor with only year,
        /// month and day gives a midnight time of day and DateTimeKind.Unspecified. Comparisons
        /// against UTC or local times therefore treat it as a plain calendar value.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2018, 2, 6);

        /// <summary>
        /// There are 56 AddIngredient calls, one per code, and each pairs a code string with an
        /// IngredientInfo built from twelve positional arguments. Every entry passes
        /// Availability.Active and false in the fourth and sixth positions. The integer in the
        /// fifth position rises strictly from the first call to the last. The uint in the eighth
        /// position is 10U for most GJ50 codes, 1U for GJ50-7001 and GJ50-0002, and 0U for
        /// GM14-09HE and every call from ZP26-500E onward. The final string is a description, not a
        /// key.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Matting, 1.12, ColorGroup.NotApplicable, Availability.Active, 12686, false, 0.0, 10U, 0.0, 0.0, 0.0, "Salcomat2"));
            this.AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.Metallic, 1.92, ColorGroup.NotColored, Availability.Active, 12687, false, 0.0, 1U, 0.0, 0.0, 0.0, "Plate Like"));
            this.AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.Active, 12688, false, 0.0, 10U, 0.0, 0.0, 0.0, "Yellow"));
            // This entry and GJ50-3102 share the description "Red" but differ in code and colour
            // group (Orange here, Red there). So lookups that must distinguish them have to go by
            // code.
            this.AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Active, 12689, false, 0.0, 10U, 0.0, 0.0, 0.0, "Red"));
            this.AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Active, 12690, false, 0.0, 10U, 0.0, 0.0, 0.0, "Red"));
            this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.White, Availability.Active, 12691, false, 0.0, 10U, 0.0, 0.0, 0.0, "micro titanium white"));
            this.AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Active, 12692, false, 0.0, 10U, 0.0, 0.0, 0.0, "WHITE"));
            this.AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.NotApplicable, Availability.Active, 12693, false, 0.0, 1U, 0.0, 0.0, 0.0, "Extender"));
            this.AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Active, 12694, false, 0.0, 10U, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            this.AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Active, 12695, false, 0.0, 10U, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Active, 12696, false, 0.0, 10U, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            this.AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Active, 12698, false, 0.0, 10U, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Active, 12699, false, 0.0, 10U, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            this.AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Active, 12700, false, 0.0, 10U, 0.0, 0.0, 0.0, "SHARP YELLOW"));
            this.AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Active, 12701, false, 0.0, 10U, 0.0, 0.0, 0.0, "YOT"));
            this.AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Active, 12703, false, 0.0, 10U, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Active, 12705, false, 0.0, 10U, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            this.AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Active, 12706, false, 0.0, 10U, 0.0, 0.0, 0.0, "IRON RED 48"));
            this.AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Active, 12707, false, 0.0, 10U, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            this.AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Active, 12708, false, 0.0, 10U, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            this.AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Active, 12709, false, 0.0, 10U, 0.0, 0.0, 0.0, "ROT 32"));
            this.AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Active, 12710, false, 0.0, 10U, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            this.AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Active, 12711, false, 0.0, 10U, 0.0, 0.0, 0.0, "SPORT RED 44"));
            this.AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Active, 12712, false, 0.0, 10U, 0.0, 0.0, 0.0, "FAST MAROON"));
            this.AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Active, 12713, false, 0.0, 10U, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            this.AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.Active, 12714, false, 0.0, 10U, 0.0, 0.0, 0.0, "VIOLETTO II"));
            this.AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.Active, 12715, false, 0.0, 10U, 0.0, 0.0, 0.0, "MAGENTA 43"));
            this.AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Blue, Availability.Active, 12716, false, 0.0, 10U, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            this.AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Active, 12717, false, 0.0, 10U, 0.0, 0.0, 0.0, "SEA BLUE"));
            this.AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Blue, Availability.Active, 12718, false, 0.0, 10U, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            this.AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Active, 12719, false, 0.0, 10U, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            this.AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Active, 12720, false, 0.0, 10U, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Active, 12721, false, 0.0, 10U, 0.0, 0.0, 0.0, "LEAF GREEN"));
            this.AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Active, 12722, false, 0.0, 10U, 0.0, 0.0, 0.0, "LONDON BLACK"));
            this.AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Active, 12723, false, 0.0, 10U, 0.0, 0.0, 0.0, "DARK 5"));
            this.AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Active, 12724, false, 0.0, 10U, 0.0, 0.0, 0.0, "WENGE BLACK"));
            // This is the only code with the GM14 prefix. Like the calls from ZP26-500E onward, it
            // passes 0U in the eighth position.
            this.AddIngredient(Toners._GM14_09HE, new IngredientInfo(IngredientType.Extender, 1.04, ColorGroup.NotApplicable, Availability.Active, 12725, false, 0.0, 0U, 0.0, 0.0, 0.0, "Convertor"));
            // GJ50-0032, GJ50-0067 and GJ50-0030 are added here as ingredients but have no
            // AddConversionFactor call in InitializeConversionFactors. Adding an ingredient
            // therefore does not by itself give it a conversion factor; that list has to be edited
            // separately.
            this.AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.Toner_25pct, 0.98, ColorGroup.NotApplicable, Availability.Active, 16406, false, 0.0, 10U, 0.0, 0.0, 0.0, "Texturing Paste"));
            this.AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.NotApplicable, Availability.Active, 16437, false, 0.0, 10U, 0.0, 0.0, 0.0, "Zalneno Thickener"));
            this.AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.Toner_25pct, 1.006, ColorGroup.NotApplicable, Availability.Active, 16468, false, 0.0, 10U, 0.0, 0.0, 0.0, "TXT Flow"));
            // The code is written as a literal rather than Toners._ZP26_500E, but the two have the
            // same value, so this entry and its conversion factor refer to the same code. Editing
            // only the literal or only the constant would make them refer to different codes. The
            // same holds for the other literal codes below. This call and the following seven
            // through RX064278 are the only ones with 1.0 in the eleventh position.
            this.AddIngredient("ZP26-500E", new IngredientInfo(IngredientType.Binder, 1.61, ColorGroup.White, Availability.Active, 18896, false, 0.0, 0U, 0.0, 0.0, 1.0, "white"));
            this.AddIngredient(Toners._ZM26_2006, new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.NotApplicable, Availability.Active, 18941, false, 0.0, 0U, 0.0, 0.0, 1.0, "clear base/ binder"));
            this.AddIngredient("RX084154", new IngredientInfo(IngredientType.Binder, 0.88, ColorGroup.NotApplicable, Availability.Active, 22021, false, 0.0, 0U, 0.0, 0.0, 1.0, "BUTYL ACETATE"));
            this.AddIngredient("RX075209", new IngredientInfo(IngredientType.Toner, 1.9, ColorGroup.White, Availability.Active, 22093, false, 0.0, 0U, 0.0, 0.0, 1.0, "Acematt OK 412"));
            // ZM262006 here and ZM26-2006 two calls above differ only by the hyphen. They are
            // separate codes, each with its own Toners constant and its own conversion factor.
            this.AddIngredient(Toners._ZM262006, new IngredientInfo(IngredientType.Extender, 1.037, ColorGroup.NotApplicable, Availability.Active, 22158, false, 0.0, 0U, 0.0, 0.0, 1.0, "DISOLUCION RESINA POLIESTER"));
            this.AddIngredient(Toners._RX01433A, new IngredientInfo(IngredientType.Binder, 0.93, ColorGroup.NotApplicable, Availability.Active, 22223, false, 0.0, 0U, 0.0, 0.0, 1.0, "DISOLUCION NITROCELULOSA WLB 3, 24%"));
            this.AddIngredient("RX064212", new IngredientInfo(IngredientType.Metallic, 1.5, ColorGroup.NotColored, Availability.Active, 22288, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA MOBILUX 33313 ALUMINUM PASTE"));
            this.AddIngredient("RX064278", new IngredientInfo(IngredientType.Metallic, 1.55, ColorGroup.NotColored, Availability.Active, 22353, false, 0.0, 0U, 0.0, 0.0, 1.0, "ALUALPATE 7640 NS"));
            this.AddIngredient("RX026273", new IngredientInfo(IngredientType.Extender, 1.11, ColorGroup.NotApplicable, Availability.Active, 22391, false, 0.0, 0U, 0.0, 0.0, 0.0, "DESMOPHEN 651, 67%MPA/X"));
            this.AddIngredient("RX084220", new IngredientInfo(IngredientType.Binder, 0.965, ColorGroup.NotApplicable, Availability.Active, 22392, false, 0.0, 0U, 0.0, 0.0, 0.0, "Prop. Gly. Monomethyl Eth. Acet."));
            this.AddIngredient("RX081351", new IngredientInfo(IngredientType.Binder, 0.842, ColorGroup.NotApplicable, Availability.Active, 22393, false, 0.0, 0U, 0.0, 0.0, 0.0, "DIPENTENE"));
            // ZH771848 and the later RX073169 are the only Additive entries and the only ones with
            // 0.5 in the ninth position.
            this.AddIngredient("ZH771848", new IngredientInfo(IngredientType.Additive, 0.88, ColorGroup.NotApplicable, Availability.Active, 22394, false, 0.0, 0U, 0.5, 0.0, 0.0, "ACTIVATOR"));
            this.AddIngredient("RX086153", new IngredientInfo(IngredientType.Binder, 0.947, ColorGroup.NotApplicable, Availability.Active, 22395, false, 0.0, 0U, 0.0, 0.0, 0.0, "Cyclohexanone"));
            this.AddIngredient("RX083151", new IngredientInfo(IngredientType.Binder, 0.9, ColorGroup.NotApplicable, Availability.Active, 22396, false, 0.0, 0U, 0.0, 0.0, 0.0, "Butyldiglycol/eter Monob.DE DI"));
            this.AddIngredient("RX086101", new IngredientInfo(IngredientType.Binder, 0.8, ColorGroup.NotApplicable, Availability.Active, 22406, false, 0.0, 0U, 0.0, 0.0, 0.0, "Methyl Isobutyl Kentone"));
            this.AddIngredient("RX073169", new IngredientInfo(IngredientType.Additive, 0.94, ColorGroup.NotApplicable, Availability.Active, 22407, false, 0.0, 0U, 0.5, 0.0, 0.0, "BYK 344"));
        }

        /// <summary>
        /// There are 53 AddConversionFactor calls, each mapping a code to itself with factor 1.0
        /// and true as the last argument. The set covers every Toners constant except _GJ50_0030,
        /// _GJ50_0032 and _GJ50_0067. The calls are listed in alphabetical code order rather than
        /// in the order of InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all 53 calls in order before Contains runs, so every
            // registration is attempted even after one returns false. Contains here is the
            // System.Linq extension, which scans the whole array for a false value. Example: if
            // _GJ50_0002 were listed twice and the second call returned false, the array would
            // hold 52 true values and one false. Contains(false) would then be true, and the
            // exception below would be thrown after all 54 calls had run.
            if(new bool[]
                   {
                       this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0, true),
                       this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0, true),
                       this.AddConversionFactor(Toners._GM14_09HE, Toners._GM14_09HE, 1.0, true),
                       this.AddConversionFactor(Toners._RX01433A, Toners._RX01433A, 1.0, true),
                       this.AddConversionFactor(Toners._RX026273, Toners._RX026273, 1.0, true),
                       this.AddConversionFactor(Toners._RX064212, Toners._RX064212, 1.0, true),
                       this.AddConversionFactor(Toners._RX064278, Toners._RX064278, 1.0, true),
                       this.AddConversionFactor(Toners._RX073169, Toners._RX073169, 1.0, true),
                       this.AddConversionFactor(Toners._RX075209, Toners._RX075209, 1.0, true),
                       this.AddConversionFactor(Toners._RX081351, Toners._RX081351, 1.0, true),
                       this.AddConversionFactor(Toners._RX083151, Toners._RX083151, 1.0, true),
                       this.AddConversionFactor(Toners._RX084154, Toners._RX084154, 1.0, true),
                       this.AddConversionFactor(Toners._RX084220, Toners._RX084220, 1.0, true),
                       this.AddConversionFactor(Toners._RX086101, Toners._RX086101, 1.0, true),
                       this.AddConversionFactor(Toners._RX086153, Toners._RX086153, 1.0, true),
                       this.AddConversionFactor(Toners._ZH771848, Toners._ZH771848, 1.0, true),
                       this.AddConversionFactor(Toners._ZM262006, Toners._ZM262006, 1.0, true),
                       this.AddConversionFactor(Toners._ZM26_2006, Toners._ZM26_2006, 1.0, true),
                       this.AddConversionFactor(Toners._ZP26_500E, Toners._ZP26_500E, 1.0, true),
                   }.Contains(false))
            {
                // The code treats any false result as a duplicate. The message does not say which
                // code failed, so finding it means checking the list above for a repeated pair. A
                // plain System.Exception is thrown, so callers can only catch it as Exception.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// The nested Toners class holds the 56 ingredient codes as const strings, sorted by name.
        /// Each name is its value with a leading underscore and hyphens turned into underscores,
        /// for example _GJ50_0001 is "GJ50-0001". Const values are copied into calling code at
        /// compile time, so changing one needs every referencing assembly rebuilt. Both
        /// InitializeIngredients and InitializeConversionFactors depend on these values matching
        /// the literals used there.
        /// </summary>
        internal static class Toners
        {
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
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
            /// This value has no hyphen, unlike _ZM26_2006 just below it. Merging the two constants
            /// would make one of the two ingredient registrations and one of the two conversion
            /// factors refer to the same code twice.
            /// </summary>
            internal const string _ZM262006 = "ZM262006";
            internal const string _ZM26_2006 = "ZM26-2006";
            internal const string _ZP26_500E = "ZP26-500E";
        }
    }
}
