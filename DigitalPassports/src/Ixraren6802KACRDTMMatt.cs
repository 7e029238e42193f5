/*
 * Defines one paint product for the formulation engine as a sealed ZENBEZAProduct subclass. Its
 * constructor passes the product number, name and short code to the base. It then registers a
 * formula conversion handler, two mixing engines that opt out of binder correction and toner list
 * updates, and the product's own formulation settings. The overridden initializers supply the
 * product data: InitializeIngredients adds 36 ingredients keyed by code, and
 * InitializeConversionFactors maps 35 of those codes onto themselves with factor 1.0 and throws if
 * any call returns false. The nested Toners class repeats every ingredient code as a named
 * constant.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products {
    # region ' ZENBEZAFormula - Ixraren 680 2K ACR DTM Matt '

    /// <summary>
    /// Keeps this one type out of COM interop, whatever COM visibility the assembly as a whole
    /// declares.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren6802KACRDTMMatt : ZENBEZAProduct {

        #region ' Constructor '
        /// <summary>
        /// The constructor is internal and the class is sealed, so only code in this assembly can
        /// create the product, and it cannot be subclassed. The number, name and short code are
        /// passed straight to ZENBEZAProduct. Custom registrations run before the formulation settings
        /// are registered.
        /// </summary>
        internal Ixraren6802KACRDTMMatt() : base(533, "Ixraren 680 2K ACR DTM Matt", "680S") {
			// By the time this body runs, the base constructor has already finished, so the
			// registration methods inherited from ZENBEZAProduct can be used here.
			InitCustomRegistrations();
			// Registered by type rather than as an instance, so no settings object is built in the
			// constructor. The interface and the product's own settings type must stay paired
			// here.
			RegisterServiceByType<IFormulationSettings, Ixraren6802KACRDTMMattFormulationSettings>();
		}

		/// <summary>
		/// Both mixing engines are registered as ready-made instances, unlike the type
		/// registrations beside them. These instances switch off binder correction and toner list
		/// updates for this product. Removing either line would leave those engine services to
		/// whatever the base ZENBEZAProduct supplies.
		/// </summary>
		private void InitCustomRegistrations() {
			// Uses the same by-type registration as the settings. The handler type comes from the
			// product customizations namespace for formula conversion imported at the top.
			RegisterServiceByType<FormulaConversionHandlerBase, Ixraren6802KACRDTMMattGlossLevel10>();

			// The service key is the closed generic engine type for the binder-correction input
			// and output pair, so this instance only answers requests for that exact pair. The
			// toner-list line below uses a different pair and does not collide with it.
			RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
		}
        #endregion // End Constructor
        #region ' Properties '
        #region ' IsPrimaryDerived '
        /// <summary>
        /// Constant false with no state behind it, so the answer never depends on the ingredients
        /// or registrations above.
        /// </summary>
        public override Boolean IsPrimaryDerived {
            get { return false; }
        }
        #endregion // IsPrimaryDerived

        #region ' IntroductionDate '
        /// <summary>
        /// Builds a new DateTime from fixed literals on every read; nothing else in this class
        /// reads it.
        /// </summary>
        public override DateTime IntroductionDate {
            get { return new DateTime(2016, 11, 13); }
        }
        #endregion // IntroductionDate
        #endregion // Properties

        #region ' Overrides '
        #region ' InitializeIngredients '
        /// <summary>
        /// Each call keys an IngredientInfo by its code string. The code, not the trailing display
        /// name, is the identity, because display names repeat here. Every entry, RC1A32 included,
        /// is marked Availability.Discontinued. Arguments are positional with no names, so a new
        /// entry is safest copied from a neighbour that has the same IngredientType.
        /// </summary>
        protected override void InitializeIngredients() {
            // GJ50-0004 is the only Additive in the list. With GJ50-0002 and RC1A32, it is one of
            // three entries placed in ColorGroup.Obsolete_Binders.
            AddIngredient("GJ50-0004",
                new IngredientInfo(IngredientType.Additive,
                    1.12, ColorGroup.Obsolete_Binders, Availability.Discontinued, 21620,
                    0, 10,
                    0, 0, 0, 
                    "Salcomat2"));
            // Tier2 starts here and covers every GJ50 entry except GJ50-0004 and GJ50-0002. All
            // GJ50 entries pass the same 0, 10 pair and three zeros, and differ only in the
            // leading decimal, colour group, integer and name.
            AddIngredient("GJ50-1103",
                new IngredientInfo(IngredientType.Tier2,
                    1.09, ColorGroup.Yellow, Availability.Discontinued, 21622,
                    0, 10,
                    0, 0, 0, 
                    "Yellow"));
            AddIngredient("GJ50-2101",
                new IngredientInfo(IngredientType.Tier2,
                    1.122, ColorGroup.Orange, Availability.Discontinued, 21623,
                    0, 10,
                    0, 0, 0, 
                    "Red"));
            // GJ50-3102 shares the name Red with GJ50-2101 but sits in Red_And_Orange rather than
            // Orange, so looking an ingredient up by name would be ambiguous.
            AddIngredient("GJ50-3102",
                new IngredientInfo(IngredientType.Tier2,
                    1.174, ColorGroup.Red_And_Orange, Availability.Discontinued, 21624,
                    0, 10,
                    0, 0, 0, 
                    "Red"));
            // This list is not sorted by code: GJ50-0049 comes after several 1xxx to 3xxx codes. A
            // code's position here therefore differs from its position in
            // InitializeConversionFactors and Toners.
            AddIngredient("GJ50-0049",
                new IngredientInfo(IngredientType.Tier2,
                    1.340, ColorGroup.White_And_Black, Availability.Discontinued, 21625,
                    0, 10,
                    0, 0, 0, 
                    "micro titanium white"));
            AddIngredient("GJ50-0001",
                new IngredientInfo(IngredientType.Tier2,
                    1.740, ColorGroup.White_And_Black, Availability.Discontinued, 21643,
                    0, 10,
                    0, 0, 0, 
                    "WHITE"));
            // GJ50-0002 is one of the two Binder entries. Unlike RC1A32, it keeps the GJ50
            // argument pattern and also receives a conversion factor below.
            AddIngredient("GJ50-0002",
                new IngredientInfo(IngredientType.Binder,
                    1.840, ColorGroup.Obsolete_Binders, Availability.Discontinued, 21644,
                    0, 10,
                    0, 0, 0, 
                    "Extender"));
            AddIngredient("GJ50-1001",
                new IngredientInfo(IngredientType.Tier2,
                    1.700, ColorGroup.Yellow, Availability.Discontinued, 21645,
                    0, 10,
                    0, 0, 0, 
                    "OCRA YELLOW"));
            AddIngredient("GJ50-1003",
                new IngredientInfo(IngredientType.Tier2,
                    1.110, ColorGroup.Yellow, Availability.Discontinued, 21646,
                    0, 10,
                    0, 0, 0, 
                    "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004",
                new IngredientInfo(IngredientType.Tier2,
                    1.360, ColorGroup.Yellow, Availability.Discontinued, 21647,
                    0, 10,
                    0, 0, 0, 
                    "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015",
                new IngredientInfo(IngredientType.Tier2,
                    1.110, ColorGroup.Yellow, Availability.Discontinued, 21649,
                    0, 10,
                    0, 0, 0, 
                    "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016",
                new IngredientInfo(IngredientType.Tier2,
                    1.070, ColorGroup.Yellow, Availability.Discontinued, 21650,
                    0, 10,
                    0, 0, 0, 
                    "DAWSON YELLOW"));
            AddIngredient("GJ50-1019",
                new IngredientInfo(IngredientType.Tier2,
                    1.048, ColorGroup.Yellow, Availability.Discontinued, 21651,
                    0, 10,
                    0, 0, 0, 
                    "SHARP YELLOW"));
            AddIngredient("GJ50-1020",
                new IngredientInfo(IngredientType.Tier2,
                    1.121, ColorGroup.Yellow, Availability.Discontinued, 21652,
                    0, 10,
                    0, 0, 0, 
                    "YOT"));
            // Orange holds only GJ50-2010, GJ50-2037 and GJ50-2101. Every 3xxx code goes to
            // Red_And_Orange instead.
            AddIngredient("GJ50-2010",
                new IngredientInfo(IngredientType.Tier2,
                    1.010, ColorGroup.Orange, Availability.Discontinued, 21654,
                    0, 10,
                    0, 0, 0, 
                    "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037",
                new IngredientInfo(IngredientType.Tier2,
                    1.130, ColorGroup.Orange, Availability.Discontinued, 21656,
                    0, 10,
                    0, 0, 0, 
                    "SUNSET ORANGE"));
            AddIngredient("GJ50-3003",
                new IngredientInfo(IngredientType.Tier2,
                    1.760, ColorGroup.Red_And_Orange, Availability.Discontinued, 21657,
                    0, 10,
                    0, 0, 0, 
                    "IRON RED 48"));
            AddIngredient("GJ50-3006",
                new IngredientInfo(IngredientType.Tier2,
                    1.020, ColorGroup.Red_And_Orange, Availability.Discontinued, 21658,
                    0, 10,
                    0, 0, 0, 
                    "ROSA LITCHI"));
            AddIngredient("GJ50-3013",
                new IngredientInfo(IngredientType.Tier2,
                    1.020, ColorGroup.Red_And_Orange, Availability.Discontinued, 21659,
                    0, 10,
                    0, 0, 0, 
                    "MARKET LIGHT RED"));
            AddIngredient("GJ50-3014",
                new IngredientInfo(IngredientType.Tier2,
                    1.180, ColorGroup.Red_And_Orange, Availability.Discontinued, 21660,
                    0, 10,
                    0, 0, 0, 
                    "ROT 32"));
            AddIngredient("GJ50-3015",
                new IngredientInfo(IngredientType.Tier2,
                    0.990, ColorGroup.Red_And_Orange, Availability.Discontinued, 21661,
                    0, 10,
                    0, 0, 0, 
                    "ROSSO RUBINO"));
            AddIngredient("GJ50-3017",
                new IngredientInfo(IngredientType.Tier2,
                    1.110, ColorGroup.Red_And_Orange, Availability.Discontinued, 21662,
                    0, 10,
                    0, 0, 0, 
                    "SPORT RED 44"));
            AddIngredient("GJ50-3032",
                new IngredientInfo(IngredientType.Tier2,
                    1.053, ColorGroup.Red_And_Orange, Availability.Discontinued, 21663,
                    0, 10,
                    0, 0, 0, 
                    "FAST MAROON"));
            AddIngredient("GJ50-3047",
                new IngredientInfo(IngredientType.Tier2,
                    1.030, ColorGroup.Red_And_Orange, Availability.Discontinued, 21664,
                    0, 10,
                    0, 0, 0, 
                    "SCARLETTO RED PLUS"));
            // GJ50-4029 and GJ50-4043 share the 4xxx prefix yet land in different groups,
            // Blue_And_Violets and Pink, so the colour group cannot be derived from the code.
            AddIngredient("GJ50-4029",
                new IngredientInfo(IngredientType.Tier2,
                    1.020, ColorGroup.Blue_And_Violets, Availability.Discontinued, 21665,
                    0, 10,
                    0, 0, 0, 
                    "VIOLETTO II"));
            AddIngredient("GJ50-4043",
                new IngredientInfo(IngredientType.Tier2,
                    1.030, ColorGroup.Pink, Availability.Discontinued, 21666,
                    0, 10,
                    0, 0, 0, 
                    "MAGENTA 43"));
            // All four 5xxx codes are placed in Cyan, and both 6xxx codes below are placed in
            // Green.
            AddIngredient("GJ50-5002",
                new IngredientInfo(IngredientType.Tier2,
                    1.030, ColorGroup.Cyan, Availability.Discontinued, 21667,
                    0, 10,
                    0, 0, 0, 
                    "CYAN BLUE 74"));
            AddIngredient("GJ50-5007",
                new IngredientInfo(IngredientType.Tier2,
                    1.060, ColorGroup.Cyan, Availability.Discontinued, 21669,
                    0, 10,
                    0, 0, 0, 
                    "SEA BLUE"));
            AddIngredient("GJ50-5008",
                new IngredientInfo(IngredientType.Tier2,
                    1.070, ColorGroup.Cyan, Availability.Discontinued, 21670,
                    0, 10,
                    0, 0, 0, 
                    "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014",
                new IngredientInfo(IngredientType.Tier2,
                    1.060, ColorGroup.Cyan, Availability.Discontinued, 21671,
                    0, 10,
                    0, 0, 0, 
                    "PHTALO BLUE II"));
            AddIngredient("GJ50-6005",
                new IngredientInfo(IngredientType.Tier2,
                    1.090, ColorGroup.Green, Availability.Discontinued, 21672,
                    0, 10,
                    0, 0, 0, 
                    "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006",
                new IngredientInfo(IngredientType.Tier2,
                    1.094, ColorGroup.Green, Availability.Discontinued, 21673,
                    0, 10,
                    0, 0, 0, 
                    "LEAF GREEN"));
            // The three 9xxx codes close the GJ50 block in Brown_And_Black. White_And_Black is a
            // separate group, used only by GJ50-0049 and GJ50-0001.
            AddIngredient("GJ50-9002",
                new IngredientInfo(IngredientType.Tier2,
                    1.040, ColorGroup.Brown_And_Black, Availability.Discontinued, 21674,
                    0, 10,
                    0, 0, 0, 
                    "LONDON BLACK"));
            AddIngredient("GJ50-9005",
                new IngredientInfo(IngredientType.Tier2,
                    1.050, ColorGroup.Brown_And_Black, Availability.Discontinued, 21675,
                    0, 10,
                    0, 0, 0, 
                    "DARK 5"));
            AddIngredient("GJ50-9008",
                new IngredientInfo(IngredientType.Tier2,
                    1.070, ColorGroup.Brown_And_Black, Availability.Discontinued, 21676,
                    0, 10,
                    0, 0, 0, 
                    "WENGE BLACK"));
            // RC1A32 differs from every GJ50 entry in three ways. It passes 0, 0 instead of 0, 10,
            // it puts 1.0 in the last numeric slot, and it is the one ingredient with no call in
            // InitializeConversionFactors.
            AddIngredient("RC1A32",
                new IngredientInfo(IngredientType.Binder,
                    1.620, ColorGroup.Obsolete_Binders, Availability.Discontinued, 32736,
                    0, 0,
                    0, 0, 1.0000000000, 
                    "Clear Base"));
        }
        #endregion // InitializeIngredients

        #region ' InitializeConversionFactors '
        /// <summary>
        /// An array initializer evaluates all 35 AddConversionFactor calls in order before
        /// Contains(false) runs. Every factor is therefore attempted even after one returns false.
        /// The exception is raised only afterwards, does not say which code failed, and escapes
        /// from this override to its caller. Each call maps a code onto itself with factor 1.0, and
        /// the codes appear in sorted order, unlike the ingredient list.
        /// </summary>
        protected override void InitializeConversionFactors() {
            // Ensure Unique Conversion Factor
            if(new Boolean[] { 
                AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0000000000, true), 
                AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0000000000, true), 
                AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0000000000, true), 
                AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0000000000, true), 
                AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0000000000, true), 
                AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0000000000, true), 
                AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0000000000, true), 
                AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0000000000, true), 
                AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0000000000, true), 
                AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0000000000, true), 
                AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0000000000, true), 
                AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0000000000, true), 
                AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0000000000, true), 
                AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0000000000, true), 
                AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0000000000, true), 
                AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0000000000, true), 
                AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0000000000, true), 
                AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0000000000, true), 
                AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0000000000, true), 
                AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0000000000, true), 
                AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0000000000, true), 
                AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0000000000, true), 
                AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0000000000, true), 
                AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0000000000, true), 
                AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0000000000, true), 
                AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0000000000, true), 
                AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0000000000, true), 
                AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0000000000, true), 
                AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0000000000, true), 
                AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0000000000, true), 
                AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0000000000, true), 
                AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0000000000, true), 
                AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0000000000, true), 
                AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0000000000, true), 
                AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0000000000, true)
            }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }
        #endregion // InitializeConversionFactors
        #endregion // Overrides

        #region ' Toners '
        /// <summary>
        /// The constants repeat the 36 ingredient codes so other code in the assembly can refer to
        /// them by name. The methods above use string literals instead, so changing a code means
        /// editing InitializeIngredients, InitializeConversionFactors and this class together. Each
        /// name is the code with a leading underscore and its hyphen turned into an underscore,
        /// since hyphens are not allowed in identifiers.
        /// </summary>
        internal static class Toners {
            internal const String _GJ50_0001 = "GJ50-0001";
            internal const String _GJ50_0002 = "GJ50-0002";
            internal const String _GJ50_0004 = "GJ50-0004";
            internal const String _GJ50_0049 = "GJ50-0049";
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
            internal const String _GJ50_9002 = "GJ50-9002";
            internal const String _GJ50_9005 = "GJ50-9005";
            internal const String _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// _RC1A32 is the only constant here whose code has no conversion factor, matching the
            /// Clear Base ingredient added last in InitializeIngredients.
            /// </summary>
            internal const String _RC1A32 = "RC1A32";
        }
        #endregion // Toners

    }

    # endregion // ZENBEZAFormula - Ixraren 680 2K ACR DTM Matt
}
