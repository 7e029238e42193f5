/*
 * Builds the Colorbuild Plus family, number 1062, from an embedded resource named 1062.product.
 * The static constructor reads that resource into one byte array per process and shifts its bytes
 * in place. Each instance wraps the shared array in its own MemoryStream for DecodeContext,
 * registers the family formulation settings, updates the six colorants and defines a single KS
 * subset CBP holding all six.
 */
using System;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	[ComVisible(false)]
	public sealed class ColorbuildPlusFamily : ProductFamily
	{
		/// <summary>
		/// Shared by every instance; filled and shifted once in the static constructor before any
		/// instance reads it.
		/// </summary>
		static readonly byte[] ProductStream;

		static ColorbuildPlusFamily()
		{
			var resourceName = 1062 + ".product";

			// The lookup uses the bare name with no namespace prefix, so the embedded resource
			// must carry exactly the manifest name 1062.product.
			using (var manifest = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				if (manifest == null)
				{
					// Thrown from a static constructor, so the runtime wraps it in a
					// TypeInitializationException and the type stays unusable for the rest of the
					// process.
					throw new ProductProfileInitializationException(
						string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
				}

				ProductStream = new byte[manifest.Length];
				// After this read, the bytes from offset 8 onward are copied down to offset 2;
				// Array.Copy handles the overlap, and the final six bytes keep their old values.
				manifest.Read(ProductStream, 0, ProductStream.Length);
			}

			//decode file
			Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
		}

		/// <summary>
		/// Each instance gets its own MemoryStream over the same array, so stream position is per
		/// instance while the bytes are shared.
		/// </summary>
		internal ColorbuildPlusFamily()
			: base(1062, "Colorbuild Plus Family", "CBPPF",
			new DecodeContext(new MemoryStream(ProductStream)))
		{
			RegisterServiceByType<IFormulationSettings, ColorbuildPlusFamilyFormulationSettings>();
		}
		
		internal static class Toners
		{
			internal const string _Black = "Black";
			internal const string _Blue = "Blue";
			internal const string _Green = "Green";
			internal const string _Red = "Red";
			internal const string _White = "White";
			internal const string _Yellow = "Yellow";
		}
		/// <summary>
		/// Calls UpdateIngredient where the derived products call AddIngredient; values match
		/// ColorbuildPlus except the eleventh argument, 0.00 here.
		/// </summary>
		protected override void InitializeIngredients()
		{
			UpdateIngredient("White", 	new IngredientInfo(IngredientType.Colorant, 1.597, ColorGroup.C093, Availability.Production, 1, false,  0.000, 0, 0.00, 0.00, 0.00, "White")); // base
			UpdateIngredient("Black", 	new IngredientInfo(IngredientType.Colorant, 1.506, ColorGroup.C012, Availability.Production, 2, false,  0.000, 0, 0.00, 0.00, 0.00, "Black")); // base
			UpdateIngredient("Blue", 	new IngredientInfo(IngredientType.Colorant, 1.495, ColorGroup.C013, Availability.Production, 3, false,  0.000, 0, 0.00, 0.00, 0.00, "Blue"));  // base
			UpdateIngredient("Green", 	new IngredientInfo(IngredientType.Colorant, 1.511, ColorGroup.C022, Availability.Production, 4, false,  0.000, 0, 0.00, 0.00, 0.00, "Green")); // base
			UpdateIngredient("Yellow", new IngredientInfo(IngredientType.Colorant, 1.548, ColorGroup.C036, Availability.Production, 5, false,  0.000, 0, 0.00, 0.00, 0.00, "Yellow")); // base
			UpdateIngredient("Red", 	new IngredientInfo(IngredientType.Colorant, 1.487, ColorGroup.C023, Availability.Production, 7, false,  0.000, 0, 0.00, 0.00, 0.00, "Red"));   // base
		}
		protected override void InitializeSubsets()
		{
			
			
			// CBP is the subset name the derived formulation settings look up through GetSubset to
			// set their KM default; Black and White are passed as the last two arguments.
			DefineSubset("CBP", new[] { 	"White", 	"Black", 	"Blue", 	"Green", 	"Yellow", 			"Red"}, PhysicalModel.KS, "Black", "White");
			
		}
	}
}
