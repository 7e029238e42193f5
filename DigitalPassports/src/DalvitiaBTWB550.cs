/*
 * Defines the Dalvitia BT WB550 color product on the ZENBEZAProduct base. The constructor passes
 * the product's identity to the base and registers its own formulation settings type.
 * InitializeIngredients registers toners with their IngredientInfo. InitializeConversionFactors
 * registers a conversion factor from each listed toner to itself and throws if any of those calls
 * returns false. The nested Toners class holds the string keys that both methods use, so each key
 * is spelled in only one place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// Implementation of color product "Dalvitia BT WB550".
	/// </summary>
	[ComVisible(false)]
	public sealed class DalvitiaBTWB550 : ZENBEZAProduct
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		internal DalvitiaBTWB550()
			: base(145,
					"Dalvitia BT WB550",
					"B550")
		{
			// Formulation settings are resolved by interface type, so this product gets
			// DalvitiaBTWB550FormulationSettings rather than the Aerowave 5001 settings.
			this.RegisterServiceByType<IFormulationSettings, DalvitiaBTWB550FormulationSettings>();
		}

		/// <summary>
		/// The value of this flag is used to determine when the product is affected by changes in company policy.
		/// <para />
		/// If its value is <see langword="false"/> then the product is affected by policy changes and needs to be adapted.
		/// <para />
		/// However, if its value is <see langword="true"/> then the product is not affected by changes in company policy.
		/// <para />
		/// <see langword="true"/> = product is derived and not affected by changes in company policy.
		/// <para />
		/// <see langword="false"/> = product is primary or, as a derived product, also needs to be adapted for changes in company policy.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			// The value is the constant false, so by the rule in the summary above this product is
			// treated as one that must be adapted to policy changes.
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The value is built afresh on every read. This DateTime constructor gives Kind
		/// Unspecified, so the caller decides whether it is treated as local or UTC time.
		/// </summary>
		public override System.DateTime IntroductionDate
		{
			get
			{
				return new DateTime(2018, 7, 10);
			}
		}

		/// <summary>
		/// Initializes the system and index ingredients of this product.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Code generation for ingredients
AddIngredient(Toners._047501, new IngredientInfo(IngredientType.Carbon, 1.932, ColorGroup.Black, Availability.Available, 14074, false, 0d, 0u, 0d, 0d, 0d, "Black"));
// Each call registers one key from Toners with its IngredientInfo. Carbon entries each carry a hue
// ColorGroup, and where the trailing label is a color name it matches that group; for example,
// 550130 is ColorGroup.Yellow with the label "Yellow".
AddIngredient(Toners._550130, new IngredientInfo(IngredientType.Carbon, 1.794, ColorGroup.Yellow, Availability.Available, 14077, false, 0d, 0u, 0d, 0d, 0d, "Yellow"));
AddIngredient(Toners._550159, new IngredientInfo(IngredientType.Carbon, 1.129, ColorGroup.Yellow, Availability.Available, 14078, false, 0d, 0u, 0d, 0d, 0d, "Yellow"));
AddIngredient(Toners._550176, new IngredientInfo(IngredientType.Carbon, 1.264, ColorGroup.Yellow, Availability.Available, 14079, false, 0d, 0u, 0d, 0d, 0d, "Yellow"));
AddIngredient(Toners._550204, new IngredientInfo(IngredientType.Carbon, 1.633, ColorGroup.Yellow, Availability.Available, 14080, false, 0d, 0u, 0d, 0d, 0d, "Yellow"));
AddIngredient(Toners._550263, new IngredientInfo(IngredientType.Carbon, 1.233, ColorGroup.Orange, Availability.Available, 14081, false, 0d, 0u, 0d, 0d, 0d, "Orange"));
AddIngredient(Toners._550338, new IngredientInfo(IngredientType.Carbon, 1.229, ColorGroup.Red, Availability.Available, 14082, false, 0d, 0u, 0d, 0d, 0d, "Red"));
AddIngredient(Toners._550339, new IngredientInfo(IngredientType.Carbon, 1.224, ColorGroup.Red, Availability.Available, 14083, false, 0d, 0u, 0d, 0d, 0d, "Red"));
AddIngredient(Toners._550341, new IngredientInfo(IngredientType.Carbon, 1.142, ColorGroup.Red, Availability.Available, 14084, false, 0d, 0u, 0d, 0d, 0d, "Red"));
AddIngredient(Toners._550380, new IngredientInfo(IngredientType.Carbon, 1.116, ColorGroup.Red, Availability.Available, 14086, false, 0d, 0u, 0d, 0d, 0d, "Red"));
AddIngredient(Toners._550410, new IngredientInfo(IngredientType.Carbon, 1.148, ColorGroup.Red, Availability.Available, 14087, false, 0d, 0u, 0d, 0d, 0d, "Red"));
AddIngredient(Toners._550421, new IngredientInfo(IngredientType.Carbon, 1.165, ColorGroup.Red, Availability.Available, 14088, false, 0d, 0u, 0d, 0d, 0d, "Red"));
AddIngredient(Toners._550444, new IngredientInfo(IngredientType.Carbon, 1.141, ColorGroup.Magenta, Availability.Available, 14089, false, 0d, 0u, 0d, 0d, 0d, "Magenta"));
AddIngredient(Toners._550508, new IngredientInfo(IngredientType.Carbon, 2.117, ColorGroup.Red, Availability.Available, 14090, false, 0d, 0u, 0d, 0d, 0d, "Red"));
AddIngredient(Toners._550644, new IngredientInfo(IngredientType.Carbon, 1.174, ColorGroup.Blue, Availability.Available, 14092, false, 0d, 0u, 0d, 0d, 0d, "Blue"));
AddIngredient(Toners._550645, new IngredientInfo(IngredientType.Carbon, 1.214, ColorGroup.Blue, Availability.Available, 14093, false, 0d, 0u, 0d, 0d, 0d, "Blue"));
AddIngredient(Toners._550646, new IngredientInfo(IngredientType.Carbon, 1.167, ColorGroup.Blue, Availability.Available, 14094, false, 0d, 0u, 0d, 0d, 0d, "Blue"));
AddIngredient(Toners._550660, new IngredientInfo(IngredientType.Carbon, 1.209, ColorGroup.Blue, Availability.Available, 14095, false, 0d, 0u, 0d, 0d, 0d, "Blue"));
AddIngredient(Toners._550793, new IngredientInfo(IngredientType.Carbon, 1.5, ColorGroup.Green, Availability.Available, 14096, false, 0d, 0u, 0d, 0d, 0d, "Green"));
AddIngredient(Toners._550795, new IngredientInfo(IngredientType.Carbon, 1.313, ColorGroup.Green, Availability.Available, 14097, false, 0d, 0u, 0d, 0d, 0d, "Green"));
AddIngredient(Toners._550812, new IngredientInfo(IngredientType.Carbon, 1.208, ColorGroup.Black, Availability.Available, 14098, false, 0d, 0u, 0d, 0d, 0d, "Black"));
AddIngredient(Toners._550819, new IngredientInfo(IngredientType.Carbon, 1.06, ColorGroup.Black, Availability.Available, 14099, false, 0d, 0u, 0d, 0d, 0d, "Black"));
AddIngredient(Toners._550901, new IngredientInfo(IngredientType.Carbon, 2.121, ColorGroup.White, Availability.Available, 14100, false, 0d, 0u, 0d, 0d, 0d, "White"));
AddIngredient(Toners._0SP160, new IngredientInfo(IngredientType.Carbon, 1.247, ColorGroup.Black, Availability.Available, 14102, false, 0d, 0u, 0d, 0d, 0d, ""));
AddIngredient(Toners._0SP348, new IngredientInfo(IngredientType.Carbon, 1.27, ColorGroup.Yellow, Availability.Available, 14110, false, 0d, 0u, 0d, 0d, 0d, ""));
AddIngredient(Toners._W00565, new IngredientInfo(IngredientType.Carbon, 1.14, ColorGroup.Black, Availability.Available, 14125, false, 0d, 0u, 0d, 0d, 0d, "Black"));
// The IndexMaterial entries start here, and each of them uses ColorGroup.Transparent instead of a
// hue group.
AddIngredient(Toners._05125, new IngredientInfo(IngredientType.IndexMaterial, 1.046, ColorGroup.Transparent, Availability.Available, 14126, false, 0d, 0u, 0d, 0d, 0d, "Gloss corrector"));
AddIngredient(Toners._12175, new IngredientInfo(IngredientType.IndexMaterial, 1.063, ColorGroup.Transparent, Availability.Available, 14127, false, 0d, 0u, 0d, 0d, 0d, "."));
AddIngredient(Toners._12174, new IngredientInfo(IngredientType.IndexMaterial, 1.063, ColorGroup.Transparent, Availability.Available, 14128, false, 0d, 0u, 0d, 0d, 0d, ""));
// These three Carbon entries come after the index materials instead of beside their color groups,
// so this list is sorted neither by group nor by key.
AddIngredient(Toners._550184, new IngredientInfo(IngredientType.Carbon, 1.1, ColorGroup.Yellow, Availability.Available, 14130, false, 0d, 0u, 0d, 0d, 0d, "Yellow"));
AddIngredient(Toners._550396, new IngredientInfo(IngredientType.Carbon, 1.13, ColorGroup.Magenta, Availability.Available, 14131, false, 0d, 0u, 0d, 0d, 0d, "Magenta"));
AddIngredient(Toners._550693, new IngredientInfo(IngredientType.Carbon, 1.127, ColorGroup.Blue, Availability.Available, 14134, false, 0d, 0u, 0d, 0d, 0d, "Blue"));
AddIngredient(Toners._120176, new IngredientInfo(IngredientType.IndexMaterial, 1.063, ColorGroup.Transparent, Availability.Available, 33225, false, 0d, 0u, 0d, 0d, 1d, "-"));
		}

	    #region Code generation conversion factors
		/// <summary>
		/// The List&lt;bool&gt; collection initializer calls Add with each AddConversionFactor
		/// result in the written order, so every call runs even after one has returned false.
		/// Contains(false) runs only once the whole list is built. For example, if the fifth call
		/// returned false, the remaining calls would still run and the method would then throw.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Each entry pairs a toner key with itself, factor 1.0 and true, and the entries are
			// in ordinal key order, unlike the ingredient list above.
			if (new List<bool>()
				{
AddConversionFactor(Toners._047501, Toners._047501, 1.0, true),
AddConversionFactor(Toners._05125, Toners._05125, 1.0, true),
AddConversionFactor(Toners._0SP160, Toners._0SP160, 1.0, true),
AddConversionFactor(Toners._0SP348, Toners._0SP348, 1.0, true),
AddConversionFactor(Toners._120176, Toners._120176, 1.0, true),
AddConversionFactor(Toners._12174, Toners._12174, 1.0, true),
AddConversionFactor(Toners._12175, Toners._12175, 1.0, true),
AddConversionFactor(Toners._550130, Toners._550130, 1.0, true),
AddConversionFactor(Toners._550159, Toners._550159, 1.0, true),
AddConversionFactor(Toners._550176, Toners._550176, 1.0, true),
AddConversionFactor(Toners._550204, Toners._550204, 1.0, true),
AddConversionFactor(Toners._550263, Toners._550263, 1.0, true),
AddConversionFactor(Toners._550338, Toners._550338, 1.0, true),
AddConversionFactor(Toners._550339, Toners._550339, 1.0, true),
AddConversionFactor(Toners._550341, Toners._550341, 1.0, true),
AddConversionFactor(Toners._550380, Toners._550380, 1.0, true),
AddConversionFactor(Toners._550396, Toners._550396, 1.0, true),
AddConversionFactor(Toners._550410, Toners._550410, 1.0, true),
AddConversionFactor(Toners._550421, Toners._550421, 1.0, true),
AddConversionFactor(Toners._550444, Toners._550444, 1.0, true),
AddConversionFactor(Toners._550508, Toners._550508, 1.0, true),
AddConversionFactor(Toners._550644, Toners._550644, 1.0, true),
AddConversionFactor(Toners._550645, Toners._550645, 1.0, true),
AddConversionFactor(Toners._550646, Toners._550646, 1.0, true),
AddConversionFactor(Toners._550660, Toners._550660, 1.0, true),
AddConversionFactor(Toners._550693, Toners._550693, 1.0, true),
AddConversionFactor(Toners._550793, Toners._550793, 1.0, true),
AddConversionFactor(Toners._550795, Toners._550795, 1.0, true),
AddConversionFactor(Toners._550812, Toners._550812, 1.0, true),
AddConversionFactor(Toners._550819, Toners._550819, 1.0, true),
AddConversionFactor(Toners._550901, Toners._550901, 1.0, true),
AddConversionFactor(Toners._W00565, Toners._W00565, 1.0, true)
				}
				.Contains(false))
			{
				// The throw happens only after every registration has been attempted, and factors
				// from calls that returned true are not removed here. The message describes a
				// false result as a duplicate.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		#endregion


		/// <summary>
		/// Each constant's value is its own name without the leading underscore. The underscore is
		/// needed because a C# identifier cannot start with a digit. As const fields, these values
		/// are copied into the code that uses them when it is compiled, so changing a value means
		/// rebuilding every assembly that refers to it.
		/// </summary>
		internal static class Toners
		{
#region Closed range
			/// <summary>
			/// The same constant is passed to AddIngredient and to AddConversionFactor, so changing
			/// a value here changes the key that both methods register.
			/// </summary>
			internal const string _047501 = "047501";
			internal const string _05125 = "05125";
			internal const string _0SP160 = "0SP160";
			internal const string _0SP348 = "0SP348";
			internal const string _120176 = "120176";
			internal const string _12174 = "12174";
			internal const string _12175 = "12175";
			internal const string _550130 = "550130";
			internal const string _550159 = "550159";
			internal const string _550176 = "550176";
			internal const string _550184 = "550184";
			internal const string _550204 = "550204";
			internal const string _550263 = "550263";
			internal const string _550338 = "550338";
			internal const string _550339 = "550339";
			internal const string _550341 = "550341";
			internal const string _550380 = "550380";
			internal const string _550396 = "550396";
			internal const string _550410 = "550410";
			internal const string _550421 = "550421";
			internal const string _550444 = "550444";
			internal const string _550508 = "550508";
			internal const string _550644 = "550644";
			internal const string _550645 = "550645";
			internal const string _550646 = "550646";
			internal const string _550660 = "550660";
			internal const string _550693 = "550693";
			internal const string _550793 = "550793";
			internal const string _550795 = "550795";
			internal const string _550812 = "550812";
			internal const string _550819 = "550819";
			internal const string _550901 = "550901";
			/// <summary>
			/// This name could be a valid identifier without the underscore, but it keeps one to
			/// match the other constants.
			/// </summary>
			internal const string _W00565 = "W00565";
#endregion
		}
	}
}
