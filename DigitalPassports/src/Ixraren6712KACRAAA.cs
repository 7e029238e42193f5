/*
 * Describes one product to the engine framework. The constructor passes an integer, a display name
 * and a short code to ZENBEZAProduct, then registers the services this product supplies itself: a
 * formula conversion handler, formulation settings, and instances of BinderCorrectionNotSupported
 * and TonerListUpdateNotSupported for two mixing engine types. The InitializeIngredients and
 * InitializeConversionFactors overrides fill the base class's ingredient and conversion tables
 * from the same set of codes, with each GJ50 code converting to itself at factor 1. The codes
 * appear as literals in both overrides and again as constants in Toners, so changing a code means
 * editing every place.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;
    using JALRILIX.Products.Customizations.FormulaConversion;
    
    /// <summary>
    /// ComVisible(false) keeps this type out of COM exposure even when the assembly itself is
    /// COM-visible. Being sealed, the class cannot be subclassed, and because its constructor is
    /// internal, only code in this assembly can create it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren6712KACRAAA : ZENBEZAProduct
    {
        #region internal Ixraren6712KACRAAA() {...}

        /// <summary>
        /// The base constructor runs first with the integer, name and short code, so the
        /// registrations in the body act on an already initialized base object.
        /// </summary>
        internal Ixraren6712KACRAAA()
            : base(524, "Ixraren 671 2K ACR AAA", "671S")
        {
            // The handler and mixing-engine registrations come before the formulation settings
            // registration. The two steps register different service types, so neither replaces
            // the other.
            InitCustomRegistrations();
            // Registers a type rather than an instance, so the implementation is named by
            // Ixraren6712KACRAAAFormulationSettings. The mixing engines in
            // InitCustomRegistrations, by contrast, are registered as ready-made objects.
            this.RegisterServiceByType<IFormulationSettings, Ixraren6712KACRAAAFormulationSettings>();
        }

        #endregion
        #region public override bool IsPrimaryDerived { get {...} }

        /// <summary>
        /// Always false for this product; no field or argument feeds it.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get { return false; }
        }

        #endregion
#region public override System.DateTime IntroductionDate { get {...} }

        /// <summary>
        /// Returns a new DateTime built from constants on every read. The three-argument
        /// constructor gives midnight and DateTimeKind.Unspecified, so callers comparing it with
        /// UTC or local times must account for that.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get { return new System.DateTime(2016,11,13); }
        }

        #endregion
        #region internal static class Toners {...}

        /// <summary>
        /// Holds one constant per ingredient code added in InitializeIngredients, and every GJ50
        /// code here also has a conversion factor. The overrides below use matching string literals
        /// instead of these constants, so renaming a code means changing the constant and both
        /// literal lists.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant name is its code with a leading underscore and the hyphen replaced by
            /// an underscore, because hyphens and a leading digit are not valid in C# identifiers.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0049 = "GJ50-0049";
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
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// RC1A41 is the only code here outside the GJ50 series and the only one with no entry
            /// in InitializeConversionFactors.
            /// </summary>
            internal const string _RC1A41 = "RC1A41";
        }

        #endregion
#region private void InitCustomRegistrations() {...}

        /// <summary>
        /// Called once from the constructor. The formula conversion handler is registered by type.
        /// Each mixing engine gets one new object per product instance, keyed by the closed generic
        /// MixingEngineBase type for its input and output pair.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // 2. Formula Conversion customizations
            this.RegisterServiceByType<FormulaConversionHandlerBase, Ixraren6712KAGlossLevel90>();

            // 3. Mixing engine rules customizations
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Keyed by the toner-list input and output pair. The binder-correction pair above is a
            // separate closed generic type, so each registration covers only its own engine.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());

        }

        #endregion
        #region protected override void InitializeIngredients() {...}

        /// <summary>
        /// Registers each ingredient under its code, using an IngredientInfo built from positional
        /// arguments: ingredient type, a double, color group, availability, an integer, a flag,
        /// further numeric slots and a closing text label. Most entries share the same trailing
        /// values (false, 0.0, 10, 0.0, 0.0, 0.0). They differ in type, the first double, color
        /// group, the integer and the label. The key string is the only link to the Toners
        /// constants and the conversion factors, so it must match them exactly.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // GJ50-0004 is the single SpecialtyAdditive entry. It is one of three entries with
            // ColorGroup.None, the others being GJ50-0002 and RC1A41; every other entry is
            // Conventional with a named color group.
            this.AddIngredient("GJ50-0004", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.SpecialtyAdditive, 1.12d, global::SELROTEC.DDC.Fractal.ColorGroup.None, global::SELROTEC.DDC.Fractal.Availability.Available, 20855, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Salcomat2"));
            this.AddIngredient("GJ50-1103", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.090d, global::SELROTEC.DDC.Fractal.ColorGroup.Yellow, global::SELROTEC.DDC.Fractal.Availability.Available, 20857, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Yellow"));
            this.AddIngredient("GJ50-2101", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.122d, global::SELROTEC.DDC.Fractal.ColorGroup.OrangeRed, global::SELROTEC.DDC.Fractal.Availability.Available, 20858, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Red"));
            this.AddIngredient("GJ50-3102", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.174d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20859, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Red"));
            // GJ50-0049 and GJ50-0001 both use ColorGroup.White but differ in the first double and
            // the label.
            this.AddIngredient("GJ50-0049", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.340d, global::SELROTEC.DDC.Fractal.ColorGroup.White, global::SELROTEC.DDC.Fractal.Availability.Available, 20860, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "micro titanium white"));
            this.AddIngredient("GJ50-0001", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.740d, global::SELROTEC.DDC.Fractal.ColorGroup.White, global::SELROTEC.DDC.Fractal.Availability.Available, 20878, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "WHITE"));
            // One of two Extender entries; the other is RC1A41 at the end of the list.
            this.AddIngredient("GJ50-0002", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Extender, 1.840d, global::SELROTEC.DDC.Fractal.ColorGroup.None, global::SELROTEC.DDC.Fractal.Availability.Available, 20879, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Extender"));
            this.AddIngredient("GJ50-1001", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.700d, global::SELROTEC.DDC.Fractal.ColorGroup.Yellow, global::SELROTEC.DDC.Fractal.Availability.Available, 20880, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.110d, global::SELROTEC.DDC.Fractal.ColorGroup.Yellow, global::SELROTEC.DDC.Fractal.Availability.Available, 20881, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.360d, global::SELROTEC.DDC.Fractal.ColorGroup.Yellow, global::SELROTEC.DDC.Fractal.Availability.Available, 20882, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.110d, global::SELROTEC.DDC.Fractal.ColorGroup.Yellow, global::SELROTEC.DDC.Fractal.Availability.Available, 20884, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.070d, global::SELROTEC.DDC.Fractal.ColorGroup.Yellow, global::SELROTEC.DDC.Fractal.Availability.Available, 20885, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.048d, global::SELROTEC.DDC.Fractal.ColorGroup.Yellow, global::SELROTEC.DDC.Fractal.Availability.Available, 20886, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.121d, global::SELROTEC.DDC.Fractal.ColorGroup.Yellow, global::SELROTEC.DDC.Fractal.Availability.Available, 20887, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "YOT"));
            this.AddIngredient("GJ50-2010", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.010d, global::SELROTEC.DDC.Fractal.ColorGroup.OrangeRed, global::SELROTEC.DDC.Fractal.Availability.Available, 20889, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.130d, global::SELROTEC.DDC.Fractal.ColorGroup.OrangeRed, global::SELROTEC.DDC.Fractal.Availability.Available, 20891, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.760d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20892, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.020d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20893, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.020d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20894, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.180d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20895, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "ROT 32"));
            this.AddIngredient("GJ50-3015", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 0.990d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20896, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.110d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20897, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.053d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20898, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.030d, global::SELROTEC.DDC.Fractal.ColorGroup.Red, global::SELROTEC.DDC.Fractal.Availability.Available, 20899, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.020d, global::SELROTEC.DDC.Fractal.ColorGroup.Violet, global::SELROTEC.DDC.Fractal.Availability.Available, 20900, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.030d, global::SELROTEC.DDC.Fractal.ColorGroup.Magenta, global::SELROTEC.DDC.Fractal.Availability.Available, 20901, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.030d, global::SELROTEC.DDC.Fractal.ColorGroup.Cyan, global::SELROTEC.DDC.Fractal.Availability.Available, 20902, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.060d, global::SELROTEC.DDC.Fractal.ColorGroup.Cyan, global::SELROTEC.DDC.Fractal.Availability.Available, 20904, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.070d, global::SELROTEC.DDC.Fractal.ColorGroup.Cyan, global::SELROTEC.DDC.Fractal.Availability.Available, 20905, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.060d, global::SELROTEC.DDC.Fractal.ColorGroup.Cyan, global::SELROTEC.DDC.Fractal.Availability.Available, 20906, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.090d, global::SELROTEC.DDC.Fractal.ColorGroup.Green, global::SELROTEC.DDC.Fractal.Availability.Available, 20907, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.094d, global::SELROTEC.DDC.Fractal.ColorGroup.Green, global::SELROTEC.DDC.Fractal.Availability.Available, 20908, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "LEAF GREEN"));
            this.AddIngredient("GJ50-9002", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.040d, global::SELROTEC.DDC.Fractal.ColorGroup.Black, global::SELROTEC.DDC.Fractal.Availability.Available, 20909, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.050d, global::SELROTEC.DDC.Fractal.ColorGroup.Black, global::SELROTEC.DDC.Fractal.Availability.Available, 20910, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "DARK 5"));
            this.AddIngredient("GJ50-9008", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Conventional, 1.070d, global::SELROTEC.DDC.Fractal.ColorGroup.Black, global::SELROTEC.DDC.Fractal.Availability.Available, 20911, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "WENGE BLACK"));
            // RC1A41 breaks the shared pattern: it passes 0 instead of 10 in the integer slot and
            // 1.0 instead of 0.0 in the last numeric slot. Its integer is also outside the range
            // used by the GJ50 entries.
            this.AddIngredient("RC1A41", new global::SELROTEC.DDC.Fractal.IngredientInfo(global::SELROTEC.DDC.Fractal.IngredientType.Extender, 0.900d, global::SELROTEC.DDC.Fractal.ColorGroup.None, global::SELROTEC.DDC.Fractal.Availability.Available, 38962, false, 0.0d, 0, 0.0d, 0.0d, 1.0d, "Clear Base"));
        }

        #endregion
#region protected override void InitializeConversionFactors() {...}

        /// <summary>
        /// Registers identity conversions. Source and target are the same code, the factor is 1d
        /// and the flag is true for every entry. Only GJ50 codes appear, so RC1A41 has an
        /// ingredient but no conversion factor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer calls every AddConversionFactor in order before Contains
            // inspects the results, so a false result from an early entry does not stop the later
            // calls from running. Contains(false) is the LINQ extension over the bool array and is
            // true when at least one call returned false.
            if (new bool[]{
			AddConversionFactor("GJ50-0001",
			"GJ50-0001",
			1d,
			true      
			),
			AddConversionFactor("GJ50-0002",
			"GJ50-0002",
			1d,
			true      
			),
			AddConversionFactor("GJ50-0004",
			"GJ50-0004",
			1d,
			true      
			),
			AddConversionFactor("GJ50-0049",
			"GJ50-0049",
			1d,
			true      
			),
			AddConversionFactor("GJ50-1001",
			"GJ50-1001",
			1d,
			true      
			),
			AddConversionFactor("GJ50-1003",
			"GJ50-1003",
			1d,
			true      
			),
			AddConversionFactor("GJ50-1004",
			"GJ50-1004",
			1d,
			true      
			),
			AddConversionFactor("GJ50-1015",
			"GJ50-1015",
			1d,
			true      
			),
			AddConversionFactor("GJ50-1016",
			"GJ50-1016",
			1d,
			true      
			),
			AddConversionFactor("GJ50-1019",
			"GJ50-1019",
			1d,
			true      
			),
			AddConversionFactor("GJ50-1020",
			"GJ50-1020",
			1d,
			true      
			),
			AddConversionFactor("GJ50-1103",
			"GJ50-1103",
			1d,
			true      
			),
			AddConversionFactor("GJ50-2010",
			"GJ50-2010",
			1d,
			true      
			),
			AddConversionFactor("GJ50-2037",
			"GJ50-2037",
			1d,
			true      
			),
			AddConversionFactor("GJ50-2101",
			"GJ50-2101",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3003",
			"GJ50-3003",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3006",
			"GJ50-3006",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3013",
			"GJ50-3013",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3014",
			"GJ50-3014",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3015",
			"GJ50-3015",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3017",
			"GJ50-3017",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3032",
			"GJ50-3032",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3047",
			"GJ50-3047",
			1d,
			true      
			),
			AddConversionFactor("GJ50-3102",
			"GJ50-3102",
			1d,
			true      
			),
			AddConversionFactor("GJ50-4029",
			"GJ50-4029",
			1d,
			true      
			),
			AddConversionFactor("GJ50-4043",
			"GJ50-4043",
			1d,
			true      
			),
			AddConversionFactor("GJ50-5002",
			"GJ50-5002",
			1d,
			true      
			),
			AddConversionFactor("GJ50-5007",
			"GJ50-5007",
			1d,
			true      
			),
			AddConversionFactor("GJ50-5008",
			"GJ50-5008",
			1d,
			true      
			),
			AddConversionFactor("GJ50-5014",
			"GJ50-5014",
			1d,
			true      
			),
			AddConversionFactor("GJ50-6005",
			"GJ50-6005",
			1d,
			true      
			),
			AddConversionFactor("GJ50-6006",
			"GJ50-6006",
			1d,
			true      
			),
			AddConversionFactor("GJ50-9002",
			"GJ50-9002",
			1d,
			true      
			),
			AddConversionFactor("GJ50-9005",
			"GJ50-9005",
			1d,
			true      
			),
			AddConversionFactor("GJ50-9008",
			"GJ50-9008",
			1d,
			true      
			)
			}.Contains(false))
            {
                // Thrown only after the whole array has been built, so the calls that returned
                // true have already run by this point. The message reads any false return as a
                // duplicate but does not name the code that caused it.
                throw new Exception("Duplicate conversion factor found.");
            }

        }

        #endregion
    }
}
