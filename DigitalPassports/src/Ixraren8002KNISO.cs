/*
 * Defines a derived paint product that registers its ingredient catalogue, identity conversion
 * factors and custom services with the ZENBEZAProduct base class. The constructor passes a numeric
 * id, a display name and a short code to the base, then registers a conversion handler collection,
 * two mixing engines that decline their operations, and a formulation settings type. Ingredients
 * and conversion factors are supplied through two overrides of base methods, and a false return
 * from any conversion-factor registration stops initialization with an exception. The nested
 * collection adds four gloss-level handlers, each built from the family product and the derived
 * product name.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;
    using System;
    using System.Linq;

    /// <summary>
    /// Setting ComVisible to false keeps this public class out of the COM type information for the
    /// assembly, so COM clients cannot create or see it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren8002KNISO : ZENBEZAProduct
    {
        /// <summary>
        /// Holds one constant per ingredient code of this product, 35 in the GJ50 series plus the
        /// two bases. InitializeIngredients and InitializeConversionFactors spell the same codes as
        /// string literals, so renaming or adding a code means editing those methods as well as
        /// this class.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// 3725: Ixraren 800 2K NISO
            /// added toners
            /// </summary>
            internal const string _FACA08 = "FACA08"; //Matt Base

            internal const string _GJ50_0001 = "GJ50-0001"; //WHITE
            internal const string _GJ50_0002 = "GJ50-0002"; //Extender
            internal const string _GJ50_0004 = "GJ50-0004"; //Salcomat2
            internal const string _GJ50_0049 = "GJ50-0049"; //micro titanium white
            internal const string _GJ50_1001 = "GJ50-1001"; //OCRA YELLOW
            internal const string _GJ50_1003 = "GJ50-1003"; //KLONDIKE YELLOW 21
            internal const string _GJ50_1004 = "GJ50-1004"; //CITROUS YELLOW 19
            internal const string _GJ50_1015 = "GJ50-1015"; //SPRINGLIKE YELLOW 11
            internal const string _GJ50_1016 = "GJ50-1016"; //DAWSON YELLOW
            internal const string _GJ50_1019 = "GJ50-1019"; //SHARP YELLOW
            internal const string _GJ50_1020 = "GJ50-1020"; //YOT
            internal const string _GJ50_1103 = "GJ50-1103"; //Yellow
            internal const string _GJ50_2010 = "GJ50-2010"; //MAE WEST ORANGE 31
            internal const string _GJ50_2037 = "GJ50-2037"; //SUNSET ORANGE
            internal const string _GJ50_2101 = "GJ50-2101"; //Red
            internal const string _GJ50_3003 = "GJ50-3003"; //IRON RED 48
            internal const string _GJ50_3006 = "GJ50-3006"; //ROSA LITCHI
            internal const string _GJ50_3013 = "GJ50-3013"; //MARKET LIGHT RED
            internal const string _GJ50_3014 = "GJ50-3014"; //ROT 32
            internal const string _GJ50_3015 = "GJ50-3015"; //ROSSO RUBINO
            internal const string _GJ50_3017 = "GJ50-3017"; //SPORT RED 44
            internal const string _GJ50_3032 = "GJ50-3032"; //FAST MAROON
            internal const string _GJ50_3047 = "GJ50-3047"; //SCARLETTO RED PLUS
            internal const string _GJ50_3102 = "GJ50-3102"; //Red
            internal const string _GJ50_4029 = "GJ50-4029"; //VIOLETTO II
            internal const string _GJ50_4043 = "GJ50-4043"; //MAGENTA 43
            internal const string _GJ50_5002 = "GJ50-5002"; //CYAN BLUE 74
            internal const string _GJ50_5007 = "GJ50-5007"; //SEA BLUE
            internal const string _GJ50_5008 = "GJ50-5008"; //VERSAILLES BLUE
            internal const string _GJ50_5014 = "GJ50-5014"; //PHTALO BLUE II
            internal const string _GJ50_6005 = "GJ50-6005"; //SCOTLAND GREEN 62
            internal const string _GJ50_6006 = "GJ50-6006"; //LEAF GREEN
            internal const string _GJ50_9002 = "GJ50-9002"; //LONDON BLACK
            internal const string _GJ50_9005 = "GJ50-9005"; //DARK 5
            internal const string _GJ50_9008 = "GJ50-9008"; //WENGE BLACK
            internal const string _RC1A22 = "RC1A22"; //Clear Base
        }

        /// <summary>
        /// 3725: Ixraren 800 2K NISO 
        /// </summary>
        internal Ixraren8002KNISO() : base(347, "Ixraren 800 2K NISO", "800S")
        {
            // Custom registrations run first, and the formulation settings type is registered
            // after them. Both are registered by type, so an instance of the settings class is
            // created by the service container.
            InitCustomRegistrations();
            // Custom Services
            base.RegisterServiceByType<IFormulationSettings, Ixraren8002KNISOFormulationSettings>(); 
        }

        /// <summary>
        /// Registers 37 ingredients, one per code in the Toners class. The 35 GJ50 entries share
        /// the same trailing arguments (false, 0d, 10u, 0d, 0d, 0d), and only their type, the
        /// second numeric value, colour group, integer id and display name vary. Adding an
        /// ingredient here does not add a conversion factor for it; that needs its own line in
        /// InitializeConversionFactors.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Not every GJ50 code is a toner: GJ50-0004 is registered as an Additive and GJ50-0002
            // further down as a Primer, and both use ColorGroup.None like the two bases.
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Additive, 1.120, ColorGroup.None, Availability.Available, 19240, false, 0d, 10u, 0d, 0d, 0d, "Salcomat2"));
            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Toner, 1.090, ColorGroup.Yellow12, Availability.Available, 19242, false, 0d, 10u, 0d, 0d, 0d, "Yellow"));
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange30, Availability.Available, 19243, false, 0d, 10u, 0d, 0d, 0d, "Red"));
            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red45, Availability.Available, 19244, false, 0d, 10u, 0d, 0d, 0d, "Red"));
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Toner, 1.340, ColorGroup.White, Availability.Available, 19245, false, 0d, 10u, 0d, 0d, 0d, "micro titanium white"));
            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Toner, 1.740, ColorGroup.White, Availability.Available, 19263, false, 0d, 10u, 0d, 0d, 0d, "WHITE"));
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Primer, 1.840, ColorGroup.None, Availability.Available, 19264, false, 0d, 10u, 0d, 0d, 0d, "Extender"));
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Toner, 1.700, ColorGroup.Yellow12, Availability.Available, 19265, false, 0d, 10u, 0d, 0d, 0d, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Toner, 1.110, ColorGroup.Yellow12, Availability.Available, 19266, false, 0d, 10u, 0d, 0d, 0d, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Toner, 1.360, ColorGroup.Yellow12, Availability.Available, 19267, false, 0d, 10u, 0d, 0d, 0d, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Toner, 1.110, ColorGroup.Yellow12, Availability.Available, 19269, false, 0d, 10u, 0d, 0d, 0d, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.Yellow12, Availability.Available, 19270, false, 0d, 10u, 0d, 0d, 0d, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow12, Availability.Available, 19271, false, 0d, 10u, 0d, 0d, 0d, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow12, Availability.Available, 19272, false, 0d, 10u, 0d, 0d, 0d, "YOT"));
            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Orange30, Availability.Available, 19274, false, 0d, 10u, 0d, 0d, 0d, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Toner, 1.130, ColorGroup.Orange30, Availability.Available, 19276, false, 0d, 10u, 0d, 0d, 0d, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Toner, 1.760, ColorGroup.Red45, Availability.Available, 19277, false, 0d, 10u, 0d, 0d, 0d, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Toner, 1.020, ColorGroup.Red45, Availability.Available, 19278, false, 0d, 10u, 0d, 0d, 0d, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Toner, 1.020, ColorGroup.Red45, Availability.Available, 19279, false, 0d, 10u, 0d, 0d, 0d, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Toner, 1.180, ColorGroup.Red45, Availability.Available, 19280, false, 0d, 10u, 0d, 0d, 0d, "ROT 32"));
            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Toner, 0.990, ColorGroup.Red45, Availability.Available, 19281, false, 0d, 10u, 0d, 0d, 0d, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Toner, 1.110, ColorGroup.Red45, Availability.Available, 19282, false, 0d, 10u, 0d, 0d, 0d, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red45, Availability.Available, 19283, false, 0d, 10u, 0d, 0d, 0d, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Toner, 1.030, ColorGroup.Red45, Availability.Available, 19284, false, 0d, 10u, 0d, 0d, 0d, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Toner, 1.020, ColorGroup.Magenta44, Availability.Available, 19285, false, 0d, 10u, 0d, 0d, 0d, "VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Toner, 1.030, ColorGroup.Blue18, Availability.Available, 19286, false, 0d, 10u, 0d, 0d, 0d, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Toner, 1.030, ColorGroup.Cyan32, Availability.Available, 19287, false, 0d, 10u, 0d, 0d, 0d, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Toner, 1.060, ColorGroup.Cyan32, Availability.Available, 19289, false, 0d, 10u, 0d, 0d, 0d, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.Cyan32, Availability.Available, 19290, false, 0d, 10u, 0d, 0d, 0d, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Toner, 1.060, ColorGroup.Cyan32, Availability.Available, 19291, false, 0d, 10u, 0d, 0d, 0d, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Toner, 1.090, ColorGroup.Green19, Availability.Available, 19292, false, 0d, 10u, 0d, 0d, 0d, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green19, Availability.Available, 19293, false, 0d, 10u, 0d, 0d, 0d, "LEAF GREEN"));
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Toner, 1.040, ColorGroup.Black13, Availability.Available, 19294, false, 0d, 10u, 0d, 0d, 0d, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Toner, 1.050, ColorGroup.Black13, Availability.Available, 19295, false, 0d, 10u, 0d, 0d, 0d, "DARK 5"));
            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.Black13, Availability.Available, 19296, false, 0d, 10u, 0d, 0d, 0d, "WENGE BLACK"));
            // The two bases differ from the GJ50 entries: they pass 0u instead of 10u and 1d
            // instead of 0d as the last numeric argument, RC1A22 is a Primer and FACA08 a
            // UVTopCoat. Neither code gets a conversion factor in InitializeConversionFactors.
            this.AddIngredient("RC1A22", new IngredientInfo(IngredientType.Primer, 0.960, ColorGroup.None, Availability.Available, 21989, false, 0d, 0u, 0d, 0d, 1d, "Clear Base"));
            this.AddIngredient("FACA08", new IngredientInfo(IngredientType.UVTopCoat, 1.070, ColorGroup.None, Availability.Available, 21990, false, 0d, 0u, 0d, 0d, 1d, "Matt Base"));
        }
        /// <summary>
        /// Initializes the conversion factor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each of the 35 GJ50 codes is mapped to itself with factor 1d and the flag true, so a
            // formula converts with the same ingredient at the same amount. The array initializer
            // evaluates every AddConversionFactor call in order before the LINQ Contains check
            // runs, so all 35 calls are made even when an early one returns false. For example, if
            // a second "GJ50-3014" line were added and its call returned false, the later calls
            // would still run and the exception would be thrown only afterwards.
            if(new bool[]
 			{
                this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1d, true),
                this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1d, true),
                this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1d, true),
                this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1d, true),
                this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1d, true),
                this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1d, true),
                this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1d, true),
                this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1d, true),
                this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1d, true),
                this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1d, true),
                this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1d, true),
                this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1d, true),
                this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1d, true),
                this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1d, true),
                this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1d, true),
                this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1d, true),
                this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1d, true),
                this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1d, true),
                this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1d, true),
                this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1d, true),
                this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1d, true),
                this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1d, true),
                this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1d, true),
                this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1d, true),
                this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1d, true),
                this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1d, true),
                this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1d, true),
                this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1d, true),
                this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1d, true),
                this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1d, true),
                this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1d, true),
                this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1d, true),
                this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1d, true),
                this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1d, true),
                this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1d, true)
            }.Contains(false))
            {
                // The message names no ingredient code, so the failing entry has to be found by
                // checking the list above for a repeated pair. Because the exception escapes the
                // initialization override, the product's setup stops here.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #region Custom Registration Functions
        /// <summary>
        /// Registers three services: the conversion handler collection by type, and the two mixing
        /// engines as instances created here. Each instance is registered under the closed generic
        /// MixingEngineBase type for its own input and output pair, so binder-correction and
        /// toner-list requests resolve to different objects.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type, so the container builds Ixraren8002KNISOCollection through its
            // (ProductFamily, ZENBEZAProduct) constructor.
            base.RegisterServiceByType<ConversionHandlerCollection, Ixraren8002KNISOCollection>();
             /*
              * Custom Mixing Rules
              */ 
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new
                 BinderCorrectionNotSupported());
            // The toner-list engine is registered the same way as the binder-correction engine
            // above, with a new TonerListUpdateNotSupported object created each time this product
            // is constructed.
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new
                TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Always returns false for this product, whatever state the instance is in.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime with the same fixed calendar value on every call, so callers
        /// always get equal values, with DateTimeKind left as Unspecified.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 13); }
        }
        #endregion Custom Registration Functions

        #region IFormulaConversionHandler
        /// <summary>
        /// Nested and public so that the type registration in InitCustomRegistrations can name it
        /// and the container can construct it. It holds the four gloss-level conversion handlers
        /// for this product.
        /// </summary>
        public class Ixraren8002KNISOCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs before this body, so FamilyProduct and DerivedProductName
            /// are already available when the handlers are created below.
            /// </summary>
            public Ixraren8002KNISOCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Handlers are added in ascending gloss order, 10, 30, 60 and then 90, and each
                // receives the same family product and derived product name. Supporting another
                // gloss level means adding one more Add call here with its own handler class.
                Add(new Ixraren8002KNISOGlossLevel10(FamilyProduct, DerivedProductName));
                Add(new Ixraren8002KNISOGlossLevel30(FamilyProduct, DerivedProductName));
                Add(new Ixraren8002KNISOGlossLevel60(FamilyProduct, DerivedProductName));
                Add(new Ixraren8002KNISOGlossLevel90(FamilyProduct, DerivedProductName));
            }
        }
        #endregion
    }
}
