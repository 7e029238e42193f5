/*
 * Defines product 152 with eight ingredients, whose descriptions are whites and cogrinds, and
 * registers its settings class as IFormulationSettings. Each ingredient key also gets a conversion
 * factor of 1 to itself, and the method throws if any addition fails. The settings class keeps a
 * settable Context and answers false for its flags and 0.030 for the binder cap.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DalvitiaBTLV352filler : ZENBEZAProduct
	{
		/// <summary>
		/// Holds the eight keys used below; the methods repeat them as literals, so both spellings
		/// must stay in step.
		/// </summary>
		internal static class Toners
		{
			internal const string _370102047580 = "370102 047580";
			internal const string _370102047581 = "370102 047581";
			internal const string _370102047583 = "370102 047583";
			internal const string _370130047580 = "370130 047580";
			internal const string _370130047581 = "370130 047581";
			internal const string _370130047583 = "370130 047583";
			internal const string _B610 = "B610";
			internal const string _B611 = "B611";
		}

		internal DalvitiaBTLV352filler() : 
				base(152,
				"Dalvitia BT LV 352 filler",
				"B352FLLR")
		{
			RegisterServiceByType<IFormulationSettings, DalvitiaBTLV352fillerFormulationSettings>();
		}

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
		/// Uses the same argument pattern as products 149 and 153: fixed type, availability, flag,
		/// zeros and trailing 1, with a per-row numeric value, ColorGroup, integer and description.
		/// The integers here differ from those for the same keys in the other products; for
		/// example, B610 is 40320 here.
		/// </summary>
		protected override void InitializeIngredients()
		{
			AddIngredient("B610", new IngredientInfo(IngredientType.CMYK, 1.797, ColorGroup.Neutral, Availability.B, 40320, false, 0, 0, 0, 0, 1, "High strenght white"));
			AddIngredient("B611", new IngredientInfo(IngredientType.CMYK, 1.25, ColorGroup.Neutral, Availability.B, 40330, false, 0, 0, 0, 0, 1, "Low strenght white"));
			AddIngredient("370130 047580", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40340, false, 0, 0, 0, 0, 1, "LV350 EP white cogrind"));
			AddIngredient("370130 047581", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40350, false, 0, 0, 0, 0, 1, "LV350 EP L. grey cogrind"));
			AddIngredient("370130 047583", new IngredientInfo(IngredientType.CMYK, 1.565, ColorGroup.Neutral, Availability.B, 40360, false, 0, 0, 0, 0, 1, "LV350 EP Beige cogrind"));
			AddIngredient("370102 047580", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Neutral, Availability.B, 40370, false, 0, 0, 0, 0, 1, "LV250 EP white cogrind"));
			AddIngredient("370102 047581", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Blue, Availability.B, 40380, false, 0, 0, 0, 0, 1, "LV250 EP L.grey cogrind"));
			AddIngredient("370102 047583", new IngredientInfo(IngredientType.CMYK, 1, ColorGroup.Brown, Availability.B, 40390, false, 0, 0, 0, 0, 1, "LV250 EP beige cogrind"));
		}

		/// <summary>
		/// Unlike products 149 and 153, every ingredient key here has its own factor. All eight
		/// calls are evaluated before Contains checks for false, so a failed addition is reported
		/// only after the rest have been attempted.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			if (
					new[]
					{
						AddConversionFactor("370102 047580", "370102 047580", 1, true),
						AddConversionFactor("370102 047581", "370102 047581", 1, true),
						AddConversionFactor("370102 047583", "370102 047583", 1, true),
						AddConversionFactor("370130 047580", "370130 047580", 1, true),
						AddConversionFactor("370130 047581", "370130 047581", 1, true),
						AddConversionFactor("370130 047583", "370130 047583", 1, true),
						AddConversionFactor("B610", "B610", 1, true),
						AddConversionFactor("B611", "B611", 1, true),
					}
						.Contains(false)) throw new Exception("Duplicate conversion factor found.");
		}
	}

	#region Formulation Settings

	/// <summary>
	/// Settings for product 152, giving the same constant answers as the other two settings
	/// classes; Context is its only writable member.
	/// </summary>
	internal sealed class DalvitiaBTLV352fillerFormulationSettings : ColorprimerCVFamilyFormulationSettings
	{
		private object context;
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
		/// Returns a non-null 0.030 on every read, the same cap the settings for products 149 and
		/// 153 return.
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
