/*
 * Describes the Dalvitia BT product for the formulation engine. It holds twenty-one ingredients
 * keyed by three-digit codes and twenty mappings from the legacy codes Bribemex2K also uses onto
 * those keys. It also registers a formulation settings service with binder handling, binder adding
 * and removing, and filter hiding all switched off. Ingredient codes are plain string literals
 * repeated in AddIngredient, in the conversion targets and in the nested Toners constants, so they
 * must be kept matching by hand. The registered settings type settles its default subsets only
 * when its Context is assigned a product.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
	/// <summary>Defines the Dalvitia BT product.</summary>
	[ComVisible(false)]
	public sealed class DalvitiaBT : ZENBEZAProduct {
		/// <summary>
		/// Passes the product number, display name and short code to the base. The short code
		/// "BTMM" also prefixes the subset names tried in DalvitiaBTFormulationSettings, so
		/// changing it means changing those names too.
		/// </summary>
		internal DalvitiaBT()
			: base(7, "Dalvitia BT", "BTMM") {
			// The settings type probes the product it is given for the subset names "CRYL STD KM"
			// and "CRYL STD SSM", the same names the Bribemex2K settings use. A subset the product
			// lacks leaves that default null.
			RegisterServiceByType<IFormulationSettings, DalvitiaBTFormulationSettings>();
		}

		public override bool IsPrimaryDerived {
			// The same fixed value as in Bribemex2K.
			get { return false; }
		}

		public override System.DateTime IntroductionDate {
			// This value is two days earlier than the Bribemex2K value, and its Kind is
			// Unspecified.
			get { return new DateTime(2000/*year*/, 8/*month*/, 19/*day*/); }
		}

		/// <summary>
		/// Initializes the Ingredients for this ZENBEZAProduct.
		/// </summary>
		protected override void InitializeIngredients() {
			// The running integer argument rises through the list but has gaps: 15 and 16, then
			// 217 to 244, then 293. Unlike in Bribemex2K, it is therefore not a list position. Two
			// entries, "372" and "352", are EnterpriseFormula.
			AddIngredient("373", new IngredientInfo(IngredientType.Toner, 1.128, ColorGroup.Yellow, Availability.StandardDeliveryFormula, 15, false, 0d, 0u, 0d, 0d, 1d, "Bright yellow"));
			AddIngredient("372", new IngredientInfo(IngredientType.Toner, 0.982, ColorGroup.Yellow, Availability.EnterpriseFormula, 16, false, 0d, 0u, 0d, 0d, 1.35, "Light yellow"));
			AddIngredient("290", new IngredientInfo(IngredientType.Toner, 1.006, ColorGroup.Red, Availability.StandardDeliveryFormula, 217, false, 0d, 0u, 0d, 0d, 1d, "Dark orange"));
			AddIngredient("291", new IngredientInfo(IngredientType.Toner, 1.001, ColorGroup.Yellow, Availability.StandardDeliveryFormula, 218, false, 0d, 0u, 0d, 0d, 1.35, "Light yellow"));
			AddIngredient("300", new IngredientInfo(IngredientType.Toner, 1.29, ColorGroup.White, Availability.StandardDeliveryFormula, 219, false, 0d, 0u, 0d, 0d, 0.8, "White"));
			AddIngredient("312", new IngredientInfo(IngredientType.Toner, 1.054, ColorGroup.Yellow, Availability.StandardDeliveryFormula, 220, false, 0d, 0u, 0d, 0d, 1.35, "Yellow oxide"));
			AddIngredient("322", new IngredientInfo(IngredientType.Toner, 1.063, ColorGroup.Red, Availability.StandardDeliveryFormula, 224, false, 0d, 0u, 0d, 0d, 1d, "Bright red"));
			AddIngredient("324", new IngredientInfo(IngredientType.Toner, 0.978, ColorGroup.VioletPink, Availability.StandardDeliveryFormula, 226, false, 0d, 0u, 0d, 0d, 1.35, "Violet red transparent"));
			AddIngredient("325", new IngredientInfo(IngredientType.Toner, 0.982, ColorGroup.Blue, Availability.StandardDeliveryFormula, 227, false, 0d, 0u, 0d, 0d, 1d, "Blue transparent"));
			AddIngredient("326", new IngredientInfo(IngredientType.Toner, 0.988, ColorGroup.VioletPink, Availability.StandardDeliveryFormula, 228, false, 0d, 0u, 0d, 0d, 1.35, "Bright maroon transparent"));
			AddIngredient("327", new IngredientInfo(IngredientType.Toner, 0.998, ColorGroup.Green, Availability.StandardDeliveryFormula, 229, false, 0d, 0u, 0d, 0d, 1d, "Green (yellow) transparent"));
			// "352" is the only ingredient that no legacy code below maps onto.
			AddIngredient("352", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Blue, Availability.EnterpriseFormula, 230, false, 0d, 0u, 0d, 0d, 1.35, "Blue"));
			AddIngredient("363", new IngredientInfo(IngredientType.Toner, 0.993, ColorGroup.Remains, Availability.StandardDeliveryFormula, 231, false, 0d, 0u, 0d, 0d, 1d, "Green (blue) transparent"));
			AddIngredient("395", new IngredientInfo(IngredientType.Toner, 0.972, ColorGroup.Black, Availability.StandardDeliveryFormula, 232, false, 0d, 0u, 0d, 0d, 0.8, "Deep black"));
			AddIngredient("399", new IngredientInfo(IngredientType.Toner, 0.982, ColorGroup.Black, Availability.StandardDeliveryFormula, 233, false, 0d, 0u, 0d, 0d, 0.8, "Black"));
			AddIngredient("388", new IngredientInfo(IngredientType.Toner, 0.988, ColorGroup.Red, Availability.StandardDeliveryFormula, 240, false, 0d, 0u, 0d, 0d, 1.35, "Red (violet)"));
			AddIngredient("462", new IngredientInfo(IngredientType.Toner, 0.979, ColorGroup.Red, Availability.StandardDeliveryFormula, 241, false, 0d, 0u, 0d, 0d, 1.35, "Red (orange)"));
			AddIngredient("473", new IngredientInfo(IngredientType.Toner, 1.059, ColorGroup.Yellow, Availability.StandardDeliveryFormula, 242, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange)"));
			AddIngredient("474", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.VioletPink, Availability.StandardDeliveryFormula, 243, false, 0d, 0u, 0d, 0d, 1d, "Violet (blue)"));
			// The single non-toner entry, typed Dalvitia in ColorGroup.Special, and the target of
			// legacy code "444" at factor 1.
			AddIngredient("475", new IngredientInfo(IngredientType.Dalvitia, 1.359, ColorGroup.Special, Availability.StandardDeliveryFormula, 244, false, 0d, 0u, 0d, 0d, 1d, "Gloss corrector"));
			// Its last numeric argument, 1.6, differs from the 0.8, 1 and 1.35 that every other
			// entry in both products uses.
			AddIngredient("293", new IngredientInfo(IngredientType.Toner, 1.004, ColorGroup.Red, Availability.StandardDeliveryFormula, 293, false, 0d, 0u, 0d, 0d, 1.6, "Bright red"));
		}

		protected override void InitializeConversionFactors() {
			// Every element is evaluated before Contains runs, so all twenty mappings are
			// attempted even after one returns false, and only then is the exception thrown.
			// Thirteen of these use factor 1d, while Bribemex2K uses 0.900090009 for most of its
			// mappings. "923" appears only here, so this product alone gives a target to a legacy
			// "923". For example, "361" converts at 0.900090009 in both products, which is
			// 1/1.111.
			if (new[] {
AddConversionFactor("00", "300", 1.100110011, false),
AddConversionFactor("242", "395", 1d, false),
AddConversionFactor("253", "290", 1d, false),
AddConversionFactor("297", "291", 1.1507479862, false),
AddConversionFactor("335", "373", 1d, false),
AddConversionFactor("359", "293", 1d, false),
AddConversionFactor("361", "473", 0.900090009, false),
AddConversionFactor("444", "475", 1d, false),
AddConversionFactor("528", "388", 0.900090009, false),
AddConversionFactor("538", "326", 1d, false),
AddConversionFactor("558", "312", 1d, false),
AddConversionFactor("559", "322", 1d, false),
AddConversionFactor("568", "462", 0.900090009, false),
AddConversionFactor("575", "325", 1d, false),
AddConversionFactor("576", "327", 1d, false),
AddConversionFactor("732", "363", 1d, false),
AddConversionFactor("744", "399", 0.9090909091, false),
AddConversionFactor("923", "372", 1d, false),
AddConversionFactor("956", "324", 1d, false),
AddConversionFactor("971", "474", 0.900090009, false)
			}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}

		/// <summary>
		/// Constants for all twenty-one ingredient codes, sorted by code rather than by
		/// AddIngredient order. As const values they are compiled into callers, so changing one
		/// needs those callers rebuilt.
		/// </summary>
		internal static class Toners {
			internal const string _290 = "290";
			internal const string _291 = "291";
			internal const string _293 = "293";
			internal const string _300 = "300";
			internal const string _312 = "312";
			internal const string _322 = "322";
			internal const string _324 = "324";
			internal const string _325 = "325";
			internal const string _326 = "326";
			internal const string _327 = "327";
			internal const string _352 = "352";
			internal const string _363 = "363";
			internal const string _372 = "372";
			internal const string _373 = "373";
			internal const string _388 = "388";
			internal const string _395 = "395";
			internal const string _399 = "399";
			internal const string _462 = "462";
			internal const string _473 = "473";
			internal const string _474 = "474";
			internal const string _475 = "475";
		}
	}
}
