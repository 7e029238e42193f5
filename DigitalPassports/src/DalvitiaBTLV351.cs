/*
 * Defines one product. The constructor passes the base its numeric id, the display name and the
 * code B351, then registers DalvitiaBTLV351FormulationSettings as the product's
 * IFormulationSettings service. Two overridden hooks fill in the product's data.
 * InitializeIngredients adds 21 entries: 19 toners, the binder B305 and the gloss corrector 475.
 * InitializeConversionFactors adds an identity factor for each of the same 21 keys and throws if
 * any add returns false. The nested Toners class repeats those keys as constants, but neither hook
 * uses them, so the three lists stay in step only if every key is edited in all three places.
 */
using System;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;
namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) hides this public class from COM. It is also sealed and its constructor is
	/// internal, so nothing can derive from it and code outside this assembly cannot construct it
	/// with new.
	/// </summary>
	[ComVisible(false)]
	public sealed class DalvitiaBTLV351 : ZENBEZAProduct
	{
		#region internal implementation
		/// <summary>
		/// B351 is both the product code passed to the base and the prefix of the guessed default
		/// subset in its formulation settings.
		/// </summary>
		internal DalvitiaBTLV351() : base ((int) ProductIdentification.DalvitiaBTLV351, 
                                                 "Dalvitia BT LV351",
		                                         "B351")
		{
			// Makes DalvitiaBTLV351FormulationSettings the IFormulationSettings used for this
			// product, replacing the family defaults.
			this.RegisterServiceByType<IFormulationSettings,DalvitiaBTLV351FormulationSettings>();
		}
		/// <summary>
		/// Returns a fixed true for every instance; it does not depend on Context, the ingredient
		/// list or the formulation settings, and nothing else in this class reads it.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Each read builds a new value. The year, month, day constructor gives midnight with
		/// DateTimeKind.Unspecified, and DateTime comparisons ignore Kind, so comparing it with a
		/// UTC or local value applies no time zone shift.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get
			{
				return new DateTime(2005,09,21);
			}
		}
		/// <summary>
		/// The fifth argument of each entry is its order; 7 is skipped, so orders run 1 to 6 and
		/// then 8 to 22.
		/// </summary>
		protected override void InitializeIngredients()
		{
            // Arguments in order: type, density, colour group, availability, order, a flag, four
            // zeros, a factor of 1 or 1.35 for toners and 0.75 for binder and gloss corrector, and
            // a display name.
            this.AddIngredient("B361", new IngredientInfo(IngredientType.Toner, 
                                                         1.033d, 
                                                         ColorGroup.Blue, 
                                                         Availability.Available, 
                                                         1, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Blue (green)"));
			// Second blue toner, order 2. Like B361 it keeps factor 1, and its density of 1.036 is
			// only 0.003 above B361's 1.033, so the two blues differ mainly in their green or
			// violet cast.
			this.AddIngredient("B362", new IngredientInfo(IngredientType.Toner, 
                                                         1.036d, 
                                                         ColorGroup.Blue, 
                                                         Availability.Available, 
                                                         2, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Blue (violet)"));
			// First of three Violet group entries. B371 keeps factor 1, while the later violets
			// B326 and B372 both use 1.35. As with the yellows, the factor follows the key and not
			// the colour group, so copying a neighbour's arguments for a new violet would not give
			// the right factor.
			this.AddIngredient("B371", new IngredientInfo(IngredientType.Toner, 
                                                         1.03d, 
                                                         ColorGroup.Violet, 
                                                         Availability.Available, 
                                                         3, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Violet (blue)"));
			// Density 1.132 with factor 1.35; yellows here mix factors 1 and 1.35, so the factor
			// goes with the ingredient, not its colour group.
			this.AddIngredient("B341", new IngredientInfo(IngredientType.Toner, 
                                                         1.132d, 
                                                         ColorGroup.Yellow, 
                                                         Availability.Available, 
                                                         4, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1.35, 
                                                         "Yellow (orange)"));
			// Shares the display name Yellow (orange) with B341 and B340, so only the key tells
			// these three apart. Of the three, B342 is the only one with factor 1; the other two
			// use 1.35.
			this.AddIngredient("B342", new IngredientInfo(IngredientType.Toner, 
                                                         1.156d, 
                                                         ColorGroup.Yellow, 
                                                         Availability.Available, 
                                                         5, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Yellow (orange)"));
			// At 1.348 this is the densest toner after the white B310 at 1.453. The gloss
			// corrector 475, at 1.359, falls between them. The remaining toners lie between 1.03
			// and 1.157.
			this.AddIngredient("B344", new IngredientInfo(IngredientType.Toner, 
                                                         1.348d, 
                                                         ColorGroup.Yellow, 
                                                         Availability.Available, 
                                                         6, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1.35, 
                                                         "Yellow (green)"));
			// The order value resumes at 8 here. B323 is the only Red group entry with factor 1;
			// B325, B322, B321 and B331 all use 1.35. At 1.157 it is also the densest red, well
			// above the 1.041 to 1.088 range of the others.
			this.AddIngredient("B323", new IngredientInfo(IngredientType.Toner, 
                                                         1.157d, 
                                                         ColorGroup.Red, 
                                                         Availability.Available, 
                                                         8, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Red (orange)"));
			// Has the same density of 1.049 and the same factor of 1.35 as the next entry, B325.
			// It is filed under Violet rather than Red, which agrees with its display name Violet
			// (red).
			this.AddIngredient("B326", new IngredientInfo(IngredientType.Toner, 
                                                         1.049d, 
                                                         ColorGroup.Violet, 
                                                         Availability.Available, 
                                                         9, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1.35, 
                                                         "Violet (red)"));
			// One of three keys labelled Red (orange), along with B323 and B322. A list that
			// showed display names alone would show the same label three times, so anything that
			// looks up an ingredient must use the key.
			this.AddIngredient("B325", new IngredientInfo(IngredientType.Toner, 
                                                         1.049d, 
                                                         ColorGroup.Red, 
                                                         Availability.Available, 
                                                         10, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1.35, 
                                                         "Red (orange)"));
			// Added with order 11, but its key sorts ahead of B323, which has order 8. The
			// insertion sequence in this method and the key sequence used by the conversion
			// factors and Toners therefore differ throughout, and neither can be derived from the
			// other.
			this.AddIngredient("B322", new IngredientInfo(IngredientType.Toner, 
                                                         1.041d, 
                                                         ColorGroup.Red, 
                                                         Availability.Available, 
                                                         11, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1.35, 
                                                         "Red (orange)"));
			// The second entry labelled Violet (red), like B326, and also in the Violet group with
			// factor 1.35. Its density of 1.042 equals that of the green B352.
			this.AddIngredient("B372", new IngredientInfo(IngredientType.Toner, 
                                                         1.042d, 
                                                         ColorGroup.Violet, 
                                                         Availability.Available, 
                                                         12, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1.35, 
                                                         "Violet (red)"));
			// The only entry labelled Red (violet). Its factor of 1.35 matches its neighbours on
			// orders 9 to 14, each of which uses 1.35.
			this.AddIngredient("B321", new IngredientInfo(IngredientType.Toner, 
                                                         1.056d, 
                                                         ColorGroup.Red, 
                                                         Availability.Available, 
                                                         13, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1.35, 
                                                         "Red (violet)"));
			// Labelled Orange (red) but filed under Red, since no orange colour group appears in
			// this list. With order 14 it closes the run from order 9 to 14 in which every entry
			// has factor 1.35.
			this.AddIngredient("B331", new IngredientInfo(IngredientType.Toner, 
                                                         1.088d, 
                                                         ColorGroup.Red, 
                                                         Availability.Available, 
                                                         14, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1.35, 
                                                         "Orange (red)"));
			// White is the densest toner here at 1.453.
			this.AddIngredient("B310", new IngredientInfo(IngredientType.Toner, 
                                                         1.453d, 
                                                         ColorGroup.White, 
                                                         Availability.Available, 
                                                         15, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "White"));
			// Shares its code with the product itself.
			this.AddIngredient("B351", new IngredientInfo(IngredientType.Toner, 
                                                         1.054d, 
                                                         ColorGroup.Green, 
                                                         Availability.Available, 
                                                         16, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Green (yellow)"));
			// Second Green group toner, order 17. Both greens keep factor 1, so together with the
			// blues, the white and the blacks they make up most of the factor 1 toners.
			this.AddIngredient("B352", new IngredientInfo(IngredientType.Toner, 
                                                         1.042d, 
                                                         ColorGroup.Green, 
                                                         Availability.Available, 
                                                         17, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Green (blue)"));
			// First of the two Black group toners. Both keep factor 1, and their densities, 1.031
			// and 1.033, differ by only 0.002, so the key and the display name are what separate
			// them.
			this.AddIngredient("B316", new IngredientInfo(IngredientType.Toner, 
                                                         1.031d, 
                                                         ColorGroup.Black, 
                                                         Availability.Available, 
                                                         18, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Mixing black"));
			// Order 19 is the last toner before the binder at 20 and the gloss corrector at 21.
			// Toner B340 comes after both of them at 22.
			this.AddIngredient("B315", new IngredientInfo(IngredientType.Toner, 
                                                         1.033d, 
                                                         ColorGroup.Black, 
                                                         Availability.Available, 
                                                         19, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         1, 
                                                         "Deep black"));
			// The only Binder entry; its key is the BinderIngredient named in the formulation
			// settings.
			this.AddIngredient("B305", new IngredientInfo(IngredientType.Binder, 
                                                         1.03d, 
                                                         ColorGroup.NoneOrUnknown, 
                                                         Availability.Available, 
                                                         20, 
                                                         false, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0, 
                                                         0.75, 
                                                         "Binder"));
            // Key has no B prefix, unlike all other ingredients, and must be written exactly so in
            // the conversion factors and the Toners class.
            this.AddIngredient("475", new IngredientInfo(IngredientType.GlossCorrector,
                                                         1.359,
                                                         ColorGroup.NoneOrUnknown,
                                                         Availability.Available,
                                                         21,
                                                         false,
                                                         0,
                                                         0,
                                                         0,
                                                         0,
                                                         0.75,
                                                         "Gloss corrector"));
            // Added last with order 22, while its key sorts between B331 and B341 in the
            // conversion factors and Toners lists.
            this.AddIngredient("B340", new IngredientInfo(IngredientType.Toner,
                                                         1.077,
                                                         ColorGroup.Yellow,
                                                         Availability.Available,
                                                         22,
                                                         false,
                                                         0,
                                                         0,
                                                         0,
                                                         0,
                                                         1.35,
                                                         "Yellow (orange)"));
      	}
		/// <summary>
		/// Every ingredient maps to itself with factor 1, so converting an amount leaves it
		/// unchanged.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
            // The array is built first, so every AddConversionFactor call runs before Contains
            // looks for a false; one false among the 21 results throws.
            if ((new bool[]{this.AddConversionFactor("475", "475", 1, false), this.AddConversionFactor("B305", "B305", 1, false), this.AddConversionFactor("B310", "B310", 1, false), this.AddConversionFactor("B315", "B315", 1, false), this.AddConversionFactor("B316", "B316", 1, false), this.AddConversionFactor("B321", "B321", 1, false), this.AddConversionFactor("B322", "B322", 1, false), this.AddConversionFactor("B323", "B323", 1, false), this.AddConversionFactor("B325", "B325", 1, false), this.AddConversionFactor("B326", "B326", 1, false), this.AddConversionFactor("B331", "B331", 1, false), this.AddConversionFactor("B340", "B340", 1, false), this.AddConversionFactor("B341", "B341", 1, false), this.AddConversionFactor("B342", "B342", 1, false), this.AddConversionFactor("B344", "B344", 1, false), this.AddConversionFactor("B351", "B351", 1, false), this.AddConversionFactor("B352", "B352", 1, false), this.AddConversionFactor("B361", "B361", 1, false), this.AddConversionFactor("B362", "B362", 1, false), this.AddConversionFactor("B371", "B371", 1, false), this.AddConversionFactor("B372", "B372", 1, false)}).Contains(false)) {
		      // A plain Exception thrown here comes out of product initialisation, so one repeated
		      // pair stops this product from loading.
		      throw new Exception ("Duplicate conversion factor found.");
		    }
		}
		#endregion internal implementation
		
		#region internal classes
		/// <summary>
		/// Ingredient keys as constants, one per ingredient, in the same sorted order as the
		/// conversion factors.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Needs the leading underscore because a C# identifier cannot begin with a digit.
			/// </summary>
			internal const string _475 = "475";
			/// <summary>
			/// These are compile-time constants, so any code that reads Toners._B305 gets the
			/// literal copied in at build time. InitializeIngredients and
			/// InitializeConversionFactors use their own string literals rather than these
			/// constants. Renaming a key therefore takes matching edits here and in both methods.
			/// </summary>
			internal const string _B305 = "B305";
			/// <summary>
			/// White toner key; B310 is the only White group entry in the ingredient list.
			/// </summary>
			internal const string _B310 = "B310";
			/// <summary>
			/// Key of the Deep black toner, one of the two Black group entries.
			/// </summary>
			internal const string _B315 = "B315";
			/// <summary>
			/// Key of the Mixing black toner, the other Black group entry.
			/// </summary>
			internal const string _B316 = "B316";
			/// <summary>
			/// Key of the only entry labelled Red (violet).
			/// </summary>
			internal const string _B321 = "B321";
			/// <summary>
			/// One of the three Red (orange) keys, with B323 and B325.
			/// </summary>
			internal const string _B322 = "B322";
			/// <summary>
			/// The Red group toner with factor 1, unlike the other reds.
			/// </summary>
			internal const string _B323 = "B323";
			/// <summary>
			/// Shares density 1.049 with B326 but belongs to the Red group.
			/// </summary>
			internal const string _B325 = "B325";
			/// <summary>
			/// A Violet group key, even though its number sits among the red codes.
			/// </summary>
			internal const string _B326 = "B326";
			/// <summary>
			/// Red group key whose display name is Orange (red).
			/// </summary>
			internal const string _B331 = "B331";
			/// <summary>
			/// Yellow with factor 1.35. Among the yellows only B342 has factor 1, so B340 matches
			/// B341 and B344 in factor.
			/// </summary>
			internal const string _B340 = "B340";
			/// <summary>
			/// Yellow with density 1.132 and factor 1.35, shown as Yellow (orange).
			/// </summary>
			internal const string _B341 = "B341";
			/// <summary>
			/// The yellow with factor 1, shown as Yellow (orange).
			/// </summary>
			internal const string _B342 = "B342";
			/// <summary>
			/// The densest yellow, at 1.348, shown as Yellow (green).
			/// </summary>
			internal const string _B344 = "B344";
			/// <summary>
			/// Same string as the product code passed to the base constructor. A bare value of B351
			/// cannot tell, on its own, whether it names this product or its Green (yellow) toner.
			/// </summary>
			internal const string _B351 = "B351";
			/// <summary>
			/// Green toner labelled Green (blue), density 1.042.
			/// </summary>
			internal const string _B352 = "B352";
			/// <summary>
			/// Blue toner labelled Blue (green), with order 1, the first one added.
			/// </summary>
			internal const string _B361 = "B361";
			/// <summary>
			/// Blue toner labelled Blue (violet), order 2.
			/// </summary>
			internal const string _B362 = "B362";
			/// <summary>
			/// Violet toner with factor 1, labelled Violet (blue).
			/// </summary>
			internal const string _B371 = "B371";
			/// <summary>
			/// Last key in sorted order: a Violet group toner with factor 1.35, labelled Violet
			/// (red).
			/// </summary>
			internal const string _B372 = "B372";
		}
		#endregion internal classes
	}
}
