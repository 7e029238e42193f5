/*
 * Defines product family 1230 with the same resource-loading steps as family 1225. The static
 * constructor reads "1230.product" into a shared byte array and shifts its bytes, and each
 * instance decodes that array through a DecodeContext passed to the base constructor. Ingredient
 * setup updates twelve colorants instead of adding them. The subset step defines "Available
 * Toners" over those same twelve codes, which is the name both formulation settings classes use as
 * their default KM subset.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	/// <summary>
	/// Ink derived product family INTURA 8001-SSG Family.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class INTURA8001_SSGFamily : ProductFamily
	{
		/// <summary>
		/// Shared by all instances, and only the static constructor writes it.
		/// </summary>
		private static readonly byte[] ProductStream = null;

		/// <summary>
		/// Runs once before the first INTURA8001_SSGFamily is created, which the factory's static
		/// field initializer triggers. A failure here surfaces as a TypeInitializationException.
		/// </summary>
		static INTURA8001_SSGFamily()
		{
			string resourceName = "1230.product";
			using (System.IO.Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// A null stream means no resource with this exact name is embedded. It becomes a
				// ProductProfileInitializationException that carries the name.
				if (resourceStream == null)
				{
					throw new JALRILIX.Common.Exceptions.ProductProfileInitializationException("Cannot locate K&S data product file in assembly resource with name " + string.Format("{0}.", resourceName), false, new int?());
				}
				
				INTURA8001_SSGFamily.ProductStream = new byte[resourceStream.Length];
				resourceStream.Read(INTURA8001_SSGFamily.ProductStream, 0, (int)resourceStream.Length);
				// Same shift as in family 1225: bytes from index 8 onward move to index 2. For a
				// 50-byte resource, bytes 8 to 49 land at 2 to 43, and indexes 44 to 49 keep their
				// old bytes.
				System.Array.Copy(INTURA8001_SSGFamily.ProductStream, 8, INTURA8001_SSGFamily.ProductStream, 2, (int)resourceStream.Length - 8);
			}
		}

		internal INTURA8001_SSGFamily()
			: base(1230, "INTURA 8001-SSG Family", "SSGPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Registered only after the base constructor has taken the decoded stream.
			this.RegisterServiceByType<IFormulationSettings, INTURA8001_SSGFamilyFormulationSettings>();
		}

		#region ProductProfile Overrides

		/// <summary>
		/// Implementation method for derived classes to add ingredients to the product profile.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// UpdateIngredient is used here, whereas the derived product calls AddIngredient for
			// the same codes. Ingredient IDs here run from 18366 to 18377.
			base.UpdateIngredient(Toners.FRCT_04, new IngredientInfo(IngredientType.Colorant, 1.298
				, ColorGroup.White, Availability.Available, 18366, false
				, 0, 0, 0, 0, 1, "White"));
			base.UpdateIngredient(Toners.FRCT_14, new IngredientInfo(IngredientType.Colorant, 1.28
				, ColorGroup.Black, Availability.Available, 18367, false
				, 0, 0, 0, 0, 1, "Black"));
			base.UpdateIngredient(Toners.FRCT_27, new IngredientInfo(IngredientType.Colorant, 1.283
				, ColorGroup.Blue, Availability.Available, 18368, false
				, 0, 0, 0, 0, 1, "Blue"));
			base.UpdateIngredient(Toners.FRCT_30, new IngredientInfo(IngredientType.Colorant, 1.276
				, ColorGroup.Red, Availability.Available, 18369, false
				, 0, 0, 0, 0, 1, "Red"));
			base.UpdateIngredient(Toners.FRCT_33, new IngredientInfo(IngredientType.Colorant, 1.282
				, ColorGroup.Red, Availability.Available, 18370, false
				, 0, 0, 0, 0, 1, "Red"));
			base.UpdateIngredient(Toners.FRCT_41, new IngredientInfo(IngredientType.Colorant, 1.31
				, ColorGroup.Yellow, Availability.Available, 18371, false
				, 0, 0, 0, 0, 1, "Yellow"));
			base.UpdateIngredient(Toners.FRCT_42, new IngredientInfo(IngredientType.Colorant, 1.287
				, ColorGroup.Yellow, Availability.Available, 18372, false
				, 0, 0, 0, 0, 1, "Yellow"));
			base.UpdateIngredient(Toners.FRCT_44, new IngredientInfo(IngredientType.Colorant, 1.315
				, ColorGroup.Yellow, Availability.Available, 18373, false
				, 0, 0, 0, 0, 1, "Yellow"));
			base.UpdateIngredient(Toners.FRCT_56, new IngredientInfo(IngredientType.Colorant, 1.274
				, ColorGroup.Green, Availability.Available, 18374, false
				, 0, 0, 0, 0, 1, "Green"));
			base.UpdateIngredient(Toners.FRCT_67, new IngredientInfo(IngredientType.Colorant, 1.281
				, ColorGroup.Orange, Availability.Available, 18375, false
				, 0, 0, 0, 0, 1, "Orange"));
			base.UpdateIngredient(Toners.FRCT_202, new IngredientInfo(IngredientType.Colorant, 1.276
				, ColorGroup.Purple, Availability.Available, 18376, false
				, 0, 0, 0, 0, 1, "Violet"));
			base.UpdateIngredient(Toners.FRCT_306, new IngredientInfo(IngredientType.Colorant, 1.315
				, ColorGroup.Red, Availability.Available, 18377, false
				, 0, 0, 0, 0, 1, "Red"));
		}

		/// <summary>
		/// Define predefined subsets for this product profile.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// Lists all twelve toners with the InkE002_with_alpha_0 physical model. Its last two
			// arguments are FRCT-14 and FRCT-04, which InitializeIngredients marks as Black and
			// White. The derived settings find this subset by calling GetSubset with the same
			// name, and the family settings return it from DefaultSubsetKM, so a rename must be
			// made in those places too.
			base.DefineSubset("Available Toners", new[] { Toners.FRCT_04, Toners.FRCT_14, Toners.FRCT_27, Toners.FRCT_30, Toners.FRCT_33, Toners.FRCT_41, Toners.FRCT_42, Toners.FRCT_44, Toners.FRCT_56, Toners.FRCT_67, Toners.FRCT_202, Toners.FRCT_306 }, PhysicalModel.InkE002_with_alpha_0, Toners.FRCT_14, Toners.FRCT_04);
		}
		#endregion

		internal static class Toners
		{
			internal const string FRCT_04 = "FRCT-04";
			internal const string FRCT_14 = "FRCT-14";
			internal const string FRCT_202 = "FRCT-202";
			internal const string FRCT_27 = "FRCT-27";
			internal const string FRCT_30 = "FRCT-30";
			internal const string FRCT_306 = "FRCT-306";
			internal const string FRCT_33 = "FRCT-33";
			internal const string FRCT_41 = "FRCT-41";
			internal const string FRCT_42 = "FRCT-42";
			internal const string FRCT_44 = "FRCT-44";
			internal const string FRCT_56 = "FRCT-56";
			internal const string FRCT_67 = "FRCT-67";
		}
	}
}
