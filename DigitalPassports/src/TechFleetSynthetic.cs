/*
 * Defines the Tech Fleet Synthetic product under id 122, the id the family factory extension uses
 * to look it up. Construction registers a product-specific conversion handler and formulation
 * settings as services. The overridden initializers then fill the ingredient catalogue and a table
 * of code-to-code conversion factors. The nested Toners class holds the ingredient codes as string
 * constants, shared by the ingredient list and by the settings' binder property.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class TechFleetSynthetic : ZENBEZAProduct
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the product; both services are
		/// registered before any caller can ask it for them.
		/// </summary>
		internal TechFleetSynthetic()
			: base(122, "Tech Fleet Synthetic", "TFS")
		{
			InitCustomRegistrations();
			// Register custom formulation settings
			RegisterServiceByType<IFormulationSettings, TechFleetSyntheticFormulationSettings>();
		}

		private void InitCustomRegistrations()
		{
			// Register custom 'FormulaConversionHandler'
			RegisterServiceByType<FormulaConversionHandlerBase, TechFleetSynthetic_ConversionHandler>();
		}


		#region IProduct2 implementation
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}

		public override DateTime IntroductionDate
		{
			get { return new DateTime(2015, 11, 16); }
		}
		#endregion

		/// <summary>
		/// Each concentrate and auxiliary item is registered under its Toners code, with enum casts
		/// and numbers passed as raw values. A changed value must still suit what IngredientInfo
		/// expects. The fifth argument differs for every entry in this list (926–941 with 930
		/// skipped, 978–980, 1541, 1543, 1548).
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Tinting Concentrates
// White
			AddIngredient(Toners._7100, new IngredientInfo((IngredientType)2, 1.6, (ColorGroup)164, (Availability)1, 926, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate White"));

// Black
			AddIngredient(Toners._7800, new IngredientInfo((IngredientType)2, 1.012, (ColorGroup)35, (Availability)1, 927, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Black"));

// Red
			AddIngredient(Toners._7210, new IngredientInfo((IngredientType)2, 1.219, (ColorGroup)141, (Availability)1, 928, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Red ox."));
			AddIngredient(Toners._7220, new IngredientInfo((IngredientType)2, 1.0, (ColorGroup)141, (Availability)1, 929, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Red bright"));

// Orange
			AddIngredient(Toners._7300, new IngredientInfo((IngredientType)2, 1.052, (ColorGroup)141, (Availability)1, 931, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Orange"));
// Yellow
			AddIngredient(Toners._7440, new IngredientInfo((IngredientType)2, 1.137, (ColorGroup)166, (Availability)1, 932, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Yellow red"));
			AddIngredient(Toners._7450, new IngredientInfo((IngredientType)2, 1.42, (ColorGroup)166, (Availability)1, 933, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Yellow bright"));
			AddIngredient(Toners._7400, new IngredientInfo((IngredientType)2, 1.204, (ColorGroup)166, (Availability)1, 934, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Yellow ox."));
			AddIngredient(Toners._7460, new IngredientInfo((IngredientType)2, 1.208, (ColorGroup)166, (Availability)1, 935, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Yellow medium"));

// Green
			AddIngredient(Toners._7500, new IngredientInfo((IngredientType)2, 1.018, (ColorGroup)79, (Availability)1, 936, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Green"));

// Blue
			AddIngredient(Toners._7600, new IngredientInfo((IngredientType)2, 1.0, (ColorGroup)0x7FFFFFFF, (Availability)1, 937, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Blue green"));
			AddIngredient(Toners._7610, new IngredientInfo((IngredientType)2, 1.0, (ColorGroup)37, (Availability)1, 938, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Blue red"));

// Pink and Violet
			AddIngredient(Toners._7730, new IngredientInfo((IngredientType)2, 0.986, (ColorGroup)107, (Availability)1, 939, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Pink"));
			AddIngredient(Toners._7750, new IngredientInfo((IngredientType)2, 0.966, (ColorGroup)107, (Availability)1, 940, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Violet"));
			AddIngredient(Toners._7760, new IngredientInfo((IngredientType)2, 0.995, (ColorGroup)107, (Availability)1, 941, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Violet red"));

// Other formulation items
			AddIngredient(Toners._8003, new IngredientInfo((IngredientType)1, 0.933, (ColorGroup)1, (Availability)1, 978, false, 0.0, (UInt32)0, 1, 0.0, 1, "Drier"));
			AddIngredient(Toners._8004, new IngredientInfo((IngredientType)1, 0.977, (ColorGroup)1, (Availability)1, 979, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Synthetic Binder"));

			// Matt Synthetic Binder uses ingredient type 1048576, where Drier and Synthetic Binder
			// use 1. Neither 8003 nor 8005 gets a conversion factor below.
			AddIngredient(Toners._8005, new IngredientInfo((IngredientType)1048576, 1.212, (ColorGroup)1, (Availability)1, 980, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Matt Synthetic Binder"));
			// Aluminium has been deprecated, still required for backward compatibility.
			AddIngredient(Toners._7910, new IngredientInfo((IngredientType)32, 0.967, (ColorGroup)0, (Availability)1, 1541, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Aluminium Fine"));
			AddIngredient(Toners._7920, new IngredientInfo((IngredientType)32, 1.021, (ColorGroup)0, (Availability)1, 1543, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Aluminium Medium"));
			AddIngredient(Toners._7930, new IngredientInfo((IngredientType)32, 1.034, (ColorGroup)0, (Availability)1, 1548, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Aluminium Coarse"));
		}

		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs while the array is built, before any result is
			// checked, so all pairs are attempted even if one returns false. All pairs use factor
			// 1 and map a code to itself, except "7000", which maps to "8004" (Synthetic Binder)
			// and has no Toners constant.
			var factors = new[]{
								AddConversionFactor("7000", "8004", 1, true),
								AddConversionFactor("7100", "7100", 1, true),
								AddConversionFactor("7210", "7210", 1, true),
								AddConversionFactor("7220", "7220", 1, true),
								AddConversionFactor("7300", "7300", 1, true),
								AddConversionFactor("7400", "7400", 1, true),
								AddConversionFactor("7440", "7440", 1, true),
								AddConversionFactor("7450", "7450", 1, true),
								AddConversionFactor("7460", "7460", 1, true),
								AddConversionFactor("7500", "7500", 1, true),
								AddConversionFactor("7600", "7600", 1, true),
								AddConversionFactor("7610", "7610", 1, true),
								AddConversionFactor("7730", "7730", 1, true),
								AddConversionFactor("7750", "7750", 1, true),
								AddConversionFactor("7760", "7760", 1, true),
								AddConversionFactor("7800", "7800", 1, true),
								AddConversionFactor("7910", "7910", 1, true),
								AddConversionFactor("7920", "7920", 1, true),
								AddConversionFactor("7930", "7930", 1, true),
			};

			// Any false among the results raises one exception for the whole table, without naming
			// the pair that caused it.
			if (factors.Contains(false)) // or have false.
				throw new Exception("Duplicate conversion factor found.");
		}

		/// <summary>
		/// Each constant equals its own digits. AddIngredient uses them as keys, and
		/// TechFleetSyntheticFormulationSettings reads _8004 as its binder. The conversion table
		/// spells the same codes as literals, so renumbering a code means editing both places.
		/// </summary>
		internal static class Toners
		{
			internal const string _7100 = "7100";
			internal const string _7210 = "7210";
			internal const string _7220 = "7220";
			internal const string _7300 = "7300";
			internal const string _7400 = "7400";
			internal const string _7440 = "7440";
			internal const string _7450 = "7450";
			internal const string _7460 = "7460";
			internal const string _7500 = "7500";
			internal const string _7600 = "7600";
			internal const string _7610 = "7610";
			internal const string _7730 = "7730";
			internal const string _7750 = "7750";
			internal const string _7760 = "7760";
			internal const string _7800 = "7800";
			internal const string _7910 = "7910";
			internal const string _7920 = "7920";
			internal const string _7930 = "7930";
			internal const string _8003 = "8003";
			internal const string _8004 = "8004";
			internal const string _8005 = "8005";
		}
	}
}
