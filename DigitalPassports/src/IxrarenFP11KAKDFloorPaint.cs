/*
 * Defines one floor-paint product on top of ZENBEZAProduct. The constructor passes the base a
 * product number, a display name and a short code. It then registers the services the product
 * supplies: a formulation-settings type, a conversion-handler collection type and two ready-made
 * mixing-engine objects. The two protected overrides fill in the ingredient table and a set of
 * identity conversion factors, and the second one throws if any factor is rejected. A nested
 * collection adds four gloss-level conversion handlers, and a nested static class holds every
 * ingredient code as a named constant.
 */
namespace JALRILIX.Products
{
    #region Namespaces

    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Entities;
    using JALRILIX.Products;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;

    #endregion

    /// <summary>
    /// Inherited class of ZENBEZAProduct.
    /// </summary>
    [ComVisible(false)]
    public sealed class IxrarenFP11KAKDFloorPaint : ZENBEZAProduct
    {
        /// <summary>
        /// The Initializes a new instance of the <see cref="IxrarenFP11KAKDFloorPaint"/> class.
        /// </summary>
        internal IxrarenFP11KAKDFloorPaint() 
            : base(517, "Ixraren FP1 1K AKD Floor Paint", "FP1")
        {
            // Registers the conversion-handler collection and the two mixing-engine objects before
            // the formulation settings, so all of them are in place once the constructor returns.
            this.InitCustomRegistrations();

            // Registered by type rather than as an instance, unlike the two mixing engines, so no
            // settings object is created at this point.
            this.RegisterServiceByType<IFormulationSettings, IxrarenFP11KAKDFloorPaintFormulationSettings>();
        }        

        /// <summary>
        /// Initilizing custom registrations..
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type, so IxrarenFP1Collection is built with the family and product
            // passed to its constructor, which then adds the gloss-level converters.
            this.RegisterServiceByType<ConversionHandlerCollection, IxrarenFP1Collection>();
           
            // Binds the binder-correction engine contract, identified by its input and output
            // model types, to an already built BinderCorrectionNotSupported object for this
            // product.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine contract, bound to a
            // TonerListUpdateNotSupported object; only the generic arguments differ from the line
            // above.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        /// <summary>
        /// Get is PrimaryDerived property
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Fixed false for this product; it is a constant and does not depend on the
            // ingredients or the registrations.
            get { return false; }
        }

