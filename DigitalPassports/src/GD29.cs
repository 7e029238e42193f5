/*
 * Defines the GD29 product profile. Its constructor passes fixed identifiers to the ZENBEZAProduct
 * base and registers GD29FormulationSettings as the formulation-settings service. Two overrides
 * fill in the toner ingredients and their conversion factors. The nested Toners constants are the
 * keys the two overrides share, so every key added as an ingredient also gets a conversion factor.
 * InitializeConversionFactors collects the result of every registration and fails afterwards if
 * any came back false. GD29 is one of the derived products that PevicoatFamilyFactory builds once
 * in its static constructor.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
//
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

// Product Profile for GD29
// Products & Profiles | Pevicoat Family (1406)
namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed class GD29 : ZENBEZAProduct
    {
		#region Toner Ingredients
		/// <summary>
		/// Key strings for the toners. Each constant is used exactly once in InitializeIngredients
		/// and once in InitializeConversionFactors, so adding or renaming a key means editing both
		/// methods to keep the two lists matched.
		/// </summary>
		internal static class Toners
		{
			internal const String _ZP26_M044 = "ZP26-M044";
			internal const String _ZP26_M101 = "ZP26-M101";
			internal const String _ZP26_M148 = "ZP26-M148";
			internal const String _ZP26_M158 = "ZP26-M158";
			internal const String _ZP26_M199 = "ZP26-M199";
			internal const String _ZP26_M306 = "ZP26-M306";
			internal const String _ZP26_M332 = "ZP26-M332";
			internal const String _ZP26_M342 = "ZP26-M342";
			internal const String _ZP26_M427 = "ZP26-M427";
			internal const String _ZP26_M553 = "ZP26-M553";
			internal const String _ZP26_M567 = "ZP26-M567";
			internal const String _ZP26_M584 = "ZP26-M584";
			/// <summary>
			/// This key sorts among the M-series keys here and in the conversion list, but its
			/// ingredient is registered last, after the white toners.
			/// </summary>
			internal const String _ZP26_M5S036 = "ZP26-M5S036";
			internal const String _ZP26_M618 = "ZP26-M618";
			internal const String _ZP26_M620 = "ZP26-M620";
			internal const String _ZP26_M970 = "ZP26-M970";
			internal const String _ZP26_M994 = "ZP26-M994";
			internal const String _ZZ26_0079 = "ZZ26-0079";
			internal const String _ZZ26_079H = "ZZ26-079H";
		}
		#endregion
		/// <summary>
		/// The constructor is internal, so instances are created inside the assembly, as in the
		/// static product list of PevicoatFamilyFactory.
		/// </summary>
		internal GD29()
            : base(425, "GD29", "GD29")
        {
            // Binds IFormulationSettings to GD29FormulationSettings, which ties this product to
            // the subset defaults that class picks when its Context is assigned.
            this.RegisterServiceByType<IFormulationSettings, GD29FormulationSettings>();
		}

		public override Boolean IsPrimaryDerived { get { return false; } }

		// Date marked as CURRENT
		public override DateTime IntroductionDate { get { return new DateTime(2018, 06, 14); } }

		#region protected override void InitializeIngredients() override
		protected override void InitializeIngredients()
        {
			// Registers the coloured toners under their Toners keys. From here down to the M994
			// entry, the arguments follow one pattern: integer argument 1 and last numeric
			// argument 0.0, with only the values, colour group and label changing.
			this.AddIngredient(Toners._ZP26_M044, new IngredientInfo(IngredientType.Toner, 2.050, ColorGroup.White, Availability.InProduction, 13_992, false, 0.0, 1, 0.0, 0.0, 0.0, "TITAN RUTIL R-706"));
			this.AddIngredient(Toners._ZP26_M101, new IngredientInfo(IngredientType.Toner, 1.110, ColorGroup.Yellow, Availability.InProduction, 13_993, false, 0.0, 1, 0.0, 0.0, 0.0, "NOVOPERM GELB 5 GD7"));
			this.AddIngredient(Toners._ZP26_M148, new IngredientInfo(IngredientType.Toner, 1.800, ColorGroup.Yellow, Availability.InProduction, 13_994, false, 0.0, 1, 0.0, 0.0, 0.0, "SICOPAL-GELB L 1100"));
			this.AddIngredient(Toners._ZP26_M158, new IngredientInfo(IngredientType.Toner, 1.400, ColorGroup.Yellow, Availability.InProduction, 13_995, false, 0.0, 1, 0.0, 0.0, 0.0, "COLORTHERM YELLOW 10"));
			this.AddIngredient(Toners._ZP26_M199, new IngredientInfo(IngredientType.Toner, 1.680, ColorGroup.Yellow, Availability.InProduction, 13_996, false, 0.0, 1, 0.0, 0.0, 0.0, "SICOTAN-GELB L 1010"));
			this.AddIngredient(Toners._ZP26_M306, new IngredientInfo(IngredientType.Toner, 1.350, ColorGroup.Red, Availability.InProduction, 13_997, false, 0.0, 1, 0.0, 0.0, 0.0, "BAYFERROX 130BM"));
			this.AddIngredient(Toners._ZP26_M332, new IngredientInfo(IngredientType.Toner, 1.060, ColorGroup.Red, Availability.InProduction, 13_998, false, 0.0, 1, 0.0, 0.0, 0.0, "QUINDO MAGENTA 202 228-6853"));
			this.AddIngredient(Toners._ZP26_M342, new IngredientInfo(IngredientType.Toner, 1.060, ColorGroup.Red, Availability.InProduction, 13_999, false, 0.0, 1, 0.0, 0.0, 0.0, "PALIOGEN-ROT L 3910 HD"));
			this.AddIngredient(Toners._ZP26_M427, new IngredientInfo(IngredientType.Toner, 1.030, ColorGroup.Magenta, Availability.InProduction, 14_000, false, 0.0, 1, 0.0, 0.0, 0.0, "HOSTAPERM-VIOLETT RL SP."));
			this.AddIngredient(Toners._ZP26_M553, new IngredientInfo(IngredientType.Toner, 1.050, ColorGroup.Blue, Availability.InProduction, 14_001, false, 0.0, 1, 0.0, 0.0, 0.0, "HELIOGEN-BLAU L 6989 F"));
			this.AddIngredient(Toners._ZP26_M567, new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.Blue, Availability.InProduction, 14_002, false, 0.0, 1, 0.0, 0.0, 0.0, "HELIOGEN-BLAU L 6700 F"));
			this.AddIngredient(Toners._ZP26_M584, new IngredientInfo(IngredientType.Toner, 1.570, ColorGroup.Blue, Availability.InProduction, 14_003, false, 0.0, 1, 0.0, 0.0, 0.0, "SICOPAL-BLAU K 7210"));
			this.AddIngredient(Toners._ZP26_M618, new IngredientInfo(IngredientType.Toner, 1.130, ColorGroup.Green, Availability.InProduction, 14_004, false, 0.0, 1, 0.0, 0.0, 0.0, "HELIOGEN-GRUEN L 8730"));
			this.AddIngredient(Toners._ZP26_M620, new IngredientInfo(IngredientType.Toner, 1.510, ColorGroup.Green, Availability.InProduction, 14_005, false, 0.0, 1, 0.0, 0.0, 0.0, "CHROME OXIDE GREEN GN-M GRANEL"));
			this.AddIngredient(Toners._ZP26_M994, new IngredientInfo(IngredientType.Toner, 1.060, ColorGroup.Black, Availability.InProduction, 14_006, false, 0.0, 1, 0.0, 0.0, 0.0, "RUSS FARB-FW 200"));
			// Unlike the coloured toners above, this entry passes 0 instead of 1 in the integer
			// argument, as the two white toners that follow also do.
			this.AddIngredient(Toners._ZP26_M970, new IngredientInfo(IngredientType.Toner, 1.300, ColorGroup.Black, Availability.InProduction, 14_028, false, 0.0, 0, 0.0, 0.0, 0.0, "T-SHADE-SCHWARZ 00-6770"));
			// White Toner

			this.AddIngredient(Toners._ZZ26_079H, new IngredientInfo(IngredientType.Toner, 1.318, ColorGroup.White, Availability.InProduction, 14_186, false, 0.0, 0, 0.0, 0.0, 1.00000, "Basic white hard"));
			// Like the hard variant above, it passes 0 in the integer argument and 1.0 in the last
			// numeric argument, where most coloured toners pass 1 and 0.0.
			this.AddIngredient(Toners._ZZ26_0079, new IngredientInfo(IngredientType.Toner, 1.317, ColorGroup.White, Availability.InProduction, 14_202, false, 0.0, 0, 0.0, 0.0, 1.000, "Basic white normal"));

			// Added after the white toners although its key sits among the M-series ones; it
			// passes 1 in the integer argument and 14.08 in the last numeric one.
			this.AddIngredient(Toners._ZP26_M5S036, new IngredientInfo(IngredientType.Toner, 1.040, ColorGroup.Orange, Availability.InProduction, 30_343, false, 0.0, 1, 0.0, 0.0, 14.08, "Orange"));
		}

		#endregion
		#region protected override void InitializeConversionFactors() override
		/// <summary>
		/// Registers every toner key against itself with a factor of 1.00, an identity mapping for
		/// each of the nineteen keys. All calls run inside the array initializer before the check,
		/// so one failed registration does not stop the later ones.
		/// </summary>
		protected override void InitializeConversionFactors()
        {
            // Holds the boolean returned by each AddConversionFactor call, in the order listed.
            var additions = new[]
            {
				// Toners
				base.AddConversionFactor(Toners._ZP26_M044, Toners._ZP26_M044, 1.00),
				base.AddConversionFactor(Toners._ZP26_M101, Toners._ZP26_M101, 1.00),
				base.AddConversionFactor(Toners._ZP26_M148, Toners._ZP26_M148, 1.00),
				base.AddConversionFactor(Toners._ZP26_M158, Toners._ZP26_M158, 1.00),
				base.AddConversionFactor(Toners._ZP26_M199, Toners._ZP26_M199, 1.00),
				base.AddConversionFactor(Toners._ZP26_M306, Toners._ZP26_M306, 1.00),
				base.AddConversionFactor(Toners._ZP26_M332, Toners._ZP26_M332, 1.00),
				base.AddConversionFactor(Toners._ZP26_M342, Toners._ZP26_M342, 1.00),
				base.AddConversionFactor(Toners._ZP26_M427, Toners._ZP26_M427, 1.00),
				base.AddConversionFactor(Toners._ZP26_M553, Toners._ZP26_M553, 1.00),
				base.AddConversionFactor(Toners._ZP26_M567, Toners._ZP26_M567, 1.00),
				base.AddConversionFactor(Toners._ZP26_M584, Toners._ZP26_M584, 1.00),
				base.AddConversionFactor(Toners._ZP26_M5S036, Toners._ZP26_M5S036, 1.00),
				base.AddConversionFactor(Toners._ZP26_M618, Toners._ZP26_M618, 1.00),
				base.AddConversionFactor(Toners._ZP26_M620, Toners._ZP26_M620, 1.00),
				base.AddConversionFactor(Toners._ZP26_M970, Toners._ZP26_M970, 1.00),
				base.AddConversionFactor(Toners._ZP26_M994, Toners._ZP26_M994, 1.00),

				// White Toners
				base.AddConversionFactor(Toners._ZZ26_0079, Toners._ZZ26_0079, 1.00),
                base.AddConversionFactor(Toners._ZZ26_079H, Toners._ZZ26_079H, 1.00),
            };
            // Any false result is reported as a duplicate and aborts initialization with a general
            // Exception; this method does not undo the registrations that succeeded.
            if (additions.Contains(false))
            {
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }
		#endregion
	}
}
