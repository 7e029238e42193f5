/*
 * Describes one derived product of the 656-58 27343 family to the ZENBEZA framework: its identity
 * number, whether it is the family's primary derived product, the toners and binder it can use,
 * and identity conversion factors for those codes. The constructor registers
 * _656_5827343FormulationSettings as the product's IFormulationSettings service. When that
 * settings object is given the product as its Context, it checks for a subset named "656-58
 * Available toners" and, if one exists, uses it as the default KM subset. The two Initialize
 * overrides fill the product through the base-class AddIngredient and AddConversionFactor methods,
 * and the conversion factors refer to the ingredient codes registered here.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents the derived product 656-58 27343 in the manner expected by the ZENBEZA framework.
	/// </summary>
	[ComVisible(false)]
	public sealed class _656_5827343: ZENBEZAProduct
	{
		/// <summary>
		/// Get_656_5827343 in _656_5827343FamilyFactoryExtension passes the same 210 to
		/// GetDerivedProduct, so the two numbers must change together or that lookup stops finding
		/// this product.
		/// </summary>
		internal _656_5827343():
			base(210, "656-58 27343", "656-58")
		{
			// Maps the IFormulationSettings service to the settings class at the end of this file,
			// whose BinderIngredient returns K615, the code this product registers as its Binder
			// ingredient.
			base.RegisterServiceByType<Common.Engines.IFormulationSettings, _656_5827343FormulationSettings>();
		}

		/// <summary>
		/// Gets a value indicating whether it is a primary derived.
		/// </summary>
		/// <value>
		/// True if this object is primary derived, false if not.
		/// </value>
		public override bool IsPrimaryDerived
		{
			get
			{
				// The family factory builds two products, and this one reports true where the
				// 656-58 672800 product reports false, so this is the primary derived product of
				// the pair.
				return true;
			}
		}

#region relaxation

		/// <summary>
		/// Gets the introduction date.
		/// </summary>
		/// <value>
		/// The introduction date.
		/// </value>
		public override DateTime IntroductionDate
		{
			get
			{
				// A new value is built on each read and has no time-of-day part.
				return new DateTime(2015, 12, 14);
			}
		}

		/// <summary>
		/// Initializes the ingredients.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each call registers an ingredient under its code with a fixed IngredientInfo, and
			// every entry uses Availability.Original. The codes are the same strings held in the
			// Toners constants. Twenty-one chromatic toners come first, followed by the blank
			// toner and the binder.
			AddIngredient("40-4", new IngredientInfo(
				IngredientType.ChromaticToner, 1.761, ColorGroup.White, Availability.Original,
				1, false, 0, 0, 0, 0, 0, "White"));
			AddIngredient("40-13", new IngredientInfo(
				IngredientType.ChromaticToner, 1.321, ColorGroup.RubyBlack, Availability.Original,
				2, false, 0, 0, 0, 0, 0, "Lamp Black"));
			AddIngredient("40-14", new IngredientInfo(
				IngredientType.ChromaticToner, 1.330, ColorGroup.RubyBlack, Availability.Original,
				3, false, 0, 0, 0, 0, 0, "Carbon Black"));
			AddIngredient("40-21", new IngredientInfo(
				IngredientType.ChromaticToner, 1.329, ColorGroup.Violet, Availability.Original,
				4, false, 0, 0, 0, 0, 0, "Yellow Shade Violet"));
			AddIngredient("40-22", new IngredientInfo(
				IngredientType.ChromaticToner, 1.306, ColorGroup.Blue, Availability.Original,
				5, false, 0, 0, 0, 0, 0, "Blue"));
			AddIngredient("40-27", new IngredientInfo(
				IngredientType.ChromaticToner, 1.308, ColorGroup.Blue, Availability.Original,
				6, false, 0, 0, 0, 0, 0, "Blue"));
			AddIngredient("40-28", new IngredientInfo(
				IngredientType.ChromaticToner, 1.272, ColorGroup.Blue, Availability.Original,
				7, false, 0, 0, 0, 0, 0, "Blue"));
			AddIngredient("40-30", new IngredientInfo(
				IngredientType.ChromaticToner, 1.301, ColorGroup.Red, Availability.Original,
				8, false, 0, 0, 0, 0, 0, "Red"));
			AddIngredient("40-33", new IngredientInfo(
				IngredientType.ChromaticToner, 1.190, ColorGroup.Red, Availability.Original,
				10, false, 0, 0, 0, 0, 0, "Red"));
			AddIngredient("40-41", new IngredientInfo(
				IngredientType.ChromaticToner, 1.566, ColorGroup.Yellow, Availability.Original,
				12, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("40-44", new IngredientInfo(
				IngredientType.ChromaticToner, 1.698, ColorGroup.Yellow, Availability.Original,
				13, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("40-45", new IngredientInfo(
				IngredientType.ChromaticToner, 1.248, ColorGroup.Yellow, Availability.Original,
				14, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("40-48", new IngredientInfo(
				IngredientType.ChromaticToner, 1.234, ColorGroup.Yellow, Availability.Original,
				15, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("40-55", new IngredientInfo(
				IngredientType.ChromaticToner, 1.353, ColorGroup.Green, Availability.Original,
				17, false, 0, 0, 0, 0, 0, "Green"));
			AddIngredient("40-56", new IngredientInfo(
				IngredientType.ChromaticToner, 1.321, ColorGroup.Green, Availability.Original,
				18, false, 0, 0, 0, 0, 0, "Green"));
			AddIngredient("40-61", new IngredientInfo(
				IngredientType.ChromaticToner, 1.162, ColorGroup.Red, Availability.Original,
				20, false, 0, 0, 0, 0, 0, "Orange"));
			AddIngredient("40-65", new IngredientInfo(
				IngredientType.ChromaticToner, 1.226, ColorGroup.Red, Availability.Original,
				22, false, 0, 0, 0, 0, 0, "Orange"));
			AddIngredient("40-67", new IngredientInfo(
				IngredientType.ChromaticToner, 1.265, ColorGroup.Red, Availability.Original,
				23, false, 0, 0, 0, 0, 0, "Orange"));
			AddIngredient("40-202", new IngredientInfo(
				IngredientType.ChromaticToner, 1.327, ColorGroup.Violet, Availability.Original,
				25, false, 0, 0, 0, 0, 0, "Violet"));
			AddIngredient("40-306", new IngredientInfo(
				IngredientType.ChromaticToner, 1.758, ColorGroup.Red, Availability.Original,
				28, false, 0, 0, 0, 0, 0, "Red"));
			AddIngredient("40-307", new IngredientInfo(
				IngredientType.ChromaticToner, 1.291, ColorGroup.Violet, Availability.Original,
				29, false, 0, 0, 0, 0, 0, "Magenta"));
			// 40-1 is the only BlankToner entry and K615 is the only Binder entry; K615 is also
			// the code that BinderIngredient in the settings class returns.
			AddIngredient("40-1", new IngredientInfo(
				IngredientType.BlankToner, 1.344, ColorGroup.Uncolored, Availability.Original,
				32, false, 0, 0, 0, 0, 0, "Blank"));
			AddIngredient("K615", new IngredientInfo(
				IngredientType.Binder, 1.083, ColorGroup.Uncolored, Availability.Original,
				33, false, 0, 0, 0, 0, 0, "Binder"));
			// 40-15 is registered after the binder, with 41693 as its fifth argument and 1 as its
			// eleventh, where every other entry has a small ordinal and 0. It is the one
			// ingredient that InitializeConversionFactors gives no factor.
			AddIngredient("40-15", new IngredientInfo(
				IngredientType.ChromaticToner, 1.306, ColorGroup.RubyBlack, Availability.Original,
				41693, false, 0, 0, 0, 0, 1, "Lamp Black"));
		}

		/// <summary>
		/// Initializes the conversion factors.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Each call adds an identity factor of 1 from a code to itself, and its bool result is
			// stored in the array. The array initializer runs all 23 calls before Contains is
			// checked, so one false result does not stop the later registrations. The method
			// therefore either sees all 23 calls succeed or throws after all of them have run.
			if (new bool[] {
			AddConversionFactor("40-1", "40-1", 1d, false),
			AddConversionFactor("40-13", "40-13", 1d, false),
			AddConversionFactor("40-14", "40-14", 1d, false),
			AddConversionFactor("40-202", "40-202", 1d, false),
			AddConversionFactor("40-21", "40-21", 1d, false),
			AddConversionFactor("40-22", "40-22", 1d, false),
			AddConversionFactor("40-27", "40-27", 1d, false),
			AddConversionFactor("40-28", "40-28", 1d, false),
			AddConversionFactor("40-30", "40-30", 1d, false),
			AddConversionFactor("40-306", "40-306", 1d, false),
			AddConversionFactor("40-307", "40-307", 1d, false),
			AddConversionFactor("40-33", "40-33", 1d, false),
			AddConversionFactor("40-4", "40-4", 1d, false),
			AddConversionFactor("40-41", "40-41", 1d, false),
			AddConversionFactor("40-44", "40-44", 1d, false),
			AddConversionFactor("40-45", "40-45", 1d, false),
			AddConversionFactor("40-48", "40-48", 1d, false),
			AddConversionFactor("40-55", "40-55", 1d, false),
			AddConversionFactor("40-56", "40-56", 1d, false),
			AddConversionFactor("40-61", "40-61", 1d, false),
			AddConversionFactor("40-65", "40-65", 1d, false),
			AddConversionFactor("40-67", "40-67", 1d, false),
			AddConversionFactor("K615", "K615", 1d, false)
			}.Contains(false))
			{
				// The exception does not record which code returned false.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

#endregion

		/// <summary>
		/// Compile-time names for the ingredient codes registered above, including 40-15. A code
		/// changed in InitializeIngredients without changing its constant here leaves the two out
		/// of step.
		/// </summary>
		internal static class Toners
		{
			internal const string _40_1 = "40-1";
			internal const string _40_13 = "40-13";
			internal const string _40_14 = "40-14";
			internal const string _40_15 = "40-15";
			internal const string _40_202 = "40-202";
			internal const string _40_21 = "40-21";
			internal const string _40_22 = "40-22";
			internal const string _40_27 = "40-27";
			internal const string _40_28 = "40-28";
			internal const string _40_30 = "40-30";
			internal const string _40_306 = "40-306";
			internal const string _40_307 = "40-307";
			internal const string _40_33 = "40-33";
			internal const string _40_4 = "40-4";
			internal const string _40_41 = "40-41";
			internal const string _40_44 = "40-44";
			internal const string _40_45 = "40-45";
			internal const string _40_48 = "40-48";
			internal const string _40_55 = "40-55";
			internal const string _40_56 = "40-56";
			internal const string _40_61 = "40-61";
			internal const string _40_65 = "40-65";
			internal const string _40_67 = "40-67";
			internal const string _K615 = "K615";
		}
	}

#region support

	/// <summary>
	/// Settings registered by the _656_5827343 constructor. It derives from the family settings
	/// class and overrides the context, the default subsets and the binder code.
	/// </summary>
	internal sealed class _656_5827343FormulationSettings : _656_5827343FamilyFormulationSettings
	{
		/// <summary>
		/// Holds whatever the last Context assignment passed in, whatever its type.
		/// </summary>
		private object context;
		/// <summary>
		/// Null until a Context assignment finds the candidate subset. After that it keeps the
		/// name, because later assignments can only set it and never clear it.
		/// </summary>
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		/// <summary>
		/// Candidate subset name probed on each Context assignment; it becomes the default KM
		/// subset only if the product returns a non-null subset for it.
		/// </summary>
		private string guess_defaultSubsetKM = "656-58 Available toners";

		public override object Context
		{
			get
			{
				return context;
			}
			// The value is stored first, so Context reads back exactly what was set even when it
			// is not an ICPPProduct or lacks the subset. For example, if you assign a product
			// whose GetSubset returns null for the candidate name, DefaultSubsetKM keeps its
			// previous value, which is null on a fresh instance.
			set
			{
				this.context = value;
				var zenbezaProduct = value as ICPPProduct;
				if (zenbezaProduct != null)
				{
					if (zenbezaProduct.GetSubset(this.guess_defaultSubsetKM) != null)
					{
						defaultSubsetKM = guess_defaultSubsetKM;
					}
				}
			}
		}

		public override string DefaultSubsetKM
		{
			get
			{
				// Returns the field that the Context setter fills; reading it before any
				// successful Context assignment gives null.
				return this.defaultSubsetKM;
			}
		}

		public override string DefaultSubsetSSM
		{
			get
			{
				return this.defaultSubsetSSM;
			}
		}

		/// <summary>
		/// Fixed binder code, matching the K615 ingredient registered as IngredientType.Binder in
		/// InitializeIngredients.
		/// </summary>
		public override string BinderIngredient { get { return "K615"; } }
	}
#endregion
}
