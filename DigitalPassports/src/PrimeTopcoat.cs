/*
 * Defines the Prime Topcoat product with id 280. Its constructor registers
 * PrimeTopcoatFormulationSettings as the formulation-settings service. InitializeIngredients loads
 * 21 toners with their physical data, and InitializeConversionFactors maps each toner to itself at
 * factor 1. The nested Toners constants are the shared vocabulary: the ingredient list keys on
 * them, and ZalmevikTopcoat uses them as the source side of its own conversion table. Each toner
 * constant appears once in each of the two tables here, so adding a toner means touching Toners,
 * both tables, and the matching rows in ZalmevikTopcoat.
 */
using System;
using System.Linq;

using JALRILIX.Common;
using JALRILIX.Common.Entities;

using Fractal = SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	#region Enums/Structs

	#endregion

	#region Public Types

	/// <summary>
	/// Keeps the class out of COM type libraries even if the assembly itself is COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class PrimeTopcoat : ZENBEZAProduct
	{
		#region Object Creation

		/// <summary>
		/// 280 is the id that PrimeTopcoatFamilyFactoryExtension.GetPrimeTopcoat requests, and the
		/// two must stay equal for that lookup to return this product.
		/// </summary>
		internal PrimeTopcoat()
			: base(280, "Prime Topcoat ", "PRITC")
		{
			// Binds the IFormulationSettings service to PrimeTopcoatFormulationSettings, so
			// settings requested through this product come from that class rather than from
			// ZalmevikTopcoat's.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, PrimeTopcoatFormulationSettings>();
		}

		#endregion

		#region Properties

		/// <summary>
		/// True here and false in ZalmevikTopcoat, marking this as the product the family's
		/// conversion factors start from.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get
			{
				return true;
			}
		}

		public override DateTime IntroductionDate
		{
			get
			{
				// A new DateTime is built on each read. ZalmevikTopcoat returns the same value, so
				// change both together.
				return new DateTime(2017, 8, 29);
			}
		}

		#endregion

		/// <summary>
		/// Toner names shared as constants; ZalmevikTopcoat's conversion table reads them, so
		/// renaming a value here changes that mapping too.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The FR-prefixed entries are the binder and the matting agent, and the FRS entries
			/// are colour toners, as the ingredient types below show.
			/// </summary>
			internal const string _FR_2000 = "FR-2000";
			internal const string _FR_2900 = "FR-2900";
			internal const string _FRS_101 = "FRS-101";
			internal const string _FRS_201 = "FRS-201";
			internal const string _FRS_300 = "FRS-300";
			internal const string _FRS_301 = "FRS-301";
			internal const string _FRS_302 = "FRS-302";
			internal const string _FRS_304 = "FRS-304";
			internal const string _FRS_305 = "FRS-305";
			internal const string _FRS_401N1 = "FRS-401N1";
			internal const string _FRS_500 = "FRS-500";
			internal const string _FRS_501N = "FRS-501N";
			internal const string _FRS_503N = "FRS-503N";
			internal const string _FRS_505 = "FRS-505";
			internal const string _FRS_601 = "FRS-601";
			internal const string _FRS_602 = "FRS-602";
			internal const string _FRS_701 = "FRS-701";
			internal const string _FRS_703 = "FRS-703";
			internal const string _FRS_704 = "FRS-704";
			internal const string _FRS_801 = "FRS-801";
			/// <summary>
			/// This is the only constant with an XS prefix. ZalmevikTopcoat maps it to PS-401N2, so
			/// it still forms the orange pair with FRS-401N1.
			/// </summary>
			internal const string _XS_401N2 = "XS-401N2";
		}
		#region Methods

		/// <summary>
		/// Each entry gives type, density, colour group, availability, an id number, then five
		/// zero-or-false fields, a strength and a display label. The ids 5311-5331 and every
		/// numeric field repeat row for row in ZalmevikTopcoat, so a change here usually needs the
		/// same change there.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// White has the highest density in the table, 1.446, against about 1.013 to 1.172 for
			// the rest.
			AddIngredient(Toners._FRS_101, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.446, Fractal.ColorGroup.White, Fractal.Availability.Permanent, 5311, false, 0, 0, 0, 0, 1.24, "White"));
			AddIngredient(Toners._FRS_201, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.023, Fractal.ColorGroup.Black, Fractal.Availability.Permanent, 5312, false, 0, 0, 0, 0, 1.0, "Black"));
			// Several rows share a label, such as the five reds with ids 5313 to 5317, so the
			// toner name or the id tells them apart, not the label.
			AddIngredient(Toners._FRS_300, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.025, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5313, false, 0, 0, 0, 0, 1.0, "Red"));
			AddIngredient(Toners._FRS_301, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.035, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5314, false, 0, 0, 0, 0, 1.0, "Red"));
			AddIngredient(Toners._FRS_302, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.17, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5315, false, 0, 0, 0, 0, 1.0, "Red"));
			AddIngredient(Toners._FRS_304, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.03, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5316, false, 0, 0, 0, 0, 1.22, "Red"));
			AddIngredient(Toners._FRS_305, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.021, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5317, false, 0, 0, 0, 0, 1.2, "Red"));
			AddIngredient(Toners._FRS_401N1, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.035, Fractal.ColorGroup.Orange, Fractal.Availability.Permanent, 5318, false, 0, 0, 0, 0, 1.26, "Orange"));
			AddIngredient(Toners._XS_401N2, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.013, Fractal.ColorGroup.Orange, Fractal.Availability.Permanent, 5319, false, 0, 0, 0, 0, 1.65, "Orange"));
			AddIngredient(Toners._FRS_500, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.033, Fractal.ColorGroup.Yellow, Fractal.Availability.Permanent, 5320, false, 0, 0, 0, 0, 1.5, "Yellow"));
			AddIngredient(Toners._FRS_501N, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.047, Fractal.ColorGroup.Yellow, Fractal.Availability.Permanent, 5321, false, 0, 0, 0, 0, 1.91, "Yellow"));
			AddIngredient(Toners._FRS_503N, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.035, Fractal.ColorGroup.Yellow, Fractal.Availability.Permanent, 5322, false, 0, 0, 0, 0, 1.13, "Yellow"));
			AddIngredient(Toners._FRS_505, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.172, Fractal.ColorGroup.Yellow, Fractal.Availability.Permanent, 5323, false, 0, 0, 0, 0, 1.0, "Yellow"));
			AddIngredient(Toners._FRS_601, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.037, Fractal.ColorGroup.Green, Fractal.Availability.Permanent, 5324, false, 0, 0, 0, 0, 1.2, "Green"));
			AddIngredient(Toners._FRS_602, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.037, Fractal.ColorGroup.Green, Fractal.Availability.Permanent, 5325, false, 0, 0, 0, 0, 1.2, "Green"));
			AddIngredient(Toners._FRS_701, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.027, Fractal.ColorGroup.Blue, Fractal.Availability.Permanent, 5326, false, 0, 0, 0, 0, 1.0, "Blue"));
			AddIngredient(Toners._FRS_703, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.024, Fractal.ColorGroup.Blue, Fractal.Availability.Permanent, 5327, false, 0, 0, 0, 0, 1.0, "Blue"));
			AddIngredient(Toners._FRS_704, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.017, Fractal.ColorGroup.Blue, Fractal.Availability.Permanent, 5328, false, 0, 0, 0, 0, 1.2, "Blue"));
			// Grouped under ColorGroup.Purple while labelled Violet. The group and the label are
			// separate fields and need not match.
			AddIngredient(Toners._FRS_801, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.018, Fractal.ColorGroup.Purple, Fractal.Availability.Permanent, 5329, false, 0, 0, 0, 0, 1.2, "Violet"));
			// The only Builder-type row and one of two rows with ColorGroup.NoColor. Its strength
			// of 0.59 is the lowest in the table; all other rows are at least 1.0.
			AddIngredient(Toners._FR_2000, new Fractal.IngredientInfo(Fractal.IngredientType.Builder, 1.017, Fractal.ColorGroup.NoColor, Fractal.Availability.Permanent, 5330, false, 0, 0, 0, 0, 0.59, "Binder"));
			// The only MatteAgent row. Like the binder, it has no colour group.
			AddIngredient(Toners._FR_2900, new Fractal.IngredientInfo(Fractal.IngredientType.MatteAgent, 1.071, Fractal.ColorGroup.NoColor, Fractal.Availability.Permanent, 5331, false, 0, 0, 0, 0, 1.11, "Matt Agent"));
		}

		protected override void InitializeConversionFactors()
		{
			// Here the unqualified Toners and PrimeTopcoat.Toners are the same nested class, so
			// each call pairs a name with itself at factor 1, an identity mapping. The array
			// initializer runs all 21 calls before Contains(false) checks the results, so every
			// pair is attempted even if an earlier call returns false.
			if ((new bool[] {
				AddConversionFactor(Toners._FR_2000, PrimeTopcoat.Toners._FR_2000, 1, true),
				AddConversionFactor(Toners._FR_2900, PrimeTopcoat.Toners._FR_2900, 1, true),
				AddConversionFactor(Toners._FRS_101, PrimeTopcoat.Toners._FRS_101, 1, true),
				AddConversionFactor(Toners._FRS_201, PrimeTopcoat.Toners._FRS_201, 1, true),
				AddConversionFactor(Toners._FRS_300, PrimeTopcoat.Toners._FRS_300, 1, true),
				AddConversionFactor(Toners._FRS_301, PrimeTopcoat.Toners._FRS_301, 1, true),
				AddConversionFactor(Toners._FRS_302, PrimeTopcoat.Toners._FRS_302, 1, true),
				AddConversionFactor(Toners._FRS_304, PrimeTopcoat.Toners._FRS_304, 1, true),
				AddConversionFactor(Toners._FRS_305, PrimeTopcoat.Toners._FRS_305, 1, true),
				AddConversionFactor(Toners._FRS_401N1, PrimeTopcoat.Toners._FRS_401N1, 1, true),
				AddConversionFactor(Toners._FRS_500, PrimeTopcoat.Toners._FRS_500, 1, true),
				AddConversionFactor(Toners._FRS_501N, PrimeTopcoat.Toners._FRS_501N, 1, true),
				AddConversionFactor(Toners._FRS_503N, PrimeTopcoat.Toners._FRS_503N, 1, true),
				AddConversionFactor(Toners._FRS_505, PrimeTopcoat.Toners._FRS_505, 1, true),
				AddConversionFactor(Toners._FRS_601, PrimeTopcoat.Toners._FRS_601, 1, true),
				AddConversionFactor(Toners._FRS_602, PrimeTopcoat.Toners._FRS_602, 1, true),
				AddConversionFactor(Toners._FRS_701, PrimeTopcoat.Toners._FRS_701, 1, true),
				AddConversionFactor(Toners._FRS_703, PrimeTopcoat.Toners._FRS_703, 1, true),
				AddConversionFactor(Toners._FRS_704, PrimeTopcoat.Toners._FRS_704, 1, true),
				AddConversionFactor(Toners._FRS_801, PrimeTopcoat.Toners._FRS_801, 1, true),
				AddConversionFactor(Toners._XS_401N2, PrimeTopcoat.Toners._XS_401N2, 1, true),

			}).Contains(false))
			{
				// Thrown once, after all 21 calls, if any of them returned false.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		#endregion
	}

	#endregion
}
