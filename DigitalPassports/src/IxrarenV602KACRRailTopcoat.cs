/*
 * Defines one paint product family on top of ZENBEZAProduct. The constructor passes a numeric id,
 * display name and short code to the base class, then registers the services the family relies on:
 * a conversion handler collection, two mixing-engine instances for binder correction and
 * toner-list updates, and a formulation-settings type. The overrides report the family as not
 * primary-derived and supply a fixed introduction date. They also list every ingredient with its
 * type, density, color group, availability and numeric id, and register a factor of 1 from each
 * GJ50 toner to itself, throwing if any registration returns false. The nested collection attaches
 * four gloss-level conversion handlers, and the Toners class holds the same ingredient codes as
 * string constants.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// Ixraren 2K ACR Rail Topcoat family
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IxrarenV602KACRRailTopcoat : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the family. It
        /// hands the base constructor the family id 521, the display name and the short code
        /// "V60S". The custom registrations run first, and the formulation-settings registration
        /// follows, so a maintainer adding services should keep them inside this constructor or
        /// InitCustomRegistrations. Whatever the base constructor does with these three values
        /// happens before either registration below.
        /// </summary>
        internal IxrarenV602KACRRailTopcoat()
            : base(521, "Ixraren V60 2K ACR Rail Topcoat", "V60S")
        {
            // This registers the conversion handler collection type and the two mixing engines
            // before the formulation settings are registered on the next line. The collection is
            // registered by type, so it is created from IxrarenV602KACRCollection, the nested
            // class below. The mixing engines are registered as ready-made instances of
            // BinderCorrectionNotSupported and TonerListUpdateNotSupported. Each engine instance
            // is built once here, while this product object is being constructed.
            InitCustomRegistrations();

            // The settings service is registered by type rather than by instance, unlike the
            // mixing engines above. The base class receives only the type
            // IxrarenV602KACRRailTopcoatFormulationSettings against the IFormulationSettings
            // interface, so whether and when an object of that type is created is decided by
            // RegisterServiceByType, not here. Changing the settings class for this family means
            // changing the second type argument of this call.
            base.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, IxrarenV602KACRRailTopcoatFormulationSettings>();
        }

        /// <summary>
        /// Initialize customized properties, etc
        /// </summary>
        private void InitCustomRegistrations()
        {
            //our custom conversion handler for this family's products
            base.RegisterServiceByType<ConversionHandlerCollection, IxrarenV602KACRCollection>();

            // - register correct binder
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>
                (new BinderCorrectionNotSupported());

            // - register correct toner list
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>
                (new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Whether this product is primary-derived
        /// </summary>
        public override bool IsPrimaryDerived 
        {
            // The getter returns the constant false on every read, with no state or input
            // involved, so this family always reports itself as not primary-derived. Code
            // elsewhere that branches on IsPrimaryDerived will take its false path for every
            // product in this family.
            get { return false; } 
        }
		
		///<summary>
		/// Introduction Date
		/// </summary>
		public override DateTime IntroductionDate
        {
            // A new DateTime is built from fixed year, month and day values on each read, and no
            // time of day is given, so the time part is midnight. DateTime is a value type, so
            // callers each get their own copy and cannot change what later reads return. The
            // DateTimeKind of the result is Unspecified, because the three-argument constructor
            // sets no kind.
            get { return new DateTime(2016,11,13); }
        }
        
        /// <summary>
        /// For Initializing the Ingredients: Name, Density,Color Group, Availability Flag, Ingredient ID and Default Volume
        /// </summary>
        protected override void InitializeIngredients()
        {

            //  Initialize Ingredients as per New Requirement

            //Epoxy Resin
            AddIngredient("GJ50-0004", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Binder, 1.12, 
                 SELROTEC.DDC.Fractal.ColorGroup.Clear, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20600, false, 
                 0, 10, 0, 0, 0, "Salcomat2"));
			
			// Plate like
            AddIngredient("GJ50-7001", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Flattener, 1.92, 
                 SELROTEC.DDC.Fractal.ColorGroup.None, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20601, false, 
                 0, 10, 0, 0, 0, "Plate Like"));

            // Yellow
            AddIngredient("GJ50-1103", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.09, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20602, false, 
                 0, 10, 0, 0, 0, "Yellow"));

            // Red
            AddIngredient("GJ50-2101", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.122, 
                 SELROTEC.DDC.Fractal.ColorGroup.Orange, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20603, false, 
                 0, 10, 0, 0, 0, "Red"));

            // Red
            AddIngredient("GJ50-3102", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.174, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20604, false, 
                 0, 10, 0, 0, 0, "Red"));

            // White
            AddIngredient("GJ50-0049", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.34, 
                 SELROTEC.DDC.Fractal.ColorGroup.White, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20605, false, 
                 0, 10, 0, 0, 0, "micro titanium white"));

            // White
            AddIngredient("GJ50-0001", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.74, 
                 SELROTEC.DDC.Fractal.ColorGroup.White, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20623, false, 
                 0, 10, 0, 0, 0, "WHITE"));

            // Extender
            AddIngredient("GJ50-0002", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Resin, 1.84, 
                 SELROTEC.DDC.Fractal.ColorGroup.Clear, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20624, false, 
                 0, 10, 0, 0, 0, "Extender"));

            // YELLOW
            AddIngredient("GJ50-1001", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.7, 
                SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                SELROTEC.DDC.Fractal.Availability.Available, 20625, false, 
                0, 10, 0, 0, 0, "OCRA YELLOW"));
				
            // YELLOW
            AddIngredient("GJ50-1003", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.11, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20626, false, 
                 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
				
            // YELLOW
            AddIngredient("GJ50-1004", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.36, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20627, false, 
                 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
				
            // YELLOW
            AddIngredient("GJ50-1015", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.11, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20629, false, 
                 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
				
            // YELLOW
            AddIngredient("GJ50-1016", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.07, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20630, false, 
                 0, 10, 0, 0, 0, "DAWSON YELLOW"));
				
            // YELLOW
            AddIngredient("GJ50-1019", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.048, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20631, false, 
                 0, 10, 0, 0, 0, "SHARP YELLOW"));
				
            // YELLOW
            AddIngredient("GJ50-1020", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.121, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20632, false, 
                 0, 10, 0, 0, 0, "YOT"));
				
            // ORANGE
            AddIngredient("GJ50-2010", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.01, 
                 SELROTEC.DDC.Fractal.ColorGroup.Orange, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20634, false, 
                 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
				
            // ORANGE
            AddIngredient("GJ50-2037", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.13, 
                 SELROTEC.DDC.Fractal.ColorGroup.Orange, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20636, false, 
                 0, 10, 0, 0, 0, "SUNSET ORANGE"));
				
            // RED
            AddIngredient("GJ50-3003", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.76, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20637, false, 
                 0, 10, 0, 0, 0, "IRON RED 48"));
				
            // RED
            AddIngredient("GJ50-3006", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.02, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20638, false, 
                 0, 10, 0, 0, 0, "ROSA LITCHI"));
				
            // RED
            AddIngredient("GJ50-3013", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.02, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20639, false, 
                 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
				
            // RED
            AddIngredient("GJ50-3014", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.18, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20640, false, 
                 0, 10, 0, 0, 0, "ROT 32"));
				
            // RED
            AddIngredient("GJ50-3015", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 0.99, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20641, false, 
                 0, 10, 0, 0, 0, "ROSSO RUBINO"));
				
            // RED
            AddIngredient("GJ50-3017", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.11, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20642, false, 
                 0, 10, 0, 0, 0, "SPORT RED 44"));
				
            // RED
            AddIngredient("GJ50-3032", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.053, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20643, false, 
                 0, 10, 0, 0, 0, "FAST MAROON"));
				
            // RED
            AddIngredient("GJ50-3047", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.03, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20644, false, 
                 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
				
            // VIOLETT
            AddIngredient("GJ50-4029", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.02, 
                 SELROTEC.DDC.Fractal.ColorGroup.Violet, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20645, false, 
                 0, 10, 0, 0, 0, "VIOLETTO II"));
				
            // MAGENTA
            AddIngredient("GJ50-4043", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.03, 
                 SELROTEC.DDC.Fractal.ColorGroup.Magenta, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20646, false, 
                 0, 10, 0, 0, 0, "MAGENTA 43"));
				
            // BLUE
            AddIngredient("GJ50-5002", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.03, 
                 SELROTEC.DDC.Fractal.ColorGroup.Blue, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20647, false, 
                 0, 10, 0, 0, 0, "CYAN BLUE 74"));
				
            // BLUE
            AddIngredient("GJ50-5007", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.06, 
                 SELROTEC.DDC.Fractal.ColorGroup.Blue, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20649, false, 
                 0, 10, 0, 0, 0, "SEA BLUE"));
				
            // BLUE
            AddIngredient("GJ50-5008", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.07, 
                 SELROTEC.DDC.Fractal.ColorGroup.Blue, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20650, false, 
                 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
				
            // BLUE
            AddIngredient("GJ50-5014", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.06, 
                 SELROTEC.DDC.Fractal.ColorGroup.Blue, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20651, false, 
                 0, 10, 0, 0, 0, "PHTALO BLUE II"));
				
            // GREEN
            AddIngredient("GJ50-6005", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.09, 
                 SELROTEC.DDC.Fractal.ColorGroup.Green, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20652, false, 
                 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
				
            // GREEN
            AddIngredient("GJ50-6006", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.094, 
                 SELROTEC.DDC.Fractal.ColorGroup.Green, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20653, false, 
                 0, 10, 0, 0, 0, "LEAF GREEN"));
				
            // BLACK
            AddIngredient("GJ50-9002", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.04, 
                 SELROTEC.DDC.Fractal.ColorGroup.Black, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20654, false, 
                 0, 10, 0, 0, 0, "LONDON BLACK"));
				
            // BLACK
            AddIngredient("GJ50-9005", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.05, 
                 SELROTEC.DDC.Fractal.ColorGroup.Black, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20655, false, 
                 0, 10, 0, 0, 0, "DARK 5"));
				
            // BLACK
            AddIngredient("GJ50-9008", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Tint, 1.07, 
                 SELROTEC.DDC.Fractal.ColorGroup.Black, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20656, false, 
                 0, 10, 0, 0, 0, "WENGE BLACK"));
				
            // WHITE
            AddIngredient("GJ50-9010", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Flattener, 1.1, 
                 SELROTEC.DDC.Fractal.ColorGroup.None, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20657, false, 
                 0, 10, 0, 0, 0, "SALCOMETAL 6"));
				
            // WHITE
            AddIngredient("GJ50-9014", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Flattener, 1.1, 
                 SELROTEC.DDC.Fractal.ColorGroup.None, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20658, false, 
                 0, 10, 0, 0, 0, "SALCOMETAL 8"));
				
            // WHITE
            AddIngredient("GJ50-910H", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Flattener, 1.13, 
                 SELROTEC.DDC.Fractal.ColorGroup.None, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20659, false, 
                 0, 10, 0, 0, 0, "SALCOMETAL 9"));
				
            // WHITE
            AddIngredient("GJ50-920H", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Flattener, 1.07, 
                 SELROTEC.DDC.Fractal.ColorGroup.None, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20660, false, 
                 0, 10, 0, 0, 0, "SALCOMETAL 10"));
				
            // Pearl
            AddIngredient("GJ50-9301", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.27, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20661, false, 
                 0, 10, 0, 0, 0, "RUSSET PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9303", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, 
                 SELROTEC.DDC.Fractal.ColorGroup.Blue, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20662, false, 
                 0, 10, 0, 0, 0, "BLUE PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9305", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, 
                 SELROTEC.DDC.Fractal.ColorGroup.Green, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20663, false, 
                 0, 10, 0, 0, 0, "GREEN PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9308", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.228, 
                 SELROTEC.DDC.Fractal.ColorGroup.Silver, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20664, false, 
                 0, 10, 0, 0, 0, "WHITE PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9309", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.256, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20665, false, 
                 0, 10, 0, 0, 0, "RED PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9310", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.1, 
                 SELROTEC.DDC.Fractal.ColorGroup.Gold, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20666, false, 
                 0, 10, 0, 0, 0, "GOLD PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9311", new SELROTEC.DDC.Fractal.IngredientInfo
             (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.157, 
                 SELROTEC.DDC.Fractal.ColorGroup.Red, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20667, false, 
                 0, 10, 0, 0, 0, "COPPER PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9312", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.233, 
                 SELROTEC.DDC.Fractal.ColorGroup.Violet, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20668, false, 
                 0, 10, 0, 0, 0, "VIOLETT PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9313", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.243, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20669, false, 
                 0, 10, 0, 0, 0, "YELLOW PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9314", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.251, 
                 SELROTEC.DDC.Fractal.ColorGroup.Silver, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20670, false, 
                 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9315", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, 
                 SELROTEC.DDC.Fractal.ColorGroup.Blue, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20671, false, 
                 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
				
            // Pearl
            AddIngredient("GJ50-9316", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.248, 
                 SELROTEC.DDC.Fractal.ColorGroup.Yellow, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20672, false, 
                 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
				
            // WHITE
            AddIngredient("GJ50-9595", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Flattener, 1.15, 
                 SELROTEC.DDC.Fractal.ColorGroup.None, 
                 SELROTEC.DDC.Fractal.Availability.Available, 20673, false, 
                 0, 10, 0, 0, 0, "SALCOMETAL 4"));
				
            // Clear Base
            AddIngredient("RC1A23", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.Resin, 0.99, 
                 SELROTEC.DDC.Fractal.ColorGroup.Clear, 
                 SELROTEC.DDC.Fractal.Availability.Available, 32732, false, 
                 0, 0, 0, 0, 1, "Clear Base"));
				
            // Matt Base
            AddIngredient("FACA09", new SELROTEC.DDC.Fractal.IngredientInfo
                (SELROTEC.DDC.Fractal.IngredientType.LevelingAgent, 1.13, 
                 SELROTEC.DDC.Fractal.ColorGroup.Clear, 
                 SELROTEC.DDC.Fractal.Availability.Available, 32733, false, 
                 0, 0, 0, 0, 1, "Matt Base"));
        }

        /// <summary>
        /// For Initializing the Conversion Factors between color toners and products
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The false set here is never read. The next statement assigns the result of the
            // Contains check over the array, and that result replaces this value before the if
            // test below uses the variable.
            bool checkConversionFactorRegistered = false;
            // Every AddConversionFactor call in the array initializer is evaluated in written
            // order before Contains(false) runs. A false returned by an early entry therefore does
            // not stop the later entries from being registered. Each entry maps a GJ50 code to the
            // same code with factor 1, so a formula amount for one of these toners converts one to
            // one. The list covers each GJ50 ingredient added in InitializeIngredients. RC1A23 and
            // FACA09 get no factor. Contains(false) is the LINQ search over the resulting bool
            // array. It yields true as soon as at least one call returned false.
            checkConversionFactorRegistered = new[] {
            AddConversionFactor("GJ50-0001", "GJ50-0001", 1),
            AddConversionFactor("GJ50-0002", "GJ50-0002", 1),
            AddConversionFactor("GJ50-0004", "GJ50-0004", 1),
            AddConversionFactor("GJ50-0049", "GJ50-0049", 1),
            AddConversionFactor("GJ50-1001", "GJ50-1001", 1),
            AddConversionFactor("GJ50-1003", "GJ50-1003", 1),
            AddConversionFactor("GJ50-1004", "GJ50-1004", 1),
            AddConversionFactor("GJ50-1015", "GJ50-1015", 1),
            AddConversionFactor("GJ50-1016", "GJ50-1016", 1),
            AddConversionFactor("GJ50-1019", "GJ50-1019", 1),
            AddConversionFactor("GJ50-1020", "GJ50-1020", 1),
            AddConversionFactor("GJ50-1103", "GJ50-1103", 1),
            AddConversionFactor("GJ50-2010", "GJ50-2010", 1),
            AddConversionFactor("GJ50-2037", "GJ50-2037", 1),
            AddConversionFactor("GJ50-2101", "GJ50-2101", 1),
            AddConversionFactor("GJ50-3003", "GJ50-3003", 1),
            AddConversionFactor("GJ50-3006", "GJ50-3006", 1),
            AddConversionFactor("GJ50-3013", "GJ50-3013", 1),
            AddConversionFactor("GJ50-3014", "GJ50-3014", 1),
            AddConversionFactor("GJ50-3015", "GJ50-3015", 1),
            AddConversionFactor("GJ50-3017", "GJ50-3017", 1),
            AddConversionFactor("GJ50-3032", "GJ50-3032", 1),
            AddConversionFactor("GJ50-3047", "GJ50-3047", 1),
            AddConversionFactor("GJ50-3102", "GJ50-3102", 1),
            AddConversionFactor("GJ50-4029", "GJ50-4029", 1),
            AddConversionFactor("GJ50-4043", "GJ50-4043", 1),
            AddConversionFactor("GJ50-5002", "GJ50-5002", 1),
            AddConversionFactor("GJ50-5007", "GJ50-5007", 1),
            AddConversionFactor("GJ50-5008", "GJ50-5008", 1),
            AddConversionFactor("GJ50-5014", "GJ50-5014", 1),
            AddConversionFactor("GJ50-6005", "GJ50-6005", 1),
            AddConversionFactor("GJ50-6006", "GJ50-6006", 1),
            AddConversionFactor("GJ50-7001", "GJ50-7001", 1),
            AddConversionFactor("GJ50-9002", "GJ50-9002", 1),
            AddConversionFactor("GJ50-9005", "GJ50-9005", 1),
            AddConversionFactor("GJ50-9008", "GJ50-9008", 1),
            AddConversionFactor("GJ50-9010", "GJ50-9010", 1),
            AddConversionFactor("GJ50-9014", "GJ50-9014", 1),
            AddConversionFactor("GJ50-910H", "GJ50-910H", 1),
            AddConversionFactor("GJ50-920H", "GJ50-920H", 1),
            AddConversionFactor("GJ50-9301", "GJ50-9301", 1),
            AddConversionFactor("GJ50-9303", "GJ50-9303", 1),
            AddConversionFactor("GJ50-9305", "GJ50-9305", 1),
            AddConversionFactor("GJ50-9308", "GJ50-9308", 1),
            AddConversionFactor("GJ50-9309", "GJ50-9309", 1),
            AddConversionFactor("GJ50-9310", "GJ50-9310", 1),
            AddConversionFactor("GJ50-9311", "GJ50-9311", 1),
            AddConversionFactor("GJ50-9312", "GJ50-9312", 1),
            AddConversionFactor("GJ50-9313", "GJ50-9313", 1),
            AddConversionFactor("GJ50-9314", "GJ50-9314", 1),
            AddConversionFactor("GJ50-9315", "GJ50-9315", 1),
            AddConversionFactor("GJ50-9316", "GJ50-9316", 1),
            AddConversionFactor("GJ50-9595", "GJ50-9595", 1),            }
            .Contains(false);
            // The branch is taken when any of the AddConversionFactor calls above returned false.
            // For example, if only the entry for GJ50-3102 returned false, the array holds one
            // false among otherwise true values, Contains(false) yields true and the exception
            // below is thrown. It is thrown only after all the other factors have already been
            // attempted. If every call returns true, the method simply returns.
            if(checkConversionFactorRegistered)
            {
            // A plain System.Exception is thrown with a fixed message that names no toner code. A
            // caller therefore cannot tell from the exception which entry failed, only that at
            // least one AddConversionFactor call returned false. The exception propagates out of
            // InitializeConversionFactors to whatever invoked it.
            throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Conversion Handler for Ixraren Kacr, this must match the 
        /// name specified for FormulaConversion.ConversionHandlerCollection 
        /// TypeId
        /// </summary>
        public class IxrarenV602KACRCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The constructor passes family and derivedProduct straight to the
            /// ConversionHandlerCollection base constructor. It then reads base.FamilyProduct and
            /// base.DerivedProductName, so each handler receives the values as the base class
            /// stored them, not the raw arguments. The handlers are added in the order 10, 30, 60,
            /// 90. The constructor is public with these two parameters, which is the signature used
            /// when this type is created from the by-type registration in InitCustomRegistrations.
            /// </summary>
            public IxrarenV602KACRCollection(ProductFamily family,
                ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                //register all the handlers for the derived products we support
                base.Add(new IxrarenV602KACRGlossLevel10(base.FamilyProduct,
                   base.DerivedProductName));
                // The handler for gloss level 30 is built from the same two base properties as the
                // level 10 handler just above. All four handlers therefore share one family
                // product and one derived product name for the life of this collection.
                base.Add(new IxrarenV602KACRGlossLevel30(base.FamilyProduct,
                   base.DerivedProductName));
                // The handler for gloss level 60 is added third, after the handlers for levels 10
                // and 30. It uses the same two constructor arguments as those handlers.
                base.Add(new IxrarenV602KACRGlossLevel60(base.FamilyProduct,
                   base.DerivedProductName));
                // The handler for gloss level 90 is the last of the four handlers added in this
                // constructor. Supporting another gloss level would mean one more Add call here,
                // in the same form, with its own handler type.
                base.Add(new IxrarenV602KACRGlossLevel90(base.FamilyProduct,
                   base.DerivedProductName));
            }
        }
		
		/// <summary>
        /// Holds new Toners Added by Fractal. Each Toner is assigned to the constant
		/// </summary>
		internal static class Toners
        {
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _FACA09 = "FACA09";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_0002 = "GJ50-0002";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_0004 = "GJ50-0004";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_0049 = "GJ50-0049";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_1001 = "GJ50-1001";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_1003 = "GJ50-1003";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_1004 = "GJ50-1004";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_1015 = "GJ50-1015";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_1016 = "GJ50-1016";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_1019 = "GJ50-1019";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_1020 = "GJ50-1020";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_1103 = "GJ50-1103";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_2010 = "GJ50-2010";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_2037 = "GJ50-2037";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_2101 = "GJ50-2101";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3003 = "GJ50-3003";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3006 = "GJ50-3006";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3013 = "GJ50-3013";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3014 = "GJ50-3014";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3015 = "GJ50-3015";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3017 = "GJ50-3017";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3032 = "GJ50-3032";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3047 = "GJ50-3047";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_3102 = "GJ50-3102";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_4029 = "GJ50-4029";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_4043 = "GJ50-4043";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_5002 = "GJ50-5002";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_5007 = "GJ50-5007";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_5008 = "GJ50-5008";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_5014 = "GJ50-5014";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_6005 = "GJ50-6005";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_6006 = "GJ50-6006";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9002 = "GJ50-9002";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9005 = "GJ50-9005";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9010 = "GJ50-9010";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_920H = "GJ50-920H";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9301 = "GJ50-9301";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9303 = "GJ50-9303";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9305 = "GJ50-9305";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9308 = "GJ50-9308";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9309 = "GJ50-9309";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9310 = "GJ50-9310";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9311 = "GJ50-9311";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9312 = "GJ50-9312";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9313 = "GJ50-9313";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9314 = "GJ50-9314";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9315 = "GJ50-9315";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9316 = "GJ50-9316";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// Constant for Toner Read from Excel 
            /// </summary>
            internal const string _RC1A23 = "RC1A23";
        }
    }
}
