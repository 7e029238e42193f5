/*
 * Defines the Autocryl Plus product. The constructor passes the product's identity to the base
 * class and registers AutocrylPlusFormulationSettings as its IFormulationSettings service. Two
 * overridden initializers then fill the base class with 22 ingredients and give each ingredient
 * one conversion factor. The same 22 keys appear in three places: as literals in
 * InitializeIngredients, as literals in InitializeConversionFactors, and as constants in Toners.
 * Adding, removing or renaming a key means changing all three lists together, or a key can end up
 * with an ingredient record but no conversion factor, or the other way round.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	
	/// <summary>
	///   Autocryl Plus product data.
	/// </summary>
	[ComVisible(false)]
	public sealed class AutocrylPlus : ZENBEZAProduct
	{
		
		/// <summary>
		/// Being internal, only code in this assembly can create the product. The formulation
		/// settings are registered by passing the interface and the concrete type as generic
		/// arguments, not a prepared instance. So AutocrylPlusFormulationSettings needs the public
		/// parameterless constructor it declares.
		/// </summary>
		internal AutocrylPlus()
			:
		base(9, "Autocryl Plus", "ACP")
		{
			
			// Create and register custom formulation settings
			RegisterServiceByType<IFormulationSettings, AutocrylPlusFormulationSettings>();
		}
		
		/// <summary>
		/// Always true for this product; the getter reads no instance state.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get
			{
                return true;
			}
		}
		
		/// <summary>
		/// Builds a new fixed DateTime on every read, so each instance reports the same value.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get
			{
				return new System.DateTime(2000, 8, 19);
			}
		}
		
		
		// Create the ingredients used in this product
		protected override void InitializeIngredients()
		{
			// Each call pairs a key with an IngredientInfo, and the key must match a conversion
			// factor below and a Toners constant. Of the 22 entries, only A065 has
			// IngredientType.Binder and only 444 has GlossCorrectionManifold; all others are
			// LocalIA. AutocrylPlusFormulationSettings names A065 as its binder.
			AddIngredient("A065", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 0.995, SELROTEC.DDC.Fractal.ColorGroup.Unassigned, SELROTEC.DDC.Fractal.Availability.Available, 1, false, 0d, 0U, 0d, 0d, 0.8d, "Binder"));
			AddIngredient("A110", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.386, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Available, 2, false, 0d, 0U, 0d, 0d, 1d, "White"));
			AddIngredient("A140", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.016, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 3, false, 0d, 0U, 0d, 0d, 1d, "Deep Black"));
			AddIngredient("A160", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.004, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 4, false, 0d, 0U, 0d, 0d, 1d, "Mixing black"));
			AddIngredient("A220", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.033, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 5, false, 0d, 0U, 0d, 0d, 1.35d, "Red (violet)"));
			AddIngredient("A235", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.033, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 6, false, 0d, 0U, 0d, 0d, 1.35d, "Red (orange)"));
			AddIngredient("A237", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.106, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 7, false, 0d, 0U, 0d, 0d, 1d, "Red (orange)"));
			AddIngredient("A273", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.032, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 8, false, 0d, 0U, 0d, 0d, 1.35d, "Red (orange)"));
			AddIngredient("A275", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.023, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Available, 9, false, 0d, 0U, 0d, 0d, 1.35d, "Violet (red)"));
			AddIngredient("A277", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.021, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Available, 10, false, 0d, 0U, 0d, 0d, 1.35d, "Violet (red)"));
			AddIngredient("A345", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.078, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 11, false, 0d, 0U, 0d, 0d, 1.35d, "Orange (red)"));
			AddIngredient("A432", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.101, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 12, false, 0d, 0U, 0d, 0d, 1d, "Yellow (orange)"));
			AddIngredient("A438", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.122, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 13, false, 0d, 0U, 0d, 0d, 1.35d, "Yellow (orange)"));
			// A452 is the only entry marked Availability.Replacement; every other entry here is
			// Available.
			AddIngredient("A452", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.053, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Replacement, 14, false, 0d, 0U, 0d, 0d, 1.35d, "Yellow (orange)"));
			AddIngredient("A454", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.273, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 15, false, 0d, 0U, 0d, 0d, 1.35d, "Yellow (green)"));
			AddIngredient("A546", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.033, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Available, 16, false, 0d, 0U, 0d, 0d, 1d, "Green (yellow)"));
			AddIngredient("A565", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.024, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Available, 17, false, 0d, 0U, 0d, 0d, 1d, "Green (blue)"));
			AddIngredient("A653", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.006, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Available, 18, false, 0d, 0U, 0d, 0d, 1d, "Blue (green)"));
			AddIngredient("A675", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.012, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Available, 20, false, 0d, 0U, 0d, 0d, 1d, "Blue (violet)"));
			// 444 is the only key without the A prefix. Toners exposes it as _444 because a C#
			// identifier cannot begin with a digit.
			AddIngredient("444", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.GlossCorrectionManifold, 1.359, SELROTEC.DDC.Fractal.ColorGroup.Unassigned, SELROTEC.DDC.Fractal.Availability.Available, 22, false, 0d, 0U, 0d, 0d, 0.8d, "Gloss corrector"));
			AddIngredient("A767", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 0.999, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Available, 23, false, 0d, 0U, 0d, 0d, 1d, "Violet (blue)"));
			// A450 comes last in this method, although its key sorts between A438 and A452. The
			// conversion factor list places it in sorted order, so the two lists do not share one
			// order, and comparing them line by line will mislead.
			AddIngredient("A450", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.056, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 25, false, 0d, 0U, 0d, 0d, 1.35d, "Yellow (orange)"));
		}
		
		
		// Specify the conversions involved in the basic ingredient set
		protected override void InitializeConversionFactors()
		{
			// The non-short-circuit & makes every AddConversionFactor call run, even after one
			// returns false. The check only throws once all factors are registered, if any call
			// reported a duplicate. Using && would stop registering at the first duplicate.
			if
				(!
				(
				true
				& AddConversionFactor("444", "444", 1, false)
				& AddConversionFactor("A065", "A065", 1, false)
				& AddConversionFactor("A110", "A110", 1, false)
				& AddConversionFactor("A140", "A140", 1, false)
				& AddConversionFactor("A160", "A160", 1, false)
				& AddConversionFactor("A220", "A220", 1, false)
				& AddConversionFactor("A235", "A235", 1, false)
				& AddConversionFactor("A237", "A237", 1, false)
				& AddConversionFactor("A273", "A273", 1, false)
				& AddConversionFactor("A275", "A275", 1, false)
				& AddConversionFactor("A277", "A277", 1, false)
				& AddConversionFactor("A345", "A345", 1, false)
				& AddConversionFactor("A432", "A432", 1, false)
				& AddConversionFactor("A438", "A438", 1, false)
				& AddConversionFactor("A450", "A450", 1, false)
				& AddConversionFactor("A452", "A452", 1, false)
				& AddConversionFactor("A454", "A454", 1, false)
				& AddConversionFactor("A546", "A546", 1, false)
				& AddConversionFactor("A565", "A565", 1, false)
				& AddConversionFactor("A653", "A653", 1, false)
				& AddConversionFactor("A675", "A675", 1, false)
				& AddConversionFactor("A767", "A767", 1, false)
				)
				)
			{
				// Raised only when at least one AddConversionFactor call returned false. The
				// message treats that result as a duplicate pair.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		
		/// <summary>
		/// Holds one string constant per ingredient key, each with an underscore prefix so that
		/// keys starting with a digit still form valid identifiers. The ingredient and
		/// conversion-factor methods above use literals rather than these constants, so a changed
		/// key has to be edited in both places by hand.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Same value as the gloss corrector key registered in InitializeIngredients.
			/// </summary>
			internal const string _444 = "444";
			/// <summary>
			/// Returned by AutocrylPlusFormulationSettings.BinderIngredient, so it must stay equal
			/// to the key of the one Binder-type ingredient registered above.
			/// </summary>
			internal const string _A065 = "A065";
			internal const string _A110 = "A110";
			internal const string _A140 = "A140";
			internal const string _A160 = "A160";
			internal const string _A220 = "A220";
			internal const string _A235 = "A235";
			internal const string _A237 = "A237";
			internal const string _A273 = "A273";
			internal const string _A275 = "A275";
			internal const string _A277 = "A277";
			internal const string _A345 = "A345";
			internal const string _A432 = "A432";
			internal const string _A438 = "A438";
			internal const string _A450 = "A450";
			/// <summary>
			/// Key of the only ingredient registered with Availability.Replacement.
			/// </summary>
			internal const string _A452 = "A452";
			internal const string _A454 = "A454";
			internal const string _A546 = "A546";
			internal const string _A565 = "A565";
			internal const string _A653 = "A653";
			internal const string _A675 = "A675";
			internal const string _A767 = "A767";
		}
	}
}
