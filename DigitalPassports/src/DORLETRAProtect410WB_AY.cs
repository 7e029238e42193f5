/*
 * Defines one product of the DORLETRA Protect 484 WB-AY family. The constructor passes a fixed
 * number, display name and short code to the base, and ties the product to its own formulation
 * settings type. The Initialize overrides load fifteen ingredients, fourteen colorants and one
 * base, then a one-to-one conversion factor for each of the same codes. Those codes are plain
 * strings repeated in the ingredient list, the conversion list, the Toners constants and the
 * settings class's BinderIngredient, so a rename must touch every place.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DORLETRAProtect410WB_AY : JALRILIX.Common.Entities.ZENBEZAProduct
	{
		/// <summary>
		/// Internal, so only code in this assembly, such as the family factory's static
		/// constructor, can create it.
		/// </summary>
		internal DORLETRAProtect410WB_AY() : base(751, "DORLETRA Protect 410 WB-AY", "410")
		{
			// Binds IFormulationSettings to the 410-specific settings class, which replaces the
			// family's binder, default subset and binder cap.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DORLETRAProtect410WB_AYFormulationSettings>();
		}

		public override bool IsPrimaryDerived
		{
			get
			{
				return false;
			}
		}

		public override DateTime IntroductionDate
		{
			get
			{
				return new DateTime(2019, 7, 5);
			}
		}

		protected override void InitializeIngredients()
		{
			// All fourteen colorants share the type, availability, boolean flag and trailing
			// values. They differ in the second value, color group, sequential number and label,
			// and the label is empty for several.
			AddIngredient("BH9", new IngredientInfo(IngredientType.Colorant, 1.20d, ColorGroup.Tiger, Availability.Tintable, 23000, false, 0d, 0U, 0d, 0d, 1d, ""));
			AddIngredient("CH9", new IngredientInfo(IngredientType.Colorant, 1.17d, ColorGroup.Paprika, Availability.Tintable, 23001, false, 0d, 0U, 0d, 0d, 1d, "Black Strong"));
			AddIngredient("CL9", new IngredientInfo(IngredientType.Colorant, 1.04d, ColorGroup.Paprika, Availability.Tintable, 23002, false, 0d, 0U, 0d, 0d, 1d, "Black Weak"));
			AddIngredient("GH9", new IngredientInfo(IngredientType.Colorant, 1.28d, ColorGroup.Universe, Availability.Tintable, 23003, false, 0d, 0U, 0d, 0d, 1d, ""));
			AddIngredient("MH9", new IngredientInfo(IngredientType.Colorant, 1.11d, ColorGroup.WildSky, Availability.Tintable, 23004, false, 0d, 0U, 0d, 0d, 1d, ""));
			AddIngredient("OH9", new IngredientInfo(IngredientType.Colorant, 1.05d, ColorGroup.BlueSlate, Availability.Tintable, 23005, false, 0d, 0U, 0d, 0d, 1d, ""));
			AddIngredient("RH9", new IngredientInfo(IngredientType.Colorant, 1.19d, ColorGroup.Lipstick, Availability.Tintable, 23006, false, 0d, 0U, 0d, 0d, 1d, ""));
			AddIngredient("RX9", new IngredientInfo(IngredientType.Colorant, 1.87d, ColorGroup.Lipstick, Availability.Tintable, 23007, false, 0d, 0U, 0d, 0d, 1d, "Oxide Red"));
			AddIngredient("VH9", new IngredientInfo(IngredientType.Colorant, 1.06d, ColorGroup.TigerLily, Availability.Tintable, 23008, false, 0d, 0U, 0d, 0d, 1d, ""));
			AddIngredient("WX9", new IngredientInfo(IngredientType.Colorant, 1.85d, ColorGroup.YellowOchre, Availability.Tintable, 23009, false, 0d, 0U, 0d, 0d, 1d, ""));
			AddIngredient("YH9", new IngredientInfo(IngredientType.Colorant, 1.25d, ColorGroup.YellowSandstone, Availability.Tintable, 23010, false, 0d, 0U, 0d, 0d, 1d, ""));
			AddIngredient("YS8", new IngredientInfo(IngredientType.Colorant, 1.12d, ColorGroup.YellowSandstone, Availability.Tintable, 23011, false, 0d, 0U, 0d, 0d, 1d, "Orange Yellow"));
			AddIngredient("YS9", new IngredientInfo(IngredientType.Colorant, 1.15d, ColorGroup.YellowSandstone, Availability.Tintable, 23012, false, 0d, 0U, 0d, 0d, 1d, "Yellow Strong"));
			AddIngredient("YX9", new IngredientInfo(IngredientType.Colorant, 1.75d, ColorGroup.YellowSandstone, Availability.Tintable, 23013, false, 0d, 0U, 0d, 0d, 1d, "Oxide Yellow"));
			// The only Base entry; its code must match the BinderIngredient of the 410 settings
			// class.
			AddIngredient("410-C3", new IngredientInfo(IngredientType.Base, 1.03d, ColorGroup.White, Availability.Tintable, 23016, false, 0d, 0U, 0d, 0d, 1d, "Trans Convertor"));
		}

		protected override void InitializeConversionFactors()
		{
			// All fifteen calls run while the array is built, before Contains checks the results,
			// so one false return does not skip the later codes; any false then throws. Each code
			// maps to itself with factor 1.
			if (new bool[]
			{
				AddConversionFactor("410-C3", "410-C3", 1d, true),
				AddConversionFactor("BH9", "BH9", 1d, true),
				AddConversionFactor("CH9", "CH9", 1d, true),
				AddConversionFactor("CL9", "CL9", 1d, true),
				AddConversionFactor("GH9", "GH9", 1d, true),
				AddConversionFactor("MH9", "MH9", 1d, true),
				AddConversionFactor("OH9", "OH9", 1d, true),
				AddConversionFactor("RH9", "RH9", 1d, true),
				AddConversionFactor("RX9", "RX9", 1d, true),
				AddConversionFactor("VH9", "VH9", 1d, true),
				AddConversionFactor("WX9", "WX9", 1d, true),
				AddConversionFactor("YH9", "YH9", 1d, true),
				AddConversionFactor("YS8", "YS8", 1d, true),
				AddConversionFactor("YS9", "YS9", 1d, true),
				AddConversionFactor("YX9", "YX9", 1d, true)
			}.Contains(false))
			{
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		/// <summary>
		/// Each constant must equal the literal used in the lists above; nothing links them.
		/// </summary>
		internal static class Toners
		{
			internal const string _410_C3 = "410-C3";

			internal const string _BH9 = "BH9";

			internal const string _CH9 = "CH9";

			internal const string _CL9 = "CL9";

			internal const string _GH9 = "GH9";

			internal const string _MH9 = "MH9";

			internal const string _OH9 = "OH9";

			internal const string _RH9 = "RH9";

			internal const string _RX9 = "RX9";

			internal const string _VH9 = "VH9";

			internal const string _WX9 = "WX9";

			internal const string _YH9 = "YH9";

			internal const string _YS8 = "YS8";

			internal const string _YS9 = "YS9";

			internal const string _YX9 = "YX9";
		}
	}
}
