/*
 * Defines the factory for product family 1209 and the conversion-factor and ingredient tables of
 * its one derived product. A static constructor builds one family object and one product once per
 * process, and every factory instance hands those same objects to the ProductProfileFactory base.
 * Extension methods register the factory with a ColorProductProfileAgent through a deferred
 * creation delegate, and fetch the factory, or its product, back by number. Both product tables
 * are keyed by the strings in the nested Toners class and cover the same 24 keys.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	#region _646_5827343FamilyFactory
	
	/// <summary>
	/// This number and name are repeated as literals in Name, Number, the metadata in
	/// Register_646_5827343FamilyFactory and the lookup in Get_646_5827343FamilyFactory, so a
	/// change here must be made in all of them.
	/// </summary>
	[ColorProductProfileFactoryInfo(1209, "646-58 27343 Family")]
	[ComVisible(false)]
	public sealed class _646_5827343FamilyFactory : ProductProfileFactory
	{
		/// <summary>
		/// Shared by all instances and assigned once in the static constructor, which runs before
		/// any instance constructor.
		/// </summary>
		private static ProductFamily family;
		private static IList<ZENBEZAProduct> derived;
		
		static _646_5827343FamilyFactory()
		{
			
			family = new _646_5827343Family();
			derived = new[] { new _646_5827343() as ZENBEZAProduct };
		}
		
		/// <summary>
		/// ToArray gives the base a new array on each construction, but its single element is the
		/// same product object every time, so state held on the product is shared across all
		/// factories.
		/// </summary>
		public _646_5827343FamilyFactory()
		: base(family, derived.ToArray())
		{
		}
		
		/// <summary>
		/// Serves as the creation delegate in Register_646_5827343FamilyFactory; each call returns
		/// a new factory over the shared family and product.
		/// </summary>
		public static ProductProfileFactory CreateFactory()
		{
			return new _646_5827343FamilyFactory();
		}
		protected override string Name
		{
			get { return "646-58 27343 Family"; }
		}
		protected override int Number
		{
			get { return 1209; }
		}
		
		/// <summary>
		/// With the values above this yields "646-58 27343 Family (1209)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} ({1})", Name, Number);
		}
	}
	
	#endregion _646_5827343FamilyFactory
	
	#region _646_5827343FamilyFactory extensions
	
	[ComVisible(false)]
	public static class _646_5827343FamilyFactoryExtension
	{
		public static _646_5827343 Get_646_5827343(this _646_5827343FamilyFactory factory)
		{
			// 209 is the number passed to the base constructor in _646_5827343; the as cast yields
			// null instead of throwing when the result is not that type.
			return factory.GetDerivedProduct(209) as _646_5827343;
		}
		
		public static void Register_646_5827343FamilyFactory(this ColorProductProfileAgent agent)
		{
			// The lambda defers construction until the agent invokes it, so registering builds no
			// factory by itself.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1209, "646-58 27343 Family"),
			                                                                          () => _646_5827343FamilyFactory.CreateFactory());
		}
		
		public static _646_5827343FamilyFactory Get_646_5827343FamilyFactory(this ICPPFactoryAgent agent)
		{
			// The as cast yields null when the factory found under 1209 is not this type.
			return agent.GetProfileFactory(1209) as _646_5827343FamilyFactory;
		}
	}
	
	#endregion _646_5827343FamilyFactory extensions
	
	#region _646_5827343
	
	sealed partial class _646_5827343
	{
		/// <summary>
		/// The array initializer evaluates its elements in order, so all 24 AddConversionFactor
		/// calls run before Contains checks the results. A false result, which the code treats as a
		/// duplicate, throws only after the later entries have already been added. Each entry maps
		/// a toner to itself with factor 1.0, and only 40-15 passes true as the last argument.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			if (new [] {
			              AddConversionFactor(Toners._40_1, Toners._40_1, 1.0000000000000000, false),  // 40-1, 0
			              AddConversionFactor(Toners._40_13, Toners._40_13, 1.0000000000000000, false),  // 40-13, 1
			              AddConversionFactor(Toners._40_14, Toners._40_14, 1.0000000000000000, false),  // 40-14, 2
			              AddConversionFactor(Toners._40_15, Toners._40_15, 1.0000000000000000, true),  // 40-15, 3
			              AddConversionFactor(Toners._40_202, Toners._40_202, 1.0000000000000000, false),  // 40-202, 4
			              AddConversionFactor(Toners._40_21, Toners._40_21, 1.0000000000000000, false),  // 40-21, 5
			              AddConversionFactor(Toners._40_22, Toners._40_22, 1.0000000000000000, false),  // 40-22, 6
			              AddConversionFactor(Toners._40_27, Toners._40_27, 1.0000000000000000, false),  // 40-27, 7
			              AddConversionFactor(Toners._40_28, Toners._40_28, 1.0000000000000000, false),  // 40-28, 8
			              AddConversionFactor(Toners._40_30, Toners._40_30, 1.0000000000000000, false),  // 40-30, 9
			              AddConversionFactor(Toners._40_306, Toners._40_306, 1.0000000000000000, false),  // 40-306, 10
			              AddConversionFactor(Toners._40_307, Toners._40_307, 1.0000000000000000, false),  // 40-307, 11
			              AddConversionFactor(Toners._40_33, Toners._40_33, 1.0000000000000000, false),  // 40-33, 12
			              AddConversionFactor(Toners._40_4, Toners._40_4, 1.0000000000000000, false),  // 40-4, 13
			              AddConversionFactor(Toners._40_41, Toners._40_41, 1.0000000000000000, false),  // 40-41, 14
			              AddConversionFactor(Toners._40_44, Toners._40_44, 1.0000000000000000, false),  // 40-44, 15
			              AddConversionFactor(Toners._40_45, Toners._40_45, 1.0000000000000000, false),  // 40-45, 16
			              AddConversionFactor(Toners._40_48, Toners._40_48, 1.0000000000000000, false),  // 40-48, 17
			              AddConversionFactor(Toners._40_55, Toners._40_55, 1.0000000000000000, false),  // 40-55, 18
			              AddConversionFactor(Toners._40_56, Toners._40_56, 1.0000000000000000, false),  // 40-56, 19
			              AddConversionFactor(Toners._40_61, Toners._40_61, 1.0000000000000000, false),  // 40-61, 20
			              AddConversionFactor(Toners._40_65, Toners._40_65, 1.0000000000000000, false),  // 40-65, 21
			              AddConversionFactor(Toners._40_67, Toners._40_67, 1.0000000000000000, false),  // 40-67, 22
			              AddConversionFactor(Toners._K614, Toners._K614, 1.0000000000000000, false),  // K614, 23
			             }.Contains(false))
			{
				throw new	Exception("Duplicate conversion factor found.");
			}
		}
		
		/// <summary>
		/// Registers the same 24 keys as InitializeConversionFactors but in a different order: 22
		/// as IngredientType.Toner, 40-1 as ClearCoat and K614 as Component.
		/// </summary>
		protected override void InitializeIngredients()
		{
			#region Toner Ingredients
			AddIngredient(Toners._40_4, new IngredientInfo(IngredientType.Toner, 1.761, ColorGroup.White, Availability.Available, 1, false, 0.000, 0, 0, 0, 0, "White"));
			AddIngredient(Toners._40_13, new IngredientInfo(IngredientType.Toner, 1.321, ColorGroup.Black, Availability.Available, 2, false, 0.000, 0, 0, 0, 0, "Lamp Black"));
			AddIngredient(Toners._40_14, new IngredientInfo(IngredientType.Toner, 1.330, ColorGroup.Black, Availability.Available, 3, false, 0.000, 0, 0, 0, 0, "Carbon Black"));
			AddIngredient(Toners._40_21, new IngredientInfo(IngredientType.Toner, 1.329, ColorGroup.Violet, Availability.Available, 4, false, 0.000, 0, 0, 0, 0, "Yellow Shade Violet"));
			AddIngredient(Toners._40_22, new IngredientInfo(IngredientType.Toner, 1.306, ColorGroup.Blue, Availability.Available, 5, false, 0.000, 0, 0, 0, 0, "Blue"));
			AddIngredient(Toners._40_27, new IngredientInfo(IngredientType.Toner, 1.308, ColorGroup.Blue, Availability.Available, 6, false, 0.000, 0, 0, 0, 0, "Blue"));
			AddIngredient(Toners._40_28, new IngredientInfo(IngredientType.Toner, 1.272, ColorGroup.Blue, Availability.Available, 7, false, 0.000, 0, 0, 0, 0, "Blue"));
			AddIngredient(Toners._40_30, new IngredientInfo(IngredientType.Toner, 1.301, ColorGroup.Red, Availability.Available, 8, false, 0.000, 0, 0, 0, 0, "Red"));
			AddIngredient(Toners._40_33, new IngredientInfo(IngredientType.Toner, 1.190, ColorGroup.Red, Availability.Available, 10, false, 0.000, 0, 0, 0, 0, "Red"));
			AddIngredient(Toners._40_41, new IngredientInfo(IngredientType.Toner, 1.566, ColorGroup.Yellow, Availability.Available, 12, false, 0.000, 0, 0, 0, 0, "Yellow"));
			AddIngredient(Toners._40_44, new IngredientInfo(IngredientType.Toner, 1.698, ColorGroup.Yellow, Availability.Available, 13, false, 0.000, 0, 0, 0, 0, "Yellow"));
			AddIngredient(Toners._40_45, new IngredientInfo(IngredientType.Toner, 1.248, ColorGroup.Yellow, Availability.Available, 14, false, 0.000, 0, 0, 0, 0, "Yellow"));
			AddIngredient(Toners._40_48, new IngredientInfo(IngredientType.Toner, 1.234, ColorGroup.Yellow, Availability.Available, 15, false, 0.000, 0, 0, 0, 0, "Yellow"));
			AddIngredient(Toners._40_55, new IngredientInfo(IngredientType.Toner, 1.353, ColorGroup.Green, Availability.Available, 17, false, 0.000, 0, 0, 0, 0, "Green"));
			AddIngredient(Toners._40_56, new IngredientInfo(IngredientType.Toner, 1.321, ColorGroup.Green, Availability.Available, 18, false, 0.000, 0, 0, 0, 0, "Green"));
			AddIngredient(Toners._40_61, new IngredientInfo(IngredientType.Toner, 1.162, ColorGroup.Red, Availability.Available, 20, false, 0.000, 0, 0, 0, 0, "Orange"));
			AddIngredient(Toners._40_65, new IngredientInfo(IngredientType.Toner, 1.226, ColorGroup.Red, Availability.Available, 22, false, 0.000, 0, 0, 0, 0, "Orange"));
			AddIngredient(Toners._40_67, new IngredientInfo(IngredientType.Toner, 1.265, ColorGroup.Red, Availability.Available, 23, false, 0.000, 0, 0, 0, 0, "Orange"));
			AddIngredient(Toners._40_202, new IngredientInfo(IngredientType.Toner, 1.327, ColorGroup.Violet, Availability.Available, 25, false, 0.000, 0, 0, 0, 0, "Violet"));
			AddIngredient(Toners._40_306, new IngredientInfo(IngredientType.Toner, 1.758, ColorGroup.Red, Availability.Available, 28, false, 0.000, 0, 0, 0, 0, "Red"));
			AddIngredient(Toners._40_307, new IngredientInfo(IngredientType.Toner, 1.291, ColorGroup.Violet, Availability.Available, 29, false, 0.000, 0, 0, 0, 0, "Magenta"));
			AddIngredient(Toners._40_1, new IngredientInfo(IngredientType.ClearCoat, 1.344, ColorGroup.Clear, Availability.Available, 32, false, 0.000, 0, 0, 0, 0, "Blank"));
			// K614 is the key that BinderIngredient in _646_5827343FormulationSettings returns.
			AddIngredient(Toners._K614, new IngredientInfo(IngredientType.Component, 1.034, ColorGroup.Clear, Availability.Available, 33, false, 0.000, 0, 0, 0, 0, "Binder"));

			// This entry is added apart from the block above. It is the only one whose last
			// integer argument is 1 where the others pass 0, and its key carries the one true flag
			// in InitializeConversionFactors.
			AddIngredient(Toners._40_15, new IngredientInfo(IngredientType.Toner, 1.306, ColorGroup.Black, Availability.Available, 41690, false, 0.000, 0, 0, 0, 1, "Lamp Black"));
			#endregion Toner Ingredients
		}
		
		/// <summary>
		/// Both initialization methods register entries under these string values, and
		/// BinderIngredient returns one of them, so changing a value changes the key everywhere
		/// these constants are used.
		/// </summary>
		internal static class Toners
		{
			#region Toners
			internal const string _40_4 = "40-4";
			internal const string _40_13 = "40-13";
			internal const string _40_14 = "40-14";
			internal const string _40_21 = "40-21";
			internal const string _40_22 = "40-22";
			internal const string _40_27 = "40-27";
			internal const string _40_28 = "40-28";
			internal const string _40_30 = "40-30";
			internal const string _40_33 = "40-33";
			internal const string _40_41 = "40-41";
			internal const string _40_44 = "40-44";
			internal const string _40_45 = "40-45";
			internal const string _40_48 = "40-48";
			internal const string _40_55 = "40-55";
			internal const string _40_56 = "40-56";
			internal const string _40_61 = "40-61";
			internal const string _40_65 = "40-65";
			internal const string _40_67 = "40-67";
			internal const string _40_202 = "40-202";
			internal const string _40_306 = "40-306";
			internal const string _40_307 = "40-307";
			internal const string _40_1 = "40-1";
			internal const string _K614 = "K614";

			internal const string _40_15 = "40-15";
			#endregion Toners
		}
		
	}
	
	#endregion _646_5827343
}
