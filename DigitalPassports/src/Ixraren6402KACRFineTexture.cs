/*
 * Defines one concrete product on top of the ZENBEZAProduct base. The constructor passes an
 * identifier, display name and short code to the base, then registers a conversion-handler
 * collection, two ready-made mixing-engine instances and a formulation-settings type. The two
 * protected overrides fill the ingredient table and the conversion-factor table. Both tables key
 * every entry by a string from the nested Toners class, so a code has to match exactly across
 * them. The conversion-factor override runs every registration before checking any result, and
 * throws if any of them reports failure.
 */
#region Using Directives

using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.MixingRules;

using SELROTEC.DDC.Fractal;

#endregion

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) keeps this type out of COM type libraries and COM registration, whatever
	/// the assembly-level setting is.
	/// </summary>
	[ComVisible(false)]
	public sealed class Ixraren6402KACRFineTexture : ZENBEZAProduct
	{
		/// <summary>
		/// The constructor is internal, so only code inside this assembly can create the product.
		/// Its literal arguments go straight to the base constructor and are used nowhere else in
		/// this class.
		/// </summary>
		internal Ixraren6402KACRFineTexture()
			: base(522, "Ixraren 640 2K ACR Fine Texture", "640S")
		{
			// Custom Registrations
			InitCustomRegistrations();
			
			// Formulation Settings
			RegisterServiceByType<IFormulationSettings, Ixraren6402KACRFineTextureFormulationSettings>();
		}

		/// <summary>
		/// The handler collection is registered by type. The two mixing-engine entries are
		/// registered as instances created here, so each product object holds its own pair.
		/// </summary>
		private void InitCustomRegistrations()
		{
			// Conversion Handlers
			RegisterServiceByType<ConversionHandlerCollection, Ixraren640Collection>();

			// Mixing Engine Services
			RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			// The two MixingEngineBase keys close over different input/output model pairs, so they
			// are distinct types and the second registration does not reuse the first key.
			RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
		}

		#region Public Base Class Member Overrides

		/// <summary>
		/// Returns a constant false whatever state the instance is in.
		/// </summary>
		public override Boolean IsPrimaryDerived { get { return false; } }
		/// <summary>
		/// Builds a new DateTime from fixed literals on every read, so callers always get the same
		/// value.
		/// </summary>
		public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }

		#endregion
		
		#region Protected Base Class Member Overrides

		/// <summary>
		/// Adds 38 entries: 35 GJ50 codes followed by three base codes, in the written order rather
		/// than sorted by code. Every entry passes Availability.Unavailable and false as its sixth
		/// argument. Among the GJ50 rows only the code, ingredient type, leading double, colour
		/// group, id-like integer and label change. The trailing arguments are always 0, 10, 0,
		/// 0.0, 0.0.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// This row is the only Additive. Every other GJ50 row is a Pigment except GJ50-0002,
			// which is a Resin. Labels repeat (two rows use "Red"), so the Toners code, not the
			// label, tells entries apart.
			AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Additive, 1.120d, ColorGroup.Black, Availability.Unavailable, 20685, false, 0, 10, 0, 0.0, 0.0, "Salcomat2"));
			AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Pigment, 1.090d, ColorGroup.Yellow, Availability.Unavailable, 20687, false, 0, 10, 0, 0.0, 0.0, "Yellow"));
			AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Pigment, 1.122d, ColorGroup.Magenta, Availability.Unavailable, 20688, false, 0, 10, 0, 0.0, 0.0, "Red"));
			AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Pigment, 1.174d, ColorGroup.Red, Availability.Unavailable, 20689, false, 0, 10, 0, 0.0, 0.0, "Red"));
			AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.Pigment, 1.34d, ColorGroup.White, Availability.Unavailable, 20690, false, 0, 10, 0, 0.0, 0.0, "micro titanium white"));
			AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Pigment, 1.74d, ColorGroup.White, Availability.Unavailable, 20708, false, 0, 10, 0, 0.0, 0.0, "WHITE"));
			AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Resin, 1.840d, ColorGroup.Black, Availability.Unavailable, 20709, false, 0, 10, 0, 0.0, 0.0, "Extender"));
			AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Pigment, 1.7d, ColorGroup.Yellow, Availability.Unavailable, 20710, false, 0, 10, 0, 0.0, 0.0, "OCRA YELLOW"));
			AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Pigment, 1.110d, ColorGroup.Yellow, Availability.Unavailable, 20711, false, 0, 10, 0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
			AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Pigment, 1.360d, ColorGroup.Yellow, Availability.Unavailable, 20712, false, 0, 10, 0, 0.0, 0.0, "CITROUS YELLOW 19"));
			AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Pigment, 1.11d, ColorGroup.Yellow, Availability.Unavailable, 20714, false, 0, 10, 0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
			AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Pigment, 1.070d, ColorGroup.Yellow, Availability.Unavailable, 20715, false, 0, 10, 0, 0.0, 0.0, "DAWSON YELLOW"));
			AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.Pigment, 1.048, ColorGroup.Yellow, Availability.Unavailable, 20716, false, 0, 10, 0, 0.0, 0.0, "SHARP YELLOW"));
			AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.Pigment, 1.121, ColorGroup.Yellow, Availability.Unavailable, 20717, false, 0, 10, 0, 0.0, 0.0, "YOT"));
			AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Magenta, Availability.Unavailable, 20719, false, 0, 10, 0, 0.0, 0.0, "MAE WEST ORANGE 31"));
			AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Magenta, Availability.Unavailable, 20721, false, 0, 10, 0, 0.0, 0.0, "SUNSET ORANGE"));
			AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Pigment, 1.760d, ColorGroup.Red, Availability.Unavailable, 20722, false, 0, 10, 0, 0.0, 0.0, "IRON RED 48"));
			AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Pigment, 1.020d, ColorGroup.Red, Availability.Unavailable, 20723, false, 0, 10, 0, 0.0, 0.0, "ROSA LITCHI"));
			AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Pigment, 1.020d, ColorGroup.Red, Availability.Unavailable, 20724, false, 0, 10, 0, 0.0, 0.0, "MARKET LIGHT RED"));
			AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.Pigment, 1.18, ColorGroup.Red, Availability.Unavailable, 20725, false, 0, 10, 0, 0.0, 0.0, "ROT 32"));
			AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Red, Availability.Unavailable, 20726, false, 0, 10, 0, 0.0, 0.0, "ROSSO RUBINO"));
			AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Pigment, 1.11d, ColorGroup.Red, Availability.Unavailable, 20727, false, 0, 10, 0, 0.0, 0.0, "SPORT RED 44"));
			AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.Pigment, 1.053d, ColorGroup.Red, Availability.Unavailable, 20728, false, 0, 10, 0, 0.0, 0.0, "FAST MAROON"));
			AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Red, Availability.Unavailable, 20729, false, 0, 10, 0, 0.0, 0.0, "SCARLETTO RED PLUS"));
			AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Pigment, 1.020d, ColorGroup.Violet, Availability.Unavailable, 20730, false, 0, 10, 0, 0.0, 0.0, "VIOLETTO II"));
			AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.BlueViolet, Availability.Unavailable, 20731, false, 0, 10, 0, 0.0, 0.0, "MAGENTA 43"));
			AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Pigment, 1.030d, ColorGroup.CyanBlue, Availability.Unavailable, 20732, false, 0, 10, 0, 0.0, 0.0, "CYAN BLUE 74"));
			AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.CyanBlue, Availability.Unavailable, 20734, false, 0, 10, 0, 0.0, 0.0, "SEA BLUE"));
			AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Pigment, 1.070d, ColorGroup.CyanBlue, Availability.Unavailable, 20735, false, 0, 10, 0, 0.0, 0.0, "VERSAILLES BLUE"));
			AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.CyanBlue, Availability.Unavailable, 20736, false, 0, 10, 0, 0.0, 0.0, "PHTALO BLUE II"));
			AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Pigment, 1.090d, ColorGroup.Cyan, Availability.Unavailable, 20737, false, 0, 10, 0, 0.0, 0.0, "SCOTLAND GREEN 62"));
			AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.Pigment, 1.094, ColorGroup.Cyan, Availability.Unavailable, 20738, false, 0, 10, 0, 0.0, 0.0, "LEAF GREEN"));
			AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Pigment, 1.04d, ColorGroup.Black8, Availability.Unavailable, 20739, false, 0, 10, 0, 0.0, 0.0, "LONDON BLACK"));
			AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Pigment, 1.050d, ColorGroup.Black8, Availability.Unavailable, 20740, false, 0, 10, 0, 0.0, 0.0, "DARK 5"));
			AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Black8, Availability.Unavailable, 20741, false, 0, 10, 0, 0.0, 0.0, "WENGE BLACK"));
			// The last three rows differ from the GJ50 rows in their trailing arguments: the
			// integer that is 10 above is 0 here, and the final double is 1.0 instead of 0.0. None
			// of these three codes gets a conversion factor below.
			AddIngredient(Toners._RC1A23, new IngredientInfo(IngredientType.Resin, 0.99, ColorGroup.Black, Availability.Unavailable, 31286, false, 0, 0, 0, 0.0, 1.0, "Clear Base"));
			AddIngredient(Toners._FACA09, new IngredientInfo(IngredientType.ReverseSpecialPurpose, 1.13, ColorGroup.Black, Availability.Unavailable, 31287, false, 0, 0, 0, 0.0, 1.0, "Matt Base"));
			// This is the only row with a nonzero value, 0.175, in the third-from-last numeric
			// position.
			AddIngredient(Toners._FINTEX, new IngredientInfo(IngredientType.SpecialPurpose, 0.96, ColorGroup.Black, Availability.Unavailable, 31288, false, 0, 0, 0.175, 0.0, 1.0, "Texture Base"));
			
		}

		/// <summary>
		/// Registers an identity factor for each of the 35 GJ50 codes: the source equals the
		/// target, the factor is 1.00 and the last argument is true.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// An array initializer evaluates every element before Contains runs, so all 35 calls
			// happen even if an early one returns false. For example, if the twelfth call returned
			// false, the other 34 still run, the array holds one false, and Contains(false) yields
			// true.
			Boolean addConversionFailed = new Boolean[]
			{
				AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.00, true),
				AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.00, true),
				AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.00, true),
				AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.00, true),
				AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.00, true),
				AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.00, true),
				AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.00, true),
				AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.00, true),
				AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.00, true),
				AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.00, true),
				AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.00, true),
				AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.00, true),
				AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.00, true),
				AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.00, true),
				AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.00, true),
				AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.00, true),
				AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.00, true),
				AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.00, true),
				AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.00, true),
				AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.00, true),
				AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.00, true),
				AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.00, true),
				AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.00, true),
				AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.00, true),
				AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.00, true),
				AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.00, true),
				AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.00, true),
				AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.00, true),
				AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.00, true),
				AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.00, true),
				AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.00, true),
				AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.00, true),
				AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.00, true),
				AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.00, true),
				AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.00, true)
			}.Contains(false);

			// A single false among the results is enough to abort the override.
			if (addConversionFailed)
			{
				// The exception is the base Exception type with a fixed message that names no
				// code. Finding the failing entry means checking the list above against
				// registrations that may already exist.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		#endregion

		#region Inner Classes

		/// <summary>
		/// Holds the string keys shared by the ingredient and conversion-factor tables. Because
		/// they are const, the compiler copies each literal into every use site. Each name is its
		/// string with a leading underscore and '-' replaced by '_'.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// FACA09, FINTEX and RC1A23 are used only by the three base ingredient rows.
			/// </summary>
			internal const String _FACA09 = "FACA09";
			internal const String _FINTEX = "FINTEX";
			/// <summary>
			/// The GJ50 constants run in ascending string order. All 35 appear both as ingredients
			/// and in the conversion-factor list.
			/// </summary>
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
			internal const String _RC1A23 = "RC1A23";
		}

		/// <summary>
		/// Public nested subclass of ConversionHandlerCollection. Its two constructor arguments
		/// come from whatever builds it through the by-type registration above.
		/// </summary>
		public class Ixraren640Collection : ConversionHandlerCollection
		{
			/// <summary>
			/// The base constructor runs with family and derivedProduct before the body starts. The
			/// body then reads the inherited FamilyProduct and DerivedProductName members rather
			/// than the parameters.
			/// </summary>
			public Ixraren640Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
				: base(family, derivedProduct)
			{
				// Adds four handlers in ascending gloss-level order, 10, 30, 60 and 90, and gives
				// each the same two inherited values.
				Add(new Ixraren640GlossLevel10(FamilyProduct, DerivedProductName));
				Add(new Ixraren640GlossLevel30(FamilyProduct, DerivedProductName));
				Add(new Ixraren640GlossLevel60(FamilyProduct, DerivedProductName));
				Add(new Ixraren640GlossLevel90(FamilyProduct, DerivedProductName));
			}
		}

		#endregion
	}
}
