/*
 * Describes the 656-58 672800 derived product and holds helpers for the whole 656-58 27343 family.
 * The product class follows the same pattern as _656_5827343: the same toner codes and values plus
 * a second binder, K616, with different fifth-argument numbers and only four identity conversion
 * factors, all flagged true. The extension class registers the family factory with a
 * ColorProductProfileAgent under number 1210 and finds it again on an ICPPFactoryAgent by that
 * number. It also fetches either derived product from the factory by number, 218 or 210, and uses
 * as-casts, so a result of another type comes back as null. _656_58672800FormulationSettings
 * repeats the Context-probing settings of the sibling product with a different candidate subset
 * name.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents the derived product 656-58 672800 in the manner expected by the ZENBEZA framework.
	/// </summary>
	[ComVisible(false)]
	public sealed class _656_58672800: ZENBEZAProduct
	{
		/// <summary>
		/// Get_656_58672800 below passes the same 218 to GetDerivedProduct. The third argument is
		/// "672800" here, where the sibling product passes "656-58".
		/// </summary>
		internal _656_58672800():
			base(218, "656-58 672800", "672800")
		{
			// Registers the settings class at the end of this file, which probes for "672800
			// Available toners".
			base.RegisterServiceByType<Common.Engines.IFormulationSettings, _656_58672800FormulationSettings>();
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
				// False here, so of the two products in the family factory's list, only
				// _656_5827343 reports true.
				return false;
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
				return new DateTime(2020, 01, 13);
			}
		}

		/// <summary>
		/// Initializes the ingredients.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Registers the same codes with the same IngredientInfo values as the 27343 product,
			// in a different order that starts with the binder. The fifth arguments run from 31312
			// upward instead of being small ordinals. K616 is the only code that the sibling does
			// not register.
			AddIngredient("K615", new IngredientInfo(
				IngredientType.Binder, 1.083, ColorGroup.Uncolored, Availability.Original,
				31312, false, 0, 0, 0, 0, 0, "Binder"));
			AddIngredient("40-1", new IngredientInfo(
				IngredientType.BlankToner, 1.344, ColorGroup.Uncolored, Availability.Original,
				31313, false, 0, 0, 0, 0, 0, "Blank"));
			AddIngredient("40-4", new IngredientInfo(
				IngredientType.ChromaticToner, 1.761, ColorGroup.White, Availability.Original,
				31314, false, 0, 0, 0, 0, 0, "White"));
			AddIngredient("40-13", new IngredientInfo(
				IngredientType.ChromaticToner, 1.321, ColorGroup.RubyBlack, Availability.Original,
				31315, false, 0, 0, 0, 0, 0, "Lamp Black"));
			AddIngredient("40-14", new IngredientInfo(
				IngredientType.ChromaticToner, 1.330, ColorGroup.RubyBlack, Availability.Original,
				31316, false, 0, 0, 0, 0, 0, "Carbon Black"));
			AddIngredient("40-21", new IngredientInfo(
				IngredientType.ChromaticToner, 1.329, ColorGroup.Violet, Availability.Original,
				31317, false, 0, 0, 0, 0, 0, "Yellow Shade Violet"));
			AddIngredient("40-22", new IngredientInfo(
				IngredientType.ChromaticToner, 1.306, ColorGroup.Blue, Availability.Original,
				31318, false, 0, 0, 0, 0, 0, "Blue"));
			AddIngredient("40-27", new IngredientInfo(
				IngredientType.ChromaticToner, 1.308, ColorGroup.Blue, Availability.Original,
				31319, false, 0, 0, 0, 0, 0, "Blue"));
			AddIngredient("40-28", new IngredientInfo(
				IngredientType.ChromaticToner, 1.272, ColorGroup.Blue, Availability.Original,
				31320, false, 0, 0, 0, 0, 0, "Blue"));
			AddIngredient("40-30", new IngredientInfo(
				IngredientType.ChromaticToner, 1.301, ColorGroup.Red, Availability.Original,
				31321, false, 0, 0, 0, 0, 0, "Red"));
			AddIngredient("40-33", new IngredientInfo(
				IngredientType.ChromaticToner, 1.190, ColorGroup.Red, Availability.Original,
				31322, false, 0, 0, 0, 0, 0, "Red"));
			AddIngredient("40-41", new IngredientInfo(
				IngredientType.ChromaticToner, 1.566, ColorGroup.Yellow, Availability.Original,
				31323, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("40-44", new IngredientInfo(
				IngredientType.ChromaticToner, 1.698, ColorGroup.Yellow, Availability.Original,
				31324, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("40-45", new IngredientInfo(
				IngredientType.ChromaticToner, 1.248, ColorGroup.Yellow, Availability.Original,
				31325, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("40-48", new IngredientInfo(
				IngredientType.ChromaticToner, 1.234, ColorGroup.Yellow, Availability.Original,
				31326, false, 0, 0, 0, 0, 0, "Yellow"));
			AddIngredient("40-55", new IngredientInfo(
				IngredientType.ChromaticToner, 1.353, ColorGroup.Green, Availability.Original,
				31327, false, 0, 0, 0, 0, 0, "Green"));
			AddIngredient("40-56", new IngredientInfo(
				IngredientType.ChromaticToner, 1.321, ColorGroup.Green, Availability.Original,
				31328, false, 0, 0, 0, 0, 0, "Green"));
			AddIngredient("40-61", new IngredientInfo(
				IngredientType.ChromaticToner, 1.162, ColorGroup.Red, Availability.Original,
				31329, false, 0, 0, 0, 0, 0, "Orange"));
			AddIngredient("40-65", new IngredientInfo(
				IngredientType.ChromaticToner, 1.226, ColorGroup.Red, Availability.Original,
				31330, false, 0, 0, 0, 0, 0, "Orange"));
			AddIngredient("40-67", new IngredientInfo(
				IngredientType.ChromaticToner, 1.265, ColorGroup.Red, Availability.Original,
				31331, false, 0, 0, 0, 0, 0, "Orange"));
			AddIngredient("40-202", new IngredientInfo(
				IngredientType.ChromaticToner, 1.327, ColorGroup.Violet, Availability.Original,
				31332, false, 0, 0, 0, 0, 0, "Violet"));
			AddIngredient("40-306", new IngredientInfo(
				IngredientType.ChromaticToner, 1.758, ColorGroup.Red, Availability.Original,
				31333, false, 0, 0, 0, 0, 0, "Red"));
			AddIngredient("40-307", new IngredientInfo(
				IngredientType.ChromaticToner, 1.291, ColorGroup.Violet, Availability.Original,
				31334, false, 0, 0, 0, 0, 0, "Magenta"));
			// A second Binder-type ingredient beside K615, and one of the two entries here with 1
			// as the eleventh argument.
			AddIngredient("K616", new IngredientInfo(
				IngredientType.Binder, 1.076, ColorGroup.Uncolored, Availability.Original,
				31337, false, 0, 0, 0, 0, 1, "Binder"));
			// Same data as 40-15 in the sibling product except the fifth argument, which is 41694
			// here and 41693 there.
			AddIngredient("40-15", new IngredientInfo(
				IngredientType.ChromaticToner, 1.306, ColorGroup.RubyBlack, Availability.Original,
				41694, false, 0, 0, 0, 0, 1, "Lamp Black"));
		}

		/// <summary>
		/// Initializes the conversion factors.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Only the two black toners and the two binders get identity factors here, all with
			// the flag true where the sibling passes false. The remaining toners, including 40-15,
			// are registered without a factor. As in the sibling, all four calls run before
			// Contains(false) is checked.
			if (new bool[] {
			AddConversionFactor("40-13", "40-13", 1d, true),
			AddConversionFactor("40-14", "40-14", 1d, true),
			AddConversionFactor("K615", "K615", 1d, true),
			AddConversionFactor("K616", "K616", 1d, true)
			}.Contains(false))
			{
				// Reached when any of the four calls returned false, after all four have run.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

#endregion

		/// <summary>
		/// The same constants as the sibling's Toners class, plus _K616 for the extra binder.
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
			internal const string _K616 = "K616";
		}
	}

	/// <summary>
	/// provides methods that extend the factory for 656-58 27343 Family.
	/// </summary>
	[ComVisible(false)]
	public static class _656_5827343FamilyFactoryExtension
	{
		/// <summary>
		/// retrieves the derived product 656-58 672800
		/// </summary>
		/// <returns>
		/// ZENBEZAProduct of 656-58 672800 initialized
		/// </returns>
		public static _656_58672800 Get_656_58672800(this _656_5827343FamilyFactory factory)
		{
			// The as-cast returns null if the factory's product for 218 is not a _656_58672800.
			return factory.GetDerivedProduct(218) as _656_58672800;
		}

		/// <summary>
		/// retrieves the derived product 656-58 27343
		/// </summary>
		/// <returns>
		/// ZENBEZAProduct of 656-58 27343 initialized
		/// </returns>
		public static _656_5827343 Get_656_5827343(this _656_5827343FamilyFactory factory)
		{
			// The as-cast returns null if the factory's product for 210 is not a _656_5827343.
			return factory.GetDerivedProduct(210) as _656_5827343;
		}

		/// <summary>
		/// adds a factory and info for 656-58 27343 Family.
		/// </summary>
		public static void Register_656_5827343FamilyFactory(this ColorProductProfileAgent agent)
		{
			// Passes CreateFactory as a method group rather than a built factory. The 1210 and the
			// name must match the factory's ColorProductProfileFactoryInfo attribute and its
			// Number and Name overrides.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1210, "656-58 27343 Family"), _656_5827343FamilyFactory.CreateFactory);
		}

		/// <summary>
		/// retrieves factory for 656-58 27343 Family.
		/// </summary>
		/// <returns>
		/// factory for 656-58 27343 Family
		/// </returns>
		public static _656_5827343FamilyFactory Get_656_5827343FamilyFactory(this ICPPFactoryAgent agent)
		{
			// Looks the factory up by the same 1210 used at registration; the as-cast gives null
			// if that number resolves to another factory type.
			return agent.GetProfileFactory(1210) as _656_5827343FamilyFactory;
		}
	}

	/// <summary>
	/// Per-product settings registered by the _656_58672800 constructor, the same as
	/// _656_5827343FormulationSettings except for the candidate subset name.
	/// </summary>
	internal sealed class _656_58672800FormulationSettings : _656_5827343FamilyFormulationSettings
	{
		private object context;
		/// <summary>
		/// Null on a fresh instance until a Context assignment finds the candidate subset.
		/// </summary>
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		/// <summary>
		/// Probed on each Context assignment, where the sibling settings probe "656-58 Available
		/// toners".
		/// </summary>
		private string guess_defaultSubsetKM = "672800 Available toners";

		public override object Context
		{
			get
			{
				return context;
			}
			// Same rule as the sibling: the value is stored first, and defaultSubsetKM is set only
			// when the product has a subset with the candidate name. A later assignment never
			// clears it.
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
				// Returns null until a Context assignment has found the candidate subset.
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
		/// Returns K615 even though InitializeIngredients in this file also registers K616 as
		/// IngredientType.Binder.
		/// </summary>
		public override string BinderIngredient { get { return "K615"; } }
	}
}
