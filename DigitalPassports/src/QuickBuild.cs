/*
 * Defines the Quick Build derived product, number 504, code QB. The constructor registers
 * QuickBuildFormulationSettings as its IFormulationSettings service. Its initializers add the six
 * colorants in alphabetical order, with fifth arguments 10839 to 10844, and a 1.0 self-conversion
 * factor per toner, passing true as the last argument where the Colorbuild Plus products pass
 * false. It is not primary derived.
 */
using System;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using System.Linq;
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
	public sealed class QuickBuild : ZENBEZAProduct 
	{
		/// <summary>
		/// GetQuickBuild asks the factory for 504, so this number and that call must match.
		/// </summary>
		internal QuickBuild()
			: base(504, "Quick Build", "QB")
		{
			RegisterServiceByType<IFormulationSettings, QuickBuildFormulationSettings>();
		}

		public override bool IsPrimaryDerived
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Differs from the value both Colorbuild Plus products return.
		/// </summary>
		public override System.DateTime IntroductionDate
		{
			get
			{
				return new System.DateTime(2018, 1, 31);
			}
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
		protected override void InitializeIngredients()
		{
					
			
			
			//KB data
			AddIngredient("Black", 	new IngredientInfo(IngredientType.Colorant, 1.506, ColorGroup.C012, Availability.Production, 10839, false,  0.000, 0, 0.00, 0.00, 0.00, "Black")); // base
			// Second-argument values equal the family's and ColorbuildPlus's; the eleventh
			// argument is 0.00 as in the family, not the 1.00 used by the Colorbuild Plus
			// products.
			AddIngredient("Blue", 	new IngredientInfo(IngredientType.Colorant, 1.495, ColorGroup.C013, Availability.Production, 10840, false,  0.000, 0, 0.00, 0.00, 0.00, "Blue"));  // base
			AddIngredient("Green", 	new IngredientInfo(IngredientType.Colorant, 1.511, ColorGroup.C022, Availability.Production, 10841, false,  0.000, 0, 0.00, 0.00, 0.00, "Green")); // base
			AddIngredient("Red", 	new IngredientInfo(IngredientType.Colorant, 1.487, ColorGroup.C023, Availability.Production, 10842, false,  0.000, 0, 0.00, 0.00, 0.00, "Red"));   // base
			AddIngredient("White", 	new IngredientInfo(IngredientType.Colorant, 1.597, ColorGroup.C093, Availability.Production, 10843, false,  0.000, 0, 0.00, 0.00, 0.00, "White")); // base
			AddIngredient("Yellow", new IngredientInfo(IngredientType.Colorant, 1.548, ColorGroup.C036, Availability.Production, 10844, false,  0.000, 0, 0.00, 0.00, 0.00, "Yellow")); // base
		}

		protected override void InitializeConversionFactors()
		{
			

			
			// Each call runs before the check because the array is built in full first; the last
			// argument is true here and false in the Colorbuild Plus products.
			var duplicate = new[]
			{
				AddConversionFactor(Toners._Black, Toners._Black, 1.0000, true),
				AddConversionFactor(Toners._Blue,  Toners._Blue,  1.0000, true),
				AddConversionFactor(Toners._Green, Toners._Green, 1.0000, true),
				AddConversionFactor(Toners._Red,   Toners._Red,   1.0000, true),
				AddConversionFactor(Toners._White, Toners._White, 1.0000, true),
				AddConversionFactor(Toners._Yellow,Toners._Yellow,1.0000, true)
			};


		      // Throws a plain Exception if any of the six calls returned false.
		      if (duplicate.Contains(false))
			{
				throw new Exception("Duplicate conversion factor found.");
			}
		}
	}
}
