/*
 * Defines product 153 and the settings class it registers as its IFormulationSettings service. The
 * constructor passes the product number, name and short code to ZENBEZAProduct and then registers
 * DalvitiaBTLV250primerEPFormulationSettings. InitializeIngredients adds seventeen keyed
 * ingredient records. InitializeConversionFactors maps sixteen of those keys onto themselves with
 * factor 1 and throws if the base reports any addition as failed. The settings class keeps a
 * settable Context and otherwise returns constants.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) keeps this public type out of COM interop even when the assembly as a
	/// whole is COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DalvitiaBTLV250primerEP : ZENBEZAProduct
	{
		/// <summary>
		/// Each constant holds one ingredient key, named after the key with its space dropped and
		/// an underscore added, e.g. "370102 047580" becomes _370102047580. The methods below write
		/// the same keys as literals, so a key changed here must also be changed there.
		/// </summary>
		internal static class Toners
		{
			internal const string _270068000000 = "270068 000000";
			internal const string _370102047580 = "370102 047580";
			internal const string _370102047581 = "370102 047581";
			internal const string _370102047582 = "370102 047582";
			internal const string _370102047583 = "370102 047583";
			internal const string _370130047580 = "370130 047580";
			internal const string _370130047581 = "370130 047581";
			internal const string _370130047583 = "370130 047583";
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
		/// The base constructor receives 153, the long name and the short code and runs first, so
		/// the settings registration below happens on a fully built base.
		/// </summary>
		internal DalvitiaBTLV250primerEP() : 
				base(153,
				"Dalvitia BT LV 250 primer EP",
				"BT250EP")
		{
			RegisterServiceByType<IFormulationSettings, DalvitiaBTLV250primerEPFormulationSettings>();
		}

		/// <summary>
		/// True for this product; products 149 and 152 return false.
		/// </summary>
		public sealed override bool IsPrimaryDerived
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Builds a new DateTime on each read, holding the same fixed value that products 149 and
		/// 152 return.
		/// </summary>
		public sealed override DateTime IntroductionDate
		{
			get
			{
				return new DateTime(2019, 5, 1);
			}
		}

		/// <summary>
		/// Every record passes IngredientType.CMYK, Availability.B, false, four zeros and 1. Rows
		/// differ only in the numeric value after the type, the ColorGroup, the five-digit integer
		/// and the description. The integers are unique within the product and differ from those
		/// used for the same keys elsewhere; for example, B610 is 40321 here, 40318 in product 149
		/// and 40320 in product 152.
		/// </summary>
		protected override void InitializeIngredients()
		{
			AddIngredient("270068 000000", new IngredientInfo(IngredientType.CMYK, 1.612, ColorGroup.Neutral, Availability.B, 18350, false, 0, 0, 0, 0, 1, "BT LV 250 EP white base"));
			AddIngredient("B616", new IngredientInfo(IngredientType.CMYK, 1.029, ColorGroup.Black, Availability.B, 18351, false, 0, 0, 0, 0, 1, "Mixing black"));
			AddIngredient("B617", new IngredientInfo(IngredientType.CMYK, 1.01, ColorGroup.Black, Availability.B, 18352, false, 0, 0, 0, 0, 1, "Mixing black transparent"));
			AddIngredient("B623", new IngredientInfo(IngredientType.CMYK, 1.287, ColorGroup.Red, Availability.B, 18353, false, 0, 0, 0, 0, 1, "Red oxide"));
			AddIngredient("B624", new IngredientInfo(IngredientType.CMYK, 1.05, ColorGroup.Red, Availability.B, 18354, false, 0, 0, 0, 0, 1, "Red oxide transparent"));
			AddIngredient("B642", new IngredientInfo(IngredientType.CMYK, 1.255, ColorGroup.Yellow, Availability.B, 18355, false, 0, 0, 0, 0, 1, "Bright yellow oxide"));
			AddIngredient("B645", new IngredientInfo(IngredientType.CMYK, 1.058, ColorGroup.Yellow, Availability.B, 18356, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));
			AddIngredient("B649", new IngredientInfo(IngredientType.CMYK, 1.455, ColorGroup.Yellow, Availability.B, 18357, false, 0, 0, 0, 0, 1, "Bright yellow"));
			AddIngredient("370102 047582", new IngredientInfo(IngredientType.CMYK, 1.563, ColorGroup.Blue, Availability.B, 29264, false, 0, 0, 0, 0, 1, "BT LV 250 EP Dark Grey"));
			AddIngredient("B610", new IngredientInfo(IngredientType.CMYK, 1.797, ColorGroup.Neutral, Availability.B, 40321, false, 0, 0, 0, 0, 1, "High strenght white"));
			AddIngredient("B611", new IngredientInfo(IngredientType.CMYK, 1.25, ColorGroup.Neutral, Availability.B, 40331, false, 0, 0, 0, 0, 1, "Low strenght white"));
			AddIngredient("370130 047580", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40341, false, 0, 0, 0, 0, 1, "LV350 EP white cogrind"));
			AddIngredient("370130 047581", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40351, false, 0, 0, 0, 0, 1, "LV350 EP L. grey cogrind"));
			AddIngredient("370130 047583", new IngredientInfo(IngredientType.CMYK, 1.565, ColorGroup.Neutral, Availability.B, 40361, false, 0, 0, 0, 0, 1, "LV350 EP Beige cogrind"));
			AddIngredient("370102 047580", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40371, false, 0, 0, 0, 0, 1, "LV250 EP white cogrind"));
			AddIngredient("370102 047581", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Blue, Availability.B, 40381, false, 0, 0, 0, 0, 1, "LV250 EP L.grey cogrind"));
			AddIngredient("370102 047583", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Brown, Availability.B, 40391, false, 0, 0, 0, 0, 1, "LV250 EP beige cogrind"));
		}

		/// <summary>
		/// The array initializer calls AddConversionFactor for all sixteen keys before Contains
		/// runs. A false return therefore does not stop the later additions; it only raises the
		/// duplicate exception afterwards. Of the keys added in InitializeIngredients, only "270068
		/// 000000" gets no factor here.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			if (
					new[]
					{
						AddConversionFactor("370102 047580", "370102 047580", 1, true),
						AddConversionFactor("370102 047581", "370102 047581", 1, true),
						AddConversionFactor("370102 047582", "370102 047582", 1, true),
						AddConversionFactor("370102 047583", "370102 047583", 1, true),
						AddConversionFactor("370130 047580", "370130 047580", 1, true),
						AddConversionFactor("370130 047581", "370130 047581", 1, true),
						AddConversionFactor("370130 047583", "370130 047583", 1, true),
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
	/// Settings handed out through IFormulationSettings for product 153. They override
	/// ColorprimerCVFamilyFormulationSettings with constant answers, and Context is the only member
	/// that can be set from outside.
	/// </summary>
	internal sealed class DalvitiaBTLV250primerEPFormulationSettings : ColorprimerCVFamilyFormulationSettings
	{
		private object context;
		/// <summary>
		/// Stores any object, null included, and the getter returns that same reference.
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
		/// This flag and the next three all return a fixed false for this product.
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
		/// Always a non-null 0.030, so a reader of this double? never meets the no-value case here.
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
