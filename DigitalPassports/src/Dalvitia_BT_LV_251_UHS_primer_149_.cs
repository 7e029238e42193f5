/*
 * Defines product 149 and the settings class it registers as IFormulationSettings.
 * InitializeIngredients adds twenty-three keyed ingredient records, sharing many keys with
 * products 153 and 152. InitializeConversionFactors maps twenty-two of those keys onto themselves
 * with factor 1 and throws once any addition reports failure. The settings class stores a
 * caller-supplied Context and otherwise returns constants: false for its four flags and 0.030 as
 * the binder concentration cap. Unlike product 153, IsPrimaryDerived is false here.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// Product 149, a primer whose ingredients and conversion factors are registered through the
	/// ZENBEZAProduct overrides below; its formulation settings come from the class registered in the
	/// constructor.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DalvitiaBTLV251UHSprimer : ZENBEZAProduct
	{
		/// <summary>
		/// Holds all twenty-three ingredient keys, each named after the key text without its space.
		/// The ingredient and factor methods spell the keys as literals, so a key edited here must
		/// be edited there too.
		/// </summary>
		internal static class Toners
		{
			internal const string _272354047589 = "272354 047589";
			internal const string _272357047580 = "272357 047580";
			internal const string _272357047581 = "272357 047581";
			internal const string _272357047583 = "272357 047583";
			internal const string _370102047580 = "370102 047580";
			internal const string _370102047581 = "370102 047581";
			internal const string _370102047583 = "370102 047583";
			internal const string _370130047580 = "370130 047580";
			internal const string _370130047581 = "370130 047581";
			internal const string _370130047583 = "370130 047583";
			internal const string _372255047580 = "372255 047580";
			internal const string _372255047581 = "372255 047581";
			internal const string _372255047582 = "372255 047582";
			internal const string _372255047583 = "372255 047583";
			internal const string _B610 = "B610";
			internal const string _B611 = "B611";
			internal const string _B616 = "B616";
			internal const string _B617 = "B617";
			internal const string _B623 = "B623";
			internal const string _B624 = "B624";
			internal const string _B642 = "B642";
			internal const string _B645 = "B645";
			internal const string _B649 = "B649";
		}

		/// <summary>
		/// The base constructor runs first with 149, the long name and the short code; only after
		/// it returns is the settings class registered.
		/// </summary>
		internal DalvitiaBTLV251UHSprimer() : 
				base(149,
				"Dalvitia BT LV 251 UHS primer",
				"BT251UHS")
		{
			RegisterServiceByType<IFormulationSettings, DalvitiaBTLV251UHSprimerFormulationSettings>();
		}

		/// <summary>
		/// False here, as for product 152, whereas product 153 returns true.
		/// </summary>
		public sealed override bool IsPrimaryDerived
		{
			get
			{
				return false;
			}
		}

		public sealed override DateTime IntroductionDate
		{
			get
			{
				return new DateTime(2019, 5, 1);
			}
		}

		/// <summary>
		/// Each record uses IngredientType.CMYK, Availability.B, false, four zeros and 1. The rows
		/// differ in the numeric value, the ColorGroup, the five-digit integer and the description.
		/// The integers are unique within this product and differ from those of the same keys in
		/// other products; for example, B616 is 18335 here and 18351 in product 153.
		/// </summary>
		protected override void InitializeIngredients()
		{
			AddIngredient("272354 047589", new IngredientInfo(IngredientType.CMYK, 1.87, ColorGroup.Neutral, Availability.B, 18334, false, 0, 0, 0, 0, 1, "BT LV 251 UHS white base"));
			AddIngredient("B616", new IngredientInfo(IngredientType.CMYK, 1.029, ColorGroup.Black, Availability.B, 18335, false, 0, 0, 0, 0, 1, "Mixing black"));
			AddIngredient("B617", new IngredientInfo(IngredientType.CMYK, 1.01, ColorGroup.Black, Availability.B, 18336, false, 0, 0, 0, 0, 1, "Mixing black transparent"));
			AddIngredient("B623", new IngredientInfo(IngredientType.CMYK, 1.287, ColorGroup.Red, Availability.B, 18337, false, 0, 0, 0, 0, 1, "Red oxide"));
			AddIngredient("B624", new IngredientInfo(IngredientType.CMYK, 1.05, ColorGroup.Red, Availability.B, 18338, false, 0, 0, 0, 0, 1, "Red oxide transparent"));
			AddIngredient("B642", new IngredientInfo(IngredientType.CMYK, 1.255, ColorGroup.Yellow, Availability.B, 18339, false, 0, 0, 0, 0, 1, "Bright yellow oxide"));
			AddIngredient("B645", new IngredientInfo(IngredientType.CMYK, 1.058, ColorGroup.Yellow, Availability.B, 18340, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));
			AddIngredient("B649", new IngredientInfo(IngredientType.CMYK, 1.455, ColorGroup.Yellow, Availability.B, 18341, false, 0, 0, 0, 0, 1, "Bright yellow"));
			AddIngredient("372255 047582", new IngredientInfo(IngredientType.CMYK, 1.853, ColorGroup.Blue, Availability.B, 29270, false, 0, 0, 0, 0, 1, "BT LV 251 UHS Dark Grey"));
			AddIngredient("372255 047581", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Blue, Availability.B, 40053, false, 0, 0, 0, 0, 1, "BTLV 251 L. grey cogrind"));
			AddIngredient("372255 047583", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Blue, Availability.B, 40063, false, 0, 0, 0, 0, 1, "BTLV 251 Beige cogrind"));
			AddIngredient("372255 047580", new IngredientInfo(IngredientType.CMYK, 1.856, ColorGroup.Neutral, Availability.B, 40069, false, 0, 0, 0, 0, 1, "BT LV 251 white cogrind"));
			AddIngredient("272357 047580", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40074, false, 0, 0, 0, 0, 1, "LV254 AS white cogrind"));
			AddIngredient("272357 047581", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Blue, Availability.B, 40084, false, 0, 0, 0, 0, 1, "LV254 ASL. grey cogrind"));
			AddIngredient("272357 047583", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Brown, Availability.B, 40094, false, 0, 0, 0, 0, 1, "LV254 as beige cogrind"));
			AddIngredient("B610", new IngredientInfo(IngredientType.CMYK, 1.797, ColorGroup.Neutral, Availability.B, 40318, false, 0, 0, 0, 0, 1, "High strenght white"));
			AddIngredient("B611", new IngredientInfo(IngredientType.CMYK, 1.25, ColorGroup.Neutral, Availability.B, 40328, false, 0, 0, 0, 0, 1, "Low strenght white"));
			AddIngredient("370130 047580", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40338, false, 0, 0, 0, 0, 1, "LV350 EP white cogrind"));
			AddIngredient("370130 047581", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40348, false, 0, 0, 0, 0, 1, "LV350 EP L. grey cogrind"));
			AddIngredient("370130 047583", new IngredientInfo(IngredientType.CMYK, 1.565, ColorGroup.Neutral, Availability.B, 40358, false, 0, 0, 0, 0, 1, "LV350 EP Beige cogrind"));
			AddIngredient("370102 047580", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40368, false, 0, 0, 0, 0, 1, "LV250 EP white cogrind"));
			AddIngredient("370102 047581", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Blue, Availability.B, 40378, false, 0, 0, 0, 0, 1, "LV250 EP L.grey cogrind"));
			AddIngredient("370102 047583", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Brown, Availability.B, 40388, false, 0, 0, 0, 0, 1, "LV250 EP beige cogrind"));
		}

		/// <summary>
		/// Registers a factor of 1 from each key to itself for every ingredient key except "372255
		/// 047582". All twenty-two calls run while the array is built, before Contains looks for a
		/// false result. One failed addition therefore leaves the others registered and only then
		/// surfaces as the duplicate exception. Adding an ingredient above does not by itself give
		/// it a factor; that takes an entry in this array.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			if (
					new[]
					{
						AddConversionFactor("272354 047589", "272354 047589", 1, true),
						AddConversionFactor("272357 047580", "272357 047580", 1, true),
						AddConversionFactor("272357 047581", "272357 047581", 1, true),
						AddConversionFactor("272357 047583", "272357 047583", 1, true),
						AddConversionFactor("370102 047580", "370102 047580", 1, true),
						AddConversionFactor("370102 047581", "370102 047581", 1, true),
						AddConversionFactor("370102 047583", "370102 047583", 1, true),
						AddConversionFactor("370130 047580", "370130 047580", 1, true),
						AddConversionFactor("370130 047581", "370130 047581", 1, true),
						AddConversionFactor("370130 047583", "370130 047583", 1, true),
						AddConversionFactor("372255 047580", "372255 047580", 1, true),
						AddConversionFactor("372255 047581", "372255 047581", 1, true),
						AddConversionFactor("372255 047583", "372255 047583", 1, true),
						AddConversionFactor("B610", "B610", 1, true),
						AddConversionFactor("B611", "B611", 1, true),
						AddConversionFactor("B616", "B616", 1, true),
						AddConversionFactor("B617", "B617", 1, true),
						AddConversionFactor("B623", "B623", 1, true),
						AddConversionFactor("B624", "B624", 1, true),
						AddConversionFactor("B642", "B642", 1, true),
						AddConversionFactor("B645", "B645", 1, true),
						AddConversionFactor("B649", "B649", 1, true),
					}
						.Contains(false)) throw new Exception("Duplicate conversion factor found.");
		}
	}

	#region Formulation Settings

	/// <summary>
	/// Settings returned through IFormulationSettings for product 149. The body matches the
	/// settings classes for products 153 and 152, so a change meant for all three has to be made in
	/// each.
	/// </summary>
	internal sealed class DalvitiaBTLV251UHSprimerFormulationSettings : ColorprimerCVFamilyFormulationSettings
	{
		private object context;
		/// <summary>
		/// Keeps whatever object it is given, including null, and returns the same reference.
		/// </summary>
		public override object Context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
			}
		}

		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		/// <summary>
		/// This and the next three flags are constant false, with no per-instance way to change
		/// them.
		/// </summary>
		public sealed override bool EffectBinderhandling
		{
			get
			{
				return false;
			}
		}

		public sealed override bool FilterHiding
		{
			get
			{
				return false;
			}
		}

		public sealed override bool AddBinder
		{
			get
			{
				return false;
			}
		}

		public sealed override bool RemoveBinder
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns 0.030 wrapped in a nullable that always has a value, so callers see HasValue
		/// true for this product.
		/// </summary>
		public sealed override double? MaxBinderConcentration
		{
			get
			{
				return (double?)0.030;
			}
		}

		public sealed override string DefaultSubsetKM
		{
			get { return defaultSubsetKM; }
		}
		public sealed override string DefaultSubsetSSM
		{
			get { return defaultSubsetSSM; }
		}
		public sealed override string BinderIngredient
		{
			get { return ""; }
		}
	}

	#endregion // Formulation Settings
}
