/*
 * Defines one coating product, I395, for the formulation system: the constructor identifies it to
 * the base class and plugs in its own formulation settings. Two initialization overrides fill in
 * the product's tables, all keyed by the string codes in the nested Toners class.
 * InitializeIngredients registers 27 toners. InitializeConversionFactors maps incoming toner codes
 * onto those toners and throws if the base class rejects any mapping. The settings class
 * registered here names GJ50-0002 as the binder and looks for the "I395 STD" and "I395 Effect"
 * subsets when its Context is a product.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products
{
	/// <summary>
	/// Represents DORLETRA Protect 395 2K-KS-Acrylic Topcoat  (I395).
	/// </summary>
	[ComVisible(false)]
	public sealed class DORLETRAProtect3952K_KS_AcrylicTopcoat : ZENBEZAProduct
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the product. 996, the display name
		/// and the "I395" code go to the base class. The settings type registered under
		/// IFormulationSettings caps binder at 0.15 and leaves drum filters visible. It fills its
		/// default subsets only when its Context is set to a product that actually has subsets
		/// named "I395 STD" and "I395 Effect"; otherwise DefaultSubsetKM and DefaultSubsetSSM stay
		/// null.
		/// </summary>
		internal DORLETRAProtect3952K_KS_AcrylicTopcoat()
			: base(996, "DORLETRA Protect 395 2K-KS-Acrylic Topcoat", "I395")
		{
			// Inject adaptive formulation engines specific for this product
			base.RegisterServiceByType<IFormulationSettings, DORLETRAProtect3952K_KS_AcrylicTopcoatFormulationSettings>();
		}

		/// <summary>
		/// Get value indicating whether or not this product is a primary derived product.
		/// </summary>
		public override Boolean IsPrimaryDerived { get { return (false); } }

		/// <summary>
		/// Get a DateTime value representing the Date this product was Introduced.
		/// </summary>
		public override DateTime IntroductionDate { get { return (new DateTime(2021, 03, 09)); } }

		/// <summary>
		/// Initialize Ingredients.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each call pairs a Toners code with its IngredientInfo: ingredient type, a numeric
			// value, colour group, availability, a numeric identifier, then fixed values and a
			// display label. Most GJ50 rows share the tail false, 0.0, 10, 0, 0, 0.0, so changes
			// to those positions should stay consistent across the list.
			AddIngredient(Toners._GJ50_0001, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.74, SELROTEC.DDC.Fractal.ColorGroup._101, SELROTEC.DDC.Fractal.Availability.Active, 40868, false, 0.0, 10, 0, 0, 0.0, "WHITE"));
			// GJ50-0002 is the only GJ50 row typed TonerDark in colour group _1. It is also the
			// code the registered settings class returns as BinderIngredient, so removing or
			// renaming it here breaks that link.
			AddIngredient(Toners._GJ50_0002, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerDark, 1.84, SELROTEC.DDC.Fractal.ColorGroup._1, SELROTEC.DDC.Fractal.Availability.Active, 40869, false, 0.0, 10, 0, 0, 0.0, "Extender"));
			AddIngredient(Toners._GJ50_1001, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.7, SELROTEC.DDC.Fractal.ColorGroup._102, SELROTEC.DDC.Fractal.Availability.Active, 40870, false, 0.0, 10, 0, 0, 0.0, "OCRA YELLOW"));
			AddIngredient(Toners._GJ50_1003, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.11, SELROTEC.DDC.Fractal.ColorGroup._102, SELROTEC.DDC.Fractal.Availability.Active, 40871, false, 0.0, 10, 0, 0, 0.0, "KLONDIKE YELLOW 21"));
			AddIngredient(Toners._GJ50_1004, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.36, SELROTEC.DDC.Fractal.ColorGroup._102, SELROTEC.DDC.Fractal.Availability.Active, 40872, false, 0.0, 10, 0, 0, 0.0, "CITROUS YELLOW 19"));
			AddIngredient(Toners._GJ50_1015, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.11, SELROTEC.DDC.Fractal.ColorGroup._102, SELROTEC.DDC.Fractal.Availability.Active, 40873, false, 0.0, 10, 0, 0, 0.0, "SPRINGLIKE YELLOW 11"));
			AddIngredient(Toners._GJ50_1016, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.07, SELROTEC.DDC.Fractal.ColorGroup._102, SELROTEC.DDC.Fractal.Availability.Active, 40874, false, 0.0, 10, 0, 0, 0.0, "DAWSON YELLOW"));
			AddIngredient(Toners._GJ50_2010, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.01, SELROTEC.DDC.Fractal.ColorGroup._105, SELROTEC.DDC.Fractal.Availability.Active, 40876, false, 0.0, 10, 0, 0, 0.0, "MAE WEST ORANGE 31"));
			AddIngredient(Toners._GJ50_2037, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.13, SELROTEC.DDC.Fractal.ColorGroup._105, SELROTEC.DDC.Fractal.Availability.Active, 40877, false, 0.0, 10, 0, 0, 0.0, "SUNSET ORANGE"));
			AddIngredient(Toners._GJ50_3003, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.76, SELROTEC.DDC.Fractal.ColorGroup._104, SELROTEC.DDC.Fractal.Availability.Active, 40879, false, 0.0, 10, 0, 0, 0.0, "IRON RED 48"));
			AddIngredient(Toners._GJ50_3006, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.02, SELROTEC.DDC.Fractal.ColorGroup._104, SELROTEC.DDC.Fractal.Availability.Active, 40880, false, 0.0, 10, 0, 0, 0.0, "ROSA LITCHI"));
			AddIngredient(Toners._GJ50_3013, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.02, SELROTEC.DDC.Fractal.ColorGroup._104, SELROTEC.DDC.Fractal.Availability.Active, 40881, false, 0.0, 10, 0, 0, 0.0, "MARKET LIGHT RED"));
			AddIngredient(Toners._GJ50_3015, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 0.99, SELROTEC.DDC.Fractal.ColorGroup._104, SELROTEC.DDC.Fractal.Availability.Active, 40882, false, 0.0, 10, 0, 0, 0.0, "ROSSO RUBINO"));
			AddIngredient(Toners._GJ50_3017, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.11, SELROTEC.DDC.Fractal.ColorGroup._104, SELROTEC.DDC.Fractal.Availability.Active, 40883, false, 0.0, 10, 0, 0, 0.0, "SPORT RED 44"));
			AddIngredient(Toners._GJ50_3047, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.03, SELROTEC.DDC.Fractal.ColorGroup._104, SELROTEC.DDC.Fractal.Availability.Active, 40884, false, 0.0, 10, 0, 0, 0.0, "SCARLETTO RED PLUS"));
			AddIngredient(Toners._GJ50_4029, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.02, SELROTEC.DDC.Fractal.ColorGroup._106, SELROTEC.DDC.Fractal.Availability.Active, 40886, false, 0.0, 10, 0, 0, 0.0, "VIOLETTO II"));
			AddIngredient(Toners._GJ50_4043, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.03, SELROTEC.DDC.Fractal.ColorGroup._125, SELROTEC.DDC.Fractal.Availability.Active, 40887, false, 0.0, 10, 0, 0, 0.0, "MAGENTA 43"));
			AddIngredient(Toners._GJ50_5002, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.03, SELROTEC.DDC.Fractal.ColorGroup._108, SELROTEC.DDC.Fractal.Availability.Active, 40888, false, 0.0, 10, 0, 0, 0.0, "CYAN BLUE 74"));
			AddIngredient(Toners._GJ50_5014, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.06, SELROTEC.DDC.Fractal.ColorGroup._108, SELROTEC.DDC.Fractal.Availability.Active, 40890, false, 0.0, 10, 0, 0, 0.0, "PHTALO BLUE II"));
			AddIngredient(Toners._GJ50_6005, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.09, SELROTEC.DDC.Fractal.ColorGroup._109, SELROTEC.DDC.Fractal.Availability.Active, 40891, false, 0.0, 10, 0, 0, 0.0, "SCOTLAND GREEN 62"));
			// GJ50-9002, GJ50-9005 and GJ50-9008 share colour group _107.
			AddIngredient(Toners._GJ50_9002, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.04, SELROTEC.DDC.Fractal.ColorGroup._107, SELROTEC.DDC.Fractal.Availability.Active, 40892, false, 0.0, 10, 0, 0, 0.0, "LONDON BLACK"));
			AddIngredient(Toners._GJ50_9005, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.05, SELROTEC.DDC.Fractal.ColorGroup._107, SELROTEC.DDC.Fractal.Availability.Active, 40893, false, 0.0, 10, 0, 0, 0.0, "DARK 5"));
			AddIngredient(Toners._GJ50_9008, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.07, SELROTEC.DDC.Fractal.ColorGroup._107, SELROTEC.DDC.Fractal.Availability.Active, 40894, false, 0.0, 10, 0, 0, 0.0, "WENGE BLACK"));
			// The two 395 convertors carry 1 where every GJ50 row carries 10. They are the targets
			// of the GK46 mappings in InitializeConversionFactors.
			AddIngredient(Toners._395_C1, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.49, SELROTEC.DDC.Fractal.ColorGroup._101, SELROTEC.DDC.Fractal.Availability.Active, 40895, false, 0.0, 1, 0, 0, 0.0, "FW Convertor"));
			AddIngredient(Toners._395_C3, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerDark, 1.081, SELROTEC.DDC.Fractal.ColorGroup._1, SELROTEC.DDC.Fractal.Availability.Active, 40896, false, 0.0, 1, 0, 0, 0.0, "Convertor"));
			// The only TonerMatting ingredient in this product.
			AddIngredient(Toners._GJ50_0004, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerMatting, 1.12, SELROTEC.DDC.Fractal.ColorGroup._1, SELROTEC.DDC.Fractal.Availability.Active, 42722, false, 0.0, 10, 0, 0, 0.0, "Salcomat2"));
			// Registered as Discontinued, yet it still receives an identity conversion factor
			// below, so existing data using GJ50-6006 still maps.
			AddIngredient(Toners._GJ50_6006, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TonerLight, 1.094, SELROTEC.DDC.Fractal.ColorGroup._109, SELROTEC.DDC.Fractal.Availability.Discontinued, 43073, false, 0.0, 10, 0, 0, 0.0, "LEAF GREEN"));
		}////InitializeIngredients

		/// <summary>
		/// Initialize ConversionFactors.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs while the array is built, before Contains(false)
			// is checked. A single false therefore does not stop later entries from being added.
			// The 25 GJ50 codes map to themselves with factor 1.0. The two GK46 literals are
			// foreign codes redirected to the 395 convertors: GK46-2103 to 395-C3 and GK46-2403 to
			// 395-C1.
			if (new Boolean[] {	AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0, true),
											AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0, true),
											AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0, true),
											AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0, true),
											AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0, true),
											AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0, true),
											AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0, true),
											AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0, true),
											AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0, true),
											AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0, true),
											AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0, true),
											AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0, true),
											AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0, true),
											AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0, true),
											AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0, true),
											AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0, true),
											AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0, true),
											AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0, true),
											AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0, true),
											AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0, true),
											AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0, true),
											AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0, true),
											AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0, true),
											AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0, true),
											AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0, true),
											AddConversionFactor("GK46-2103", Toners._395_C3, 1.0, true),
											AddConversionFactor("GK46-2403", Toners._395_C1, 1.0, true) }.Contains(false))
			{
				// A false return from any AddConversionFactor call is treated as a duplicate. The
				// exception is thrown only after the whole list has been processed.
				throw new Exception("Duplicate conversion factor found.");
			}
		}////InitializeConversionFactors

		/// <summary>
		/// Toner Ingredient identities.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// These constants are the keys shared by the ingredient table and the conversion
			/// table. Changing a value changes both tables at once, because const strings are
			/// compiled into each use site in this class.
			/// </summary>
			internal const String _395_C1 = "395-C1";

			/// <summary>
			/// Target of the GK46-2103 mapping; the ingredient labels it "Convertor".
			/// </summary>
			internal const String _395_C3 = "395-C3";

			/// <summary>
			/// First of the GJ50 codes. Each one appears once in InitializeIngredients and once as
			/// an identity mapping in InitializeConversionFactors.
			/// </summary>
			internal const String _GJ50_0001 = "GJ50-0001";

			/// <summary>
			/// The settings class returns the literal "GJ50-0002" rather than this constant.
			/// Editing the value here would leave BinderIngredient pointing at the old code.
			/// </summary>
			internal const String _GJ50_0002 = "GJ50-0002";

			/// <summary>
			/// Matting toner; its conversion entry sits third in the conversion list, not in
			/// ingredient order.
			/// </summary>
			internal const String _GJ50_0004 = "GJ50-0004";

			internal const String _GJ50_1001 = "GJ50-1001";

			internal const String _GJ50_1003 = "GJ50-1003";

			internal const String _GJ50_1004 = "GJ50-1004";

			internal const String _GJ50_1015 = "GJ50-1015";

			internal const String _GJ50_1016 = "GJ50-1016";

			internal const String _GJ50_2010 = "GJ50-2010";

			internal const String _GJ50_2037 = "GJ50-2037";

			internal const String _GJ50_3003 = "GJ50-3003";

			internal const String _GJ50_3006 = "GJ50-3006";

			internal const String _GJ50_3013 = "GJ50-3013";

			internal const String _GJ50_3015 = "GJ50-3015";

			internal const String _GJ50_3017 = "GJ50-3017";

			internal const String _GJ50_3047 = "GJ50-3047";

			internal const String _GJ50_4029 = "GJ50-4029";

			internal const String _GJ50_4043 = "GJ50-4043";

			internal const String _GJ50_5002 = "GJ50-5002";

			internal const String _GJ50_5014 = "GJ50-5014";

			internal const String _GJ50_6005 = "GJ50-6005";

			/// <summary>
			/// Discontinued toner, kept in both tables.
			/// </summary>
			internal const String _GJ50_6006 = "GJ50-6006";

			internal const String _GJ50_9002 = "GJ50-9002";

			internal const String _GJ50_9005 = "GJ50-9005";

			/// <summary>
			/// Last GJ50 code. A new toner needs a constant here, an AddIngredient row and, if
			/// imported codes should resolve to it, an AddConversionFactor entry.
			/// </summary>
			internal const String _GJ50_9008 = "GJ50-9008";
		}////Toners
	}////DORLETRAProtect3952K_KS_AcrylicTopcoat
}////JALRILIX.Products
