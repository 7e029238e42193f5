/*
 * Describes one paint product line to the ZENBEZAProduct base: its identity, ingredients,
 * conversion factors and services. The constructor passes the identifier, name and short code to
 * the base, registers the conversion collection type and two not-supported mixing engines, and
 * then registers the formulation settings type. InitializeIngredients and
 * InitializeConversionFactors fill the base's tables. The same sixty codes appear as literals in
 * both methods and as constants in Toners, so a code added or renamed must change in all three
 * places. Zalneno901Collection supplies the four conversion handlers.
 */
using System;

#region ConversionFactor Wizard Usings
using System.Linq;
								
using JALRILIX.Products.Customizations.FormulaConversion;
#endregion								

								
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using MixingModels = JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;


namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) keeps this type out of COM even if the assembly is COM-visible. Sealed
	/// means no subclass can override the ingredient or conversion tables built below.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class Zalneno901VOCTPC_ACR : ZENBEZAProduct
    {
        /// <summary>
        /// The numeric identifier, display name and short code passed to the base identify this
        /// product; changing them affects every lookup that keys on them.
        /// </summary>
        internal Zalneno901VOCTPC_ACR (): base(322 , "Zalneno 901 VOC TPC-ACR", "S901")
        { 
							
            // Custom registrations run before the formulation settings are registered, inside the
            // constructor, so they are in place as soon as the product object exists.
            InitCustomRegistrations();
            // Maps IFormulationSettings to this product's own settings type. It is written with
            // base. while InitCustomRegistrations calls RegisterServiceByType without it. This
            // class declares no member of that name, so both calls reach the same inherited
            // method.
            base.RegisterServiceByType<IFormulationSettings, Zalneno901VOCTPC_ACRFormulationSettings>(); 
						
        }
							
							
							
							
				
        /// <summary>
        /// It is private and called once, from the constructor, before the settings registration.
        /// It has no guard, so calling it again would register the same services a second time.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registering the collection type makes the gloss-level conversions below available to
            // this product; it is resolved by type, so the constructor signature of
            // Zalneno901Collection must match what the base service registry expects.
            RegisterServiceByType<ConversionHandlerCollection, Zalneno901Collection>();


            // Binder correction and toner list updates are registered as not-supported engines for
            // this line. Callers resolving these services get these instances, not a working
            // engine, so new mixing features for this product need their registration replaced
            // here.
            RegisterServiceInstanceBy<MixingEngineBase<MixingModels.MixingBinderCorrectInput, MixingModels.MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Each registration is keyed by a different closed MixingEngineBase type, with its own
            // input and output model pair, so the binder-correction and toner-list entries do not
            // overwrite each other. Both instances are created here, during construction, not when
            // first requested.
            RegisterServiceInstanceBy<MixingEngineBase <MixingModels.MixingTonerListInput, MixingModels.MixingTonerListOutput>>(new TonerListUpdateNotSupported());


        }


        /// <summary>
        /// This product is not treated as derived from a primary product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                // The getter returns a constant, so no registration or ingredient data changes the
                // answer.
                return false;
            }
        }


        /// <summary>
        /// Fixed introduction date reported for this line.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get 
            {
                // Each read builds a new DateTime with a midnight time and Kind Unspecified.
                // Comparing it with UTC or local values therefore applies no time-zone conversion.
                return new DateTime (2016, 11, 14); 
            }
        }


        #region Colors Definitions
        /// <summary>
        /// Constant names mirror the ingredient codes with a leading underscore because the codes
        /// begin with a letter but contain a hyphen, which an identifier cannot hold.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These values must equal, character for character, the literals passed to
            /// AddIngredient and AddConversionFactor, because those calls use strings and not these
            /// constants. The 00xx block holds the two whites 0001 and 0049, the vehicles 0002 and
            /// 0067, the oil 0004 and the two texturing syrups 0030 and 0032.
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
            /// <summary>
            /// GJ50-7001 is the one code in the 7xxx range. It is a special pigment, like 9010,
            /// 9014, 910H, 920H and 9595, and not a colored toner.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            /// <summary>
            /// GJ50-9002, 9005 and 9008 are the three black toners, although their codes sit among
            /// the pearls and special pigments.
            /// </summary>
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// 910H and 920H end in a letter, so a numeric parse of the suffix fails on them. Here
            /// they follow plain ordinal string order, where "910H" sorts after "9014" because the
            /// second characters compare '1' above '0'.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            /// <summary>
            /// GJ50-9301 through 9316 are all registered as Pearl. Two of them use
            /// ColorGroup.Interref and the rest use a hue group.
            /// </summary>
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
            /// The four GK46 codes form a separate family. 2100 and 2400 are registered as
            /// vehicles, and 2101 and 2401 as white toners. All four pass 1 where the GJ50 codes
            /// pass 10.
            /// </summary>
            internal const string _GK46_2100 = "GK46-2100";
            internal const string _GK46_2101 = "GK46-2101";
            internal const string _GK46_2400 = "GK46-2400";
            internal const string _GK46_2401 = "GK46-2401";
        }
        #endregion


        #region Intialize Colorants
        /// <summary>
        /// Registers every ingredient with its type, density, color group, availability and numeric
        /// identifier. The densities range from 0.98 for the texturing paste to 1.92 for the
        /// plate-like special pigment. Every code here also appears in the conversion factor list
        /// and in the Toners constants.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Add All OilDrops, Metallics, Toners, Vehicles		
            // The calls run in ascending order of the fifth argument, the numeric identifier, from
            // 4546 up to 28856, and not in code order. The identifiers in the shown calls are all
            // distinct, and the sequence has gaps, for example 4913 and 4918.
            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.Available, 4546, false, 0.0, 10, 0.0, 0.0, 0.0, "Yellow"));
            // GJ50-2101 is grouped under ColorGroup.Orange while its description reads Red.
            // Anything grouping by ColorGroup and anything showing the description will therefore
            // place it differently.
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Available, 4573, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Available, 4600, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            // GK46 convertors take 1 as the value that is 10 for the GJ50 ingredients, and
            // GK46-2101 is typed as a white toner although described as a convertor.
            this.AddIngredient("GK46-2100", new IngredientInfo(IngredientType.Vehicle, 1.081, ColorGroup.None, Availability.Available, 4655, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            // This starts the dense run of identifiers 4908 to 4944, which holds most of the plain
            // GJ50 toners. GJ50-0001 is one of three GJ50 white toners, with 0049 and none in the
            // convertor family.
            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Available, 4908, false, 0.0, 10, 0.0, 0.0, 0.0, "WHITE"));
            // GJ50-0002 is registered as a Vehicle, yet its self-conversion flag in
            // InitializeConversionFactors is false. It is the only vehicle-type entry with a false
            // flag; 0067, GK46-2100 and GK46-2400 are all true.
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Vehicle, 1.84, ColorGroup.None, Availability.Available, 4909, false, 0.0, 10, 0.0, 0.0, 0.0, "Extender"));
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Available, 4910, false, 0.0, 10, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Available, 4911, false, 0.0, 10, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Available, 4912, false, 0.0, 10, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Available, 4914, false, 0.0, 10, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Available, 4915, false, 0.0, 10, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Available, 4916, false, 0.0, 10, 0.0, 0.0, 0.0, "SHARP YELLOW"));
            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Available, 4917, false, 0.0, 10, 0.0, 0.0, 0.0, "YOT"));
            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Available, 4919, false, 0.0, 10, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Available, 4921, false, 0.0, 10, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Available, 4922, false, 0.0, 10, 0.0, 0.0, 0.0, "IRON RED 48"));
            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available, 4923, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available, 4924, false, 0.0, 10, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Available, 4925, false, 0.0, 10, 0.0, 0.0, 0.0, "ROT 32"));
            // GJ50-3015 passes the lowest second argument among the toners, 0.99, below 1.0. Only
            // the texturing paste GJ50-0032, at 0.98, is lower in the whole list.
            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Available, 4926, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Available, 4927, false, 0.0, 10, 0.0, 0.0, 0.0, "SPORT RED 44"));
            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Available, 4928, false, 0.0, 10, 0.0, 0.0, 0.0, "FAST MAROON"));
            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Available, 4930, false, 0.0, 10, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.Available, 4931, false, 0.0, 10, 0.0, 0.0, 0.0, "VIOLETTO II"));
            // GJ50-4043 is the only entry with ColorGroup.Violet_Light. GJ50-4029 and the pearl
            // 9312 use plain Violet.
            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Violet_Light, Availability.Available, 4932, false, 0.0, 10, 0.0, 0.0, 0.0, "MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Blue, Availability.Available, 4933, false, 0.0, 10, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Available, 4935, false, 0.0, 10, 0.0, 0.0, 0.0, "SEA BLUE"));
            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Blue, Availability.Available, 4936, false, 0.0, 10, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Available, 4937, false, 0.0, 10, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Available, 4938, false, 0.0, 10, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Available, 4939, false, 0.0, 10, 0.0, 0.0, 0.0, "LEAF GREEN"));
            // The three black toners run on consecutive identifiers 4940 to 4942. All have
            // self-conversion flag false.
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Available, 4940, false, 0.0, 10, 0.0, 0.0, 0.0, "LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Available, 4941, false, 0.0, 10, 0.0, 0.0, 0.0, "DARK 5"));
            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Available, 4942, false, 0.0, 10, 0.0, 0.0, 0.0, "WENGE BLACK"));
            this.AddIngredient("GK46-2400", new IngredientInfo(IngredientType.Vehicle, 1.373, ColorGroup.None, Availability.Available, 4943, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            this.AddIngredient("GK46-2101", new IngredientInfo(IngredientType.Toner, 1.49, ColorGroup.White, Availability.Available, 4944, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor FW"));
            // GJ50-0049 is a white toner like GJ50-0001, but its identifier lies well outside the
            // 4908 to 4944 run. Its self-conversion flag is true, while 0001's is false.
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.White, Availability.Available, 5182, false, 0.0, 10, 0.0, 0.0, 0.0, "micro titanium white"));
            // This is the only ingredient whose last numeric field is 1.0 instead of 0.0, which
            // sets it apart from GK46-2101 despite the same description.
            this.AddIngredient("GK46-2401", new IngredientInfo(IngredientType.Toner, 1.505, ColorGroup.White, Availability.Available, 8056, false, 0.0, 1, 0.0, 0.0, 1.0, "Convertor FW"));
            // GJ50-0032 and GJ50-0030 are texturing toner syrups. Their conversion factors are
            // flagged true, like the other non-toner ingredients.
            this.AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.TexturingTonerSyrup, 0.98, ColorGroup.None, Availability.Available, 16397, false, 0.0, 10, 0.0, 0.0, 0.0, "Texturing Paste"));
            // GJ50-0067 is a Vehicle with ColorGroup.None and flag true in the conversion list.
            // Among the GJ50 entries, only 0002 shares its Vehicle type.
            this.AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.Vehicle, 1.03, ColorGroup.None, Availability.Available, 16428, false, 0.0, 10, 0.0, 0.0, 0.0, "Zalneno Thickener"));
            this.AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.TexturingTonerSyrup, 1.006, ColorGroup.None, Availability.Available, 16459, false, 0.0, 10, 0.0, 0.0, 0.0, "TXT Flow"));
            // GJ50-0004 is the only ingredient of IngredientType.Oil. Its identifier, 23996, sits
            // alone between the texturing entries and the pearl block.
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Oil, 1.12, ColorGroup.None, Availability.Available, 23996, false, 0.0, 10, 0.0, 0.0, 0.0, "Salcomat2"));
            // GJ50-7001 passes the largest second argument in the list, 1.92. Like every
            // SpecialPigment here, it uses ColorGroup.Undefined rather than a hue.
            this.AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.SpecialPigment, 1.92, ColorGroup.Undefined, Availability.Available, 28839, false, 0.0, 10, 0.0, 0.0, 0.0, "PLATE LIKE"));
            // From here to the end the identifiers run without gaps from 28840 to 28856. They
            // alternate between pearls and special pigments, not grouping either type together.
            this.AddIngredient("GJ50-9308", new IngredientInfo(IngredientType.Pearl, 1.228, ColorGroup.Interref, Availability.Available, 28840, false, 0.0, 10, 0.0, 0.0, 0.0, "WHITE PEARL"));
            this.AddIngredient("GJ50-9010", new IngredientInfo(IngredientType.SpecialPigment, 1.1, ColorGroup.Undefined, Availability.Available, 28841, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 6"));
            this.AddIngredient("GJ50-9309", new IngredientInfo(IngredientType.Pearl, 1.256, ColorGroup.Red, Availability.Available, 28842, false, 0.0, 10, 0.0, 0.0, 0.0, "RED PEARL"));
            this.AddIngredient("GJ50-9310", new IngredientInfo(IngredientType.Pearl, 1.1, ColorGroup.Gold, Availability.Available, 28843, false, 0.0, 10, 0.0, 0.0, 0.0, "GOLD PEARL"));
            this.AddIngredient("GJ50-9014", new IngredientInfo(IngredientType.SpecialPigment, 1.1, ColorGroup.Undefined, Availability.Available, 28844, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 8"));
            this.AddIngredient("GJ50-9311", new IngredientInfo(IngredientType.Pearl, 1.157, ColorGroup.Red, Availability.Available, 28845, false, 0.0, 10, 0.0, 0.0, 0.0, "COPPER PEARL"));
            this.AddIngredient("GJ50-910H", new IngredientInfo(IngredientType.SpecialPigment, 1.13, ColorGroup.Undefined, Availability.Available, 28846, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 9"));
            this.AddIngredient("GJ50-9312", new IngredientInfo(IngredientType.Pearl, 1.233, ColorGroup.Violet, Availability.Available, 28847, false, 0.0, 10, 0.0, 0.0, 0.0, "VIOLETT PEARL"));
            this.AddIngredient("GJ50-920H", new IngredientInfo(IngredientType.SpecialPigment, 1.07, ColorGroup.Undefined, Availability.Available, 28848, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 10"));
            this.AddIngredient("GJ50-9313", new IngredientInfo(IngredientType.Pearl, 1.243, ColorGroup.Yellow, Availability.Available, 28849, false, 0.0, 10, 0.0, 0.0, 0.0, "YELLOW PEARL"));
            this.AddIngredient("GJ50-9595", new IngredientInfo(IngredientType.SpecialPigment, 1.15, ColorGroup.Undefined, Availability.Available, 28850, false, 0.0, 10, 0.0, 0.0, 0.0, "SALCOMETAL 4"));
            this.AddIngredient("GJ50-9314", new IngredientInfo(IngredientType.Pearl, 1.251, ColorGroup.Interref, Availability.Available, 28851, false, 0.0, 10, 0.0, 0.0, 0.0, "FINE SILVER PEARL"));
            this.AddIngredient("GJ50-9315", new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Blue, Availability.Available, 28852, false, 0.0, 10, 0.0, 0.0, 0.0, "FINE BLUE PEARL"));
            this.AddIngredient("GJ50-9301", new IngredientInfo(IngredientType.Pearl, 1.27, ColorGroup.Red, Availability.Available, 28853, false, 0.0, 10, 0.0, 0.0, 0.0, "RUSSET PEARL"));
            this.AddIngredient("GJ50-9316", new IngredientInfo(IngredientType.Pearl, 1.248, ColorGroup.Yellow, Availability.Available, 28854, false, 0.0, 10, 0.0, 0.0, 0.0, "FINE GOLD PEARL"));
            this.AddIngredient("GJ50-9303", new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Blue, Availability.Available, 28855, false, 0.0, 10, 0.0, 0.0, 0.0, "BLUE PEARL"));
            // This is the last and highest identifier, 28856. A new ingredient appended to keep
            // the ascending order would need a higher one.
            this.AddIngredient("GJ50-9305", new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Green, Availability.Available, 28856, false, 0.0, 10, 0.0, 0.0, 0.0, "GREEN PEARL"));
            #endregion 		
        }
        #endregion 
							

        #region Conversion Factors
        /// <summary>
        /// Only self-mappings are registered, so this list defines no factor between two different
        /// codes. Contains on the bool array is the LINQ extension, which is why the file imports
        /// System.Linq. The thrown System.Exception has no specific type, so a caller cannot tell
        /// it apart from other failures by catching a narrower exception.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            #region ConversionFactors
            #region RemoveDuplicateLines
			// Each ingredient is mapped to itself with factor 1.0, so converting a formula between
			// this line and itself leaves amounts unchanged, for example 25.0 of GJ50-3102 stays
			// 25.0. The boolean differs per ingredient: false for most plain toners, true for the
			// vehicles, pastes, pearls, special pigments and some toners. Keep every ingredient
			// added in InitializeIngredients listed here once.
			if (new bool[]{AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0, false)
				, AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0, false)
				, AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true)
				, AddConversionFactor("GJ50-0030", "GJ50-0030", 1.0, true)
				, AddConversionFactor("GJ50-0032", "GJ50-0032", 1.0, true)
				, AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0, true)
				, AddConversionFactor("GJ50-0067", "GJ50-0067", 1.0, true)
				, AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0, false)
				, AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0, false)
				, AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0, false)
				, AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0, false)
				, AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0, false)
				, AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0, false)
				, AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0, false)
				, AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0, true)
				, AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0, false)
				, AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0, false)
				, AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0, true)
				, AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0, false)
				, AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0, false)
				, AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0, false)
				, AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0, false)
				, AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0, false)
				, AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0, false)
				, AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0, false)
				, AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0, false)
				, AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0, true)
				, AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0, false)
				, AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0, false)
				, AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0, false)
				, AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0, false)
				, AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0, false)
				, AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0, false)
				, AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0, false)
				, AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0, false)
				, AddConversionFactor("GJ50-7001", "GJ50-7001", 1.0, true)
				, AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0, false)
				, AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0, false)
				, AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0, false)
				, AddConversionFactor("GJ50-9010", "GJ50-9010", 1.0, true)
				, AddConversionFactor("GJ50-9014", "GJ50-9014", 1.0, true)
				, AddConversionFactor("GJ50-910H", "GJ50-910H", 1.0, true)
				, AddConversionFactor("GJ50-920H", "GJ50-920H", 1.0, true)
				, AddConversionFactor("GJ50-9301", "GJ50-9301", 1.0, true)
				, AddConversionFactor("GJ50-9303", "GJ50-9303", 1.0, true)
				, AddConversionFactor("GJ50-9305", "GJ50-9305", 1.0, true)
				, AddConversionFactor("GJ50-9308", "GJ50-9308", 1.0, true)
				, AddConversionFactor("GJ50-9309", "GJ50-9309", 1.0, true)
				, AddConversionFactor("GJ50-9310", "GJ50-9310", 1.0, true)
				, AddConversionFactor("GJ50-9311", "GJ50-9311", 1.0, true)
				, AddConversionFactor("GJ50-9312", "GJ50-9312", 1.0, true)
				, AddConversionFactor("GJ50-9313", "GJ50-9313", 1.0, true)
				, AddConversionFactor("GJ50-9314", "GJ50-9314", 1.0, true)
				, AddConversionFactor("GJ50-9315", "GJ50-9315", 1.0, true)
				, AddConversionFactor("GJ50-9316", "GJ50-9316", 1.0, true)
				, AddConversionFactor("GJ50-9595", "GJ50-9595", 1.0, true)
				, AddConversionFactor("GK46-2100", "GK46-2100", 1.0, true)
				, AddConversionFactor("GK46-2101", "GK46-2101", 1.0, true)
				, AddConversionFactor("GK46-2400", "GK46-2400", 1.0, true)
				, AddConversionFactor("GK46-2401", "GK46-2401", 1.0, true)}.Contains(false)){
				// Every AddConversionFactor call in the array runs before Contains checks the
				// results, so all factors are registered first and the throw fires afterwards if
				// any call returned false. A false return is treated as a duplicate pair, so
				// adding a line whose source and target match an existing line makes product
				// construction fail instead of silently keeping one of them.
				throw new Exception("Duplicate conversion factor found.");
			}
            #endregion
            #endregion

        }
        #endregion



        #region Handler Collection
        /// <summary>
        /// Holds the formula conversions offered for this product: three fixed gloss levels and a
        /// custom one, added in that order, which is the order callers enumerating the collection
        /// will see.
        /// </summary>
        public class Zalneno901Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// Public, taking the family and derived product, so it can be built by type from the
            /// registration in InitCustomRegistrations. Handlers receive DerivedProductName read
            /// back from the base, not the derivedProduct object. Once construction finishes, the
            /// collection holds all four handlers.
            /// </summary>
            public Zalneno901Collection(ProductFamily family, ZENBEZAProduct derivedProduct): base(family, derivedProduct)
            {
                // Each handler receives the family and derived product name from the base, so the
                // base constructor must have set them before these lines run.
                this.Add(new Zalneno901GlossLevel50(base.FamilyProduct, base.DerivedProductName));
                // Each gloss-level handler is a separate type rather than one type with a
                // parameter. Adding a level therefore means a new class and a new Add line here.
                this.Add(new Zalneno901GlossLevel70(base.FamilyProduct, base.DerivedProductName));
                this.Add(new Zalneno901GlossLevel90(base.FamilyProduct, base.DerivedProductName));
                // Zalneno901Custom takes the same two arguments as the fixed levels. Any change in
                // what the base exposes as FamilyProduct or DerivedProductName reaches all four
                // handlers alike.
                this.Add(new Zalneno901Custom(base.FamilyProduct, base.DerivedProductName));

            }
        }
        #endregion



    }	
}
