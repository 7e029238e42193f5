/*
 * Defines the IronMan product, numbered 253 inside the family numbered 1253, and extension methods
 * that reach it from the host. A caller registers the family factory on a
 * ColorProductProfileAgent, fetches that factory back by the same number 1253, and then asks it
 * for derived product 253. Each step ends in an as cast, so a mismatched type yields null rather
 * than an exception. The ingredient table and the conversion factors share the same 22 string
 * keys, and the Toners constants repeat those keys.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents a ZENBEZA product profile for the <see cref="IronManFamily">IronMan Family</see> series.
	/// </summary>
	/// <remarks>
	/// This class cannot be inherited.
	/// </remarks>
	[ComVisible(false)]
	public sealed class IronMan : ZENBEZAProduct
	{
		/// <summary>
		/// Passes the product number 253, which GetIronMan below looks up, so the two must change
		/// together. Registering IronManFormulationSettings as the IFormulationSettings service
		/// gives this product the product-level settings, not the family defaults that
		/// IronManFamily registers.
		/// </summary>
		internal IronMan()
			: base(253, "IronMan", "IM")
		{
			RegisterServiceByType<Common.Engines.IFormulationSettings, IronManFormulationSettings>();
		}

		public override bool IsPrimaryDerived
		{
			get { return true; }
		}

		public override DateTime IntroductionDate
		{
			get { return new DateTime(2018, 6, 7); }
		}

		/// <summary>
		/// Adds 22 toner entries keyed by code. Each key here also gets a conversion factor below,
		/// so a new ingredient needs a matching AddConversionFactor line. This table is kept apart
		/// from the one in IronManFamily.InitializeIngredients and the two are not linked, so
		/// editing an entry in one leaves the other as it was. Apart from the key, the ColorGroup,
		/// a numeric identifier and a display name, every entry passes the same values.
		/// </summary>
		protected override void InitializeIngredients()
		{
			AddIngredient("5UE28", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Black8, Availability.Full, 13836, false, 0, 0, 0, 0, 1, "Black (61084)"));
			AddIngredient("5UE30", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Full, 13837, false, 0, 0, 0, 0, 1, "Yellow (61126)"));
			AddIngredient("5UE31", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 13838, false, 0, 0, 0, 0, 1, "Red (61027)"));
			AddIngredient("5UE32", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 13839, false, 0, 0, 0, 0, 1, "Green (61158)"));
			AddIngredient("5UE33", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 13840, false, 0, 0, 0, 0, 1, "Green (61060)"));
			AddIngredient("5UE34", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 13841, false, 0, 0, 0, 0, 1, "Black (61111)"));
			AddIngredient("5UE35", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Full, 13842, false, 0, 0, 0, 0, 1, "Brown (61045)"));
			AddIngredient("5UE36", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 13843, false, 0, 0, 0, 0, 1, "Green"));
			AddIngredient("5UE38", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.C4, Availability.Full, 13844, false, 0, 0, 0, 0, 1, "Blue (61017)"));
			AddIngredient("CI30B60960", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Black8, Availability.Full, 13845, false, 0, 0, 0, 0, 1, "Black"));
			AddIngredient("CI30L60995", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.C4, Availability.Full, 13846, false, 0, 0, 0, 0, 1, "Blue"));
			AddIngredient("CI30R60983", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 13847, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("CI30R61078", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 13848, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("CI30Y61020", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Full, 13849, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("CI30Y61151", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Full, 13850, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("CI50W61030", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.NonColor, Availability.Full, 13851, false, 0, 0, 0, 0, 1, "White"));
			AddIngredient("5UE29", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.C4, Availability.Full, 18225, false, 0, 0, 0, 0, 1, "(61092) BLUE 9"));
			AddIngredient("CI30G61060", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 18226, false, 0, 0, 0, 0, 1, "8599 CH. OX. GREEN (blue shade)"));
			AddIngredient("CI30R62167", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 18227, false, 0, 0, 0, 0, 1, "MONASTRAL RED"));
			AddIngredient("CI30R62314", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 18228, false, 0, 0, 0, 0, 1, "RED OXIDE 110 (yellow shade)"));
			AddIngredient("CI30R62350", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 18229, false, 0, 0, 0, 0, 1, "RED OXIDE 180M (blue shade)"));
			AddIngredient("CI30G62971", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 18230, false, 0, 0, 0, 0, 1, "CH. OX. GREEN (yellow shade)"));
		}

		protected override void InitializeConversionFactors()
		{
			// Every element of the array initializer is evaluated left to right before Contains
			// runs. All 22 registrations are therefore attempted even when an early one returns
			// false. Only afterwards does a single false among them raise the exception, which
			// reports it as a duplicate. Each code is mapped onto itself with a factor of 1.
			if(new bool[] {
			   AddConversionFactor("5UE28", "5UE28", 1, true),
			   AddConversionFactor("5UE29", "5UE29", 1, true),
			   AddConversionFactor("5UE30", "5UE30", 1, true),
			   AddConversionFactor("5UE31", "5UE31", 1, true),
			   AddConversionFactor("5UE32", "5UE32", 1, true),
			   AddConversionFactor("5UE33", "5UE33", 1, true),
			   AddConversionFactor("5UE34", "5UE34", 1, true),
			   AddConversionFactor("5UE35", "5UE35", 1, true),
			   AddConversionFactor("5UE36", "5UE36", 1, true),
			   AddConversionFactor("5UE38", "5UE38", 1, true),
			   AddConversionFactor("CI30B60960", "CI30B60960", 1, true),
			   AddConversionFactor("CI30G61060", "CI30G61060", 1, true),
			   AddConversionFactor("CI30G62971", "CI30G62971", 1, true),
			   AddConversionFactor("CI30L60995", "CI30L60995", 1, true),
			   AddConversionFactor("CI30R60983", "CI30R60983", 1, true),
			   AddConversionFactor("CI30R61078", "CI30R61078", 1, true),
			   AddConversionFactor("CI30R62167", "CI30R62167", 1, true),
			   AddConversionFactor("CI30R62314", "CI30R62314", 1, true),
			   AddConversionFactor("CI30R62350", "CI30R62350", 1, true),
			   AddConversionFactor("CI30Y61020", "CI30Y61020", 1, true),
			   AddConversionFactor("CI30Y61151", "CI30Y61151", 1, true),
			   AddConversionFactor("CI50W61030", "CI50W61030", 1, true) }.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}

		#region Toner mappings
		/// <summary>
		/// Holds each ingredient key as a constant whose value equals its name without the leading
		/// underscore, which lets codes starting with a digit be identifiers. The literals in the
		/// methods above do not use these constants, so renaming a code means changing both places.
		/// </summary>
		internal static class Toners
		{
			internal const string _5UE28 = "5UE28";
			internal const string _5UE29 = "5UE29";
			internal const string _5UE30 = "5UE30";
			internal const string _5UE31 = "5UE31";
			internal const string _5UE32 = "5UE32";
			internal const string _5UE33 = "5UE33";
			internal const string _5UE34 = "5UE34";
			internal const string _5UE35 = "5UE35";
			internal const string _5UE36 = "5UE36";
			internal const string _5UE38 = "5UE38";
			internal const string _CI30B60960 = "CI30B60960";
			internal const string _CI30G61060 = "CI30G61060";
			internal const string _CI30G62971 = "CI30G62971";
			internal const string _CI30L60995 = "CI30L60995";
			internal const string _CI30R60983 = "CI30R60983";
			internal const string _CI30R61078 = "CI30R61078";
			internal const string _CI30R62167 = "CI30R62167";
			internal const string _CI30R62314 = "CI30R62314";
			internal const string _CI30R62350 = "CI30R62350";
			internal const string _CI30Y61020 = "CI30Y61020";
			internal const string _CI30Y61151 = "CI30Y61151";
			internal const string _CI50W61030 = "CI50W61030";
		}
		#endregion
	}

	[ComVisible(false)]
	public static class IronManFamilyFactoryExtension
	{
		/// <summary>
		/// Returns null when the factory's derived product 253 is missing or is of another type,
		/// because of the as cast, so callers must check for null.
		/// </summary>
		public static IronMan GetIronMan(this IronManFamilyFactory factory)
		{
			return factory.GetDerivedProduct(253) as IronMan;
		}

		/// <summary>
		/// Registers the factory under number 1253 and passes CreateFactory as the delegate that
		/// builds a new IronManFamilyFactory. GetIronManFamilyFactory uses the same number to look
		/// it up.
		/// </summary>
		public static void RegisterIronManFamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
		{
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1253, "IronMan Family"), IronManFamilyFactory.CreateFactory);
		}

		/// <summary>
		/// Looks the factory up by 1253, the number used at registration. The as cast gives null if
		/// the object returned is not an IronManFamilyFactory.
		/// </summary>
		public static IronManFamilyFactory GetIronManFamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
		{
			return agent.GetProfileFactory(1253) as IronManFamilyFactory;
		}
	}
}
