/*
 * Defines one product as a subclass of ZENBEZAProduct. The constructor passes fixed values to the
 * base and registers product-specific services. Two overrides fill the base class's ingredient
 * catalog and conversion-factor table. All state lives in the base class registries, and this
 * class keeps no fields of its own. The Initialize overrides are hooks that this class never calls
 * itself. The conversion-factor override checks every registration result and throws if any one
 * reports failure.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// The attribute hides this type from COM clients even when the assembly as a whole is exposed
    /// to COM; it has no effect on managed callers.
    /// </summary>
    [ComVisibleAttribute(false)]
    public sealed class Zalneno603_850 : ZENBEZAProduct
    {
        /// <summary>
        /// Holds the ingredient codes as compile-time constants, 69 in all, one for each code
        /// passed to AddIngredient below. Each name is the code with a leading underscore and the
        /// hyphen turned into an underscore, because a C# identifier cannot contain a hyphen; for
        /// example "GJ50-910H" becomes _GJ50_910H.
        /// </summary>
        internal static class Toners
        {
            internal const String _GJ50_0001 = "GJ50-0001";
            internal const String _GJ50_0002 = "GJ50-0002";
            internal const String _GJ50_0004 = "GJ50-0004";
            internal const String _GJ50_0030 = "GJ50-0030";
            internal const String _GJ50_0032 = "GJ50-0032";
            internal const String _GJ50_0049 = "GJ50-0049";
            internal const String _GJ50_0067 = "GJ50-0067";
            internal const String _GJ50_1001 = "GJ50-1001";
            internal const String _GJ50_1003 = "GJ50-1003";
            internal const String _GJ50_1004 = "GJ50-1004";
            internal const String _GJ50_1015 = "GJ50-1015";
            internal const String _GJ50_1016 = "GJ50-1016";
            internal const String _GJ50_1019 = "GJ50-1019";
            internal const String _GJ50_1020 = "GJ50-1020";
            internal const String _GJ50_1103 = "GJ50-1103";
            internal const String _GJ50_2010 = "GJ50-2010";
            internal const String _GJ50_2037 = "GJ50-2037";
            internal const String _GJ50_2101 = "GJ50-2101";
            internal const String _GJ50_3003 = "GJ50-3003";
            internal const String _GJ50_3006 = "GJ50-3006";
            internal const String _GJ50_3013 = "GJ50-3013";
            internal const String _GJ50_3014 = "GJ50-3014";
            internal const String _GJ50_3015 = "GJ50-3015";
            internal const String _GJ50_3017 = "GJ50-3017";
            internal const String _GJ50_3032 = "GJ50-3032";
            internal const String _GJ50_3047 = "GJ50-3047";
            internal const String _GJ50_3102 = "GJ50-3102";
            internal const String _GJ50_4029 = "GJ50-4029";
            internal const String _GJ50_4043 = "GJ50-4043";
            internal const String _GJ50_5002 = "GJ50-5002";
            internal const String _GJ50_5007 = "GJ50-5007";
            internal const String _GJ50_5008 = "GJ50-5008";
            internal const String _GJ50_5014 = "GJ50-5014";
            internal const String _GJ50_6005 = "GJ50-6005";
            internal const String _GJ50_6006 = "GJ50-6006";
            internal const String _GJ50_7001 = "GJ50-7001";
            internal const String _GJ50_9002 = "GJ50-9002";
            internal const String _GJ50_9005 = "GJ50-9005";
            internal const String _GJ50_9008 = "GJ50-9008";
            internal const String _GJ50_9010 = "GJ50-9010";
            internal const String _GJ50_9014 = "GJ50-9014";
            internal const String _GJ50_910H = "GJ50-910H";
            internal const String _GJ50_920H = "GJ50-920H";
            internal const String _GJ50_9301 = "GJ50-9301";
            internal const String _GJ50_9303 = "GJ50-9303";
            internal const String _GJ50_9305 = "GJ50-9305";
            internal const String _GJ50_9308 = "GJ50-9308";
            internal const String _GJ50_9309 = "GJ50-9309";
            internal const String _GJ50_9310 = "GJ50-9310";
            internal const String _GJ50_9311 = "GJ50-9311";
            internal const String _GJ50_9312 = "GJ50-9312";
            internal const String _GJ50_9313 = "GJ50-9313";
            internal const String _GJ50_9314 = "GJ50-9314";
            internal const String _GJ50_9315 = "GJ50-9315";
            internal const String _GJ50_9316 = "GJ50-9316";
            internal const String _GJ50_9587 = "GJ50-9587";
            internal const String _GJ50_9595 = "GJ50-9595";
            internal const String _GK11_1302 = "GK11-1302";
            internal const String _GK14_2301 = "GK14-2301";
            internal const String _GK15_1301 = "GK15-1301";
            internal const String _GK15_2300 = "GK15-2300";
            internal const String _GK39_2301 = "GK39-2301";
            internal const String _GK41_1201 = "GK41-1201";
            internal const String _GK41_1404 = "GK41-1404";
            internal const String _GK41_1501 = "GK41-1501";
            internal const String _GK45_2103 = "GK45-2103";
            internal const String _GK46_2103 = "GK46-2103";
            internal const String _GK46_2304 = "GK46-2304";
            internal const String _GK46_2403 = "GK46-2403";
        }

        /// <summary>
        /// The constructor is internal, so only code inside this assembly can create the product.
        /// The base receives a number, a display name string and a short string, all fixed for this
        /// type rather than derived from anything here.
        /// </summary>
        internal Zalneno603_850()
            : base(306, "Zalneno 603-850", "SLX")
        {
            #region Special registrations

            // The four registrations in this constructor (three in this call, one below) each use
            // a different service type as key, so none of them replaces another.
            InitCustomRegistrations();

            // Maps IFormulationSettings to Zalneno603_850FormulationSettings by type, whereas the
            // two engine registrations in InitCustomRegistrations hand over an object created
            // there.
            RegisterServiceByType<IFormulationSettings, Zalneno603_850FormulationSettings>();

            #endregion
        }

        /// <summary>
        /// Registers three product-specific services: one type mapping for formula conversion and
        /// two engine instances. It is private and is called only from the constructor, so it runs
        /// once per product instance.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Formula conversion for this product is resolved to the Zalneno603850 handler.
            // Without this registration the base FormulaConversionHandlerBase service is not
            // supplied by this class.
            this.RegisterServiceByType<FormulaConversionHandlerBase, Zalneno603850>();

            // Each closed generic MixingEngineBase<TInput,TOutput> is a separate service type, so
            // this engine is keyed by the binder-correct input and output pair. The instance is
            // created once per constructor call and passed in whole.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>
                (new BinderCorrectionNotSupported());

            // Same pattern as above, but keyed by MixingEngineBase closed over the toner-list
            // input and output types. That key is distinct from the binder-correct one, so the two
            // registrations coexist.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>
                (new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// The getter has no state and no condition, so it reports true for every instance of this
        /// product.
        /// </summary>
        public override Boolean IsPrimaryDerived { get { return true; } }

        /// <summary>
        /// Returns a fixed calendar date that is not read from any settings or data.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every get. The three-argument constructor gives midnight
            // with DateTimeKind.Unspecified, so callers comparing it against UTC or local values
            // must choose the kind themselves.
            get { return new DateTime(2016, 11, 13); }
        }

        /// <summary>
        /// Fills the base class's ingredient catalog with one AddIngredient call per code, keyed by
        /// the code text. Every call passes Availability.Available and the same false, 0 and
        /// trailing 0, 0, 0 values. The parts that vary are the ingredient type, a decimal number,
        /// the color group, an integer, the unsigned value and a display name. The calls are
        /// ordered by the integer argument, which rises from the first line to the last, not by
        /// code.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // This is the only entry of type Binder in the catalog. Its unsigned value is 10, as
            // for every GJ50 code.
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Binder, 1.12, ColorGroup.Uncolored, Availability.Available, 2473, false, 0, (uint)10, 0, 0, 0, "Salcomat2"));
            this.AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.ChargeEnhancer, 1.92, ColorGroup.Neutral, Availability.Available, 2480, false, 0, (uint)10, 0, 0, 0, "Plate Like"));
            // GK codes start here. All of them pass the unsigned value 1 except GK39-2301, which
            // passes 20. Most are ChargeAgent entries, while GK41-1501, GK46-2403 and GK41-1404
            // are Colorant entries in the White group.
            this.AddIngredient("GK11-1302", new IngredientInfo(IngredientType.ChargeAgent, 1.369, ColorGroup.Uncolored, Availability.Available, 3648, false, 0, (uint)1, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK14-2301", new IngredientInfo(IngredientType.ChargeAgent, 1.243, ColorGroup.Uncolored, Availability.Available, 3649, false, 0, (uint)1, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK15-1301", new IngredientInfo(IngredientType.ChargeAgent, 1.218, ColorGroup.Uncolored, Availability.Available, 3650, false, 0, (uint)1, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK15-2300", new IngredientInfo(IngredientType.ChargeAgent, 1.45, ColorGroup.Uncolored, Availability.Available, 3651, false, 0, (uint)1, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK41-1201", new IngredientInfo(IngredientType.ChargeAgent, 1.199, ColorGroup.Uncolored, Availability.Available, 3652, false, 0, (uint)1, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK41-1501", new IngredientInfo(IngredientType.Colorant, 1.19, ColorGroup.White, Availability.Available, 3653, false, 0, (uint)1, 0, 0, 0, "Convertor FW"));
            this.AddIngredient("GK45-2103", new IngredientInfo(IngredientType.ChargeAgent, 1.225, ColorGroup.Uncolored, Availability.Available, 3654, false, 0, (uint)1, 0, 0, 0, "Convertor"));
            // GJ50 Colorant entries follow, spread across the color groups. Yellow, Red, Blue and
            // other groups occur for several codes, so a color group does not identify a single
            // ingredient.
            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Colorant, 1.74, ColorGroup.White, Availability.Available, 3940, false, 0, (uint)10, 0, 0, 0, "WHITE"));
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.ChargeAgent, 1.84, ColorGroup.Uncolored, Availability.Available, 3941, false, 0, (uint)10, 0, 0, 0, "Extender"));
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Colorant, 1.7, ColorGroup.Yellow, Availability.Available, 3942, false, 0, (uint)10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.Available, 3943, false, 0, (uint)10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Colorant, 1.36, ColorGroup.Yellow, Availability.Available, 3944, false, 0, (uint)10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.Available, 3946, false, 0, (uint)10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.Yellow, Availability.Available, 3947, false, 0, (uint)10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Colorant, 1.048, ColorGroup.Yellow, Availability.Available, 3948, false, 0, (uint)10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Colorant, 1.121, ColorGroup.Yellow, Availability.Available, 3949, false, 0, (uint)10, 0, 0, 0, "YOT"));
            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Orange, Availability.Available, 3951, false, 0, (uint)10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Colorant, 1.13, ColorGroup.Orange, Availability.Available, 3953, false, 0, (uint)10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Colorant, 1.76, ColorGroup.Red, Availability.Available, 3954, false, 0, (uint)10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Available, 3955, false, 0, (uint)10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Available, 3956, false, 0, (uint)10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Colorant, 1.18, ColorGroup.Red, Availability.Available, 3957, false, 0, (uint)10, 0, 0, 0, "ROT 32"));
            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Red, Availability.Available, 3958, false, 0, (uint)10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Red, Availability.Available, 3959, false, 0, (uint)10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Colorant, 1.053, ColorGroup.Red, Availability.Available, 3960, false, 0, (uint)10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.Available, 3962, false, 0, (uint)10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Violett, Availability.Available, 3963, false, 0, (uint)10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Magenta, Availability.Available, 3964, false, 0, (uint)10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Blue, Availability.Available, 3965, false, 0, (uint)10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Blue, Availability.Available, 3967, false, 0, (uint)10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.Blue, Availability.Available, 3968, false, 0, (uint)10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Blue, Availability.Available, 3969, false, 0, (uint)10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.Green, Availability.Available, 3970, false, 0, (uint)10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Colorant, 1.094, ColorGroup.Green, Availability.Available, 3971, false, 0, (uint)10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Black, Availability.Available, 3972, false, 0, (uint)10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.Black, Availability.Available, 3973, false, 0, (uint)10, 0, 0, 0, "DARK 5"));
            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.Black, Availability.Available, 3974, false, 0, (uint)10, 0, 0, 0, "WENGE BLACK"));
            // GJ50-9010 through GJ50-920H, together with GJ50-7001, GJ50-9587 and GJ50-9595, are
            // all the ChargeEnhancer entries in the catalog, and each is in the Neutral group.
            this.AddIngredient("GJ50-9010", new IngredientInfo(IngredientType.ChargeEnhancer, 1.1, ColorGroup.Neutral, Availability.Available, 3976, false, 0, (uint)10, 0, 0, 0, "SALCOMETAL 6"));
            this.AddIngredient("GJ50-9014", new IngredientInfo(IngredientType.ChargeEnhancer, 1.1, ColorGroup.Neutral, Availability.Available, 3977, false, 0, (uint)10, 0, 0, 0, "SALCOMETAL 8"));
            this.AddIngredient("GJ50-910H", new IngredientInfo(IngredientType.ChargeEnhancer, 1.13, ColorGroup.Neutral, Availability.Available, 3978, false, 0, (uint)10, 0, 0, 0, "SALCOMETAL 9"));
            this.AddIngredient("GJ50-920H", new IngredientInfo(IngredientType.ChargeEnhancer, 1.07, ColorGroup.Neutral, Availability.Available, 3979, false, 0, (uint)10, 0, 0, 0, "SALCOMETAL 10"));
            // The pearl entries use IngredientType.Extender yet still carry a color group. Silver
            // and OperaGold appear only in this block of the catalog.
            this.AddIngredient("GJ50-9301", new IngredientInfo(IngredientType.Extender, 1.27, ColorGroup.Red, Availability.Available, 3980, false, 0, (uint)10, 0, 0, 0, "RUSSET PEARL"));
            this.AddIngredient("GJ50-9303", new IngredientInfo(IngredientType.Extender, 1.25, ColorGroup.Blue, Availability.Available, 3981, false, 0, (uint)10, 0, 0, 0, "BLUE PEARL"));
            this.AddIngredient("GJ50-9305", new IngredientInfo(IngredientType.Extender, 1.25, ColorGroup.Green, Availability.Available, 3982, false, 0, (uint)10, 0, 0, 0, "GREEN PEARL"));
            this.AddIngredient("GJ50-9308", new IngredientInfo(IngredientType.Extender, 1.228, ColorGroup.Silver, Availability.Available, 3983, false, 0, (uint)10, 0, 0, 0, "WHITE PEARL"));
            this.AddIngredient("GJ50-9309", new IngredientInfo(IngredientType.Extender, 1.256, ColorGroup.Red, Availability.Available, 3984, false, 0, (uint)10, 0, 0, 0, "RED PEARL"));
            this.AddIngredient("GJ50-9310", new IngredientInfo(IngredientType.Extender, 1.1, ColorGroup.OperaGold, Availability.Available, 3985, false, 0, (uint)10, 0, 0, 0, "GOLD PEARL"));
            this.AddIngredient("GJ50-9311", new IngredientInfo(IngredientType.Extender, 1.157, ColorGroup.Red, Availability.Available, 3986, false, 0, (uint)10, 0, 0, 0, "COPPER PEARL"));
            this.AddIngredient("GJ50-9312", new IngredientInfo(IngredientType.Extender, 1.233, ColorGroup.Violett, Availability.Available, 3987, false, 0, (uint)10, 0, 0, 0, "VIOLETT PEARL"));
            this.AddIngredient("GJ50-9313", new IngredientInfo(IngredientType.Extender, 1.243, ColorGroup.Yellow, Availability.Available, 3988, false, 0, (uint)10, 0, 0, 0, "YELLOW PEARL"));
            this.AddIngredient("GJ50-9314", new IngredientInfo(IngredientType.Extender, 1.251, ColorGroup.Silver, Availability.Available, 3989, false, 0, (uint)10, 0, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient("GJ50-9315", new IngredientInfo(IngredientType.Extender, 1.25, ColorGroup.Blue, Availability.Available, 3990, false, 0, (uint)10, 0, 0, 0, "FINE BLUE PEARL"));
            this.AddIngredient("GJ50-9316", new IngredientInfo(IngredientType.Extender, 1.248, ColorGroup.Yellow, Availability.Available, 3991, false, 0, (uint)10, 0, 0, 0, "FINE GOLD PEARL"));
            // The display name is not unique: GJ50-9587 and GJ50-9595 pass the same text, so only
            // the code tells them apart.
            this.AddIngredient("GJ50-9587", new IngredientInfo(IngredientType.ChargeEnhancer, 1.13, ColorGroup.Neutral, Availability.Available, 3992, false, 0, (uint)10, 0, 0, 0, "SALCOMETAL 4"));
            this.AddIngredient("GJ50-9595", new IngredientInfo(IngredientType.ChargeEnhancer, 1.15, ColorGroup.Neutral, Availability.Available, 3993, false, 0, (uint)10, 0, 0, 0, "SALCOMETAL 4"));
            // This is the only entry in the catalog whose unsigned value is 20.
            this.AddIngredient("GK39-2301", new IngredientInfo(IngredientType.ChargeAgent, 0.924, ColorGroup.Uncolored, Availability.Available, 3995, false, 0, (uint)20, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK46-2103", new IngredientInfo(IngredientType.ChargeAgent, 1.004, ColorGroup.Uncolored, Availability.Available, 3996, false, 0, (uint)1, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK46-2304", new IngredientInfo(IngredientType.ChargeAgent, 1.4, ColorGroup.Uncolored, Availability.Available, 3997, false, 0, (uint)1, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK46-2403", new IngredientInfo(IngredientType.Colorant, 1.27, ColorGroup.White, Availability.Available, 3998, false, 0, (uint)1, 0, 0, 0, "Convertor FW"));
            // The entries from here continue the ascending order of the integer argument, with
            // larger gaps between values.
            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.Yellow, Availability.Available, 4529, false, 0, (uint)10, 0, 0, 0, "Yellow"));
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Colorant, 1.122, ColorGroup.Orange, Availability.Available, 4556, false, 0, (uint)10, 0, 0, 0, "Red"));
            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Colorant, 1.174, ColorGroup.Red, Availability.Available, 4583, false, 0, (uint)10, 0, 0, 0, "Red"));
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Colorant, 1.34, ColorGroup.White, Availability.Available, 5165, false, 0, (uint)10, 0, 0, 0, "micro titanium white"));
            // GJ50-0032 and GJ50-0030 are the only UtilityAdditive entries.
            this.AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.UtilityAdditive, 0.98, ColorGroup.Uncolored, Availability.Available, 16378, false, 0, (uint)10, 0, 0, 0, "Texturing Paste"));
            this.AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.ChargeAgent, 1.03, ColorGroup.Uncolored, Availability.Available, 16409, false, 0, (uint)10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.UtilityAdditive, 1.006, ColorGroup.Uncolored, Availability.Available, 16440, false, 0, (uint)10, 0, 0, 0, "TXT Flow"));
            // This is the last entry and has the highest integer argument in the catalog.
            this.AddIngredient("GK41-1404", new IngredientInfo(IngredientType.Colorant, 1.127, ColorGroup.White, Availability.Available, 24435, false, 0, (uint)1, 0, 0, 0, "Convertor FW"));
        }

        /// <summary>
        /// Fills the base class's conversion-factor table, one AddConversionFactor call per code.
        /// Each call maps a code to itself with factor 1 and a boolean flag, listed here in code
        /// order rather than in the ingredient order. The flag is true for sixteen entries:
        /// GJ50-0004, 0030, 0032, 0049, 0067, 1103, 2101, 3102 and 7001, plus GK11-1302, GK14-2301,
        /// GK15-1301, GK15-2300, GK41-1201, GK41-1501 and GK45-2103. It is false for the rest.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs left to right while the array initializer is
            // evaluated, before Contains is reached, so all registrations are attempted even if an
            // early one returns false. Contains(false) is a LINQ extension, which is why
            // System.Linq is imported, and it asks whether any call reported failure. For example,
            // if the entry for GJ50-3014 returned false, the remaining calls would still run and
            // the check would then throw.
            if (new[] 
                {
                    AddConversionFactor("GJ50-0001", "GJ50-0001",1, false),
                    AddConversionFactor("GJ50-0002", "GJ50-0002",1, false),
                    AddConversionFactor("GJ50-0004", "GJ50-0004",1, true),
                    AddConversionFactor("GJ50-0030", "GJ50-0030",1, true),
                    AddConversionFactor("GJ50-0032", "GJ50-0032",1, true),
                    AddConversionFactor("GJ50-0049", "GJ50-0049",1, true),
                    AddConversionFactor("GJ50-0067", "GJ50-0067",1, true),
                    AddConversionFactor("GJ50-1001", "GJ50-1001",1, false),
                    AddConversionFactor("GJ50-1003", "GJ50-1003",1, false),
                    AddConversionFactor("GJ50-1004", "GJ50-1004",1, false),
                    AddConversionFactor("GJ50-1015", "GJ50-1015",1, false),
                    AddConversionFactor("GJ50-1016", "GJ50-1016",1, false),
                    AddConversionFactor("GJ50-1019", "GJ50-1019",1, false),
                    AddConversionFactor("GJ50-1020", "GJ50-1020",1, false),
                    AddConversionFactor("GJ50-1103", "GJ50-1103",1, true),
                    AddConversionFactor("GJ50-2010", "GJ50-2010",1, false),
                    AddConversionFactor("GJ50-2037", "GJ50-2037",1, false),
                    AddConversionFactor("GJ50-2101", "GJ50-2101",1, true),
                    AddConversionFactor("GJ50-3003", "GJ50-3003",1, false),
                    AddConversionFactor("GJ50-3006", "GJ50-3006",1, false),
                    AddConversionFactor("GJ50-3013", "GJ50-3013",1, false),
                    AddConversionFactor("GJ50-3014", "GJ50-3014",1, false),
                    AddConversionFactor("GJ50-3015", "GJ50-3015",1, false),
                    AddConversionFactor("GJ50-3017", "GJ50-3017",1, false),
                    AddConversionFactor("GJ50-3032", "GJ50-3032",1, false),
                    AddConversionFactor("GJ50-3047", "GJ50-3047",1, false),
                    AddConversionFactor("GJ50-3102", "GJ50-3102",1, true),
                    AddConversionFactor("GJ50-4029", "GJ50-4029",1, false),
                    AddConversionFactor("GJ50-4043", "GJ50-4043",1, false),
                    AddConversionFactor("GJ50-5002", "GJ50-5002",1, false),
                    AddConversionFactor("GJ50-5007", "GJ50-5007",1, false),
                    AddConversionFactor("GJ50-5008", "GJ50-5008",1, false),
                    AddConversionFactor("GJ50-5014", "GJ50-5014",1, false),
                    AddConversionFactor("GJ50-6005", "GJ50-6005",1, false),
                    AddConversionFactor("GJ50-6006", "GJ50-6006",1, false),
                    AddConversionFactor("GJ50-7001", "GJ50-7001",1, true),
                    AddConversionFactor("GJ50-9002", "GJ50-9002",1, false),
                    AddConversionFactor("GJ50-9005", "GJ50-9005",1, false),
                    AddConversionFactor("GJ50-9008", "GJ50-9008",1, false),
                    AddConversionFactor("GJ50-9010", "GJ50-9010",1, false),
                    AddConversionFactor("GJ50-9014", "GJ50-9014",1, false),
                    AddConversionFactor("GJ50-910H", "GJ50-910H",1, false),
                    AddConversionFactor("GJ50-920H", "GJ50-920H",1, false),
                    AddConversionFactor("GJ50-9301", "GJ50-9301",1, false),
                    AddConversionFactor("GJ50-9303", "GJ50-9303",1, false),
                    AddConversionFactor("GJ50-9305", "GJ50-9305",1, false),
                    AddConversionFactor("GJ50-9308", "GJ50-9308",1, false),
                    AddConversionFactor("GJ50-9309", "GJ50-9309",1, false),
                    AddConversionFactor("GJ50-9310", "GJ50-9310",1, false),
                    AddConversionFactor("GJ50-9311", "GJ50-9311",1, false),
                    AddConversionFactor("GJ50-9312", "GJ50-9312",1, false),
                    AddConversionFactor("GJ50-9313", "GJ50-9313",1, false),
                    AddConversionFactor("GJ50-9314", "GJ50-9314",1, false),
                    AddConversionFactor("GJ50-9315", "GJ50-9315",1, false),
                    AddConversionFactor("GJ50-9316", "GJ50-9316",1, false),
                    AddConversionFactor("GJ50-9595", "GJ50-9595",1, false),
                    AddConversionFactor("GK11-1302", "GK11-1302",1, true),
                    AddConversionFactor("GK14-2301", "GK14-2301",1, true),
                    AddConversionFactor("GK15-1301", "GK15-1301",1, true),
                    AddConversionFactor("GK15-2300", "GK15-2300",1, true),
                    AddConversionFactor("GK39-2301", "GK39-2301",1, false),
                    AddConversionFactor("GK41-1201", "GK41-1201",1, true),
                    AddConversionFactor("GK41-1501", "GK41-1501",1, true),
                    AddConversionFactor("GK45-2103", "GK45-2103",1, true),
                    AddConversionFactor("GK46-2103", "GK46-2103",1, false),
                    AddConversionFactor("GK46-2304", "GK46-2304",1, false),
                    AddConversionFactor("GK46-2403", "GK46-2403",1, false),
                }.Contains(false))
            {
                // The message names duplicates as the reason for a false result. Callers can tell
                // this failure apart only by its message text, because the plain Exception type
                // carries no code. It is thrown after all the calls above, so registrations
                // already made are not undone here.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}
