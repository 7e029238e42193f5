/*
 * Builds the family-level profile numbered 1253 from an embedded resource. A static constructor
 * reads the resource named 1253.product once into a shared byte array and shifts its contents.
 * Each instance then hands a new MemoryStream over that array to the base class through a
 * DecodeContext. The instance methods override ingredient entries with UpdateIngredient and define
 * three Kubelka-Munk subsets. The constructor registers IronManFamilyFormulationSettings, whose
 * default subset name "All" is the first subset defined here.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents a type that provides the ZENBEZA product profiles in the <see cref="IronManFamily">IronMan Family</see> series.
	/// </summary>
	/// <remarks>
	/// This class cannot be inherited.
	/// </remarks>
	[ComVisible(false)]
	public sealed class IronManFamily : ProductFamily
	{
		#region Product(s) binary resource stream content
		/// <summary>
		/// Shared by every IronManFamily instance and filled only in the static constructor.
		/// Nothing else in this class writes to it, so all instances decode the same bytes.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once, before the first instance is created. If it throws, the runtime wraps the
		/// exception in a TypeInitializationException, and every later use of IronManFamily fails
		/// the same way. That includes the static constructor of IronManFamilyFactory, which
		/// creates one.
		/// </summary>
		static IronManFamily()
		{
			var resourceName = "1253.product";
			using(var productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null when the assembly has no resource with
				// exactly this name. That case becomes a ProductProfileInitializationException
				// that names the resource.
				if(productStream == null)
					throw new ProductProfileInitializationException(
						string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false, null);

				ProductStream = new byte[productStream.Length];
				productStream.Read(ProductStream, 0, ProductStream.Length);

				// Moves bytes 8 onward down to index 2, overwriting indexes 2 through 7. The first
				// two bytes stay, and the array keeps its length, so its last six bytes still hold
				// their old values. For a 20-byte resource, bytes 8 to 19 land at 2 to 13, and
				// indexes 14 to 19 are left unchanged. Array.Copy handles the overlap as if the
				// source were copied first. A resource shorter than 8 bytes gives a negative
				// length, and Array.Copy throws.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}
		#endregion

		/// <summary>
		/// Each instance wraps the shared array in its own MemoryStream, so instances do not share
		/// a read position. The family registers IronManFamilyFormulationSettings for itself, while
		/// IronMan registers the derived IronManFormulationSettings.
		/// </summary>
		internal IronManFamily()
			: base(1253, "IronMan Family", "IMPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			RegisterServiceByType<Common.Engines.IFormulationSettings, IronManFamilyFormulationSettings>();
		}

		/// <summary>
		/// Calls UpdateIngredient for the same 22 keys that IronMan adds, with values kept
		/// separately here. A key can hold different values in the two classes, and an edit to one
		/// does not reach the other.
		/// </summary>
		protected override void InitializeIngredients()
		{
			UpdateIngredient("5UE28", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Black8, Availability.Full, 13836, false, 0, 0, 0, 0, 1, "Black (61084)"));
			UpdateIngredient("5UE30", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Full, 13837, false, 0, 0, 0, 0, 1, "Yellow (61126)"));
			UpdateIngredient("5UE31", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 13838, false, 0, 0, 0, 0, 1, "Red (61027)"));
			UpdateIngredient("5UE32", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 13839, false, 0, 0, 0, 0, 1, "Green (61158)"));
			UpdateIngredient("5UE33", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 13840, false, 0, 0, 0, 0, 1, "Green (61060)"));
			UpdateIngredient("5UE34", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Black8, Availability.Full, 13841, false, 0, 0, 0, 0, 1, "Black (61111)"));
			UpdateIngredient("5UE35", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Full, 13842, false, 0, 0, 0, 0, 1, "Brown (61045)"));
			UpdateIngredient("5UE36", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 13843, false, 0, 0, 0, 0, 1, "Green"));
			UpdateIngredient("5UE38", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.C4, Availability.Full, 13844, false, 0, 0, 0, 0, 1, "Blue (61017)"));
			UpdateIngredient("CI30B60960", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Black8, Availability.Full, 13845, false, 0, 0, 0, 0, 1, "Black"));
			UpdateIngredient("CI30L60995", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.C4, Availability.Full, 13846, false, 0, 0, 0, 0, 1, "Blue"));
			UpdateIngredient("CI30R60983", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 13847, false, 0, 0, 0, 0, 1, "Red"));
			UpdateIngredient("CI30R61078", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 13848, false, 0, 0, 0, 0, 1, "Red"));
			UpdateIngredient("CI30Y61020", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Full, 13849, false, 0, 0, 0, 0, 1, "Yellow"));
			UpdateIngredient("CI30Y61151", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Full, 13850, false, 0, 0, 0, 0, 1, "Yellow"));
			UpdateIngredient("CI50W61030", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.White, Availability.Full, 13851, false, 0, 0, 0, 0, 1, "White"));
			UpdateIngredient("5UE29", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.C4, Availability.Full, 18225, false, 0, 0, 0, 0, 1, "(61092) BLUE 9"));
			UpdateIngredient("CI30G61060", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 18226, false, 0, 0, 0, 0, 1, "8599 CH. OX. GREEN (blue shade)"));
			UpdateIngredient("CI30R62167", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 18227, false, 0, 0, 0, 0, 1, "MONASTRAL RED"));
			UpdateIngredient("CI30R62314", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 18228, false, 0, 0, 0, 0, 1, "RED OXIDE 110 (yellow shade)"));
			UpdateIngredient("CI30R62350", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.RedGroup, Availability.Full, 18229, false, 0, 0, 0, 0, 1, "RED OXIDE 180M (blue shade)"));
			UpdateIngredient("CI30G62971", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Greens, Availability.Full, 18230, false, 0, 0, 0, 0, 1, "CH. OX. GREEN (yellow shade)"));
		}

		protected override void InitializeSubsets()
		{
			// All three subsets pass the Kubelka-Munk model and the same two trailing codes, and
			// both codes appear in every list. The first, named "All", holds 16 codes and leaves
			// out the six listed last in InitializeIngredients. The other two hold 17 codes: they
			// add those six but drop 5UE31, 5UE32, 5UE33, CI30R60983 and CI30R61078.
			DefineSubset("All", new string[] { "5UE28", "5UE30", "5UE31", "5UE32", "5UE33", "5UE34", "5UE35", "5UE36", "5UE38", "CI30B60960", "CI30L60995", "CI30R60983", "CI30R61078", "CI30Y61020", "CI30Y61151", "CI50W61030" }, Common.PhysicalModel.KubelkaMunk, "CI30B60960", "CI50W61030");
			// The second and third subsets list identical codes in identical order and differ only
			// in name, so a change meant for both must be made twice.
			DefineSubset("LabScan KM", new string[] { "5UE28", "5UE30", "5UE34", "5UE35", "5UE36", "5UE38", "CI30B60960", "CI30L60995", "CI30Y61020", "CI30Y61151", "CI50W61030", "5UE29", "CI30G61060", "CI30R62167", "CI30R62314", "CI30R62350", "CI30G62971" }, Common.PhysicalModel.KubelkaMunk, "CI30B60960", "CI50W61030");
			DefineSubset("BYK-mac i KM", new string[] { "5UE28", "5UE30", "5UE34", "5UE35", "5UE36", "5UE38", "CI30B60960", "CI30L60995", "CI30Y61020", "CI30Y61151", "CI50W61030", "5UE29", "CI30G61060", "CI30R62167", "CI30R62314", "CI30R62350", "CI30G62971" }, Common.PhysicalModel.KubelkaMunk, "CI30B60960", "CI50W61030");
		}

		#region Toner mappings
		/// <summary>
		/// Repeats the constants of IronMan.Toners with the same values. The two classes are
		/// independent, and the literals in this file do not use them.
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
}
