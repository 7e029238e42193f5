/*
 * Defines one paint product line as a sealed ZENBEZAProduct subclass. The constructor hands the
 * base class a numeric id, a display name and a short code, then registers the services this line
 * uses. Formula conversion and formulation settings are registered by type. Binder correction and
 * toner-list updates get fixed instances of BinderCorrectionNotSupported and
 * TonerListUpdateNotSupported. InitializeIngredients adds 36 ingredients keyed by code, and
 * InitializeConversionFactors maps 35 of those codes onto themselves with factor 1, throwing if
 * any registration returns false; the nested Toners class repeats every ingredient code as a
 * constant.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
					
namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and away from COM clients, even
    /// if the assembly as a whole is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren6902KACRDTMGloss : ZENBEZAProduct
    {
        /// <summary>
        /// Only code in the same assembly can create the product. The base constructor runs first
        /// with id 535, the display name and code "690S", and then the two registration steps below
        /// run in the order written.
        /// </summary>
        internal Ixraren6902KACRDTMGloss()
            : base(535, "Ixraren 690 2K ACR DTM Gloss", "690S")
        {
            // The custom registrations run before the formulation settings registration. Each call
            // passes a service mapping to the base class, so moving or dropping a call changes
            // what the product can resolve.
            InitCustomRegistrations();

            // IFormulationSettings is mapped to the line-specific settings type by type, in the
            // same way as the conversion handler, rather than by a prebuilt object.
            RegisterServiceByType<IFormulationSettings, Ixraren6902KACRDTMGlossFormulationSettings>();
        }        

        /// <summary>
        /// Called only from the constructor. It registers the conversion handler by type and two
        /// mixing engines as ready-made objects.
        /// </summary>
        private void InitCustomRegistrations()
        {
			// Formula conversion for this line is handled by Ixraren6902KACRDTMGlossLevel90,
			// registered by type, so an instance is built when it is needed.
			RegisterServiceByType<FormulaConversionHandlerBase, Ixraren6902KACRDTMGlossLevel90>();

			// Keyed by the closed generic MixingEngineBase type, so this engine and the next one
			// are told apart only by their input and output type arguments. The objects created
			// here are what the base class holds for those keys, not types to be built later.
			RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			// Same pattern as the line above, for the toner-list engine with its own input and
			// output pair.
			RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Overrides the base property so that every instance of this product reports false.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Builds a new DateTime on each read from a fixed year, month and day, with no time part
        /// and an unspecified DateTimeKind.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016,11,13); } }

		/// <summary>
		/// Adds 36 ingredients, each under its code. These keys must match the codes used in
		/// InitializeConversionFactors and in the Toners constants, since nothing links them. Every
		/// GJ50 entry has the same values after the integer (false, 0, 10, 0, 0, 0). They differ
		/// only in ingredient type, first decimal, color group, integer and display name.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// GJ50-0004 is the only Binder in the line. Every other entry is a Color or an
			// Extender.
			this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Binder, 1.12, ColorGroup.None, Availability.Classic, 21790,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"Salcomat2"));

			// Display names are not unique here: GJ50-2101 and GJ50-3102 are both named "Red", yet
			// they sit in the Orange and Red color groups. The code, not the name, is what tells
			// ingredients apart.
			this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Color, 1.09, ColorGroup.Yellow, Availability.Classic, 21792,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"Yellow"));

			this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Color, 1.122, ColorGroup.Orange, Availability.Classic, 21793,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"Red"));

			this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Color, 1.174, ColorGroup.Red, Availability.Classic, 21794,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"Red"));

			// Two Color entries fall in the White group, this one and GJ50-0001 below, each with a
			// different first decimal and integer.
			this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Color, 1.34, ColorGroup.White, Availability.Classic, 21795,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"micro titanium white"));

			this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Color, 1.74, ColorGroup.White, Availability.Classic, 21813,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"WHITE"));

			// GJ50-0002 is one of the two Extender entries. The other is RC1A28, at the end of the
			// method.
			this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.None, Availability.Classic, 21814,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"Extender"));

			this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Color, 1.7, ColorGroup.Yellow, Availability.Classic, 21815,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"OCRA YELLOW"));

			this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Color, 1.11, ColorGroup.Yellow, Availability.Classic, 21816,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"KLONDIKE YELLOW 21"));

			this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Color, 1.36, ColorGroup.Yellow, Availability.Classic, 21817,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"CITROUS YELLOW 19"));

			this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Color, 1.11, ColorGroup.Yellow, Availability.Classic, 21819,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"SPRINGLIKE YELLOW 11"));

			this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Color, 1.07, ColorGroup.Yellow, Availability.Classic, 21820,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"DAWSON YELLOW"));

			this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Color, 1.048, ColorGroup.Yellow, Availability.Classic, 21821,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"SHARP YELLOW"));

			this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Color, 1.121, ColorGroup.Yellow, Availability.Classic, 21822,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"YOT"));

			this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Color, 1.01, ColorGroup.Orange, Availability.Classic, 21824,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"MAE WEST ORANGE 31"));

			this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Color, 1.13, ColorGroup.Orange, Availability.Classic, 21826,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"SUNSET ORANGE"));

			this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Color, 1.76, ColorGroup.Red, Availability.Classic, 21827,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"IRON RED 48"));

			this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Color, 1.02, ColorGroup.Red, Availability.Classic, 21828,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"ROSA LITCHI"));

			this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Color, 1.02, ColorGroup.Red, Availability.Classic, 21829,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"MARKET LIGHT RED"));

			this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Color, 1.18, ColorGroup.Red, Availability.Classic, 21830,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"ROT 32"));

			this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Color, 0.99, ColorGroup.Red, Availability.Classic, 21831,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"ROSSO RUBINO"));

			this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Color, 1.11, ColorGroup.Red, Availability.Classic, 21832,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"SPORT RED 44"));

			this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Color, 1.053, ColorGroup.Red, Availability.Classic, 21833,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"FAST MAROON"));

			this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Color, 1.03, ColorGroup.Red, Availability.Classic, 21834,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"SCARLETTO RED PLUS"));

			this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Color, 1.02, ColorGroup.Magenta, Availability.Classic, 21835,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"VIOLETTO II"));

			this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Color, 1.03, ColorGroup.Violet, Availability.Classic, 21836,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"MAGENTA 43"));

			this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Color, 1.03, ColorGroup.Blue, Availability.Classic, 21837,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"CYAN BLUE 74"));

			this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Color, 1.06, ColorGroup.Blue, Availability.Classic, 21839,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"SEA BLUE"));

			this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Color, 1.07, ColorGroup.Blue, Availability.Classic, 21840,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"VERSAILLES BLUE"));

			this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Color, 1.06, ColorGroup.Blue, Availability.Classic, 21841,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"PHTALO BLUE II"));

			this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Color, 1.09, ColorGroup.Green, Availability.Classic, 21842,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"SCOTLAND GREEN 62"));

			this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Color, 1.094, ColorGroup.Green, Availability.Classic, 21843,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"LEAF GREEN"));

			this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Color, 1.04, ColorGroup.Black, Availability.Classic, 21844,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"LONDON BLACK"));

			this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Color, 1.05, ColorGroup.Black, Availability.Classic, 21845,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"DARK 5"));

			this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Color, 1.07, ColorGroup.Black, Availability.Classic, 21846,
				false, 0.0000,
				10,
				0,
				0.0000000,
				0.0000000,
				"WENGE BLACK"));

			// RC1A28 is the only ingredient outside the GJ50 series, and its values differ from
			// the others. It has 0 where the GJ50 entries have 10, and 1.0 in the last numeric
			// slot where they have 0. It also gets no entry in InitializeConversionFactors.
			this.AddIngredient("RC1A28", new IngredientInfo(IngredientType.Extender, 1.32, ColorGroup.None, Availability.Classic, 32735,
				false, 0.0000, 
				0,
				0,
				0.0000000, 
				1.0000000,
				"Clear Base"));
		}

		/// <summary>
		/// Registers one conversion factor per GJ50 code, each mapping a code to itself with factor
		/// 1.0 and the flag true. AddConversionFactor returns a bool, and the exception text treats
		/// false as a duplicate. Because the list initializer runs every call before the check,
		/// every factor is attempted even after an early failure. The method throws only
		/// afterwards.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			bool result;

			// The 35 entries follow code order rather than the order of InitializeIngredients.
			// RC1A28 is left out.
			List<bool> conversionResults = new List<bool>() { 
			AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0000000, true),
			AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0000000, true),
			AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0000000, true),
			AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0000000, true),
			AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0000000, true),
			AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0000000, true),
			AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0000000, true),
			AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0000000, true),
			AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0000000, true),
			AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0000000, true),
			AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0000000, true),
			AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0000000, true),
			AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0000000, true),
			AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0000000, true),
			AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0000000, true),
			AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0000000, true),
			AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0000000, true),
			AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0000000, true),
			AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0000000, true),
			AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0000000, true),
			AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0000000, true),
			AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0000000, true),
			AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0000000, true),
			AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0000000, true),
			AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0000000, true),
			AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0000000, true),
			AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0000000, true),
			AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0000000, true),
			AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0000000, true),
			AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0000000, true),
			AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0000000, true),
			AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0000000, true),
			AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0000000, true),
			AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0000000, true),
			AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0000000, true)};
			// A single false among the 35 results is enough to throw. If all are true, the method
			// returns normally with every factor registered.
			result = conversionResults.Contains(false);
			if (result)
				throw new Exception("Duplicate conversion factor found.");
			
		}
		#region "Toners"

        /// <summary>
        /// Holds each of the 36 ingredient codes as a const string, so code in the assembly can
        /// name a toner without repeating the literal. Const values are copied into the callers
        /// when they compile, so changing one here means rebuilding those callers.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant name is the code with its hyphen turned into an underscore and a
            /// leading underscore added. Each value must stay equal to the key passed to
            /// AddIngredient.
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
            /// RC1A28 gets a constant like every GJ50 code, even though it has no conversion
            /// factor.
            /// </summary>
            internal const string _RC1A28 = "RC1A28";
        }

        #endregion
    }
}
