using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// FP105 product class.
	/// </summary>
	[ComVisible(false)]
	public sealed class FP105 : ZENBEZAProduct
	{
		/// <summary>
		/// Creates a new instance of <see cref="FP105"/>.
		/// </summary>
		internal FP105()
			: base(252, "FP105", "FP105")
		{
			// The number 252 passed to the base constructor is the one GetFP105 looks up. This
			// product's settings come from FP105FormulationSettings, which overrides the binder
			// and subset values of the family settings.
			RegisterServiceByType<IFormulationSettings, FP105FormulationSettings>();
		}
		
		/// <summary>
		/// Gets a value indicating if this is a primary derived product.
		/// </summary>
		public override bool IsPrimaryDerived {	get { return true; }}
		
		/// <summary>
		/// Gets the introduction date of the product.
		/// </summary>
		public override System.DateTime IntroductionDate {	get { return new System.DateTime(2018, 3, 15); }}
		
		/// <summary>
		/// Initializes ingredients, subsets and conversion factors.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each ingredient here mirrors an FP105TS family entry and uses the family id plus
			// one. For example, UP-93-980 is 13063 in FP105TSFamily, and its counterpart 5A586
			// P-72809 is 13064. The second and third arguments match the family entry.
			AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.Invalid, Availability.InStockNotTypicallyStocked, 13064, false, 0D, 0, 0D, 0D, 5.66D, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
			AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.Metallic, 1.176, ColorGroup.Invalid, Availability.InStockNotTypicallyStocked, 13066, false, 0D, 0, 0D, 0D, 9.0D, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
			AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.Metallic, 1.152, ColorGroup.Invalid, Availability.InStockNotTypicallyStocked, 13068, false, 0D, 0, 0D, 0D, 7.0D, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
			AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.Invalid, Availability.InStockNotTypicallyStocked, 13070, false, 0D, 0, 0D, 0D, 9.27D, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
			AddIngredient("5P046 P-93662", new IngredientInfo(IngredientType.Pearlescent, 3.09, ColorGroup.Silver, Availability.InStockNotTypicallyStocked, 13072, false, 0D, 0, 0D, 0D, 16.99D, "P-93662 MEARLIN EXTERIOR BRIGHT SILVER 139Z"));
			AddIngredient("5P059 P-93724", new IngredientInfo(IngredientType.Pearlescent, 3.2, ColorGroup.Yellow, Availability.InStockNotTypicallyStocked, 13074, false, 0D, 0, 0D, 0D, 42.61D, "P-93724 IRIODIN 9303 ROYAL GOLD  WR"));
			AddIngredient("5P315 P-93739", new IngredientInfo(IngredientType.Pearlescent, 3.29, ColorGroup.Blue, Availability.InStockNotTypicallyStocked, 13076, false, 0D, 0, 0D, 0D, 34.8D, "P-93739 MEARLIN EXTERIOR CFS SUPER BLUE 6303Z"));
			AddIngredient("5P477 P-93740", new IngredientInfo(IngredientType.Pearlescent, 3.2, ColorGroup.Red, Availability.InStockNotTypicallyStocked, 13078, false, 0D, 0, 0D, 0D, 43.65D, "P-93740 MEARLIN EXTERIOR CFS SUPER RUSSET 4503Z"));
			AddIngredient("5P547 P-94880", new IngredientInfo(IngredientType.Pearlescent, 3.29, ColorGroup.Yellow, Availability.InStockNotTypicallyStocked, 13080, false, 0D, 0, 0D, 0D, 43.31D, "P-94880 MEARLIN EXTERIOR CFS SUPER BRASS 23232Z"));
			// P-74179 is this product's key for the family binder FP105TS0003, as the conversion
			// factor shows. FP105FormulationSettings names it as BinderIngredient, so all three
			// must stay in step.
			AddIngredient("P-74179", new IngredientInfo(IngredientType.Invalid, 1.0D, ColorGroup.White, Availability.InStockNotTypicallyStocked, 13082, false, 0D, 0, 0D, 0D, 13.4D, "High gloss binder FP105TS0003"));
			// This keeps the family name FP105TS0005, and its conversion factor maps it onto
			// itself.
			AddIngredient("FP105TS0005", new IngredientInfo(IngredientType.Invalid, 1.0D, ColorGroup.White, Availability.InStockNotTypicallyStocked, 13084, false, 0D, 0, 0D, 0D, 12.32D, "Binder gloss 30"));
			// This also keeps its family name; only the id moves, from 13085 to 13086.
			AddIngredient("TVFS5Z373", new IngredientInfo(IngredientType.Solid, 1.803, ColorGroup.Black, Availability.InStockNotTypicallyStocked, 13086, false, 0D, 0, 0D, 0D, 0.0D, "Black (anorganic)"));	
		}
		
		
		/// <summary>
		/// Initializes conversion factors.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The array is built first, so all twelve AddConversionFactor calls run before
			// Contains is checked. Every pair is attempted even if an earlier one returns false.
			// Any false result, reported as a duplicate, stops initialization with a plain
			// Exception. Each call maps a family ingredient name (left) to the FP105 key added in
			// InitializeIngredients (right) with factor 1.
			if (new[] {
					AddConversionFactor("FP105TS0003", "P-74179", 1, true),
					AddConversionFactor("FP105TS0005", "FP105TS0005", 1, true),
					AddConversionFactor("P-93662", "5P046 P-93662", 1, true),
					AddConversionFactor("P-93724", "5P059 P-93724", 1, true),
					AddConversionFactor("P-93739", "5P315 P-93739", 1, true),
					AddConversionFactor("P-93740", "5P477 P-93740", 1, true),
					AddConversionFactor("P-94880", "5P547 P-94880", 1, true),
					AddConversionFactor("TVFS5Z373", "TVFS5Z373", 1, true),
					AddConversionFactor("UP-93-980", "5A586 P-72809", 1, true),
					AddConversionFactor("UP-93-981", "5AB31 P-73665", 1, true),
					AddConversionFactor("UP-93-987", "5A283 P-73205", 1, true),
					AddConversionFactor("UP-93-989", "5A150 P-73429", 1, true)
				}.Contains(false))
				throw new System.Exception("Duplicate conversion factor found.");
		}
		/// <summary>
		/// Defines ingredient name constants.
		/// </summary>
		internal static class Toners
        {
			
			/// <summary>
			/// Name for ingredient "5A150 P-73429"
			/// </summary>
			internal const string _5A150P_73429 = "5A150 P-73429";
			/// <summary>
			/// Name for ingredient "5A283 P-73205"
			/// </summary>
			internal const string _5A283P_73205 = "5A283 P-73205";
			/// <summary>
			/// Name for ingredient "5A586 P-72809"
			/// </summary>
			internal const string _5A586P_72809 = "5A586 P-72809";
			/// <summary>
			/// Name for ingredient "5AB31 P-73665"
			/// </summary>
			internal const string _5AB31P_73665 = "5AB31 P-73665";
			/// <summary>
			/// Name for ingredient "5P046 P-93662"
			/// </summary>
			internal const string _5P046P_93662 = "5P046 P-93662";
			/// <summary>
			/// Name for ingredient "5P059 P-93724"
			/// </summary>
			internal const string _5P059P_93724 = "5P059 P-93724";
			/// <summary>
			/// Name for ingredient "5P315 P-93739"
			/// </summary>
			internal const string _5P315P_93739 = "5P315 P-93739";
			/// <summary>
			/// Name for ingredient "5P477 P-93740"
			/// </summary>
			internal const string _5P477P_93740 = "5P477 P-93740";
			/// <summary>
			/// Name for ingredient "5P547 P-94880"
			/// </summary>
			internal const string _5P547P_94880 = "5P547 P-94880";
			/// <summary>
			/// Name for ingredient "FP105TS0005"
			/// </summary>
			internal const string _FP105TS0005 = "FP105TS0005";
			/// <summary>
			/// Name for ingredient "P-74179"
			/// </summary>
			internal const string _P_74179 = "P-74179";
			/// <summary>
			/// Name for ingredient "TVFS5Z373"
			/// </summary>
			internal const string _TVFS5Z373 = "TVFS5Z373";
		}
	}
}
