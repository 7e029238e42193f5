/*
 * Describes one paint product for the shared product framework. It is a sealed ZENBEZAProduct
 * subclass whose constructor passes a numeric id, display name and short code to the base and
 * registers DaltelorTopcoatPROFormulationSettings as its IFormulationSettings service. Two
 * overrides, InitializeIngredients and InitializeConversionFactors, fill the product's tables
 * through the base AddIngredient and AddConversionFactor calls; this file does not decide when the
 * base invokes them. The nested Toners class holds the same ingredient keys as string constants,
 * and the settings class reads its binder key from there. The settings class adopts its default KM
 * subset only after its Context is given a product that contains that subset.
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

	#region DaltelorTopcoatPRO

	/// <summary>
	/// Daltelor Topcoat PRO
	/// </summary>
	[ComVisible(false)]
	public sealed class DaltelorTopcoatPRO : ZENBEZAProduct
	{
		#region Constructor

		/// <summary>
		/// Internal, so only code in this assembly can create the product. The third base argument,
		/// "WTPRO", is also the leading text of the subset name that the settings class probes for.
		/// </summary>
		internal DaltelorTopcoatPRO()
			: base(131, "Daltelor Topcoat PRO", "WTPRO")
		{
			// Registers by type only: the settings class takes no constructor arguments, and its
			// KM default depends on the object later assigned to its Context.
			this.RegisterServiceByType<IFormulationSettings, DaltelorTopcoatPROFormulationSettings>();
		}

		#endregion

		#region Overrides

		public override Boolean IsPrimaryDerived { get { return false; } }

		public override DateTime IntroductionDate { get { return new DateTime(2016, 9, 1); } }

		/// <summary>
		/// Registers 21 ingredients, each keyed by a T-code that also appears in Toners and once in
		/// InitializeConversionFactors. Every IngredientInfo takes its positional arguments in the
		/// same order: first a set of IngredientType flags combined with |, last a display label.
		/// Labels repeat, with three entries each reading "Red (orange)" and "Yellow (orange)", so
		/// only the key tells entries apart.
		/// </summary>
		protected override void InitializeIngredients()
		{
			#region Add Ingredients

			// This is the only entry flagged Binder.
			// DaltelorTopcoatPROFormulationSettings.BinderIngredient returns this key through
			// Toners._T005, so renaming it here means renaming that constant as well.
			this.AddIngredient(
				"T005",
				new IngredientInfo(
					IngredientType.ColoredBase | IngredientType.Binder,
					0.995,
					ColorGroup.Base,
					Availability.AllNormalFormulations,
					 1513,
					false,
					0,
					0,
					0,
					0,
					0.80, 
					"Binder"
				)
			);
			// This is the only entry typed White and placed in ColorGroup.Weiss.
			this.AddIngredient(
				"T900",
				new IngredientInfo(
					IngredientType.White,
					1.386,
					ColorGroup.Weiss,
					Availability.AllNormalFormulations,
					 1514,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"White"
				)
			);
			// T910 and T950 both sit in ColorGroup.Schwarz yet carry the Colored | NotBlackOrWhite
			// flags, so the colour group and the type flags are set independently of each other.
			this.AddIngredient(
				"T910",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.016,
					ColorGroup.Schwarz,
					Availability.AllNormalFormulations,
					 1515,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Deep Black"
				)
			);
			this.AddIngredient(
				"T950",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.004,
					ColorGroup.Schwarz,
					Availability.AllNormalFormulations,
					 1516,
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
				"T300",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.028,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 1517,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Red (violet)"
				)
			);
			this.AddIngredient(
				"T320",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.033,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 1518,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Red (orange)"
				)
			);
			this.AddIngredient(
				"T325",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.106,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 1519,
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
				"T340",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.032,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 1520,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Red (orange)"
				)
			);
			this.AddIngredient(
				"T430",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.023,
					ColorGroup.Rot_Blau,
					Availability.AllNormalFormulations,
					 1521,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Violet (red)"
				)
			);
			this.AddIngredient(
				"T435",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.020,
					ColorGroup.Rot_Blau,
					Availability.AllNormalFormulations,
					 1522,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Violet (red)"
				)
			);
			this.AddIngredient(
				"T210",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.078,
					ColorGroup.Rot,
					Availability.AllNormalFormulations,
					 1523,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Orange (red)"
				)
			);
			this.AddIngredient(
				"T125",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.101,
					ColorGroup.Gelb_Rot,
					Availability.AllNormalFormulations,
					 1524,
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
				"T120",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.122,
					ColorGroup.Gelb_Rot,
					Availability.AllNormalFormulations,
					 1525,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Yellow (orange)"
				)
			);
			this.AddIngredient(
				"T165",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.273,
					ColorGroup.Gelb_Rot,
					Availability.AllNormalFormulations,
					 1527,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Yellow (green)"
				)
			);
			this.AddIngredient(
				"T610",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.033,
					ColorGroup.Grün,
					Availability.AllNormalFormulations,
					 1528,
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
				"T650",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.024,
					ColorGroup.Grün,
					Availability.AllNormalFormulations,
					 1529,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Green (blue)"
				)
			);
			this.AddIngredient(
				"T560",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.006,
					ColorGroup.Blau_Grün,
					Availability.AllNormalFormulations,
					 1530,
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
				"T540",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.012,
					ColorGroup.Blau_Grün,
					Availability.AllNormalFormulations,
					 1531,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Blue (violet)"
				)
			);
			// This is the only GlossCorrector entry. Like T005 it uses ColorGroup.Base and 0.80 in
			// the second-to-last slot, where every other entry has 1.00 or 1.35.
			this.AddIngredient(
				"T000",
				new IngredientInfo(
					IngredientType.GlossCorrector,
					1.359,
					ColorGroup.Base,
					Availability.AllNormalFormulations,
					 1532,
					false,
					0,
					0,
					0,
					0,
					0.80, 
					"Gloss corrector"
				)
			);
			this.AddIngredient(
				"T450",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					0.999,
					ColorGroup.Rot_Blau,
					Availability.AllNormalFormulations,
					 1533,
					false,
					0,
					0,
					0,
					0,
					1.00, 
					"Violet (blue)"
				)
			);
			// Added last, although its key sorts between T125 and T165. Registration order here
			// does not follow the sorted Toners list.
			this.AddIngredient(
				"T160",
				new IngredientInfo(
					IngredientType.Colored | IngredientType.NotBlackOrWhite,
					1.056,
					ColorGroup.Gelb_Rot,
					Availability.AllNormalFormulations,
					 1534,
					false,
					0,
					0,
					0,
					0,
					1.35, 
					"Yellow (orange)"
				)
			);

			#endregion
		}

		/// <summary>
		/// Maps 21 external codes ("444", "A065" and so on) to ingredient keys, each with factor
		/// 1.000000 and true as the last argument. Each call's Boolean result is folded into
		/// addConversionFactorResult with &amp;=. On bool that operator does not short-circuit, so
		/// every registration is still attempted after one has returned false.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			#region Add Conversion Factors

			Boolean addConversionFactorResult;

			// Starts at true, so a single false from any call below turns the combined result
			// false for good.
			addConversionFactorResult = true;
			// Every key registered in InitializeIngredients appears exactly once below.
			// Dynacoat420Topcoat uses the same external codes with its own keys, and in both
			// products each code points at the entry carrying the same label.
			addConversionFactorResult &= this.AddConversionFactor(
				"444",
				"T000",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A065",
				"T005",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A110",
				"T900",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A140",
				"T910",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A160",
				"T950",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A220",
				"T300",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A235",
				"T320",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A237",
				"T325",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A273",
				"T340",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A275",
				"T430",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A277",
				"T435",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A345",
				"T210",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A432",
				"T125",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A438",
				"T120",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A450",
				"T160",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A454",
				"T165",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A546",
				"T610",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A565",
				"T650",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A653",
				"T560",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A675",
				"T540",
				1.000000,
				true
			);
			addConversionFactorResult &= this.AddConversionFactor(
				"A767",
				"T450",
				1.000000,
				true
			);
			// Checked only after all calls have run. The exception therefore reports that at least
			// one registration failed without saying which one, and its message names a duplicate
			// as the cause.
			if (addConversionFactorResult == false)
			{
				throw new Exception("Duplicate conversion factor found.");
			}

			#endregion
		}

		#endregion

		#region Ingredient Constants

		/// <summary>
		/// Holds string constants equal to the ingredient keys, one per registered ingredient, in
		/// sorted order. BinderIngredient in the settings class reads _T005 from here.
		/// </summary>
		internal static class Toners
		{
			internal const String _T000 = "T000";
			internal const String _T005 = "T005";
			internal const String _T120 = "T120";
			internal const String _T125 = "T125";
			internal const String _T160 = "T160";
			internal const String _T165 = "T165";
			internal const String _T210 = "T210";
			internal const String _T300 = "T300";
			internal const String _T320 = "T320";
			internal const String _T325 = "T325";
			internal const String _T340 = "T340";
			internal const String _T430 = "T430";
			internal const String _T435 = "T435";
			internal const String _T450 = "T450";
			internal const String _T540 = "T540";
			internal const String _T560 = "T560";
			internal const String _T610 = "T610";
			internal const String _T650 = "T650";
			internal const String _T900 = "T900";
			internal const String _T910 = "T910";
			internal const String _T950 = "T950";
		}

		#endregion
	}

	#endregion

	#region DaltelorTopcoatPROFormulationSettings

	/// <summary>
	/// Formulation settings created through the service registered in the product constructor. It
	/// inherits everything from AutocrylPlusFamilyFormulationSettings except the context handling,
	/// the two default subset names and the binder key.
	/// </summary>
	internal sealed class DaltelorTopcoatPROFormulationSettings : AutocrylPlusFamilyFormulationSettings
	{
		#region Overrides

		/// <summary>
		/// Backing store for Context. It keeps whatever was assigned, even a value that is not an
		/// ICPPProduct.
		/// </summary>
		private Object context;
		public override Object Context
		{
			get { return this.context; }
			// Stores the value first. If it is an ICPPProduct that returns a non-null subset for
			// guess_defaultSubsetKM, it then adopts that name as the KM default. A null value, or
			// a value of another type, becomes null through the as-cast and leaves defaultSubsetKM
			// unchanged. A product lacking the subset also leaves it unchanged, so a name set by
			// an earlier context stays in place.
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
		/// Null until a Context holding the probed subset is assigned. DefaultSubsetKM returns it
		/// exactly as stored.
		/// </summary>
		private String defaultSubsetKM;
		public override String DefaultSubsetKM { get { return this.defaultSubsetKM; } }

		private String defaultSubsetSSM;
		public override String DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

		/// <summary>
		/// Returns the T005 key, the one ingredient registered with the Binder flag. Reading it
		/// through Toners keeps this key and the ingredient table in step.
		/// </summary>
		public override String BinderIngredient { get { return global::JALRILIX.Products.DaltelorTopcoatPRO.Toners._T005; } }

		/// <summary>
		/// The field initializer runs when the object is constructed, so this name is ready before
		/// any Context assignment reads it.
		/// </summary>
		private String guess_defaultSubsetKM = "WTPRO ACP STD";

		#endregion
	}

	#endregion

	#endregion
}
