/*
 * Defines the Colorbuild Plus derived product, number 62, code CBP. The constructor registers
 * ColorbuildPlusFormulationSettings as its IFormulationSettings service. The two overridden
 * initializers add six colorant ingredients and a 1.0 self-conversion factor for each toner, and
 * initialization throws if any factor is refused. It is the only one of the three derived products
 * built by ColorbuildPlusFamilyFactory that reports itself as primary derived.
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
	public sealed class ColorbuildPlus : ZENBEZAProduct 
	{
		/// <summary>
		/// The 62 passed here must match the number GetColorbuildPlus asks the factory for, or that
		/// lookup returns null.
		/// </summary>
		internal ColorbuildPlus()
			: base(62, "Colorbuild Plus", "CBP")
		{
            RegisterServiceByType<IFormulationSettings, ColorbuildPlusFormulationSettings>();
		}

		/// <summary>
		/// ColorbuildPlus250 and QuickBuild both return false, so this is the one primary among the
		/// factory's derived products.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get
			{
				return true;
			}
		}
		public override System.DateTime IntroductionDate
		{
			get
			{
				return new System.DateTime(2012, 7, 18);
			}
		}
		
		/// <summary>
		/// Keys for the conversion factors; each must equal an ingredient name that
		/// InitializeIngredients passes to AddIngredient as a literal.
		/// </summary>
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
			AddIngredient("White", 	new IngredientInfo(IngredientType.Colorant, 1.597, ColorGroup.C093, Availability.Production, 1, false,  0.000, 0, 0.00, 0.00, 1.00, "White")); // base
			// Apart from the eleventh argument, which is 1.00 here and 0.00 in
			// ColorbuildPlusFamily, each entry repeats the family's values for the same toner; the
			// fifth argument skips 6 and jumps to 7 for Red.
			AddIngredient("Black", 	new IngredientInfo(IngredientType.Colorant, 1.506, ColorGroup.C012, Availability.Production, 2, false,  0.000, 0, 0.00, 0.00, 1.00, "Black")); // base
			AddIngredient("Blue", 	new IngredientInfo(IngredientType.Colorant, 1.495, ColorGroup.C013, Availability.Production, 3, false,  0.000, 0, 0.00, 0.00, 1.00, "Blue"));  // base
			AddIngredient("Green", 	new IngredientInfo(IngredientType.Colorant, 1.511, ColorGroup.C022, Availability.Production, 4, false,  0.000, 0, 0.00, 0.00, 1.00, "Green")); // base
			AddIngredient("Yellow", new IngredientInfo(IngredientType.Colorant, 1.548, ColorGroup.C036, Availability.Production, 5, false,  0.000, 0, 0.00, 0.00, 1.00, "Yellow")); // base
			AddIngredient("Red", 	new IngredientInfo(IngredientType.Colorant, 1.487, ColorGroup.C023, Availability.Production, 7, false,  0.000, 0, 0.00, 0.00, 1.00, "Red"));   // base
		}
		
		protected override void InitializeConversionFactors()
		{
			

			
			// The array initializer runs all six calls before the check below, so every factor is
			// attempted even after one returns false.
			var duplicate = new[]
			{
				AddConversionFactor(Toners._Black, Toners._Black, 1.0000, false),
				AddConversionFactor(Toners._Blue,  Toners._Blue,  1.0000, false),
				AddConversionFactor(Toners._Green, Toners._Green, 1.0000, false),
				AddConversionFactor(Toners._Red,   Toners._Red,   1.0000, false),
				AddConversionFactor(Toners._White, Toners._White, 1.0000, false),
				AddConversionFactor(Toners._Yellow,Toners._Yellow,1.0000, false)
			};


		      // The exception message reads any false result as a duplicate factor; a single false
		      // stops initialization with a plain Exception.
		      if (duplicate.Contains(false))
			{
				throw new Exception("Duplicate conversion factor found.");
			}
		}
	}
}
