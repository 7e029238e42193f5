/*
 * Builds product family 1213 from a binary profile embedded in the assembly, then adds
 * configuration written in code on top of it. The static constructor reads the resource once into
 * a shared byte array and shifts its contents in place. Each instance passes that array to the
 * base class through a DecodeContext over its own MemoryStream. The instance constructor then
 * registers a settings service, sets two pairs of per-toner bounds, and fills the inherited dont
 * collection with toner pairs. The overrides supply ingredient records and named subsets, keyed by
 * the string codes in Toners.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary> Product for Elnonex 77701 Family
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class Elnonex77701Family : ProductFamily
	{
		/// <summary>
		/// Set once by the static constructor and shared by every instance; each instance wraps it
		/// in a new MemoryStream rather than reading the resource again.
		/// </summary>
		static readonly byte[] ProductStream;
		/// <summary>
		/// Runs once, before the first instance is built. If it throws, the runtime reports a
		/// TypeInitializationException and the type cannot be used for the rest of the process.
		/// </summary>
		static Elnonex77701Family()
		{
			// The lookup is by exact manifest resource name, and the number in it matches the
			// family number passed to the base constructor. A name that matches nothing yields a
			// null stream, which the check below turns into an exception.
			string productKey = "1213.product";
			using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(productKey))
			{
				if (s == null)
					throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productKey));
				// The array is sized to the whole resource, so its length stays the resource
				// length even after the shift below.
				ProductStream = new byte[s.Length];
				s.Read(ProductStream, 0, ProductStream.Length);
				// Array.Copy handles overlapping ranges as if the source were copied first, so
				// this left shift is well defined. For a 20-byte resource, bytes 8–19 move to
				// 2–13, bytes 0–1 keep their values, bytes 2–7 are overwritten, and bytes 14–19
				// still hold their old contents.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// By the time the base arguments are evaluated, the static constructor has already filled
		/// ProductStream. The base receives the family number, a display name, a short code and a
		/// decode context over the shifted bytes.
		/// </summary>
		internal Elnonex77701Family()
			: base(1213, "Elnonex 77701 Family", "77701PF", new DecodeContext(new MemoryStream(ProductStream)))
		{

			// Maps IFormulationSettings to Elnonex77701FamilyFormulationSettings through the base
			// class's type-based service registration.
			RegisterServiceByType<IFormulationSettings, Elnonex77701FamilyFormulationSettings>();

			// Only ProductProfileInitializationException is caught. When its IsError is false, the
			// failure is ignored and construction continues to the pair list below with whatever
			// bounds were applied. Any other exception type propagates unchanged.
			try
			{
				// Both lists cover the same 17 toners and are ratio-limited in grams. The second
				// differs from the first only for 000807, whose first argument rises from 0 to
				// 0.95, and for 000971, whose first argument rises to 0.02. Every other entry is
				// (0, 1) in both lists.
				SetBoundsForKM(
					new Limits(Limit.RatioLimited, Units.Grams)
						{
							{Toners._000030, new Limit(0, 1)},
							{Toners._000104, new Limit(0, 1)},
							{Toners._000105, new Limit(0, 1)},
							{Toners._000253, new Limit(0, 1)},
							{Toners._000303, new Limit(0, 1)},
							{Toners._000335, new Limit(0, 1)},
							{Toners._000359, new Limit(0, 1)},
							{Toners._000361, new Limit(0, 1)},
							{Toners._000558, new Limit(0, 1)},
							{Toners._000575, new Limit(0, 1)},
							{Toners._000598, new Limit(0, 1)},
							{Toners._000732, new Limit(0, 1)},
							{Toners._000744, new Limit(0, 1)},
							{Toners._000807, new Limit(0, 1)},
							{Toners._000956, new Limit(0, 1)},
							{Toners._000971, new Limit(0, 1)},
							{Toners._069101, new Limit(0, 1)}
						},
					new Limits(Limit.RatioLimited, Units.Grams)
						{
							{Toners._000030, new Limit(0, 1)},
							{Toners._000104, new Limit(0, 1)},
							{Toners._000105, new Limit(0, 1)},
							{Toners._000253, new Limit(0, 1)},
							{Toners._000303, new Limit(0, 1)},
							{Toners._000335, new Limit(0, 1)},
							{Toners._000359, new Limit(0, 1)},
							{Toners._000361, new Limit(0, 1)},
							{Toners._000558, new Limit(0, 1)},
							{Toners._000575, new Limit(0, 1)},
							{Toners._000598, new Limit(0, 1)},
							{Toners._000732, new Limit(0, 1)},
							{Toners._000744, new Limit(0, 1)},
							{Toners._000807, new Limit(0.95, 1)},
							{Toners._000956, new Limit(0, 1)},
							{Toners._000971, new Limit(0.02, 1)},
							{Toners._069101, new Limit(0, 1)}
						}
					);

				// Covers 26 toners: the 17 from the KM bounds plus 000262, 000952, 000977 and the
				// six 0A codes. The second list changes six entries: 000744 and 069101 to (0,
				// 0.2), 000807 to (0, 0.05), 000952 and 000977 to (0, 0.5), and 000971 to (0.02,
				// 1). The trailing comma in the first initializer is legal C#.
				SetBoundsForSSM(
					new Limits(Limit.RatioLimited, Units.Grams)
						{
							{Toners._000030, new Limit(0, 1)},
							{Toners._000104, new Limit(0, 1)},
							{Toners._000105, new Limit(0, 1)},
							{Toners._000253, new Limit(0, 1)},
							{Toners._000262, new Limit(0, 1)},
							{Toners._000303, new Limit(0, 1)},
							{Toners._000335, new Limit(0, 1)},
							{Toners._000359, new Limit(0, 1)},
							{Toners._000361, new Limit(0, 1)},
							{Toners._000558, new Limit(0, 1)},
							{Toners._000575, new Limit(0, 1)},
							{Toners._000598, new Limit(0, 1)},
							{Toners._000732, new Limit(0, 1)},
							{Toners._000744, new Limit(0, 1)},
							{Toners._000807, new Limit(0, 1)},
							{Toners._000952, new Limit(0, 1)},
							{Toners._000956, new Limit(0, 1)},
							{Toners._000971, new Limit(0, 1)},
							{Toners._000977, new Limit(0, 1)},
							{Toners._0A0000, new Limit(0, 1)},
							{Toners._0A911M, new Limit(0, 1)},
							{Toners._0A911U, new Limit(0, 1)},
							{Toners._0A911Z, new Limit(0, 1)},
							{Toners._0A933U, new Limit(0, 1)},
							{Toners._0A988U, new Limit(0, 1)},
							{Toners._069101, new Limit(0, 1)},
						},
					new Limits(Limit.RatioLimited, Units.Grams)
						{
							{Toners._000030, new Limit(0, 1)},
							{Toners._000104, new Limit(0, 1)},
							{Toners._000105, new Limit(0, 1)},
							{Toners._000253, new Limit(0, 1)},
							{Toners._000262, new Limit(0, 1)},
							{Toners._000303, new Limit(0, 1)},
							{Toners._000335, new Limit(0, 1)},
							{Toners._000359, new Limit(0, 1)},
							{Toners._000361, new Limit(0, 1)},
							{Toners._000558, new Limit(0, 1)},
							{Toners._000575, new Limit(0, 1)},
							{Toners._000598, new Limit(0, 1)},
							{Toners._000732, new Limit(0, 1)},
							{Toners._000744, new Limit(0, 0.2)},
							{Toners._000807, new Limit(0, 0.05)},
							{Toners._000952, new Limit(0, 0.5)},
							{Toners._000956, new Limit(0, 1)},
							{Toners._000971, new Limit(0.02, 1)},
							{Toners._000977, new Limit(0, 0.5)},
							{Toners._0A0000, new Limit(0, 1)},
							{Toners._0A911M, new Limit(0, 1)},
							{Toners._0A911U, new Limit(0, 1)},
							{Toners._0A911Z, new Limit(0, 1)},
							{Toners._0A933U, new Limit(0, 1)},
							{Toners._0A988U, new Limit(0, 1)},
							{Toners._069101, new Limit(0, 0.2)}
						}
					);
			}
			catch (ProductProfileInitializationException ex)
			{
				// Error cases become a plain Exception that names the family number and keeps the
				// original as InnerException. Non-error cases fall through silently.
				if (ex.IsError)
					throw new Exception(string.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
			}

			// Each call passes two toner codes to Create, imported statically from Model, and adds
			// the result to the inherited dont collection. 000732 is paired with 000030, 000262,
			// 000359 and 000952. 000303 and 000575 are each paired with the same six codes:
			// 000335, 000361, 000558, 000598, 000977 and 0A933U. These calls also run when the
			// bounds step swallowed a non-error exception.
			dont.Add(Create(Toners._000030, Toners._000732));
			dont.Add(Create(Toners._000262, Toners._000732));
			dont.Add(Create(Toners._000303, Toners._000335));
			dont.Add(Create(Toners._000303, Toners._000361));
			dont.Add(Create(Toners._000303, Toners._000558));
			dont.Add(Create(Toners._000303, Toners._000598));
			dont.Add(Create(Toners._000303, Toners._000977));
			dont.Add(Create(Toners._000303, Toners._0A933U));
			dont.Add(Create(Toners._000359, Toners._000732));
			dont.Add(Create(Toners._000575, Toners._000335));
			dont.Add(Create(Toners._000575, Toners._000361));
			dont.Add(Create(Toners._000575, Toners._000558));
			dont.Add(Create(Toners._000575, Toners._000598));
			dont.Add(Create(Toners._000575, Toners._000977));
			dont.Add(Create(Toners._000575, Toners._0A933U));
			dont.Add(Create(Toners._000952, Toners._000732));
		}

		/// <summary>
		/// Holds the string codes used as keys throughout the family. Each value equals the
		/// constant's name without the leading underscore, which is needed because C# identifiers
		/// cannot start with a digit. 000106 and the six BinderBase codes do not appear in any
		/// bounds list; the BinderBase codes are used only in InitializeIngredients.
		/// </summary>
		internal static class Toners
		{
			internal const string _000030 = "000030";
			internal const string _000104 = "000104";
			internal const string _000105 = "000105";
			internal const string _000106 = "000106";
			internal const string _000253 = "000253";
			internal const string _000262 = "000262";
			internal const string _000303 = "000303";
			internal const string _000335 = "000335";
			internal const string _000359 = "000359";
			internal const string _000361 = "000361";
			internal const string _000558 = "000558";
			internal const string _000575 = "000575";
			internal const string _000598 = "000598";
			internal const string _000732 = "000732";
			internal const string _000744 = "000744";
			internal const string _000807 = "000807";
			internal const string _000952 = "000952";
			internal const string _000956 = "000956";
			internal const string _000971 = "000971";
			internal const string _000977 = "000977";
			internal const string _069101 = "069101";
			internal const string _080097 = "080097";
			internal const string _080111 = "080111";
			internal const string _0A0000 = "0A0000";
			internal const string _0A911M = "0A911M";
			internal const string _0A911U = "0A911U";
			internal const string _0A911Z = "0A911Z";
			internal const string _0A933U = "0A933U";
			internal const string _0A988U = "0A988U";
			internal const string _4W075 = "4W075";
			internal const string _6V695 = "6V695";
			internal const string _7E003 = "7E003";
			internal const string _8T214 = "8T214";
		}

		/// <summary>
		/// Six AddIngredient calls create BinderBase records with ColorGroup.Unknown, a hex integer
		/// and 1.0 as the eleventh argument. All later calls go through UpdateIngredient instead.
		/// Every record passes Availability.Immaterial and false in the same positions, and ends
		/// with a free-text description, which may be empty.
		/// </summary>
		protected override void InitializeIngredients()
		{
			AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.BinderBase, 0.881, ColorGroup.Unknown, Availability.Immaterial, 0x73C3, false, 0.0, 0, 0.0, 0.0, 1.0, "Solvent"));
			AddIngredient(Toners._8T214, new IngredientInfo(IngredientType.BinderBase, 1.13, ColorGroup.Unknown, Availability.Immaterial, 0x73C6, false, 0.0, 0, 0.0, 0.0, 1.0, "Additive"));
			AddIngredient(Toners._6V695, new IngredientInfo(IngredientType.BinderBase, 2.56, ColorGroup.Unknown, Availability.Immaterial, 0x73C9, false, 0.0, 0, 0.0, 0.0, 1.0, "Additive"));
			AddIngredient(Toners._4W075, new IngredientInfo(IngredientType.BinderBase, 1.47, ColorGroup.Unknown, Availability.Immaterial, 0x73CC, false, 0.0, 0, 0.0, 0.0, 1.0, "Additive"));
			AddIngredient(Toners._080097, new IngredientInfo(IngredientType.BinderBase, 0.881, ColorGroup.Unknown, Availability.Immaterial, 0x7EDC, false, 0.0, 0, 0.0, 0.0, 1.0, "SOLU FLOW 10% 8S264"));
			AddIngredient(Toners._080111, new IngredientInfo(IngredientType.BinderBase, 0.881, ColorGroup.Unknown, Availability.Immaterial, 0x7EDD, false, 0.0, 0, 0.0, 0.0, 1.0, "SOLU FLOW 10% 8S141"));
			// The integer fifth arguments in this run of updates climb from 1 to 32 in code order,
			// with 7, 13, 18, 24, 25 and 30 absent. This sets them apart from the hex values used
			// by the added records and by 000106.
			UpdateIngredient(Toners._000030, new IngredientInfo(IngredientType.Black, 1.301, ColorGroup.Magenta, Availability.Immaterial, 1, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000104, new IngredientInfo(IngredientType.Black, 1.047, ColorGroup.Orange, Availability.Immaterial, 2, false, 0.0, 0, 0.0, 0.0, 0.0, "Orange"));
			UpdateIngredient(Toners._000105, new IngredientInfo(IngredientType.Black, 1.035, ColorGroup.Orange, Availability.Immaterial, 3, false, 0.0, 0, 0.0, 0.0, 0.0, "Orange"));
			UpdateIngredient(Toners._000253, new IngredientInfo(IngredientType.Black, 1.086, ColorGroup.Orange, Availability.Immaterial, 4, false, 0.0, 0, 0.0, 0.0, 0.0, "Orange"));
			UpdateIngredient(Toners._000262, new IngredientInfo(IngredientType.Black, 1.03, ColorGroup.Magenta, Availability.Immaterial, 5, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000303, new IngredientInfo(IngredientType.Black, 1.042, ColorGroup.Yellow, Availability.Immaterial, 6, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000335, new IngredientInfo(IngredientType.Black, 1.357, ColorGroup.VioletBlue, Availability.Immaterial, 8, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000359, new IngredientInfo(IngredientType.Black, 1.053, ColorGroup.Magenta, Availability.Immaterial, 9, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000361, new IngredientInfo(IngredientType.Black, 1.076, ColorGroup.VioletBlue, Availability.Immaterial, 10, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000558, new IngredientInfo(IngredientType.Black, 1.244, ColorGroup.VioletBlue, Availability.Immaterial, 11, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000575, new IngredientInfo(IngredientType.Black, 1.037, ColorGroup.Yellow, Availability.Immaterial, 12, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000598, new IngredientInfo(IngredientType.Black, 1.078, ColorGroup.VioletBlue, Availability.Immaterial, 14, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000732, new IngredientInfo(IngredientType.Black, 1.051, ColorGroup.RedlishViolet, Availability.Immaterial, 15, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000744, new IngredientInfo(IngredientType.Black, 1.049, ColorGroup.Yellowish, Availability.Immaterial, 16, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000807, new IngredientInfo(IngredientType.Black, 1.024, ColorGroup.Yellowish, Availability.Immaterial, 17, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000952, new IngredientInfo(IngredientType.Black, 1.187, ColorGroup.Magenta, Availability.Immaterial, 19, false, 0.0, 0, 0.0, 0.0, 0.0, "Transparent Oxide Red"));
			UpdateIngredient(Toners._000956, new IngredientInfo(IngredientType.Black, 1.035, ColorGroup.Red, Availability.Immaterial, 20, false, 0.0, 0, 0.0, 0.0, 0.0, "Magenta"));
			UpdateIngredient(Toners._000971, new IngredientInfo(IngredientType.Black, 1.029, ColorGroup.Red, Availability.Immaterial, 21, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._000977, new IngredientInfo(IngredientType.Black, 1.178, ColorGroup.VioletBlue, Availability.Immaterial, 22, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._069101, new IngredientInfo(IngredientType.Black, 1.335, ColorGroup.Whitey, Availability.Immaterial, 23, false, 0.0, 0, 0.0, 0.0, 0.0, "White"));
			// These five codes are the only IngredientType.Silver records, and each uses
			// ColorGroup.None. The 0A0000 record that follows is the only Binder.
			UpdateIngredient(Toners._0A911M, new IngredientInfo(IngredientType.Silver, 1.081, ColorGroup.None, Availability.Immaterial, 26, false, 0.0, 0, 0.0, 0.0, 0.0, "Silver Diamond"));
			UpdateIngredient(Toners._0A911U, new IngredientInfo(IngredientType.Silver, 1.254, ColorGroup.None, Availability.Immaterial, 27, false, 0.0, 0, 0.0, 0.0, 0.0, "Silver Fine"));
			UpdateIngredient(Toners._0A911Z, new IngredientInfo(IngredientType.Silver, 1.234, ColorGroup.None, Availability.Immaterial, 28, false, 0.0, 0, 0.0, 0.0, 0.0, "Silver Coarse"));
			UpdateIngredient(Toners._0A933U, new IngredientInfo(IngredientType.Silver, 1.24, ColorGroup.None, Availability.Immaterial, 29, false, 0.0, 0, 0.0, 0.0, 0.0, "Gold Fine"));
			UpdateIngredient(Toners._0A988U, new IngredientInfo(IngredientType.Silver, 1.257, ColorGroup.None, Availability.Immaterial, 31, false, 0.0, 0, 0.0, 0.0, 0.0, "Grey/Silver Fine"));
			UpdateIngredient(Toners._0A0000, new IngredientInfo(IngredientType.Binder, 1.021, ColorGroup.Unknown, Availability.Immaterial, 32, false, 0.0, 0, 0.0, 0.0, 0.0, "clear binder"));
			// 000106 is the only UpdateIngredient call that passes a hex integer and 1.0 in the
			// eleventh argument, the same pattern as the AddIngredient calls above.
			UpdateIngredient(Toners._000106, new IngredientInfo(IngredientType.Black, 1.06, ColorGroup.Orange, Availability.Immaterial, 0x76B0, false, 0.0, 0, 0.0, 0.0, 1.0, "Pigment Orange 5S183"));
		}

		/// <summary>
		/// Defines three named subsets. Two use PhysicalModel.Single and end with 000744 and
		/// 069101. Special Effect uses PhysicalModel.Double and ends with 000744 alone.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// Lists 19 codes, including 000106, which has no entry in either bounds call.
			DefineSubset("Elnonex Bremen", new[] { Toners._000106, Toners._000030, Toners._000104, Toners._000105, Toners._000253, Toners._000262, Toners._000303, Toners._000335, Toners._000359, Toners._000361, Toners._000558, Toners._000575, Toners._000598, Toners._000732, Toners._000744, Toners._000807, Toners._000956, Toners._000971, Toners._069101 }, PhysicalModel.Single, Toners._000744, Toners._069101);

			// Same 17-code list as the Bremen subset minus 000262 and 000807, with the same model
			// and trailing codes.
			DefineSubset("Available toners", new[] { Toners._000106, Toners._000030, Toners._000104, Toners._000105, Toners._000253, Toners._000303, Toners._000335, Toners._000359, Toners._000361, Toners._000558, Toners._000575, Toners._000598, Toners._000732, Toners._000744, Toners._000956, Toners._000971, Toners._069101 }, PhysicalModel.Single, Toners._000744, Toners._069101);
			// Lists 22 codes. Compared with Bremen, it drops 000106, 000104 and 000105, and adds
			// 000952, 000977 and four 0A codes (0A911U, 0A911Z, 0A933U, 0A988U). Neither 0A911M
			// nor 0A0000 is listed here.
			DefineSubset("Special Effect", new[] { Toners._000030, Toners._000253, Toners._000262, Toners._000303, Toners._000335, Toners._000359, Toners._000361, Toners._000558, Toners._000575, Toners._000598, Toners._000732, Toners._000744, Toners._000807, Toners._000952, Toners._000956, Toners._000971, Toners._000977, Toners._069101, Toners._0A911U, Toners._0A911Z, Toners._0A933U, Toners._0A988U }, PhysicalModel.Double, Toners._000744);
		}
	}
}
