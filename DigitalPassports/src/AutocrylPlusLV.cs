/*
 * Defines the Autocryl Plus LV product line as a sealed ZENBEZAProduct that other code creates
 * through its internal constructor. The constructor passes the id 19, the display name and the
 * short code "APLV" to the base, and registers AutocrylPlusLVFormulationSettings, whose
 * BinderIngredient reads Toners._R065. InitializeIngredients fills the product's ingredient table
 * with R-coded toners, one binder and the shared gloss corrector "444".
 * InitializeConversionFactors maps each AutocrylPlus A code onto its R counterpart. The Toners
 * constants tie these three places together, so a code renamed in one place must be renamed in all
 * of them.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	
	/// <summary>
	///   Autocryl Plus LV product data.
	/// </summary>
	[ComVisible(false)]
	public sealed class AutocrylPlusLV : ZENBEZAProduct
	{
		
		/// <summary>
		/// Registers AutocrylPlusLVFormulationSettings as this product's IFormulationSettings
		/// service, so its binder rules and default subset apply to this line.
		/// </summary>
		internal AutocrylPlusLV()
			:
		base(19, "Autocryl Plus LV", "APLV")
		{
			
			// Create and register custom formulation settings
			RegisterServiceByType<IFormulationSettings, AutocrylPlusLVFormulationSettings>();
		}

        /// <summary>
        /// The getter returns a constant false and there is no setter, so this line always reports
        /// itself as not primary-derived.
        /// </summary>
        public override bool IsPrimaryDerived
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Each read builds a new DateTime from fixed year, month and day values, so the result
		/// carries DateTimeKind.Unspecified and no time of day.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get
			{
				return new System.DateTime(2005, 6, 30);
			}
		}
		
		// Create the ingredients used in this product
		protected override void InitializeIngredients()
		{
			// Codes follow those of AutocrylPlus with R instead of A, and use the same sequence
			// numbers, 1 to 25 with the same gaps. The densities differ, for example R110 is 1.452
			// where A110 is 1.386. R065 is the only Binder and "444" the only
			// GlossCorrectionManifold.
			AddIngredient("R065", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Unassigned, SELROTEC.DDC.Fractal.Availability.Available, 1, false, 0d, 0U, 0d, 0d, 0.8d, "Binder"));
			// R110 is the only White entry and, at 1.452, the densest ingredient in this product.
			// Its conversion factor from A110 is 1.1173200226.
			AddIngredient("R110", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.452, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Available, 2, false, 0d, 0U, 0d, 0d, 1d, "White"));
			// R140 and R160 are both Black but differ in description and density, 1.035 against
			// 1.028. Like every White, Black, Green and Blue entry here, they take 1 as the last
			// numeric argument.
			AddIngredient("R140", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.035, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 3, false, 0d, 0U, 0d, 0d, 1d, "Deep black"));
			AddIngredient("R160", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.028, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 4, false, 0d, 0U, 0d, 0d, 1d, "Mixing black"));
			// The ColorGroup is set independently of the description. R220 reads "Red (violet)"
			// yet stays in Red, and R345 below reads "Orange (red)" yet is also in Red.
			AddIngredient("R220", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.056, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 5, false, 0d, 0U, 0d, 0d, 1.35d, "Red (violet)"));
			AddIngredient("R235", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.043, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 6, false, 0d, 0U, 0d, 0d, 1.35d, "Red (orange)"));
			// R237 shares the "Red (orange)" description with R235 and R273 but is denser, at
			// 1.178. It also takes 1 rather than 1.35 as the last numeric argument.
			AddIngredient("R237", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.178, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 7, false, 0d, 0U, 0d, 0d, 1d, "Red (orange)"));
			AddIngredient("R273", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.047, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 8, false, 0d, 0U, 0d, 0d, 1.35d, "Red (orange)"));
			// R275 and R277 are two Violet entries with the same description. Only their density,
			// their sequence numbers 9 and 10, and their conversion factors 1.0541699982 and
			// 1.3932000732 tell them apart.
			AddIngredient("R275", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.046, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Available, 9, false, 0d, 0U, 0d, 0d, 1.35d, "Violet (red)"));
			AddIngredient("R277", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.041, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Available, 10, false, 0d, 0U, 0d, 0d, 1.35d, "Violet (red)"));
			AddIngredient("R345", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.077, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 11, false, 0d, 0U, 0d, 0d, 1.35d, "Orange (red)"));
			// R432 carries 1.9258000183 in the conversion table, one of the largest factors,
			// alongside R653 at 1.9140600586 and R675 at 2.3820799255.
			AddIngredient("R432", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.241, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 12, false, 0d, 0U, 0d, 0d, 1d, "Yellow (orange)"));
			AddIngredient("R438", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.128, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 13, false, 0d, 0U, 0d, 0d, 1.35d, "Yellow (orange)"));
			// R452 is the only entry marked Replacement, matching A452 in AutocrylPlus.
			AddIngredient("R452", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.069, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Replacement, 14, false, 0d, 0U, 0d, 0d, 1.35d, "Yellow (orange)"));
			// R454 is the only "Yellow (green)" entry and, at 1.343, the densest yellow.
			AddIngredient("R454", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.343, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 15, false, 0d, 0U, 0d, 0d, 1.35d, "Yellow (green)"));
			AddIngredient("R546", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.053, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Available, 16, false, 0d, 0U, 0d, 0d, 1d, "Green (yellow)"));
			AddIngredient("R565", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.041, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Available, 17, false, 0d, 0U, 0d, 0d, 1d, "Green (blue)"));
			AddIngredient("R653", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.031, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Available, 18, false, 0d, 0U, 0d, 0d, 1d, "Blue (green)"));
			// The sequence number jumps from 18 to 20 here. Numbers 19, 21 and 24 are never used.
			AddIngredient("R675", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Available, 20, false, 0d, 0U, 0d, 0d, 1d, "Blue (violet)"));
			// The same code, density and type as in AutocrylPlus, which lets the conversion table
			// map "444" to itself.
			AddIngredient("444", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.GlossCorrectionManifold, 1.359, SELROTEC.DDC.Fractal.ColorGroup.Unassigned, SELROTEC.DDC.Fractal.Availability.Available, 22, false, 0d, 0U, 0d, 0d, 0.8d, "Gloss corrector"));
			// R767 and R450 are added after "444", so the call order follows the sequence numbers
			// rather than the code numbers.
			AddIngredient("R767", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.023, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Available, 23, false, 0d, 0U, 0d, 0d, 1d, "Violet (blue)"));
			// R450 takes sequence 25 even though its code sorts among the yellows. Its conversion
			// factor, 1.0853399658, is identical to that of R452.
			AddIngredient("R450", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.LocalIA, 1.073, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 25, false, 0d, 0U, 0d, 0d, 1.35d, "Yellow (orange)"));
		}
		
		
		// Specify the conversions involved in the basic ingredient set
		protected override void InitializeConversionFactors()
		{
			// The & operator makes every AddConversionFactor call run, so all pairs are registered
			// before any duplicate result throws.
			if
				(!
				(
				true
				& AddConversionFactor("444", "444", 1, false)
				& AddConversionFactor("A065", "R065", 1, false)
				& AddConversionFactor("A110", "R110", 1.1173200226, false)
				& AddConversionFactor("A140", "R140", 0.9876799774, false)
				& AddConversionFactor("A160", "R160", 1.0681800079, false)
				& AddConversionFactor("A220", "R220", 1.2098200226, false)
				& AddConversionFactor("A235", "R235", 1.0866000366, false)
				& AddConversionFactor("A237", "R237", 1.3369999695, false)
				& AddConversionFactor("A273", "R273", 1.090530014, false)
				& AddConversionFactor("A275", "R275", 1.0541699982, false)
				& AddConversionFactor("A277", "R277", 1.3932000732, false)
				& AddConversionFactor("A345", "R345", 0.968730011, false)
				& AddConversionFactor("A432", "R432", 1.9258000183, false)
				& AddConversionFactor("A438", "R438", 0.9438400269, false)
				& AddConversionFactor("A450", "R450", 1.0853399658, false)
				& AddConversionFactor("A452", "R452", 1.0853399658, false)
				& AddConversionFactor("A454", "R454", 1.1665000153, false)
				& AddConversionFactor("A546", "R546", 1.077539978, false)
				& AddConversionFactor("A565", "R565", 1.0706600189, false)
				& AddConversionFactor("A653", "R653", 1.9140600586, false)
				& AddConversionFactor("A675", "R675", 2.3820799255, false)
				& AddConversionFactor("A767", "R767", 1.902749939, false)
				)
				)
			{
				// Raised only when at least one registration reported a duplicate.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		
		/// <summary>
		/// Ingredient code constants for this line. Each value must stay equal to its code in
		/// InitializeIngredients and in the conversion table.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// "444" has no R prefix because the gloss corrector keeps its AutocrylPlus code, and
			/// the conversion table maps it to itself with factor 1.
			/// </summary>
			internal const string _444 = "444";
			/// <summary>
			/// AutocrylPlusLVFormulationSettings returns this constant as BinderIngredient, so it
			/// must stay equal to the single Binder code added in InitializeIngredients.
			/// </summary>
			internal const string _R065 = "R065";
			internal const string _R110 = "R110";
			internal const string _R140 = "R140";
			internal const string _R160 = "R160";
			internal const string _R220 = "R220";
			internal const string _R235 = "R235";
			internal const string _R237 = "R237";
			internal const string _R273 = "R273";
			internal const string _R275 = "R275";
			internal const string _R277 = "R277";
			internal const string _R345 = "R345";
			internal const string _R432 = "R432";
			internal const string _R438 = "R438";
			/// <summary>
			/// The constants follow code order, so _R450 sits between _R438 and _R452 even though
			/// R450 is the last ingredient added.
			/// </summary>
			internal const string _R450 = "R450";
			internal const string _R452 = "R452";
			internal const string _R454 = "R454";
			internal const string _R546 = "R546";
			internal const string _R565 = "R565";
			internal const string _R653 = "R653";
			internal const string _R675 = "R675";
			/// <summary>
			/// Each of the 22 ingredients added in InitializeIngredients has exactly one constant
			/// here, and no constant lacks an ingredient.
			/// </summary>
			internal const string _R767 = "R767";
		}
	}
}