        /// <summary>
        /// Get Introduction date property
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new value is built from fixed parts on each read; no field backs it.
            get
            {
                return new DateTime(2016, 11, 13);
            }
        }

        /// <summary>
        /// This method Initializing toners from toner table.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Integer2Key,	Binder, Price, Strength2, StrengthOther 	Code	      Product - Toner
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.MattingAgent, 1.12, ColorGroup.Uncolored, Availability.Standard, 20260, false, 0, 10, 0, 0, 0, "Salcomat2")); // Standadrd
            // GJ50-1103 and GJ50-2101 carry the short names Yellow and Red rather than the fuller
            // names used further down.
            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.Yellow, Availability.Standard, 20262, false, 0, 10, 0, 0, 0, "Yellow")); // Standadrd
            // GJ50-2101 and GJ50-3102 are both named Red yet fall in different colour groups,
            // Orange and Red, so the display name alone does not identify a row.
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Colorant, 1.122, ColorGroup.Orange, Availability.Standard, 20263, false, 0, 10, 0, 0, 0, "Red")); // Standadrd
            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Colorant, 1.174, ColorGroup.Red, Availability.Standard, 20264, false, 0, 10, 0, 0, 0, "Red")); // Standadrd
            // GJ50-0049 and GJ50-0001 are both White colorants, with second arguments of 1.34 and
            // 1.74 respectively.
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Colorant, 1.34, ColorGroup.White, Availability.Standard, 20265, false, 0, 10, 0, 0, 0, "micro titanium white")); // Standadrd
            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Colorant, 1.74, ColorGroup.White, Availability.Standard, 20283, false, 0, 10, 0, 0, 0, "WHITE")); // Standadrd
            // This is the only Extender among the GJ50 rows; the Clear Base at the end is also
            // typed Extender.
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.Uncolored, Availability.Standard, 20284, false, 0, 10, 0, 0, 0, "Extender")); // Standadrd
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Colorant, 1.70, ColorGroup.Yellow, Availability.Standard, 20285, false, 0, 10, 0, 0, 0, "OCRA YELLOW")); // Standadrd
            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.Standard, 20286, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21")); // Standadrd
            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Colorant, 1.36, ColorGroup.Yellow, Availability.Standard, 20287, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19")); // Standadrd
            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.Standard, 20289, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11")); // Standadrd
            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.Yellow, Availability.Standard, 20290, false, 0, 10, 0, 0, 0, "DAWSON YELLOW")); // Standadrd
            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Colorant, 1.048, ColorGroup.Yellow, Availability.Standard, 20291, false, 0, 10, 0, 0, 0, "SHARP YELLOW")); // Standadrd
            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Colorant, 1.121, ColorGroup.Yellow, Availability.Standard, 20292, false, 0, 10, 0, 0, 0, "YOT")); // Standadrd
            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Orange, Availability.Standard, 20294, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31")); // Standadrd
            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Colorant, 1.13, ColorGroup.Orange, Availability.Standard, 20296, false, 0, 10, 0, 0, 0, "SUNSET ORANGE")); // Standadrd
            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Colorant, 1.76, ColorGroup.Red, Availability.Standard, 20297, false, 0, 10, 0, 0, 0, "IRON RED 48")); // Standadrd
            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Standard, 20298, false, 0, 10, 0, 0, 0, "ROSA LITCHI")); // Standadrd
            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Standard, 20299, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED")); // Standadrd
            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Colorant, 1.18, ColorGroup.Red, Availability.Standard, 20300, false, 0, 10, 0, 0, 0, "ROT 32")); // Standadrd
            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Red, Availability.Standard, 20301, false, 0, 10, 0, 0, 0, "ROSSO RUBINO")); // Standadrd
            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Red, Availability.Standard, 20302, false, 0, 10, 0, 0, 0, "SPORT RED 44")); // Standadrd
            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Colorant, 1.053, ColorGroup.Red, Availability.Standard, 20303, false, 0, 10, 0, 0, 0, "FAST MAROON")); // Standadrd
            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.Standard, 20304, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS")); // Standadrd
            // GJ50-4029 is the only Magenta row, and GJ50-4043 below is the only RedBlue row.
            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Magenta, Availability.Standard, 20305, false, 0, 10, 0, 0, 0, "VIOLETTO II")); // Standadrd
            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.RedBlue, Availability.Standard, 20306, false, 0, 10, 0, 0, 0, "MAGENTA 43")); // Standadrd
            // Four blues follow, and all of them share ColorGroup.PurpleBlue.
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.PurpleBlue, Availability.Standard, 20307, false, 0, 10, 0, 0, 0, "CYAN BLUE 74")); // Standadrd
            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.PurpleBlue, Availability.Standard, 20309, false, 0, 10, 0, 0, 0, "SEA BLUE")); // Standadrd
            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Colorant, 1.070, ColorGroup.PurpleBlue, Availability.Standard, 20310, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE")); // Standadrd
            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.PurpleBlue, Availability.Standard, 20311, false, 0, 10, 0, 0, 0, "PHTALO BLUE II")); // Standadrd
            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.Green, Availability.Standard, 20312, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62")); // Standadrd
            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Colorant, 1.094, ColorGroup.Green, Availability.Standard, 20313, false, 0, 10, 0, 0, 0, "LEAF GREEN")); // Standadrd
            // The last three GJ50 rows are the Black colorants.
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Colorant, 1.040, ColorGroup.Black, Availability.Standard, 20314, false, 0, 10, 0, 0, 0, "LONDON BLACK")); //Standard
            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.Black, Availability.Standard, 20315, false, 0, 10, 0, 0, 0, "DARK 5" )); // Standadrd
            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.Black, Availability.Standard, 20316, false, 0, 10, 0, 0, 0, "WENGE BLACK")); // Standadrd
           
            // The two bases use keys outside the GJ50 series. Their trailing arguments replace the
            // 10 with 0 and end in 1 instead of 0. They are also left out of the conversion
            // factors below.
            this.AddIngredient("AD1A16", new IngredientInfo(IngredientType.Extender, 0.92, ColorGroup.Uncolored, Availability.Standard, 32744, false, 0, 0, 0, 0, 1, "Clear Base")); // Clear
            // This is the only TransparentMatteBase row in the table.
            this.AddIngredient("FTAA10", new IngredientInfo(IngredientType.TransparentMatteBase, 1.06, ColorGroup.Uncolored, Availability.Standard, 32745, false, 0, 0, 0, 0, 1, "Matt Base")); // Matte 
        }

        /// <summary>
        /// Initilizing conversion factor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Because every call's result is collected into an array, all 35 calls run before any
            // check, and one rejected factor does not stop the rest from being added. Each call
            // maps a GJ50 code to itself with factor 1 and true as the fourth argument. The two
            // bases, AD1A16 and FTAA10, get no entry. The calls are sorted by code rather than
            // following the ingredient order above.
            bool[] results = { 
                this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1, true),  
                this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1, true),                
                this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1, true),                
                this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1, true),                
                this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1, true),
                this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1, true),
                this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1, true),                
                this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1, true),
                this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1, true),
                this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1, true),                
                this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1, true),                
                this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1, true),  
                this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1, true),  
                this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1, true),  
                this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1, true),
                this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1, true),
                this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1, true),               
                this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1, true),
                this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1, true),
                this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1, true),                
                this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1, true),                
                this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1, true),                
                this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1, true),  
                this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1, true),  
                this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1, true),  
                this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1, true),
                this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1, true),
                this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1, true),               
                this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1, true),
                this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1, true),
                this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1, true),                
                this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1, true),                
                this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1, true),                
                this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1, true),  
                this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1, true)}; 

            // Any false result is treated as a duplicate, and the check throws once, after all the
            // calls have run. The message does not say which code was rejected, and nothing here
            // removes the factors that were accepted.
            if (results.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }  
        }

        /// <summary>
        /// Ixraren class inherit from ConversionHandlerCollection.
        /// </summary>
        public class IxrarenFP1Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// Initializes a new instance of the IxrarenFP1Collection class.
            /// </summary>
            /// <param name="family">Family name.</param>
            /// <param name="derivedProduct">Derivedproduct name.</param>
            public IxrarenFP1Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // FamilyProduct and DerivedProductName are read after the base constructor has run
                // with family and derivedProduct. Four handlers are then added, one per gloss
                // level, in ascending order 10, 30, 60 and 90.
                this.Add(new IxrarenFP11KAKDGlossLevel10(this.FamilyProduct, this.DerivedProductName));
                this.Add(new IxrarenFP11KAKDGlossLevel30(this.FamilyProduct, this.DerivedProductName));
                this.Add(new IxrarenFP11KAKDGlossLevel60(this.FamilyProduct, this.DerivedProductName));
                this.Add(new IxrarenFP11KAKDGlossLevel90(this.FamilyProduct, this.DerivedProductName));
            }
        }

        /// <summary>
        /// Names each ingredient code from InitializeIngredients as a constant: the two bases
        /// first, then the 35 GJ50 codes in code order. Each identifier adds a leading underscore
        /// and turns the hyphen into an underscore, so GJ50-1003 becomes _GJ50_1003.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The values must equal the AddIngredient keys character for character; a constant
            /// that drifts from its row would no longer match any key added above.
            /// </summary>
            internal const string _AD1A16 = "AD1A16";
            internal const string _FTAA10 = "FTAA10";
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
            /// <summary>
            /// This is the last of 37 constants, which match the 37 AddIngredient calls one to one.
            /// </summary>
            internal const string _GJ50_9008 = "GJ50-9008";
        }
    }
}
