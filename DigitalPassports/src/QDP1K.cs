/*
 * Defines the QDP 1K product profile, product number 71, as a ZENBEZAProduct. The constructor
 * fixes its identity and binds the product's own formulation settings, and two overrides fill its
 * ingredient table and its conversion-factor table. Both tables use the same 21 ingredient codes,
 * and the nested Toners class repeats those codes as constants so callers can name an ingredient
 * without a string literal. Every conversion factor here pairs a code with itself at 1.0, unlike
 * the p type profile, which maps some codes with other factors.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	/// <summary>
	/// Color product profile object for QDP 1K Family product (ID=71)
	/// </summary>
	[ComVisible(false)]
	public sealed class QDP1K :
		ZENBEZAProduct
	{
#region IFactory Interface

		/// <summary>
		/// Default constructor. Sets the identity of the product.
		/// </summary>
		internal QDP1K() : base(71, "QDP 1K", "QDP")
		{
			// Binds IFormulationSettings to QDP1KFormulationSettings for this product only, so
			// requests made through this profile get that class's subset and binder overrides
			// instead of the values in QDP1KFamilyFormulationSettings.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, QDP1KFormulationSettings>();
		}

#endregion

#region ColFileServices Override Methods

		/// <summary>
		/// True for this profile and false for the p type profile, which is the other product built
		/// by the family factory.
		/// </summary>
		public override bool IsPrimaryDerived { get { return true; } }
		public override DateTime IntroductionDate { get { return new DateTime(2005, 1, 5); } }

#endregion

#region ZENBEZAProduct Override Methods

		/// <summary>
		/// Initializes the ingredient data defined in the Product.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each entry passes the ingredient type, a numeric property, color group,
			// availability, a running number and further numeric settings before the display name.
			// The running number rises with each call in this list, from 1 up to 592 for the last
			// entry, with gaps at 3, 5 to 7, 18 and 21.
			AddIngredient("01", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.171, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Stock, 1, false, 0, 2, 0, 0, 1, "White"));
			AddIngredient("02", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.218, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 2, false, 0, 2, 0, 0, 1, "Oxide yellow"));
			AddIngredient("04", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.938, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 4, false, 0, 2, 0, 0, 1, "Bright yellow"));
			AddIngredient("11", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.936, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Stock, 8, false, 0, 2, 0, 0, 1, "Crimson"));
			AddIngredient("12", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.946, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Stock, 9, false, 0, 2, 0, 0, 1, "Bright red"));
			AddIngredient("15", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.167, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Stock, 10, false, 0, 2, 0, 0, 1, "Red oxide"));
			AddIngredient("16", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.927, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Stock, 11, false, 0, 2, 0, 0, 1, "Violet"));
			AddIngredient("17", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.943, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Stock, 12, false, 0, 2, 0, 0, 1, "Blue"));
			AddIngredient("18", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.928, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Stock, 13, false, 0, 2, 0, 0, 1, "Red violet"));
			AddIngredient("19", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Stock, 14, false, 0, 2, 0, 0, 1, "Green"));
			AddIngredient("20", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.943, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Stock, 15, false, 0, 2, 0, 0, 1, "Black"));
			AddIngredient("21", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.265, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Stock, 16, false, 0, 2, 0, 0, 1, "Dense white"));
			// The Effect entry 1KQDP differs from the mainstock rows in its eighth and ninth
			// arguments, which are 1 and 0.4 instead of 2 and 0. The p type profile replaces it
			// with PTYPE, and that profile's conversion table pairs 1KQDP with PTYPE.
			AddIngredient("1KQDP", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Effect, 0.911, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Stock, 17, false, 0, 1, 0.4, 0, 1, "Binder"));
			AddIngredient("1KMAT", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Gloss, 0.959, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Stock, 19, false, 0, 2, 0, 0, 1, "Gloss corrector"));
			AddIngredient("24", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.942, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Stock, 20, false, 0, 2, 0, 0, 1, "Deep black"));
			// Only this drier is registered with Availability.Special; it and 1K2016 share the
			// settings 3 and 0.05, which the p type profile lowers to 0.03.
			AddIngredient("90", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Additive, 1.014, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Special, 22, false, 0, 3, 0.05, 0, 1, "Drier"));
			AddIngredient("26", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.052, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 23, false, 0, 2, 0, 0, 1, "Citron yellow"));
			AddIngredient("27", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.966, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 24, false, 0, 2, 0, 0, 1, "Golden Yellow"));
			AddIngredient("28", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.956, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 25, false, 0, 2, 0, 0, 1, "Bright yellow"));
			AddIngredient("81", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.927, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Stock, 26, false, 0, 2, 0, 0, 1, "Magenta"));
			// 1K2016 shares the display name Drier with 90 but is typed Effect and available from
			// stock, so the display name alone does not tell the two apart.
			AddIngredient("1K2016", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Effect, 1.001, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Stock, 592, false, 0, 3, 0.05, 0, 1, "Drier"));
		}

		/// <summary>
		/// Initializes the conversion factor defined in the Product.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs while the array is built, before Contains checks
			// the results, so all 21 factors are attempted even if an earlier one returns false. A
			// single false then throws, with a message that reads false as a duplicate.
			if (new bool[] {
				AddConversionFactor("01", "01", 1.0, false),
				AddConversionFactor("02", "02", 1.0, false),
				AddConversionFactor("04", "04", 1.0, false),
				AddConversionFactor("11", "11", 1.0, false),
				AddConversionFactor("12", "12", 1.0, false),
				AddConversionFactor("15", "15", 1.0, false),
				AddConversionFactor("16", "16", 1.0, false),
				AddConversionFactor("17", "17", 1.0, false),
				AddConversionFactor("18", "18", 1.0, false),
				AddConversionFactor("19", "19", 1.0, false),
				AddConversionFactor("1K2016", "1K2016", 1.0, false),
				AddConversionFactor("1KMAT", "1KMAT", 1.0, false),
				AddConversionFactor("1KQDP", "1KQDP", 1.0, false),
				AddConversionFactor("20", "20", 1.0, false),
				AddConversionFactor("21", "21", 1.0, false),
				AddConversionFactor("24", "24", 1.0, false),
				AddConversionFactor("26", "26", 1.0, false),
				AddConversionFactor("27", "27", 1.0, false),
				AddConversionFactor("28", "28", 1.0, false),
				AddConversionFactor("81", "81", 1.0, false),
				AddConversionFactor("90", "90", 1.0, false) }.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}

#endregion

		#region Toner List
		/// <summary>
		/// Holds each ingredient code registered above as a constant named after the code with a
		/// leading underscore, since identifiers cannot start with a digit; the 21 constants follow
		/// the same order as the conversion-factor list.
		/// </summary>
		internal static class Toners
		{
			internal const string _01 = "01";
			internal const string _02 = "02";
			internal const string _04 = "04";
			internal const string _11 = "11";
			internal const string _12 = "12";
			internal const string _15 = "15";
			internal const string _16 = "16";
			internal const string _17 = "17";
			internal const string _18 = "18";
			internal const string _19 = "19";
			internal const string _1K2016 = "1K2016";
			internal const string _1KMAT = "1KMAT";
			/// <summary>
			/// The binder code of this product; the p type list has no such constant and has _PTYPE
			/// instead.
			/// </summary>
			internal const string _1KQDP = "1KQDP";
			internal const string _20 = "20";
			internal const string _21 = "21";
			internal const string _24 = "24";
			internal const string _26 = "26";
			internal const string _27 = "27";
			internal const string _28 = "28";
			internal const string _81 = "81";
			/// <summary>
			/// Last code in the list. Its value has to stay in step with the matching AddIngredient
			/// and AddConversionFactor strings, because nothing ties the constant to them.
			/// </summary>
			internal const string _90 = "90";
		}
		#endregion

	}
}
