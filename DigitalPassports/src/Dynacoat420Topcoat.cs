/*
 * Describes a second paint product in the same shape as DaltelorTopcoatPRO. It is a sealed
 * ZENBEZAProduct subclass whose constructor hands the base an id, name and short code and
 * registers Dynacoat420TopcoatFormulationSettings as its IFormulationSettings service.
 * InitializeIngredients and InitializeConversionFactors fill the base tables with 21 four-digit
 * ingredient keys and 21 code-to-key factors, and the nested Toners class repeats those keys as
 * constants. Unlike the other product, its conversion factors vary per ingredient and pass false
 * as the last argument, and its settings class also fixes several binder and filter switches. The
 * default KM subset is set only when an assigned Context product contains it.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
	#region Product

	#region Dynacoat420Topcoat

	/// <summary>
	/// Dynacoat 420 Topcoat
	/// </summary>
	[ComVisible(false)]
	public sealed class Dynacoat420Topcoat : ZENBEZAProduct
	{
		#region Constructor

		/// <summary>
		/// Internal, like the other product's constructor. The short code "D420" is also the
		/// leading text of the subset name that the settings class probes for.
		/// </summary>
		internal Dynacoat420Topcoat()
			: base(88, "Dynacoat 420 Topcoat", "D420")
		{
			// The settings object learns which product it serves only when its Context is
			// assigned, not at registration.
			this.RegisterServiceByType<IFormulationSettings, Dynacoat420TopcoatFormulationSettings>();
		}

		#endregion

		#region Overrides

		public override Boolean IsPrimaryDerived { get { return false; } }

		public override DateTime IntroductionDate { get { return new DateTime(2007, 8, 3); } }

		/// <summary>
		/// Adds 21 ingredients in an order unrelated to their keys or to Toners, using the same
		/// positional IngredientInfo layout as DaltelorTopcoatPRO. The second-to-last value here is
		/// only ever 1.00 or 1.25, whereas the other product uses 0.80, 1.00 and 1.35.
		/// </summary>
		protected override void InitializeIngredients()
		{
			#region Add Ingredients

			this.AddIngredient(
				"8651",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.031,
					ColorGroup.Blau_Grün,
					Availability.AllNormalFormulations,
					 1,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Blue (green)"
				)
			);
			this.AddIngredient(
				"8671",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.060,
					ColorGroup.Blau_Grün,
					Availability.AllNormalFormulations,
					 2,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Blue (violet)"
				)
			);
			this.AddIngredient(
				"8767",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.023,
					ColorGroup.Rot_Blau,
					Availability.AllNormalFormulations,
					 3,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Violet (blue)"
				)
			);
			this.AddIngredient(
				"8438",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.128,
					ColorGroup.Gelb_Rot,
					Availability.AllNormalFormulations,
					 4,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Yellow (orange)"
				)
			);
			this.AddIngredient(
				"8436",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.241,
					ColorGroup.Gelb_Rot,
					Availability.AllNormalFormulations,
					 5,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Yellow (orange)"
				)
			);
			this.AddIngredient(
				"8455",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.343,
					ColorGroup.Gelb_Rot,
					Availability.AllNormalFormulations,
					 6,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Yellow (green)"
				)
			);
			this.AddIngredient(
				"8235",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.177,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 8,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Red (orange)"
				)
			);
			this.AddIngredient(
				"8725",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.046,
					ColorGroup.Rot_Blau,
					Availability.AllNormalFormulations,
					 9,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Violet (red)"
				)
			);
			this.AddIngredient(
				"8220",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.047,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 10,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Red (orange)"
				)
			);
			this.AddIngredient(
				"8234",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.043,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 11,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Red (orange)"
				)
			);
			this.AddIngredient(
				"8722",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.041,
					ColorGroup.Rot_Blau,
					Availability.AllNormalFormulations,
					 12,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Violet (red)"
				)
			);
			this.AddIngredient(
				"8271",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.056,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 13,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Red (violet)"
				)
			);
			this.AddIngredient(
				"8328",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.077,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 14,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Orange (red)"
				)
			);
			// This is the only entry typed White and placed in ColorGroup.Weiss. Code A110 maps to
			// it, just as A110 maps to T900 in the other product.
			this.AddIngredient(
				"8100",
				new IngredientInfo(
					IngredientType.White,
					1.452,
					ColorGroup.Weiss,
					Availability.AllNormalFormulations,
					 15,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"White"
				)
			);
			this.AddIngredient(
				"8542",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.053,
					ColorGroup.Grün,
					Availability.AllNormalFormulations,
					 16,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Green (yellow)"
				)
			);
			this.AddIngredient(
				"8564",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.041,
					ColorGroup.Grün,
					Availability.AllNormalFormulations,
					 17,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Green (blue)"
				)
			);
			// 8160 and 8140 are both in ColorGroup.Schwarz but flagged Colored | NotBlackOrWhite,
			// the same pattern as T950 and T910.
			this.AddIngredient(
				"8160",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.028,
					ColorGroup.Schwarz,
					Availability.AllNormalFormulations,
					 18,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Mixing black"
				)
			);
			this.AddIngredient(
				"8140",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.035,
					ColorGroup.Schwarz,
					Availability.AllNormalFormulations,
					 19,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Deep black"
				)
			);
			// This is the only Binder-flagged entry. BinderIngredient returns this key through
			// Toners._8060. Unlike T005 in the other product, it has 1.00 in the second-to-last
			// slot.
			this.AddIngredient(
				"8060",
				new IngredientInfo(
					IngredientType.ColoredBase | IngredientType.Binder,
					1.030,
					ColorGroup.Base,
					Availability.AllNormalFormulations,
					 20,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Binder"
				)
			);
			// The gloss corrector that code "444" maps to; it is the only entry of this type.
			this.AddIngredient(
				"8000",
				new IngredientInfo(
					IngredientType.GlossCorrector,
					1.359,
					ColorGroup.Base,
					Availability.AllNormalFormulations,
					 21,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Gloss corrector"
				)
			);
			this.AddIngredient(
				"8450",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.073,
					ColorGroup.Gelb_Rot,
					Availability.AllNormalFormulations,
					 22,
					false,
					0,
					0,
					0,
					0,
					1.25, 
					"Yellow (orange)"
				)
			);

			#endregion
		}

		/// <summary>
		/// Registers the same 21 external codes as DaltelorTopcoatPRO, each mapped to one of this
		/// product's keys, with false as the last argument. Only the first two factors are exactly
		/// 1. Results are gathered with the non-short-circuit &amp;= so that all calls run before
		/// the single check at the end.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			#region Add Conversion Factors

			Boolean addConversionFactorResult;

			addConversionFactorResult = true;
			addConversionFactorResult &= this.AddConversionFactor(
				"444",
				"8000",
				1.000000,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A065",
				"8060",
				1.000000,
				false
			);
			// Each code still points at the entry with the same label as in the other product:
			// A110 leads to White (8100 here, T900 there), but here it carries factor
			// 1.117320022583 instead of 1.
			addConversionFactorResult &= this.AddConversionFactor(
				"A110",
				"8100",
				1.117320022583,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A140",
				"8140",
				0.987679977417,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A160",
				"8160",
				1.068180007935,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A220",
				"8271",
				1.209820022583,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A235",
				"8234",
				1.086600036621,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A237",
				"8235",
				1.336999969482,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A273",
				"8220",
				1.090530014038,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A275",
				"8725",
				1.054169998169,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A277",
				"8722",
				1.393200073242,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A345",
				"8328",
				0.968730011011,
				false
			);
			// The factors below span from 0.943840026855 (A438) to 2.382079925537 (A675).
			addConversionFactorResult &= this.AddConversionFactor(
				"A432",
				"8436",
				1.925800018311,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A438",
				"8438",
				0.943840026855,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A450",
				"8450",
				1.085339965820,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A454",
				"8455",
				1.166500015259,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A546",
				"8542",
				1.077539978027,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A565",
				"8564",
				1.070660018921,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A653",
				"8651",
				1.914060058594,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A675",
				"8671",
				2.382079925537,
				false
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A767",
				"8767",
				1.902749938965
				,
				false
			);
			// Checked once after every call. A failure does not say which code or key was
			// involved, and the message names a duplicate as the cause.
			if (addConversionFactorResult == false)
			{
				throw new Exception("Duplicate conversion factor found.");
			}

			#endregion
		}

		#endregion

		#region Ingredient Constants

		/// <summary>
		/// Holds the ingredient keys as constants in sorted order, one per registered ingredient.
		/// BinderIngredient reads _8060 from here.
		/// </summary>
		internal static class Toners
		{
			internal const String _8000 = "8000";
			internal const String _8060 = "8060";
			internal const String _8100 = "8100";
			internal const String _8140 = "8140";
			internal const String _8160 = "8160";
			internal const String _8220 = "8220";
			internal const String _8234 = "8234";
			internal const String _8235 = "8235";
			internal const String _8271 = "8271";
			internal const String _8328 = "8328";
			internal const String _8436 = "8436";
			internal const String _8438 = "8438";
			internal const String _8450 = "8450";
			internal const String _8455 = "8455";
			internal const String _8542 = "8542";
			internal const String _8564 = "8564";
			internal const String _8651 = "8651";
			internal const String _8671 = "8671";
			internal const String _8722 = "8722";
			internal const String _8725 = "8725";
			internal const String _8767 = "8767";
		}

		#endregion
	}

	#endregion

	#region Dynacoat420TopcoatFormulationSettings

	/// <summary>
	/// Besides the members the other product's settings override, this class also fixes four
	/// Boolean switches and a binder concentration instead of inheriting them from
	/// AutocrylPlusFamilyFormulationSettings.
	/// </summary>
	internal sealed class Dynacoat420TopcoatFormulationSettings : AutocrylPlusFamilyFormulationSettings
	{
		#region Overrides

		private Object context;
		public override Object Context
		{
			get { return this.context; }
			// Keeps the assigned object even when it is null or not an ICPPProduct. The KM default
			// changes only when the cast succeeds and GetSubset returns non-null for "D420 ACP
			// STD"; otherwise any name adopted from an earlier context remains.
			set
			{
				this.context = value;

				ICPPProduct product = value as ICPPProduct;
				if (product != null)
				{
					if (product.GetSubset(guess_defaultSubsetKM) != null)
					{
						this.defaultSubsetKM = guess_defaultSubsetKM;
					}
				}
			}
		}

		/// <summary>
		/// These constant overrides replace whatever the base class returns. AddBinder is the only
		/// one of the four switches set to true.
		/// </summary>
		public override Boolean EffectBinderhandling { get { return false; } }

		public override Boolean FilterHiding { get { return false; } }

		public override Boolean AddBinder { get { return true; } }

		public override Boolean RemoveBinder { get { return false; } }

		/// <summary>
		/// Because the property type is Double?, this returns a non-null 1, so callers always
		/// receive a value rather than null.
		/// </summary>
		public override Double? MaxBinderConcentration { get { return 1; } }

		/// <summary>
		/// Stays null until a Context containing the probed subset is assigned, and DefaultSubsetKM
		/// returns it as stored.
		/// </summary>
		private String defaultSubsetKM;
		public override String DefaultSubsetKM { get { return this.defaultSubsetKM; } }

		private String defaultSubsetSSM;
		public override String DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

		/// <summary>
		/// Must name the key registered with the Binder flag in InitializeIngredients, which is
		/// 8060.
		/// </summary>
		public override String BinderIngredient { get { return global::JALRILIX.Products.Dynacoat420Topcoat.Toners._8060; } }

		/// <summary>
		/// Set by the field initializer during construction, so it is available before the Context
		/// setter first reads it.
		/// </summary>
		private String guess_defaultSubsetKM = "D420 ACP STD";

		#endregion
	}

	#endregion

	#endregion
}
