/*
 * Describes the Tech Fleet Nitrocellulose product. The constructor hands the base class its id,
 * name and short code, then registers a formulation settings type. InitializeIngredients fills the
 * product's table with fifteen tinting concentrates, two nitro binders and three aluminium grades,
 * each keyed by a string from the nested Toners class. InitializeConversionFactors then maps
 * incoming component codes onto those keys and throws if any single mapping is refused. The
 * product reports itself as not primary-derived and returns a fixed introduction date.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// Product 123, short code "TFN"; GetTechFleetNitrocellulose looks it up by the same id.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class TechFleetNitrocellulose : ZENBEZAProduct
	{
		/// <summary>
		/// Only the settings type is named here; no settings instance is built in this constructor.
		/// Beyond that registration, the constructor just passes id 123, the display name and "TFN"
		/// to the base class.
		/// </summary>
		internal TechFleetNitrocellulose()
			: base(123, "Tech Fleet Nitrocellulose", "TFN")
		{
			// Register custom formulation settings
			RegisterServiceByType<IFormulationSettings, TechFleetNitrocelluloseFormulationSettings>();
		}
		#region IProduct2 implementation
		/// <summary>
		/// Tech Fleet Synthetic and Tech Fleet Epoxy also return false here and the same
		/// introduction date.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}

		/// <summary>
		/// A new DateTime is built on every read, and its Kind is Unspecified because no kind is
		/// passed.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2015, 11, 16); }
		}
		#endregion

		/// <summary>
		/// Same concentrates, densities and colour groups as Tech Fleet Synthetic, but each one has
		/// its own per-product number (943 to 958). The binders are 9006 and 9007, not 800x.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Tinting Concentrates

// White
			AddIngredient(Toners._7100, new IngredientInfo((IngredientType)2, 1.6, (ColorGroup)164, (Availability)1, 943, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate White"));

// Black
			AddIngredient(Toners._7800, new IngredientInfo((IngredientType)2, 1.012, (ColorGroup)35, (Availability)1, 944, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Black"));

// Red
			AddIngredient(Toners._7210, new IngredientInfo((IngredientType)2, 1.219, (ColorGroup)141, (Availability)1, 945, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Red ox."));
			// The per-product number jumps from 946 to 948, so these numbers need not be
			// contiguous, and nothing here fills the gap.
			AddIngredient(Toners._7220, new IngredientInfo((IngredientType)2, 1.0, (ColorGroup)141, (Availability)1, 946, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Red bright"));

// Orange
			AddIngredient(Toners._7300, new IngredientInfo((IngredientType)2, 1.052, (ColorGroup)141, (Availability)1, 948, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Orange"));

// Yellow
			AddIngredient(Toners._7440, new IngredientInfo((IngredientType)2, 1.137, (ColorGroup)166, (Availability)1, 949, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Yellow red"));
			AddIngredient(Toners._7450, new IngredientInfo((IngredientType)2, 1.42, (ColorGroup)166, (Availability)1, 950, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Yellow bright"));
			// Calls are not sorted by code: 7440 and 7450 come before 7400. The numbers 949, 950,
			// 951 and 952 follow the call order, not the code order.
			AddIngredient(Toners._7400, new IngredientInfo((IngredientType)2, 1.204, (ColorGroup)166, (Availability)1, 951, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Yellow ox."));
			AddIngredient(Toners._7460, new IngredientInfo((IngredientType)2, 1.208, (ColorGroup)166, (Availability)1, 952, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Yellow medium"));

// Green
			AddIngredient(Toners._7500, new IngredientInfo((IngredientType)2, 1.018, (ColorGroup)79, (Availability)1, 953, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Green"));

// Blue
			AddIngredient(Toners._7600, new IngredientInfo((IngredientType)2, 1.0, (ColorGroup)0x7FFFFFFF, (Availability)1, 954, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Blue green"));
			// Both blue concentrates have density 1.0, but 7610 uses a different colour group
			// value from 7600 even though both sit under the Blue heading.
			AddIngredient(Toners._7610, new IngredientInfo((IngredientType)2, 1.0, (ColorGroup)37, (Availability)1, 955, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Blue red"));

// Pink and Violet
			AddIngredient(Toners._7730, new IngredientInfo((IngredientType)2, 0.986, (ColorGroup)107, (Availability)1, 956, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Pink"));
			AddIngredient(Toners._7750, new IngredientInfo((IngredientType)2, 0.966, (ColorGroup)107, (Availability)1, 957, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Violet"));
			AddIngredient(Toners._7760, new IngredientInfo((IngredientType)2, 0.995, (ColorGroup)107, (Availability)1, 958, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Concentrate Violet red"));

// Other formulation items
			AddIngredient(Toners._9006, new IngredientInfo((IngredientType)1, 0.943, (ColorGroup)1, (Availability)1, 977, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Nitrocellulose Binder"));

			// Deprecated, still included to provide backward compatibility
			AddIngredient(Toners._7910, new IngredientInfo((IngredientType)32, 0.967, (ColorGroup)0, (Availability)1, 1537, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Aluminium Fine"));
			// Each product gives its own number to the same aluminium codes. Synthetic uses 1541,
			// 1543 and 1548, and Epoxy uses 1538, 1545 and 1550, against 1537, 1544 and 1549 here.
			AddIngredient(Toners._7920, new IngredientInfo((IngredientType)32, 1.021, (ColorGroup)0, (Availability)1, 1544, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Aluminium Medium"));
			AddIngredient(Toners._7930, new IngredientInfo((IngredientType)32, 1.034, (ColorGroup)0, (Availability)1, 1549, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Aluminium Coarse"));

			// The matt nitro binder uses type 1048576, like the matt synthetic binder.
			AddIngredient(Toners._9007, new IngredientInfo((IngredientType)1048576, 1.053, (ColorGroup)1, (Availability)1, 18964, false, 0.0, (UInt32)0, 0.0, 0.0, 1, "Binder Nitro Lacquer MAT"));
		}

		/// <summary>
		/// Legacy binder codes map to nitro binders: 7000 to 9006 and 7002 to 9007. Every other
		/// code maps to itself at factor 1.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Each result is stored in the array in call order, and one false among the twenty
			// results is enough to throw. The codes are literal strings, not Toners constants, so
			// a changed Toners value must be copied here by hand or the table and the ingredients
			// stop matching.
			var factors = new[]{
								AddConversionFactor("7000", "9006", 1, true),
								AddConversionFactor("7002", "9007", 1, true),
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

			// A false result from any AddConversionFactor call aborts product construction.
			if (factors.Contains(false)) // or have false.
				throw new Exception("Duplicate conversion factor found.");
		}

		/// <summary>
		/// Holds twenty codes: the fifteen concentrates, three aluminium grades and binders 9006
		/// and 9007. The legacy codes 7000 and 7002 are absent here and appear only as literal
		/// sources in the conversion table.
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
			/// <summary>
			/// The 7000 mapping targets this exact string, and the nitrocellulose binder ingredient
			/// is keyed by it.
			/// </summary>
			internal const string _9006 = "9006";
			/// <summary>
			/// The 7002 mapping targets this string, which keys the matt binder added last in
			/// InitializeIngredients.
			/// </summary>
			internal const string _9007 = "9007";
		}
	}
}
