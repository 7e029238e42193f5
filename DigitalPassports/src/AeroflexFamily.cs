/*
 * Defines product family 1225. A static constructor loads the embedded resource "1225.product"
 * into a byte array once per process. Each instance then hands a memory stream over that array to
 * the base class through a DecodeContext, and registers AeroflexFamilyFormulationSettings as the
 * IFormulationSettings service. Ingredient setup adds ten colorants, and no subsets are defined.
 */
using System;
using System.IO;
using System.Reflection;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	/// <summary>
	/// Aero Flex family of products.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class AeroflexFamily : ProductFamily
	{
		/// <summary>
		/// Only the static constructor writes this array. Each instance wraps the same array in its
		/// own MemoryStream, so a change to its bytes would be seen by every instance created
		/// later.
		/// </summary>
		private static readonly byte[] ProductStream = null;

		/// <summary>
		/// Runs before the first instance is built, so ProductStream is already filled when the
		/// base constructor call reads it. An exception thrown here reaches callers wrapped in a
		/// TypeInitializationException, and the type stays unusable for the rest of the process.
		/// </summary>
		static AeroflexFamily()
		{
			string resourceName = "1225.product";
			using (System.IO.Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null when no resource has this exact name, so
				// this check turns a missing resource into a profile initialization exception that
				// names it.
				if (resourceStream == null)
				{
					throw new JALRILIX.Common.Exceptions.ProductProfileInitializationException("Cannot locate K&S data product file in assembly resource with name " + string.Format("{0}.", resourceName), false, new int?());
				}
				
				AeroflexFamily.ProductStream = new byte[resourceStream.Length];
				resourceStream.Read(AeroflexFamily.ProductStream, 0, (int)resourceStream.Length);
				// Moves the content six bytes to the left while keeping the first two bytes. For a
				// 100-byte resource, bytes 8 to 99 move to positions 2 to 93, bytes 0 and 1 stay
				// where they are, and positions 94 to 99 keep their earlier values. Array.Copy
				// handles the overlapping source and destination as if it copied through a
				// temporary buffer.
				System.Array.Copy(AeroflexFamily.ProductStream, 8, AeroflexFamily.ProductStream, 2, (int)resourceStream.Length - 8);
			}
		}

		internal AeroflexFamily()
			: base(1225, "Aeroflex Family", "AFLXPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Registration happens only after the base constructor has run with the decode
			// context.
			this.RegisterServiceByType<IFormulationSettings, AeroflexFamilyFormulationSettings>();
		}

		#region ProductProfile Overrides

		/// <summary>
		/// Implementation method for derived classes to add ingredients to the product profile.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each call pairs a Toners code with its ingredient data. The final numeric argument
			// is 1 for the three white tints and 0 for the other seven colorants.
			base.AddIngredient(Toners._000030, new IngredientInfo(IngredientType.Colorant, 1.203
				, ColorGroup.Red, Availability.Available, 33125, false
				, 0, 0, 0, 0, 0, "Red (iron oxide)"));
			base.AddIngredient(Toners._000303, new IngredientInfo(IngredientType.Colorant, 1.051
				, ColorGroup.Blue, Availability.Available, 33126, false
				, 0, 0, 0, 0, 0, "Blue"));
			base.AddIngredient(Toners._000558, new IngredientInfo(IngredientType.Colorant, 1.209
				, ColorGroup.Yellow, Availability.Available, 33127, false
				, 0, 0, 0, 0, 0, "Yellow (iron oxide)"));
			base.AddIngredient(Toners._000744, new IngredientInfo(IngredientType.Colorant, 1.062
				, ColorGroup.Black, Availability.Available, 33128, false
				, 0, 0, 0, 0, 0, "Black"));
			base.AddIngredient(Toners._000732, new IngredientInfo(IngredientType.Colorant, 1.083
				, ColorGroup.Green, Availability.Available, 33129, false
				, 0, 0, 0, 0, 0, "Green"));
			base.AddIngredient(Toners._000971, new IngredientInfo(IngredientType.Colorant, 1.049
				, ColorGroup.Magenta, Availability.Available, 33130, false
				, 0, 0, 0, 0, 0, "Purple"));
			base.AddIngredient(Toners._000100, new IngredientInfo(IngredientType.Colorant, 1.421
				, ColorGroup.White, Availability.Available, 33131, false
				, 0, 0, 0, 0, 0, "White"));
			base.AddIngredient(Toners._113F01, new IngredientInfo(IngredientType.Colorant, 1.177
				, ColorGroup.White, Availability.Available, 33132, false
				, 0, 0, 0, 0, 1, "White Tint AFLX HS 113F01"));
			base.AddIngredient(Toners._113F02, new IngredientInfo(IngredientType.Colorant, 1.329
				, ColorGroup.White, Availability.Available, 33133, false
				, 0, 0, 0, 0, 1, "White Tint AFLX HS 113F02"));
			base.AddIngredient(Toners._113F03, new IngredientInfo(IngredientType.Colorant, 1.333
				, ColorGroup.White, Availability.Available, 33134, false
				, 0, 0, 0, 0, 1, "White Tint AFLX HS 113F03"));
		}

		/// <summary>
		/// Define predefined subsets for this product profile.
		/// </summary>
		protected override void InitializeSubsets()
		{
		}
		#endregion

		internal static class Toners
		{
			internal const string _000030 = "000030";
			internal const string _000100 = "000100";
			internal const string _000303 = "000303";
			internal const string _000558 = "000558";
			internal const string _000732 = "000732";
			internal const string _000744 = "000744";
			internal const string _000971 = "000971";
			internal const string _113F01 = "113F01";
			internal const string _113F02 = "113F02";
			internal const string _113F03 = "113F03";
		}
	}
}
