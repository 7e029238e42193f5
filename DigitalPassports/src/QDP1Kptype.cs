/*
 * Defines the QDP 1K p type product profile, product number 72 and short code QDPP, as the second
 * ZENBEZAProduct of the QDP 1K family. The constructor binds its own formulation settings, and two
 * overrides fill the ingredient and conversion-factor tables. Its ingredients largely repeat those
 * of QDP 1K, with PTYPE in place of the 1KQDP binder and some small changes in numeric values. The
 * conversion table is where the two products meet: it pairs 1KQDP with PTYPE and gives 90 and
 * 1K2016 factors other than 1.0, while the nested Toners class lists this product's 21 codes.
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
	/// Color product profile object for QDP 1K Family product (ID=72)
	/// </summary>
	[ComVisible(false)]
	public sealed class QDP1Kptype :
		ZENBEZAProduct
	{
#region IFactory Interface

		/// <summary>
		/// Default constructor. Sets the identity of the product.
		/// </summary>
		internal QDP1Kptype() : base(72, "QDP 1K p type", "QDPP")
		{
			// Binds IFormulationSettings to QDP1KptypeFormulationSettings, whose subset and binder
			// overrides match those of QDP1KFormulationSettings, so both products get the same
			// settings values through separate classes.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, QDP1KptypeFormulationSettings>();
		}

#endregion

#region ColFileServices Override Methods

		/// <summary>
		/// False here while QDP1K reports true, so QDP1K is the one profile of the family flagged
		/// as primary.
		/// </summary>
		public override bool IsPrimaryDerived { get { return false; } }
		public override DateTime IntroductionDate { get { return new DateTime(2005, 1, 6); } }

#endregion

#region ZENBEZAProduct Override Methods

		/// <summary>
		/// Initializes the ingredient data defined in the Product.
		/// </summary>
		protected override void InitializeIngredients()
		{
			AddIngredient("01", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.171, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Stock, 1, false, 0, 2, 0, 0, 1, "White"));
			AddIngredient("02", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.218, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 2, false, 0, 2, 0, 0, 1, "Oxide yellow"));
			// Differs from QDP1K only in its numeric property, 0.939 against 0.938. Codes 27, 28
			// and 81 also differ slightly, while the other stock colorants repeat QDP1K's values.
			AddIngredient("04", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.939, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 4, false, 0, 2, 0, 0, 1, "Bright yellow"));
			AddIngredient("11", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.936, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Stock, 8, false, 0, 2, 0, 0, 1, "Crimson"));
			AddIngredient("12", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.946, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Stock, 9, false, 0, 2, 0, 0, 1, "Bright red"));
			AddIngredient("15", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.167, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Stock, 10, false, 0, 2, 0, 0, 1, "Red oxide"));
			AddIngredient("16", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.927, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Stock, 11, false, 0, 2, 0, 0, 1, "Violet"));
			AddIngredient("17", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.943, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Stock, 12, false, 0, 2, 0, 0, 1, "Blue"));
			AddIngredient("18", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.928, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Stock, 13, false, 0, 2, 0, 0, 1, "Red violet"));
			AddIngredient("19", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.95, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Stock, 14, false, 0, 2, 0, 0, 1, "Green"));
			AddIngredient("20", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.943, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Stock, 15, false, 0, 2, 0, 0, 1, "Black"));
			AddIngredient("21", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.265, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Stock, 16, false, 0, 2, 0, 0, 1, "Dense white"));
			// PTYPE takes the place of QDP1K's 1KQDP, with the same running number 17 and the same
			// Effect type. It has 0.954 and 0.39 where 1KQDP has 0.911 and 0.4, and its display
			// name is Convertor, not Binder.
			AddIngredient("PTYPE", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Effect, 0.954, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Stock, 17, false, 0, 1, 0.39, 0, 1, "Convertor"));
			AddIngredient("1KMAT", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Gloss, 0.959, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Stock, 19, false, 0, 2, 0, 0, 1, "Gloss corrector"));
			AddIngredient("24", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.942, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Stock, 20, false, 0, 2, 0, 0, 1, "Deep black"));
			// The ninth argument is 0.03 here and for 1K2016, against 0.05 in QDP1K; the other
			// arguments of 90 are unchanged.
			AddIngredient("90", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Additive, 1.014, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Special, 22, false, 0, 3, 0.03, 0, 1, "Drier"));
			AddIngredient("26", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 1.052, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 23, false, 0, 2, 0, 0, 1, "Citron yellow"));
			AddIngredient("27", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.963, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 24, false, 0, 2, 0, 0, 1, "Golden Yellow"));
			AddIngredient("28", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.954, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Stock, 25, false, 0, 2, 0, 0, 1, "Bright yellow"));
			AddIngredient("81", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Mainstock, 0.928, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Stock, 26, false, 0, 2, 0, 0, 1, "Magenta"));
			// Running number 593, one above QDP1K's 592 for the same code, while every other
			// running number matches QDP1K's list.
			AddIngredient("1K2016", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Effect, 1.001, SELROTEC.DDC.Fractal.ColorGroup.Neutral, SELROTEC.DDC.Fractal.Availability.Stock, 593, false, 0, 3, 0.03, 0, 1, "Drier"));	
		}

		/// <summary>
		/// Initializes the conversion factor defined in the Product.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// As in QDP1K, all calls run before Contains inspects their results, and any false
			// result throws. Most entries pair a code with itself at 1.0, with three exceptions:
			// 1K2016 and 90 both use 1.7575700378, and 1KQDP is paired with this product's PTYPE
			// at 1.0815899658. 1KQDP is a QDP1K code that this product does not register as an
			// ingredient.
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
				AddConversionFactor("1K2016", "1K2016", 1.7575700378, false),
				AddConversionFactor("1KMAT", "1KMAT", 1.0, false),
				AddConversionFactor("1KQDP", "PTYPE", 1.0815899658, false),
				AddConversionFactor("20", "20", 1.0, false),
				AddConversionFactor("21", "21", 1.0, false),
				AddConversionFactor("24", "24", 1.0, false),
				AddConversionFactor("26", "26", 1.0, false),
				AddConversionFactor("27", "27", 1.0, false),
				AddConversionFactor("28", "28", 1.0, false),
				AddConversionFactor("81", "81", 1.0, false),
				AddConversionFactor("90", "90", 1.7575700378, false) }.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}

#endregion
		#region Toner List
		/// <summary>
		/// Lists this product's 21 codes as underscore-prefixed constants. Unlike QDP1K's list it
		/// has _PTYPE, placed last rather than in sorted order, and no _1KQDP, although the
		/// conversion table still names 1KQDP as a string.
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
			internal const string _20 = "20";
			internal const string _21 = "21";
			internal const string _24 = "24";
			internal const string _26 = "26";
			internal const string _27 = "27";
			internal const string _28 = "28";
			internal const string _81 = "81";
			internal const string _90 = "90";
			/// <summary>
			/// PTYPE sits after _90 here, so this list's order differs from the ingredient and
			/// conversion order; declaration order has no effect on the constants' values.
			/// </summary>
			internal const string _PTYPE = "PTYPE";
		}
		#endregion

	}
}
