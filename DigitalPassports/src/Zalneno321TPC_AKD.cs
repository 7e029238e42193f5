/*
 * Defines one product in the ZENBEZAProduct family. The constructor passes an id, a display name
 * and a family acronym to the base, then registers the services this product uses. The overrides
 * return false for IsPrimaryDerived and give a fixed introduction date. They also fill the
 * ingredient table and add a conversion factor for each ingredient that maps the name to itself
 * with factor 1.0. The nested Zalneno321Collection gathers four conversion handlers, and the
 * nested Toners class holds the same 48 names as constants, so adding or removing an ingredient
 * means editing the ingredient table, the conversion factor list and Toners.
 */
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
using Fractal = SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// [SP-1940][Gemini] Zalneno 321TPC ASIK
    /// Code-Gen skeleton class provide the definition of the ZENBEZAProduct within the Family.
    /// The base constructor must be provided the productId, name and its family acronym.
    /// 
    /// This class can be sinlge or multifile in nature. It was designed to be safe from namespace collisions.
    /// Ex. When defining inner classes do not define another class with an identical name elsewhere in the namespace or
    /// at a global scope.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno321TPC_AKD : ZENBEZAProduct
    {       
        /// <summary>
        /// Internal, so only code in this assembly, or one granted access to its internals, can
        /// create the product. The base constructor runs first with the id, name and acronym. The
        /// body then makes the custom registrations before the formulation settings registration,
        /// so all four registrations in this class are done by the time the constructor returns.
        /// </summary>
        internal Zalneno321TPC_AKD()
            : base(328, "Zalneno 321 TPC-AKD", "S321")
        {
            // InitCustomRegistrations is private and this is the only call to it in the class, so
            // its registrations happen once per product instance.
            InitCustomRegistrations();

            // Registered by type, unlike the two mixing engines, which are handed over as
            // instances that are already built. Zalneno321TPC_AKDFormulationSettings is the
            // implementation this product supplies for IFormulationSettings.
            RegisterServiceByType<IFormulationSettings, Zalneno321TPC_AKDFormulationSettings>();
        }

        #region Custom Registration 

        /// <summary>
        /// Keeps the product-specific registrations apart from the formulation settings
        /// registration in the constructor. It returns nothing and touches no fields of its own, so
        /// all its effect comes from the three base class calls it makes.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Zalneno321Collection is registered for the general ConversionHandlerCollection type
            // on this product. Its constructor takes a ProductFamily and a ZENBEZAProduct, so
            // whatever builds it from this registration has to supply both.
            RegisterServiceByType<ConversionHandlerCollection, Zalneno321Collection>();

            // The cast gives the argument the static type
            // MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput> rather than
            // BinderCorrectionNotSupported. Overload resolution and any type inference for
            // RegisterServiceInstanceBy work from that static type, so dropping the cast could
            // change which type the engine is registered under.
            RegisterServiceInstanceBy((MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>)
                    new BinderCorrectionNotSupported());

            // Same pattern for the toner list engine, cast to the
            // MixingTonerListInput/MixingTonerListOutput engine base type. Because new runs on
            // each constructor call, every product instance gets its own engine object rather than
            // a shared one.
            RegisterServiceInstanceBy((MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>)
                    new TonerListUpdateNotSupported());
        }

        #endregion
        #region ZENBEZAProduct Overrides
        
        /// <summary>
        /// Product does not lend itself to formulaconversionHander yet. Create another prodcut for derived species.
        /// Used in subclassing common logic in ZENBEZAProduct for IsPrimaryDerived.
        /// Returns: False
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // False keeps this product from being treated as a primary derived species in the
            // common ZENBEZAProduct logic. The derived species are served by Zalneno321Collection
            // instead.
            get { return false; }
        }
        /// <summary>
        /// For out Of box or certain governed products determine the date date the product applies to.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new value is built on every read. It is a plain date at midnight with
            // DateTimeKind.Unspecified, so comparisons with UTC or local values use it as it
            // stands, without conversion.
            get { return new DateTime(2016, 11, 14); }
        }

        // Creates an array containing all ingredients for product and add it to the 
        // internal ingredients dictionary.
        // !!! Important !!!
        // TonerTypeName comes from Fractal, we need to get the value from Fractal DB table
        // when Custom Toner are not Enabled
        protected override void InitializeIngredients()
        {
            // Each call pairs a toner name with a Fractal.IngredientInfo built from positional
            // arguments in this order: ingredient type, a decimal value, colour group,
            // availability, an integer that differs for every entry here, then flags and numbers,
            // and finally a type name string. Every name here also appears exactly once in
            // InitializeConversionFactors and in Toners. The literals are written out rather than
            // read from Toners, so a changed name has to be edited by hand in each place.
            AddIngredient("GJ50-1103", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.09, Fractal.ColorGroup.Yellow, Fractal.Availability.OutOfBox, 4550, false, 0, 10, 0, 0, 0, "Yellow"));
			// The closing string is not unique across the list: "Red", "Convertor" and "Convertor
			// FW" each occur twice. It therefore describes a kind of toner, and only the first
			// argument tells entries apart.
			AddIngredient("GJ50-2101", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.122, Fractal.ColorGroup.Orange, Fractal.Availability.OutOfBox, 4577, false, 0, 10, 0, 0, 0, "Red"));
			AddIngredient("GJ50-3102", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.174, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 4604, false, 0, 10, 0, 0, 0, "Red"));
			// The GK41 entries, this one included, pass 1 in the slot after false, 0, where every
			// GJ50 entry passes 10. Keep that value when copying an entry from one group to the
			// other.
			AddIngredient("GK41-1108", new Fractal.IngredientInfo(Fractal.IngredientType.Convertor, 0.967, Fractal.ColorGroup.White, Fractal.Availability.OutOfBox, 4653, false, 0, 1, 0, 0, 0, "Convertor"));
			AddIngredient("GJ50-0001", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.74, Fractal.ColorGroup.Grey, Fractal.Availability.OutOfBox, 5054, false, 0, 10, 0, 0, 0, "WHITE"));
			AddIngredient("GJ50-0002", new Fractal.IngredientInfo(Fractal.IngredientType.Convertor, 1.84, Fractal.ColorGroup.White, Fractal.Availability.OutOfBox, 5055, false, 0, 10, 0, 0, 0, "Extender"));
			AddIngredient("GJ50-1001", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.7, Fractal.ColorGroup.Yellow, Fractal.Availability.OutOfBox, 5056, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
			AddIngredient("GJ50-1003", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.11, Fractal.ColorGroup.Yellow, Fractal.Availability.OutOfBox, 5057, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
			AddIngredient("GJ50-1004", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.36, Fractal.ColorGroup.Yellow, Fractal.Availability.OutOfBox, 5058, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
			AddIngredient("GJ50-1015", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.11, Fractal.ColorGroup.Yellow, Fractal.Availability.OutOfBox, 5060, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
			AddIngredient("GJ50-1016", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.07, Fractal.ColorGroup.Yellow, Fractal.Availability.OutOfBox, 5061, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
			AddIngredient("GJ50-1019", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.048, Fractal.ColorGroup.Yellow, Fractal.Availability.OutOfBox, 5062, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
			AddIngredient("GJ50-1020", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.121, Fractal.ColorGroup.Yellow, Fractal.Availability.OutOfBox, 5063, false, 0, 10, 0, 0, 0, "YOT"));
			AddIngredient("GJ50-2010", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.01, Fractal.ColorGroup.Orange, Fractal.Availability.OutOfBox, 5065, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
			AddIngredient("GJ50-2037", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.13, Fractal.ColorGroup.Orange, Fractal.Availability.OutOfBox, 5067, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
			AddIngredient("GJ50-3003", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.76, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 5068, false, 0, 10, 0, 0, 0, "IRON RED 48"));
			AddIngredient("GJ50-3006", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.02, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 5069, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
			AddIngredient("GJ50-3013", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.02, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 5070, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
			AddIngredient("GJ50-3014", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.18, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 5071, false, 0, 10, 0, 0, 0, "ROT 32"));
			AddIngredient("GJ50-3015", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 0.99, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 5072, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
			AddIngredient("GJ50-3017", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.11, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 5073, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
			AddIngredient("GJ50-3032", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.053, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 5074, false, 0, 10, 0, 0, 0, "FAST MAROON"));
			AddIngredient("GJ50-3047", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.03, Fractal.ColorGroup.Red, Fractal.Availability.OutOfBox, 5076, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
			AddIngredient("GJ50-4029", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.02, Fractal.ColorGroup.Violet, Fractal.Availability.OutOfBox, 5077, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
			AddIngredient("GJ50-4043", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.03, Fractal.ColorGroup.Pink, Fractal.Availability.OutOfBox, 5078, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
			AddIngredient("GJ50-5002", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.03, Fractal.ColorGroup.Blue, Fractal.Availability.OutOfBox, 5079, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
			AddIngredient("GJ50-5007", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.06, Fractal.ColorGroup.Blue, Fractal.Availability.OutOfBox, 5081, false, 0, 10, 0, 0, 0, "SEA BLUE"));
			AddIngredient("GJ50-5008", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.07, Fractal.ColorGroup.Blue, Fractal.Availability.OutOfBox, 5082, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
			AddIngredient("GJ50-5014", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.06, Fractal.ColorGroup.Blue, Fractal.Availability.OutOfBox, 5083, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
			AddIngredient("GJ50-6005", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.09, Fractal.ColorGroup.Green, Fractal.Availability.OutOfBox, 5084, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
			AddIngredient("GJ50-6006", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.094, Fractal.ColorGroup.Green, Fractal.Availability.OutOfBox, 5085, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
			AddIngredient("GJ50-9002", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.04, Fractal.ColorGroup.Black, Fractal.Availability.OutOfBox, 5086, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
			AddIngredient("GJ50-9005", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.05, Fractal.ColorGroup.Black, Fractal.Availability.OutOfBox, 5087, false, 0, 10, 0, 0, 0, "DARK 5"));
			AddIngredient("GJ50-9008", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.07, Fractal.ColorGroup.Black, Fractal.Availability.OutOfBox, 5088, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
			// Like GK41-1108, this is a Convertor in the White group with 1 in that slot.
			// GK41-1501 and GK41-1404 below also keep the 1 but are typed YellowerOrLuminous in
			// the Grey group.
			AddIngredient("GK41-1201", new Fractal.IngredientInfo(Fractal.IngredientType.Convertor, 1.199, Fractal.ColorGroup.White, Fractal.Availability.OutOfBox, 5089, false, 0, 1, 0, 0, 0, "Convertor"));
			AddIngredient("GK41-1501", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.19, Fractal.ColorGroup.Grey, Fractal.Availability.OutOfBox, 5090, false, 0, 1, 0, 0, 0, "Convertor FW"));
			AddIngredient("GK41-1404", new Fractal.IngredientInfo(Fractal.IngredientType.YellowerOrLuminous, 1.127, Fractal.ColorGroup.Grey, Fractal.Availability.OutOfBox, 6565, false, 0, 1, 0, 0, 0, "Convertor FW"));
			// From here the entries leave the YellowerOrLuminous/Convertor pattern: Metalcie,
			// AuraSeries, Salcomate and TexturingPaste types appear. Every AuraSeries entry uses
			// ColorGroup.None instead of a colour.
			AddIngredient("GJ50-9305", new Fractal.IngredientInfo(Fractal.IngredientType.Metalcie, 1.25, Fractal.ColorGroup.Green, Fractal.Availability.OutOfBox, 13537, false, 0, 10, 0, 0, 0, "Green pearl"));
			AddIngredient("GJ50-9014", new Fractal.IngredientInfo(Fractal.IngredientType.AuraSeries, 1.10, Fractal.ColorGroup.None, Fractal.Availability.OutOfBox, 13538, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
			AddIngredient("GJ50-9595", new Fractal.IngredientInfo(Fractal.IngredientType.AuraSeries, 1.15, Fractal.ColorGroup.None, Fractal.Availability.OutOfBox, 13539, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
			AddIngredient("GJ50-0004", new Fractal.IngredientInfo(Fractal.IngredientType.Salcomate, 1.12, Fractal.ColorGroup.White, Fractal.Availability.OutOfBox, 13540, false, 0, 10, 0, 0, 0, "Salcomat2"));
			AddIngredient("GJ50-0032", new Fractal.IngredientInfo(Fractal.IngredientType.TexturingPaste, 0.98, Fractal.ColorGroup.White, Fractal.Availability.OutOfBox, 16401, false, 0, 10, 0, 0, 0, "Texturing Paste"));
			// GJ50-0067 is typed Convertor like GK41-1108 and GK41-1201, yet keeps the GJ50 value
			// 10 in the slot after false, 0, so the type alone does not decide that number.
			AddIngredient("GJ50-0067", new Fractal.IngredientInfo(Fractal.IngredientType.Convertor, 1.03, Fractal.ColorGroup.White, Fractal.Availability.OutOfBox, 16432, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
			AddIngredient("GJ50-0030", new Fractal.IngredientInfo(Fractal.IngredientType.TexturingPaste, 1.006, Fractal.ColorGroup.White, Fractal.Availability.OutOfBox, 16463, false, 0, 10, 0, 0, 0, "TXT Flow"));
			AddIngredient("GJ50-7001", new Fractal.IngredientInfo(Fractal.IngredientType.AuraSeries, 1.92, Fractal.ColorGroup.None, Fractal.Availability.OutOfBox, 23982, false, 0, 10, 0, 0, 0, "Plate Like"));
			AddIngredient("GJ50-9010", new Fractal.IngredientInfo(Fractal.IngredientType.AuraSeries, 1.10, Fractal.ColorGroup.None, Fractal.Availability.OutOfBox, 23983, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
			AddIngredient("GJ50-910H", new Fractal.IngredientInfo(Fractal.IngredientType.AuraSeries, 1.13, Fractal.ColorGroup.None, Fractal.Availability.OutOfBox, 23984, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
			// This is the last entry, for 48 ingredients in all. Their order differs from both the
			// conversion factor list and Toners, which are sorted by name, so nothing should rely
			// on position to match entries across the three lists.
			AddIngredient("GJ50-920H", new Fractal.IngredientInfo(Fractal.IngredientType.AuraSeries, 1.07, Fractal.ColorGroup.None, Fractal.Availability.OutOfBox, 23985, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
		}

		/// <summary>
		/// Converots that represent the spcicies in which the product represents.
		/// Install Script recreates all from this definition.
		/// All prior conversion factors are removed on install to keep the converion factors tables in sync with the product prior to inject.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			//Verify there are no duplicates.
			if (new[] {
				AddConversionFactor("GJ50-0001","GJ50-0001",1.0, false),
				AddConversionFactor("GJ50-0002","GJ50-0002",1.0, false),
				AddConversionFactor("GJ50-0004","GJ50-0004", 1.0, true),
				AddConversionFactor("GJ50-0030","GJ50-0030", 1.0, true),
				AddConversionFactor("GJ50-0032","GJ50-0032", 1.0, true),
				AddConversionFactor("GJ50-0067","GJ50-0067", 1.0, true),
				AddConversionFactor("GJ50-1001","GJ50-1001",1.0, false),
				AddConversionFactor("GJ50-1003","GJ50-1003",1.0, false),
				AddConversionFactor("GJ50-1004","GJ50-1004",1.0, false),
				AddConversionFactor("GJ50-1015","GJ50-1015",1.0, false),
				AddConversionFactor("GJ50-1016","GJ50-1016",1.0, false),
				AddConversionFactor("GJ50-1019","GJ50-1019",1.0, false),
				AddConversionFactor("GJ50-1020","GJ50-1020",1.0, false),
				AddConversionFactor("GJ50-1103","GJ50-1103", 1.0, true),
				AddConversionFactor("GJ50-2010","GJ50-2010",1.0, false),
				AddConversionFactor("GJ50-2037","GJ50-2037",1.0, false),
				AddConversionFactor("GJ50-2101","GJ50-2101", 1.0, true),
				AddConversionFactor("GJ50-3003","GJ50-3003",1.0, false),
				AddConversionFactor("GJ50-3006","GJ50-3006",1.0, false),
				AddConversionFactor("GJ50-3013","GJ50-3013",1.0, false),
				AddConversionFactor("GJ50-3014","GJ50-3014",1.0, false),
				AddConversionFactor("GJ50-3015","GJ50-3015",1.0, false),
				AddConversionFactor("GJ50-3017","GJ50-3017",1.0, false),
				AddConversionFactor("GJ50-3032","GJ50-3032",1.0, false),
				AddConversionFactor("GJ50-3047","GJ50-3047",1.0, false),
				AddConversionFactor("GJ50-3102","GJ50-3102", 1.0, true),
				AddConversionFactor("GJ50-4029","GJ50-4029",1.0, false),
				AddConversionFactor("GJ50-4043","GJ50-4043",1.0, false),
				AddConversionFactor("GJ50-5002","GJ50-5002",1.0, false),
				AddConversionFactor("GJ50-5007","GJ50-5007",1.0, false),
				AddConversionFactor("GJ50-5008","GJ50-5008",1.0, false),
				AddConversionFactor("GJ50-5014","GJ50-5014",1.0, false),
				AddConversionFactor("GJ50-6005","GJ50-6005",1.0, false),
				AddConversionFactor("GJ50-6006","GJ50-6006",1.0, false),
				AddConversionFactor("GJ50-7001","GJ50-7001",1.0, true),
				AddConversionFactor("GJ50-9002","GJ50-9002",1.0, false),
				AddConversionFactor("GJ50-9005","GJ50-9005",1.0, false),
				AddConversionFactor("GJ50-9008","GJ50-9008",1.0, false),
				AddConversionFactor("GJ50-9010","GJ50-9010", 1.0, true),
				AddConversionFactor("GJ50-9014","GJ50-9014", 1.0, true),
				AddConversionFactor("GJ50-910H","GJ50-910H", 1.0, true),
				AddConversionFactor("GJ50-920H","GJ50-920H", 1.0, true),
				AddConversionFactor("GJ50-9305","GJ50-9305", 1.0, true),
				AddConversionFactor("GJ50-9595","GJ50-9595", 1.0, true),
				AddConversionFactor("GK41-1108","GK41-1108", 1.0, true),
				AddConversionFactor("GK41-1201","GK41-1201", 1.0, true),
				AddConversionFactor("GK41-1404","GK41-1404", 1.0, true),
				AddConversionFactor("GK41-1501","GK41-1501",1.0, false),
			}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}
		#endregion

		#region Collections
		/// <summary>
		/// Represents the complete set of primary derived conversion speciecs that are
		/// based on the FamilyProduct's major spieces. Remeber that the major spieces name is based
		/// on the ProductName of the FamilyProduct e.g ProductName : ABC, List = ABC & ABC-Custom.
		/// </summary>
		public class Zalneno321Collection : ConversionHandlerCollection
                {
                    /// <summary>
                    /// The base constructor runs first with the family and derived product. The
                    /// body then reads FamilyProduct and DerivedProductName from the base to build
                    /// each handler, so all four handlers get the same family and derived name.
                    /// </summary>
                    public Zalneno321Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                            : base(family, derivedProduct)
                    {   
                        Add(new Zalneno321GlossLevel50(FamilyProduct, DerivedProductName));
                        Add(new Zalneno321GlossLevel70(FamilyProduct, DerivedProductName));
                        Add(new Zalneno321GlossLevel90(FamilyProduct, DerivedProductName));
                        // Zalneno321Custom goes in after the three fixed gloss level handlers. Any
                        // further handler for this product would take the same two arguments read
                        // from the base.
                        Add(new Zalneno321Custom(FamilyProduct, DerivedProductName));
                    }
                }
		#endregion

		#region Toners
		/// <summary>
		/// Hosting internal tonername identifiers used in product's conversion and formulation
		/// collections. 
		/// </summary>
		internal static class Toners
		{		
			/// <summary>
			/// Each constant's name is its value with a leading underscore and the hyphen replaced
			/// by an underscore, because a C# identifier cannot hold a hyphen. Being const, the
			/// strings are compiled into every place that uses them.
			/// </summary>
			internal const string _GJ50_0001 = "GJ50-0001";
			internal const string _GJ50_0002 = "GJ50-0002";
			internal const string _GJ50_0004 = "GJ50-0004";
			internal const string _GJ50_0030 = "GJ50-0030";
			internal const string _GJ50_0032 = "GJ50-0032";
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
			/// <summary>
			/// _GJ50_7001 is the only name in the 7000 range. It belongs to the AuraSeries entry in
			/// InitializeIngredients, whose decimal value is the largest in the table.
			/// </summary>
			internal const string _GJ50_7001 = "GJ50-7001";
			internal const string _GJ50_9002 = "GJ50-9002";
			internal const string _GJ50_9005 = "GJ50-9005";
			internal const string _GJ50_9008 = "GJ50-9008";
			internal const string _GJ50_9010 = "GJ50-9010";
			internal const string _GJ50_9014 = "GJ50-9014";
			/// <summary>
			/// _GJ50_910H and _GJ50_920H end in a letter. They are ordered as text, placed after
			/// _GJ50_9014 and before _GJ50_9305, the same order the conversion factor list uses.
			/// </summary>
			internal const string _GJ50_910H = "GJ50-910H";
			internal const string _GJ50_920H = "GJ50-920H";
			internal const string _GJ50_9305 = "GJ50-9305";
			internal const string _GJ50_9595 = "GJ50-9595";
			/// <summary>
			/// The four GK41 names come after all GJ50 names. In InitializeIngredients they are the
			/// entries that pass 1 instead of 10 in the slot after false, 0.
			/// </summary>
			internal const string _GK41_1108 = "GK41-1108";
			internal const string _GK41_1201 = "GK41-1201";
			internal const string _GK41_1404 = "GK41-1404";
			/// <summary>
			/// Last of the 48 constants. A name added to InitializeIngredients and
			/// InitializeConversionFactors needs a matching constant here to keep the three lists
			/// alike.
			/// </summary>
			internal const string _GK41_1501 = "GK41-1501";
		}
		#endregion
    }
}
