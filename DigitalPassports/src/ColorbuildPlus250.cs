/*
 * Defines the Colorbuild Plus 250 derived product, number 64, code CB250. Its constructor
 * registers ColorbuildPlus250FormulationSettings as the IFormulationSettings service. The
 * initializers add the same six colorants as Colorbuild Plus, with their own second-argument
 * values, and a 1.0 self-conversion factor per toner, throwing if any factor is refused. It is not
 * primary derived.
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
	public sealed class ColorbuildPlus250 : ZENBEZAProduct 
	{
		/// <summary>
		/// GetColorbuildPlus250 asks the factory for 64, so this number and that call must stay in
		/// step.
		/// </summary>
		internal ColorbuildPlus250()
			: base(64, "Colorbuild Plus 250", "CB250")
		{
            RegisterServiceByType<IFormulationSettings, ColorbuildPlus250FormulationSettings>();
		}

		/// <summary>
		/// False here; ColorbuildPlus holds the primary role in the family.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get
			{
				return false;
			}
		}
		public override System.DateTime IntroductionDate
		{
			get
			{
				return new System.DateTime(2012, 7, 18);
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
			AddIngredient("White", 	new IngredientInfo(IngredientType.Colorant, 1.759, ColorGroup.C093, Availability.Production, 1, false,  0.000, 0, 0.00, 0.00, 1.00, "White")); // base
			// Second-argument values here are higher than the family's for each toner, for example
			// White 1.759 against 1.597; the other arguments match ColorbuildPlus, including 7 for
			// Red.
			AddIngredient("Black", 	new IngredientInfo(IngredientType.Colorant, 1.675, ColorGroup.C012, Availability.Production, 2, false,  0.000, 0, 0.00, 0.00, 1.00, "Black")); // base
			AddIngredient("Blue", 	new IngredientInfo(IngredientType.Colorant, 1.679, ColorGroup.C013, Availability.Production, 3, false,  0.000, 0, 0.00, 0.00, 1.00, "Blue"));  // base
			AddIngredient("Green", 	new IngredientInfo(IngredientType.Colorant, 1.671, ColorGroup.C022, Availability.Production, 4, false,  0.000, 0, 0.00, 0.00, 1.00, "Green")); // base
			AddIngredient("Yellow", new IngredientInfo(IngredientType.Colorant, 1.671, ColorGroup.C036, Availability.Production, 5, false,  0.000, 0, 0.00, 0.00, 1.00, "Yellow")); // base
			AddIngredient("Red", 	new IngredientInfo(IngredientType.Colorant, 1.666, ColorGroup.C023, Availability.Production, 7, false,  0.000, 0, 0.00, 0.00, 1.00, "Red"));   // base
		}
		
		protected override void InitializeConversionFactors()
		{
			

			
			// All six AddConversionFactor results are gathered first, so no call is skipped when
			// an earlier one returns false.
			var duplicate = new[]
			{
				AddConversionFactor(Toners._Black, Toners._Black, 1.0000, false),
				AddConversionFactor(Toners._Blue,  Toners._Blue,  1.0000, false),
				AddConversionFactor(Toners._Green, Toners._Green, 1.0000, false),
				AddConversionFactor(Toners._Red,   Toners._Red,   1.0000, false),
				AddConversionFactor(Toners._White, Toners._White, 1.0000, false),
				AddConversionFactor(Toners._Yellow,Toners._Yellow,1.0000, false)
			};


		      // Any false return aborts conversion factor setup with a plain Exception naming a
		      // duplicate.
		      if (duplicate.Contains(false))
			{
				throw new Exception("Duplicate conversion factor found.");
			}
		}
	}
}
