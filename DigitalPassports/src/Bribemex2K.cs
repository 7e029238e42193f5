/*
 * Describes the Bribemex 2K product for the formulation engine. It holds twenty ingredients keyed
 * by two-character codes and nineteen mappings from "00" and three-digit legacy codes onto those
 * keys. It also registers a formulation settings service with binder handling, binder adding and
 * removing, and filter hiding all switched off. The same code strings appear in AddIngredient, as
 * conversion targets and in the nested Toners constants, and only matching literals tie them
 * together. A renamed code must therefore change in all three places.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
	/// <summary>Defines the Bribemex 2K product.</summary>
	[ComVisible(false)]
	public sealed class Bribemex2K : ZENBEZAProduct {
		/// <summary>
		/// Passes the product number, display name and short code to the base. The short code "L2K"
		/// also prefixes the subset names tried in Bribemex2KFormulationSettings.
		/// </summary>
		internal Bribemex2K()
			: base(8, "Bribemex 2K", "L2K") {
			// Registration is by type, so the settings object is created elsewhere. Once its
			// Context is set to an ICPPProduct, it adopts "CRYL STD KM" and "CRYL STD SSM" as
			// default subsets only if that product returns a subset for each name; otherwise each
			// default stays null.
			RegisterServiceByType<IFormulationSettings, Bribemex2KFormulationSettings>();
		}

		public override bool IsPrimaryDerived {
			// A fixed value for this product; DalvitiaBT returns the same constant.
			get { return false; }
		}

		public override System.DateTime IntroductionDate {
			// Built fresh on each read from a fixed year, month and day, so its Kind is
			// Unspecified.
			get { return new DateTime(2000/*year*/, 8/*month*/, 21/*day*/); }
		}

		/// <summary>
		/// Initializes the Ingredients for this ZENBEZAProduct.
		/// </summary>
		protected override void InitializeIngredients() {
			// Each entry passes a type, a numeric second argument, a colour group, an
			// availability, a running integer and a display name. Here the running integers go
			// from 1 to 20 in list order, so an entry appended at the end would take 21. Every
			// entry except "01" is a toner.
			AddIngredient("11", new IngredientInfo(IngredientType.Toner, 1.29, ColorGroup.White, Availability.StandardDeliveryFormula, 1, false, 0d, 0u, 0d, 0d, 0.8, "White"));
			AddIngredient("21", new IngredientInfo(IngredientType.Toner, 0.968, ColorGroup.Black, Availability.StandardDeliveryFormula, 2, false, 0d, 0u, 0d, 0d, 1d, "Deep black"));
			AddIngredient("71", new IngredientInfo(IngredientType.Toner, 1.001, ColorGroup.Red, Availability.StandardDeliveryFormula, 3, false, 0d, 0u, 0d, 0d, 1d, "Orange (red)"));
			AddIngredient("61", new IngredientInfo(IngredientType.Toner, 1.001, ColorGroup.Yellow, Availability.StandardDeliveryFormula, 4, false, 0d, 0u, 0d, 0d, 1.35, "Light yellow"));
			AddIngredient("62", new IngredientInfo(IngredientType.Toner, 1.106, ColorGroup.Yellow, Availability.StandardDeliveryFormula, 5, false, 0d, 0u, 0d, 0d, 1.35, "Yellow (green)"));
			AddIngredient("31", new IngredientInfo(IngredientType.Toner, 0.996, ColorGroup.Red, Availability.StandardDeliveryFormula, 6, false, 0d, 0u, 0d, 0d, 1.35, "Red (orange)"));
			AddIngredient("63", new IngredientInfo(IngredientType.Toner, 1.059, ColorGroup.Yellow, Availability.StandardDeliveryFormula, 7, false, 0d, 0u, 0d, 0d, 1.35, "Yellow (orange)"));
			AddIngredient("81", new IngredientInfo(IngredientType.Toner, 0.988, ColorGroup.Red, Availability.StandardDeliveryFormula, 8, false, 0d, 0u, 0d, 0d, 1.35, "Red (violet)"));
			AddIngredient("82", new IngredientInfo(IngredientType.Toner, 0.982, ColorGroup.VioletPink, Availability.StandardDeliveryFormula, 9, false, 0d, 0u, 0d, 0d, 1.35, "Violet (red)"));
			AddIngredient("65", new IngredientInfo(IngredientType.Toner, 1.041, ColorGroup.Yellow, Availability.StandardDeliveryFormula, 10, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange)"));
			AddIngredient("32", new IngredientInfo(IngredientType.Toner, 1.049, ColorGroup.Red, Availability.StandardDeliveryFormula, 11, false, 0d, 0u, 0d, 0d, 1d, "Red (orange)"));
			AddIngredient("72", new IngredientInfo(IngredientType.Toner, 0.979, ColorGroup.Red, Availability.StandardDeliveryFormula, 12, false, 0d, 0u, 0d, 0d, 1.35, "Red (orange)"));
			AddIngredient("41", new IngredientInfo(IngredientType.Toner, 0.976, ColorGroup.Remains, Availability.StandardDeliveryFormula, 13, false, 0d, 0u, 0d, 0d, 1d, "Blue (green)"));
			AddIngredient("51", new IngredientInfo(IngredientType.Toner, 0.991, ColorGroup.Green, Availability.StandardDeliveryFormula, 14, false, 0d, 0u, 0d, 0d, 1d, "Green (yellow)"));
			AddIngredient("52", new IngredientInfo(IngredientType.Toner, 0.985, ColorGroup.Green, Availability.StandardDeliveryFormula, 15, false, 0d, 0u, 0d, 0d, 1d, "Green (blue)"));
			AddIngredient("22", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Black, Availability.StandardDeliveryFormula, 16, false, 0d, 0u, 0d, 0d, 1d, "Black"));
			// This is the only EnterpriseFormula entry, and the only ingredient that no conversion
			// factor below maps onto.
			AddIngredient("42", new IngredientInfo(IngredientType.Toner, 0.974, ColorGroup.Remains, Availability.EnterpriseFormula, 17, false, 0d, 0u, 0d, 0d, 1d, "Blue (violet)"));
			AddIngredient("83", new IngredientInfo(IngredientType.Toner, 0.971, ColorGroup.Red, Availability.StandardDeliveryFormula, 18, false, 0d, 0u, 0d, 0d, 1.35, "Violet (red)"));
			AddIngredient("84", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.VioletPink, Availability.StandardDeliveryFormula, 19, false, 0d, 0u, 0d, 0d, 1d, "Violet (blue)"));
			// The one non-toner entry, typed Dalvitia in ColorGroup.Special; it is the target of
			// legacy code "444", as "475" is in DalvitiaBT.
			AddIngredient("01", new IngredientInfo(IngredientType.Dalvitia, 1.269, ColorGroup.Special, Availability.StandardDeliveryFormula, 20, false, 0d, 0u, 0d, 0d, 1d, "Matting paste"));
		}

		/// <summary>
		/// Maps the same legacy codes used by DalvitiaBT onto this product's codes. The factors
		/// differ, for example "242" converts at 0.900090009 here but at 1 in DalvitiaBT. For
		/// "444", 100 units become about 88.03 units of "01" at 0.8802816901.
		/// </summary>
		protected override void InitializeConversionFactors() {
			// The array initializer evaluates all nineteen calls in order before Contains runs, so
			// every mapping is attempted, and a single false result anywhere raises the exception.
			// The factors are reciprocals: 0.900090009 is 1/1.111, 0.9090909091 is 1/1.1,
			// 1.100110011 is 1/0.909 and 1.1507479862 is 1/0.869.
			if (new[] {
AddConversionFactor("00", "11", 1.100110011, false),
AddConversionFactor("242", "21", 0.900090009, false),
AddConversionFactor("253", "71", 0.900090009, false),
AddConversionFactor("297", "61", 1.1507479862, false),
AddConversionFactor("335", "62", 0.900090009, false),
AddConversionFactor("359", "31", 0.900090009, false),
AddConversionFactor("361", "63", 0.900090009, false),
AddConversionFactor("444", "01", 0.8802816901, false),
AddConversionFactor("528", "81", 0.900090009, false),
AddConversionFactor("538", "82", 0.900090009, false),
AddConversionFactor("558", "65", 0.900090009, false),
AddConversionFactor("559", "32", 0.900090009, false),
AddConversionFactor("568", "72", 0.900090009, false),
AddConversionFactor("575", "41", 0.900090009, false),
AddConversionFactor("576", "51", 0.900090009, false),
AddConversionFactor("732", "52", 0.900090009, false),
AddConversionFactor("744", "22", 0.9090909091, false),
AddConversionFactor("956",	"83", 0.900090009, false),
AddConversionFactor("971",	"84", 0.900090009, false)
			}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}
		/// <summary>
		/// Holds named constants for every ingredient code added above, including the non-toner
		/// "01". Because they are const, their values are compiled into each caller, so changing
		/// one needs those callers rebuilt, and each must still equal its AddIngredient key.
		/// </summary>
		internal static class Toners {
			internal const string _01 = "01";
			internal const string _11 = "11";
			internal const string _21 = "21";
			internal const string _22 = "22";
			internal const string _31 = "31";
			internal const string _32 = "32";
			internal const string _41 = "41";
			internal const string _42 = "42";
			internal const string _51 = "51";
			internal const string _52 = "52";
			internal const string _61 = "61";
			internal const string _62 = "62";
			internal const string _63 = "63";
			internal const string _65 = "65";
			internal const string _71 = "71";
			internal const string _72 = "72";
			internal const string _81 = "81";
			internal const string _82 = "82";
			internal const string _83 = "83";
			internal const string _84 = "84";
		}
	}
}
