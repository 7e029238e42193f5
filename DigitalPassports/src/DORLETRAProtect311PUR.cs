/*
 * Defines one paint product: its identity passed to the base constructor, its replacement
 * mixing-engine services and formulation settings, its ingredient catalogue, and an identity
 * conversion factor for each ingredient key. The constructor registers services right away, while
 * the catalogue and conversion tables are filled by overrides that the base class calls. The same
 * thirty keys appear three times: in InitializeIngredients, in InitializeConversionFactors and in
 * the Toners constants. Adding, renaming or dropping a key means editing all three lists, and the
 * conversion method throws if any one registration is rejected.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Products;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;



namespace JALRILIX.Products
{
	/// <summary>
	/// Keeps this product class out of COM type exposure, so it is reachable only through .NET
	/// callers.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DORLETRAProtect311PUR : ZENBEZAProduct
	{
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the product. The
		/// three base arguments are passed as literals, and the last one matches the "311-" prefix
		/// of the two ingredient keys unique to this product.
		/// </summary>
		internal DORLETRAProtect311PUR()
			: base(
				710,
				"DORLETRA Protect 311 PUR",
				"311")
		{
			// The two engine replacements are registered before the formulation settings type,
			// which is the order this constructor fixes for every instance.
			InitCustomRegistrations();
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DORLETRAProtect311PURFormulationSettings>();
		}

		/// <summary>
		/// Registers ready-made instances, rather than types, for two closed generic
		/// MixingEngineBase services: one for binder-correct input and output, and one for
		/// toner-list input and output. Anything that resolves those engine types for this product
		/// receives these instances.
		/// </summary>
		private void InitCustomRegistrations()
		{
			RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
		}

		/// <summary>
		/// This is a constant override, and it reports false for every instance.
		/// </summary>
		public override Boolean IsPrimaryDerived { get { return false; } }

		/// <summary>
		/// Returns a fixed, hard-coded value. A new DateTime is built on each read, so callers
		/// cannot share or alter any stored state through it.
		/// </summary>
		public override System.DateTime IntroductionDate { get { return new System.DateTime(2019, 7, 12); } }

		#region Ingredient Initialization

		/// <summary>
		/// Each call pairs an ingredient key with an IngredientInfo whose arguments are all
		/// positional. When editing, keep the argument order exactly as shown, because nothing here
		/// names the fields. Most entries use G1_MaterialPart with Availability.All, false, and 10
		/// in the seventh position. The exceptions are two FillerPart entries, one
		/// G2_RedFunctionalPart entry, and the two "311-" keys, which pass 0 in that seventh
		/// position.
		/// </summary>
		protected override void InitializeIngredients()
		{		
			AddIngredient("GJ50-1103", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.All, 23383, false, 0.0, 10, 0.0, 0.0, 8.22, "Yellow"));
			AddIngredient("GJ50-2101", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.122, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.All, 23384, false, 0.0, 10, 0.0, 0.0, 14.78, "Red"));
			AddIngredient("GJ50-3102", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.174, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.All, 23385, false, 0.0, 10, 0.0, 0.0, 14.37, "Red"));
			AddIngredient("GJ50-0001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.74, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.All, 23418, false, 0.0, 10, 0.0, 0.0, 6.78, "WHITE"));
			AddIngredient("GJ50-0002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FillerPart, 1.84, SELROTEC.DDC.Fractal.ColorGroup.Standard, SELROTEC.DDC.Fractal.Availability.All, 23419, false, 0.0, 10, 0.0, 0.0, 5.61, "Extender"));
			AddIngredient("GJ50-1001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.7, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.All, 23420, false, 0.0, 10, 0.0, 0.0, 7.88, "OCRA YELLOW"));
			AddIngredient("GJ50-1003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.All, 23421, false, 0.0, 10, 0.0, 0.0, 19.05, "KLONDIKE YELLOW 21"));
			AddIngredient("GJ50-1004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.36, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.All, 23422, false, 0.0, 10, 0.0, 0.0, 18.57, "CITROUS YELLOW 19"));
			AddIngredient("GJ50-1015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.All, 23424, false, 0.0, 10, 0.0, 0.0, 11.3, "SPRINGLIKE YELLOW 11"));
			AddIngredient("GJ50-1016", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.All, 23425, false, 0.0, 10, 0.0, 0.0, 22.39, "DAWSON YELLOW"));
			AddIngredient("GJ50-2010", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.All, 23429, false, 0.0, 10, 0.0, 0.0, 12.76, "MAE WEST ORANGE 31"));
			AddIngredient("GJ50-2037", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.All, 23431, false, 0.0, 10, 0.0, 0.0, 31.18, "SUNSET ORANGE"));
			AddIngredient("GJ50-3003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.76, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.All, 23432, false, 0.0, 10, 0.0, 0.0, 8.4, "IRON RED 48"));
			AddIngredient("GJ50-3006", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.All, 23433, false, 0.0, 10, 0.0, 0.0, 11.34, "ROSA LITCHI"));
			AddIngredient("GJ50-3013", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.All, 23434, false, 0.0, 10, 0.0, 0.0, 6.41, "MARKET LIGHT RED"));
			AddIngredient("GJ50-3015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.All, 23436, false, 0.0, 10, 0.0, 0.0, 14.1, "ROSSO RUBINO"));
			AddIngredient("GJ50-3017", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.All, 23437, false, 0.0, 10, 0.0, 0.0, 17.22, "SPORT RED 44"));
			AddIngredient("GJ50-3047", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.All, 23439, false, 0.0, 10, 0.0, 0.0, 24.94, "SCARLETTO RED PLUS"));
			AddIngredient("GJ50-4029", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.All, 23440, false, 0.0, 10, 0.0, 0.0, 11.62, "VIOLETTO II"));
			AddIngredient("GJ50-4043", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.All, 23441, false, 0.0, 10, 0.0, 0.0, 10.89, "MAGENTA 43"));
			AddIngredient("GJ50-5002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.All, 23442, false, 0.0, 10, 0.0, 0.0, 6.52, "CYAN BLUE 74"));
			// Unlike its neighbours, this entry passes 0 rather than a decimal value in the
			// second-to-last argument. The final entry, GJ50-0004, does the same.
			AddIngredient("GJ50-5008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.All, 23445, false, 0.0, 10, 0.0, 0.0, 0, "VERSAILLES BLUE"));
			AddIngredient("GJ50-5014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.All, 23446, false, 0.0, 10, 0.0, 0.0, 8.61, "PHTALO BLUE II"));
			AddIngredient("GJ50-6005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.All, 23447, false, 0.0, 10, 0.0, 0.0, 5.06, "SCOTLAND GREEN 62"));
			AddIngredient("GJ50-9002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.All, 23449, false, 0.0, 10, 0.0, 0.0, 5.34, "LONDON BLACK"));
			AddIngredient("GJ50-9005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.05, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.All, 23450, false, 0.0, 10, 0.0, 0.0, 7.56, "DARK 5"));
			AddIngredient("GJ50-9008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.All, 23451, false, 0.0, 10, 0.0, 0.0, 5.77, "WENGE BLACK"));
			// The two "311-" keys are the only ones that do not begin with GJ50. They share the
			// same value in the second-to-last argument, and one is a material part while the
			// other is a filler part.
			AddIngredient("311-C1", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G1_MaterialPart, 1.28, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.All, 24217, false, 0.0, 0, 0.0, 0.0, 3.12, "FW Convertor"));
			AddIngredient("311-C3", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FillerPart, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Standard, SELROTEC.DDC.Fractal.Availability.All, 24218, false, 0.0, 0, 0.0, 0.0, 3.12, "Trans Convertor"));
			// This is the only G2_RedFunctionalPart entry. It is listed last, although its key
			// sorts among the 000x keys in the other two lists.
			AddIngredient("GJ50-0004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.G2_RedFunctionalPart, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Standard, SELROTEC.DDC.Fractal.Availability.All, 42718, false, 0.0, 10, 0.0, 0.0, 0, "Salcomat2"));

		}
		#endregion

		#region Conversion Factor Initialization

		/// <summary>
		/// Maps every ingredient key to itself with factor 1.0 and the flag true. The list is
		/// sorted by key, with the "311-" keys first. The method collects each AddConversionFactor
		/// result into an array and then checks that array for any false.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The array initializer runs every AddConversionFactor call, in order, before Contains
			// is evaluated. So all thirty registrations are attempted even when an early one
			// fails, and the exception is raised only afterwards. Any single false result is
			// enough to abort.
			if (new Boolean[] {
					AddConversionFactor(  "311-C1", "311-C1", 1.0, true),
					AddConversionFactor(  "311-C3", "311-C3", 1.0, true),
					AddConversionFactor(  "GJ50-0001", "GJ50-0001", 1.0, true),
					AddConversionFactor(  "GJ50-0002", "GJ50-0002", 1.0, true),
					AddConversionFactor(  "GJ50-0004", "GJ50-0004", 1.0, true),
					AddConversionFactor(  "GJ50-1001", "GJ50-1001", 1.0, true),
					AddConversionFactor(  "GJ50-1003", "GJ50-1003", 1.0, true),
					AddConversionFactor(  "GJ50-1004", "GJ50-1004", 1.0, true),
					AddConversionFactor(  "GJ50-1015", "GJ50-1015", 1.0, true),
					AddConversionFactor(  "GJ50-1016", "GJ50-1016", 1.0, true),
					AddConversionFactor(  "GJ50-1103", "GJ50-1103", 1.0, true),
					AddConversionFactor(  "GJ50-2010", "GJ50-2010", 1.0, true),
					AddConversionFactor(  "GJ50-2037", "GJ50-2037", 1.0, true),
					AddConversionFactor(  "GJ50-2101", "GJ50-2101", 1.0, true),
					AddConversionFactor(  "GJ50-3003", "GJ50-3003", 1.0, true),
					AddConversionFactor(  "GJ50-3006", "GJ50-3006", 1.0, true),
					AddConversionFactor(  "GJ50-3013", "GJ50-3013", 1.0, true),
					AddConversionFactor(  "GJ50-3015", "GJ50-3015", 1.0, true),
					AddConversionFactor(  "GJ50-3017", "GJ50-3017", 1.0, true),
					AddConversionFactor(  "GJ50-3047", "GJ50-3047", 1.0, true),
					AddConversionFactor(  "GJ50-3102", "GJ50-3102", 1.0, true),
					AddConversionFactor(  "GJ50-4029", "GJ50-4029", 1.0, true),
					AddConversionFactor(  "GJ50-4043", "GJ50-4043", 1.0, true),
					AddConversionFactor(  "GJ50-5002", "GJ50-5002", 1.0, true),
					AddConversionFactor(  "GJ50-5008", "GJ50-5008", 1.0, true),
					AddConversionFactor(  "GJ50-5014", "GJ50-5014", 1.0, true),
					AddConversionFactor(  "GJ50-6005", "GJ50-6005", 1.0, true),
					AddConversionFactor(  "GJ50-9002", "GJ50-9002", 1.0, true),
					AddConversionFactor(  "GJ50-9005", "GJ50-9005", 1.0, true),
					AddConversionFactor(  "GJ50-9008", "GJ50-9008", 1.0, true),
			}.Contains(false))
			{
				// The exception carries only a generic message and does not say which key failed.
				// Finding the culprit means checking the keys for repeats, or checking which call
				// returned false.
				throw new System.Exception("Duplicate conversion factor found.");
			}

		}

		#endregion

		/// <summary>
		/// Holds compile-time constants mirroring the thirty ingredient keys, with each hyphen
		/// replaced by an underscore and a leading underscore added so the names are valid
		/// identifiers. The values must stay identical to the strings used in InitializeIngredients
		/// and InitializeConversionFactors. A mismatch would point at a key that those tables never
		/// register.
		/// </summary>
		internal static class Toners
		{            
			/// <summary>
			/// Because these are const, their values are copied into any code that uses them when
			/// that code is compiled. Changing a value here therefore needs that dependent code to
			/// be rebuilt as well.
			/// </summary>
			internal const String _311_C1 = "311-C1";
			internal const String _311_C3 = "311-C3";
			internal const String _GJ50_0001 = "GJ50-0001";
			internal const String _GJ50_0002 = "GJ50-0002";
			internal const String _GJ50_0004 = "GJ50-0004";
			internal const String _GJ50_1001 = "GJ50-1001";
			internal const String _GJ50_1003 = "GJ50-1003";
			internal const String _GJ50_1004 = "GJ50-1004";
			internal const String _GJ50_1015 = "GJ50-1015";
			internal const String _GJ50_1016 = "GJ50-1016";
			internal const String _GJ50_1103 = "GJ50-1103";
			internal const String _GJ50_2010 = "GJ50-2010";
			internal const String _GJ50_2037 = "GJ50-2037";
			internal const String _GJ50_2101 = "GJ50-2101";
			internal const String _GJ50_3003 = "GJ50-3003";
			internal const String _GJ50_3006 = "GJ50-3006";
			internal const String _GJ50_3013 = "GJ50-3013";
			internal const String _GJ50_3015 = "GJ50-3015";
			internal const String _GJ50_3017 = "GJ50-3017";
			internal const String _GJ50_3047 = "GJ50-3047";
			internal const String _GJ50_3102 = "GJ50-3102";
			internal const String _GJ50_4029 = "GJ50-4029";
			internal const String _GJ50_4043 = "GJ50-4043";
			internal const String _GJ50_5002 = "GJ50-5002";
			internal const String _GJ50_5008 = "GJ50-5008";
			internal const String _GJ50_5014 = "GJ50-5014";
			internal const String _GJ50_6005 = "GJ50-6005";
			internal const String _GJ50_9002 = "GJ50-9002";
			internal const String _GJ50_9005 = "GJ50-9005";
			internal const String _GJ50_9008 = "GJ50-9008";

		}

	}

}
