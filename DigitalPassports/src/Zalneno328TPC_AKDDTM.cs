/*
 * Describes one product to a framework built on ZENBEZAProduct. The constructor passes a numeric
 * id of 311, a display name and the short code "S328" to the base class, then registers the
 * services this product swaps in, including two mixing engines replaced by objects whose names
 * mark binder correction and toner list updates as not supported. InitializeIngredients adds 58
 * ingredient codes with their IngredientInfo data. InitializeConversionFactors adds 56 one-to-one
 * conversion factors keyed by the same codes and throws if any add reports false. The nested
 * Toners class repeats all 58 codes as string constants, but the two Initialize methods write the
 * codes as literals, so a renamed code must be changed in all three places.
 */
#region References
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules.Models;
#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM interop even when the assembly as a whole is
    /// marked visible to COM. Sealed stops any other class from deriving from this product.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno328TPC_AKDDTM : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// base constructor runs first with the id, display name and short code, and only after it
        /// returns are the custom services and the formulation settings type registered below.
        /// </summary>
        internal Zalneno328TPC_AKDDTM() : base(311, "Zalneno 328 TPC-AKD DTM", "S328")
        {
            // Runs the product-specific service registrations before the formulation settings
            // registration, so all four registrations are in place by the time the constructor
            // returns.
            InitCustomRegistrations();
            // Registers Zalneno328TPC_AKDDTMFormulationSettings by type as this product's
            // IFormulationSettings service. Unlike the two mixing engines in
            // InitCustomRegistrations, it is supplied as a type and not as an object created here.
            base.RegisterServiceByType<IFormulationSettings, Zalneno328TPC_AKDDTMFormulationSettings>();
        }

        /// <summary>
        /// Private helper called only from the constructor. It groups the registrations that
        /// replace general services with a product-specific handler or with not-supported variants.
        /// </summary>
        void InitCustomRegistrations()
        {
            // Requests for FormulaConversionHandlerBase are mapped by type to the Zalneno328
            // handler from the Customizations.FormulaConversion namespace.
            base.RegisterServiceByType<FormulaConversionHandlerBase, Customizations.FormulaConversion.Zalneno328>();
            // Registers a BinderCorrectionNotSupported object, created once here while the product
            // is constructed, as the MixingEngineBase for MixingBinderCorrectInput and
            // MixingBinderCorrectOutput. The two generic arguments decide which engine slot this
            // object fills.
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new Customizations.MixingRules.BinderCorrectionNotSupported());
            // Does the same for the toner-list engine slot, keyed by MixingTonerListInput and
            // MixingTonerListOutput. It uses a separate TonerListUpdateNotSupported object created
            // at construction.
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new Customizations.MixingRules.TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Constant false for this product: the getter has no state, fields or branches.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a fixed calendar date, built anew on each read. The three-argument DateTime
        /// constructor yields midnight with DateTimeKind.Unspecified, so comparisons against UTC or
        /// local times need an explicit conversion.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 14); }
        }

        /// <summary>
        /// Adds one entry per ingredient code, 58 calls in all. Each pairs a code with an
        /// IngredientInfo holding, in order: an IngredientType, a decimal value, a ColorGroup, an
        /// availability, a numeric id, a boolean flag, five integers and a text label. The numeric
        /// ids are all distinct, while labels repeat ("Red" appears twice), so an entry is
        /// identified by its code, not its label.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // These entries are grouped roughly by color family, with later additions appended at
            // the end. The conversion-factor list and Toners hold the same codes sorted
            // alphabetically, so match the lists by code, not by position.
            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Resins, 1.74d, ColorGroup.WhiteColorant, Availability.Yes, 4076, false, 0, 10, 0, 0, 0, "WHITE"));
            // GJ50-0002 is one of only three Binders entries, alongside GJ50-0067 and GK41-1205.
            // Most other entries use IngredientType.Resins and are told apart by their ColorGroup.
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Binders, 1.84d, ColorGroup.EpoxyResin, Availability.Yes, 4077, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Resins, 1.7d, ColorGroup.Yellow, Availability.Yes, 4078, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Resins, 1.11d, ColorGroup.Yellow, Availability.Yes, 4079, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Resins, 1.36d, ColorGroup.Yellow, Availability.Yes, 4080, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Resins, 1.11d, ColorGroup.Yellow, Availability.Yes, 4082, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Resins, 1.07d, ColorGroup.Yellow, Availability.Yes, 4083, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Resins, 1.048d, ColorGroup.Yellow, Availability.Yes, 4084, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Resins, 1.121d, ColorGroup.Yellow, Availability.Yes, 4085, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Resins, 1.01d, ColorGroup.Orange, Availability.Yes, 4087, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Resins, 1.13d, ColorGroup.Orange, Availability.Yes, 4089, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Resins, 1.76d, ColorGroup.Red, Availability.Yes, 4090, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Resins, 1.02d, ColorGroup.Red, Availability.Yes, 4091, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Resins, 1.02d, ColorGroup.Red, Availability.Yes, 4092, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Resins, 1.18d, ColorGroup.Red, Availability.Yes, 4093, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Resins, 0.99d, ColorGroup.Red, Availability.Yes, 4094, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Resins, 1.11d, ColorGroup.Red, Availability.Yes, 4095, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Resins, 1.053d, ColorGroup.Red, Availability.Yes, 4096, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Resins, 1.03d, ColorGroup.Red, Availability.Yes, 4098, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Resins, 1.02d, ColorGroup.VioletPink, Availability.Yes, 4099, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Resins, 1.03d, ColorGroup.Magenta, Availability.Yes, 4100, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Resins, 1.03d, ColorGroup.PhthaloBlue, Availability.Yes, 4101, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Resins, 1.06d, ColorGroup.PhthaloBlue, Availability.Yes, 4103, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Resins, 1.07d, ColorGroup.PhthaloBlue, Availability.Yes, 4104, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Resins, 1.06d, ColorGroup.PhthaloBlue, Availability.Yes, 4105, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Resins, 1.09d, ColorGroup.MonoAzoBlue, Availability.Yes, 4106, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Resins, 1.094d, ColorGroup.MonoAzoBlue, Availability.Yes, 4107, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Resins, 1.04d, ColorGroup.Blacks, Availability.Yes, 4108, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Resins, 1.05d, ColorGroup.Blacks, Availability.Yes, 4109, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Resins, 1.07d, ColorGroup.Blacks, Availability.Yes, 4110, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // From here on the ids leave the 4076 to 4110 run. Every GJ50 ingredient with an id
            // outside that run gets true as the last AddConversionFactor argument, and every one
            // inside the run gets false.
            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Resins, 1.09d, ColorGroup.Yellow, Availability.Yes, 4534, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Resins, 1.122d, ColorGroup.Orange, Availability.Yes, 4561, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Resins, 1.174d, ColorGroup.Red, Availability.Yes, 4588, false, 0, 10, 0, 0, 0, "Red"));
            // The two GK41 codes are the only entries whose eighth IngredientInfo argument is 1
            // instead of 10. They are also the only ingredient codes that
            // InitializeConversionFactors does not add.
            this.AddIngredient("GK41-1205", new IngredientInfo(IngredientType.Binders, 1.25d, ColorGroup.EpoxyResin, Availability.Yes, 16281, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient("GK41-1505", new IngredientInfo(IngredientType.Resins, 1.35d, ColorGroup.WhiteColorant, Availability.Yes, 16282, false, 0, 1, 0, 0, 0, "Convertor FW"));
            // GJ50-0032 and GJ50-0030 are the only Additive entries, and GJ50-0004 below is the
            // only PigmementsPerformance entry.
            this.AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.Additive, 0.98d, ColorGroup.EpoxyResin, Availability.Yes, 16385, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            this.AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.Binders, 1.03d, ColorGroup.EpoxyResin, Availability.Yes, 16416, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.Additive, 1.006d, ColorGroup.EpoxyResin, Availability.Yes, 16447, false, 0, 10, 0, 0, 0, "TXT Flow"));
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.PigmementsPerformance, 1.12d, ColorGroup.EpoxyResin, Availability.Yes, 23987, false, 0, 10, 0, 0, 0, "Salcomat 2"));
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Resins, 1.34d, ColorGroup.WhiteColorant, Availability.Yes, 24241, false, 0, 10, 0, 0, 0, "micro titanium white"));
            // All six Pearls entries use ColorGroup.Undefined, while every Metallics entry from
            // GJ50-9301 onward carries a specific color group.
            this.AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.Pearls, 1.92d, ColorGroup.Undefined, Availability.Yes, 24242, false, 0, 10, 0, 0, 0, "Plate Like"));
            this.AddIngredient("GJ50-9010", new IngredientInfo(IngredientType.Pearls, 1.1d, ColorGroup.Undefined, Availability.Yes, 24243, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            this.AddIngredient("GJ50-9014", new IngredientInfo(IngredientType.Pearls, 1.1d, ColorGroup.Undefined, Availability.Yes, 24244, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            this.AddIngredient("GJ50-910H", new IngredientInfo(IngredientType.Pearls, 1.13d, ColorGroup.Undefined, Availability.Yes, 24245, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            this.AddIngredient("GJ50-920H", new IngredientInfo(IngredientType.Pearls, 1.07d, ColorGroup.Undefined, Availability.Yes, 24246, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            this.AddIngredient("GJ50-9595", new IngredientInfo(IngredientType.Pearls, 1.15d, ColorGroup.Undefined, Availability.Yes, 24247, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
            // Several Metallics codes share a ColorGroup: Red for 9301, 9309 and 9311, and
            // PhthaloBlue for 9303 and 9315. A color group alone therefore does not single out one
            // ingredient.
            this.AddIngredient("GJ50-9301", new IngredientInfo(IngredientType.Metallics, 1.27d, ColorGroup.Red, Availability.Yes, 24248, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            this.AddIngredient("GJ50-9303", new IngredientInfo(IngredientType.Metallics, 1.25d, ColorGroup.PhthaloBlue, Availability.Yes, 24249, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            this.AddIngredient("GJ50-9305", new IngredientInfo(IngredientType.Metallics, 1.25d, ColorGroup.MonoAzoBlue, Availability.Yes, 24250, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            this.AddIngredient("GJ50-9308", new IngredientInfo(IngredientType.Metallics, 1.228d, ColorGroup.Violet, Availability.Yes, 24251, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            this.AddIngredient("GJ50-9309", new IngredientInfo(IngredientType.Metallics, 1.256d, ColorGroup.Red, Availability.Yes, 24252, false, 0, 10, 0, 0, 0, "RED PEARL"));
            this.AddIngredient("GJ50-9310", new IngredientInfo(IngredientType.Metallics, 1.1d, ColorGroup.Gold, Availability.Yes, 24253, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            this.AddIngredient("GJ50-9311", new IngredientInfo(IngredientType.Metallics, 1.157d, ColorGroup.Red, Availability.Yes, 24254, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            this.AddIngredient("GJ50-9312", new IngredientInfo(IngredientType.Metallics, 1.233d, ColorGroup.VioletPink, Availability.Yes, 24255, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
            this.AddIngredient("GJ50-9313", new IngredientInfo(IngredientType.Metallics, 1.243d, ColorGroup.Yellow, Availability.Yes, 24256, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            this.AddIngredient("GJ50-9314", new IngredientInfo(IngredientType.Metallics, 1.251d, ColorGroup.Violet, Availability.Yes, 24257, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient("GJ50-9315", new IngredientInfo(IngredientType.Metallics, 1.25d, ColorGroup.PhthaloBlue, Availability.Yes, 24258, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            this.AddIngredient("GJ50-9316", new IngredientInfo(IngredientType.Metallics, 1.248d, ColorGroup.Yellow, Availability.Yes, 24259, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
        }

        /// <summary>
        /// Maps each GJ50 code to itself with a factor of 1, using the same code as source and
        /// target, in alphabetical code order. GK41-1205 and GK41-1505 get no factor even though
        /// they are ingredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All 56 AddConversionFactor calls run, in order, while the array initializer is
            // built, and only then does Contains(false) look at the results. A failed add
            // therefore does not stop the later ones from being attempted. The check learns only
            // whether at least one call returned false, not which one.
            if (new[]{ 
                        this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1, false),
                        this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1, false),
                        this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1, true),
                        this.AddConversionFactor("GJ50-0030", "GJ50-0030", 1, true),
                        this.AddConversionFactor("GJ50-0032", "GJ50-0032", 1, true),
                        this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1, true),
                        this.AddConversionFactor("GJ50-0067", "GJ50-0067", 1, true),
                        this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1, false),
                        this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1, false),
                        this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1, false),
                        this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1, false),
                        this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1, false),
                        this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1, false),
                        this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1, false),
                        this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1, true),
                        this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1, false),
                        this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1, false),
                        this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1, true),
                        this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1, false),
                        this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1, false),
                        this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1, false),
                        this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1, false),
                        this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1, false),
                        this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1, false),
                        this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1, false),
                        this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1, false),
                        this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1, true),
                        this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1, false),
                        this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1, false),
                        this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1, false),
                        this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1, false),
                        this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1, false),
                        this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1, false),
                        this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1, false),
                        this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1, false),
                        this.AddConversionFactor("GJ50-7001", "GJ50-7001", 1, true),
                        this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1, false),
                        this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1, false),
                        this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1, false),
                        this.AddConversionFactor("GJ50-9010", "GJ50-9010", 1, true),
                        this.AddConversionFactor("GJ50-9014", "GJ50-9014", 1, true),
                        this.AddConversionFactor("GJ50-910H", "GJ50-910H", 1, true),
                        this.AddConversionFactor("GJ50-920H", "GJ50-920H", 1, true),
                        this.AddConversionFactor("GJ50-9301", "GJ50-9301", 1, true),
                        this.AddConversionFactor("GJ50-9303", "GJ50-9303", 1, true),
                        this.AddConversionFactor("GJ50-9305", "GJ50-9305", 1, true),
                        this.AddConversionFactor("GJ50-9308", "GJ50-9308", 1, true),
                        this.AddConversionFactor("GJ50-9309", "GJ50-9309", 1, true),
                        this.AddConversionFactor("GJ50-9310", "GJ50-9310", 1, true),
                        this.AddConversionFactor("GJ50-9311", "GJ50-9311", 1, true),
                        this.AddConversionFactor("GJ50-9312", "GJ50-9312", 1, true),
                        this.AddConversionFactor("GJ50-9313", "GJ50-9313", 1, true),
                        this.AddConversionFactor("GJ50-9314", "GJ50-9314", 1, true),
                        this.AddConversionFactor("GJ50-9315", "GJ50-9315", 1, true),
                        this.AddConversionFactor("GJ50-9316", "GJ50-9316", 1, true),
                        this.AddConversionFactor("GJ50-9595", "GJ50-9595", 1, true)
                    }.Contains(false))
            {
                // A plain Exception is thrown whenever any add returned false, which aborts this
                // initialization. The message names no code, so the offending entry has to be
                // found by inspecting the list above.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds names for the ingredient codes as internal constants, one per code added in
        /// InitializeIngredients. They follow the same alphabetical order as the conversion list,
        /// with the GK41 codes last. Each name is the code with a leading underscore and its hyphen
        /// turned into an underscore, since hyphens are not allowed in C# identifiers.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Callers reach these through the nested name, for example
            /// Zalneno328TPC_AKDDTM.Toners._GJ50_0001. The enclosing class itself uses none of them
            /// and repeats the values as literals.
            /// </summary>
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
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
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
            /// The GK41 constants are listed here even though no conversion factor is added for
            /// these two codes.
            /// </summary>
            internal const string _GK41_1205 = "GK41-1205";
            internal const string _GK41_1505 = "GK41-1505";
        }
    }
}
