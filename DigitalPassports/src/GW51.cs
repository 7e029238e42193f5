/*
 * Defines the GW51 product, one of the three derived products the family factory lists, together
 * with its formulation settings. On construction GW51 maps its IFormulationSettings service to
 * GW51FormulationSettings. InitializeIngredients registers two binders, a matting binder and 23
 * toners by code, and InitializeConversionFactors maps each toner to itself at 1.0, throwing if
 * any registration is refused. The settings class reports every binder adjustment as off, names
 * ZW56-7133 as the binder, and picks a default subset from the product set as its context.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class GW51 : JALRILIX.Common.Entities.ZENBEZAProduct
	{
		// FilterHiding: false
		// AddBinder: false
		// RemoveBinder: false
		// MaxBinderConcentration: none

		internal GW51()
			: base(352, "GW51", "GW51")
		{
			// Maps the IFormulationSettings service of this product to the GW51FormulationSettings
			// class defined below.
			this.RegisterServiceByType<IFormulationSettings, GW51FormulationSettings>();
		}

		/// <summary>
		/// Marks GW51 as not the primary product among the family's derived products.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}

		public override DateTime IntroductionDate
		{
			get { return new DateTime(2018, 06, 14); }
		}

		#region Ingredients
		/// <summary>
		/// Holds code constants for every ingredient registered below. The conversion table uses
		/// these constants, but InitializeIngredients and BinderIngredient repeat the same codes as
		/// literals, so a renamed code must be changed in each place.
		/// </summary>
		internal static class Toners
		{
			internal const string _GW34_031P = "GW34-031P"; 	// Nickname: White W002
			internal const string _GW34_105P = "GW34-105P"; 	// Nickname: W100 oxid yellow
			internal const string _GW34_148P = "GW34-148P"; 	// Nickname: W160 yellow
			internal const string _GW34_177P = "GW34-177P"; 	// Nickname: W141 citrus yellow
			internal const string _GW34_186P = "GW34-186P"; 	// Nickname: W130 signal yellow
			internal const string _GW34_187P = "GW34-187P"; 	// Nickname: W125 yellow orange
			internal const string _GW34_201P = "GW34-201P"; 	// Nickname: W200 orange
			internal const string _GW34_252P = "GW34-252P"; 	// Nickname: W220 brilliant orange
			internal const string _GW34_311P = "GW34-311P"; 	// Nickname: W311 oxid red
			internal const string _GW34_324P = "GW34-324P"; 	// Nickname: W330 red
			internal const string _GW34_355P = "GW34-355P"; 	// Nickname: W340 wine red
			internal const string _GW34_359P = "GW34-359P"; 	// Nickname: W359 magenta
			internal const string _GW34_36AP = "GW34-36AP"; 	// Nickname: W320 dark red
			internal const string _GW34_372P = "GW34-372P"; 	// Nickname: W360 brillant red
			internal const string _GW34_427P = "GW34-427P"; 	// Nickname: W400 violet
			internal const string _GW34_444P = "GW34-444P"; 	// Nickname: W310 bordeaux
			internal const string _GW34_526P = "GW34-526P"; 	// Nickname: W500 dark blue
			internal const string _GW34_535P = "GW34-535P"; 	// Nickname: W530 blue
			internal const string _GW34_563P = "GW34-563P"; 	// Nickname: W525 medium blue
			internal const string _GW34_668P = "GW34-668P"; 	// Nickname: W600 blue green
			internal const string _GW34_696P = "GW34-696P"; 	// Nickname: W696 yellow green
			internal const string _GW34_943P = "GW34-943P"; 	// Nickname: W920
			internal const string _GW34_995P = "GW34-995P"; 	// Nickname: W900 black
			internal const string _ZW56_7132 = "ZW56-7132"; 	// Nickname: B100 Binder
			internal const string _ZW56_7133 = "ZW56-7133"; 	// Nickname: B102 Binder
			internal const string _ZX56_7504 = "ZX56-7504"; 	// Nickname: mat binder
		}
		#endregion

		/// <summary>
		/// Registers 26 ingredients keyed by code: ZW56-7133 and ZW56-7132 as Binder, ZX56-7504 as
		/// MattingBinder, and 23 toners, each tagged with a color group. Every entry is Required,
		/// and all but the last share the same trailing numbers.
		/// </summary>
		protected override void InitializeIngredients()
		{
			this.AddIngredient("ZW56-7133", new IngredientInfo(IngredientType.Binder,			1.002, ColorGroup.None,		Availability.Required,		13967, false,	0, 1, 0,0,0,"B102 Binder")); 
			this.AddIngredient("GW34-031P", new IngredientInfo(IngredientType.Toner,			1.508, ColorGroup.White,	Availability.Required,		13968, false,	0, 1, 0,0,0,"White W002")); 
			this.AddIngredient("ZW56-7132", new IngredientInfo(IngredientType.Binder,			1.010, ColorGroup.None,		Availability.Required,		13969, false,	0, 1, 0,0,0,"B100 Binder")); 
			this.AddIngredient("ZX56-7504", new IngredientInfo(IngredientType.MattingBinder,	1.117, ColorGroup.None,		Availability.Required,		13970, false,	0, 1, 0,0,0,"mat binder")); 
			this.AddIngredient("GW34-187P", new IngredientInfo(IngredientType.Toner,			1.103, ColorGroup.Yellow,	Availability.Required,		13971, false,	0, 1, 0,0,0,"W125 yellow orange")); 
			this.AddIngredient("GW34-186P", new IngredientInfo(IngredientType.Toner,			1.082, ColorGroup.Yellow,	Availability.Required,		13972, false,	0, 1, 0,0,0,"W130 signal yellow")); 
			this.AddIngredient("GW34-177P", new IngredientInfo(IngredientType.Toner,			1.071, ColorGroup.Yellow,	Availability.Required,		13973, false,	0, 1, 0,0,0,"W141 citrus yellow")); 
			this.AddIngredient("GW34-148P", new IngredientInfo(IngredientType.Toner,			1.431, ColorGroup.Yellow,	Availability.Required,		13974, false,	0, 1, 0,0,0,"W160 yellow")); 
			this.AddIngredient("GW34-105P", new IngredientInfo(IngredientType.Toner,			1.205, ColorGroup.Yellow,	Availability.Required,		13975, false,	0, 1, 0,0,0,"W100 oxid yellow")); 
			this.AddIngredient("GW34-201P", new IngredientInfo(IngredientType.Toner,			1.065, ColorGroup.Orange,	Availability.Required,		13976, false,	0, 1, 0,0,0,"W200 orange")); 
			this.AddIngredient("GW34-252P", new IngredientInfo(IngredientType.Toner,			1.057, ColorGroup.Orange,	Availability.Required,		13977, false,	0, 1, 0,0,0,"W220 brilliant orange")); 
			this.AddIngredient("GW34-311P", new IngredientInfo(IngredientType.Toner,			1.217, ColorGroup.Red,		Availability.Required,		13978, false,	0, 1, 0,0,0,"W311 oxid red")); 
			this.AddIngredient("GW34-324P", new IngredientInfo(IngredientType.Toner,			1.094, ColorGroup.Red,		Availability.Required,		13979, false,	0, 1, 0,0,0,"W330 red")); 
			this.AddIngredient("GW34-36AP", new IngredientInfo(IngredientType.Toner,			1.057, ColorGroup.Red,		Availability.Required,		13980, false,	0, 1, 0,0,0,"W320 dark red")); 
			this.AddIngredient("GW34-355P", new IngredientInfo(IngredientType.Toner,			1.080, ColorGroup.Red,		Availability.Required,		13981, false,	0, 1, 0,0,0,"W340 wine red")); 
			this.AddIngredient("GW34-372P", new IngredientInfo(IngredientType.Toner,			1.075, ColorGroup.Red,		Availability.Required,		13982, false,	0, 1, 0,0,0,"W360 brillant red")); 
			this.AddIngredient("GW34-427P", new IngredientInfo(IngredientType.Toner,			1.063, ColorGroup.Violet,	Availability.Required,		13983, false,	0, 1, 0,0,0,"W400 violet")); 
			this.AddIngredient("GW34-444P", new IngredientInfo(IngredientType.Toner,			1.069, ColorGroup.Violet,	Availability.Required,		13984, false,	0, 1, 0,0,0,"W310 bordeaux")); 
			this.AddIngredient("GW34-359P", new IngredientInfo(IngredientType.Toner,			1.058, ColorGroup.Magenta,	Availability.Required,		13985, false,	0, 1, 0,0,0,"W359 magenta")); 
			this.AddIngredient("GW34-535P", new IngredientInfo(IngredientType.Toner,			1.057, ColorGroup.Blue,		Availability.Required,		13986, false,	0, 1, 0,0,0,"W530 blue")); 
			this.AddIngredient("GW34-563P", new IngredientInfo(IngredientType.Toner,			1.069, ColorGroup.Blue,		Availability.Required,		13987, false,	0, 1, 0,0,0,"W525 medium blue")); 
			this.AddIngredient("GW34-526P", new IngredientInfo(IngredientType.Toner,			1.069, ColorGroup.Blue,		Availability.Required,		13988, false,	0, 1, 0,0,0,"W500 dark blue")); 
			this.AddIngredient("GW34-668P", new IngredientInfo(IngredientType.Toner,			1.087, ColorGroup.Turquoise,Availability.Required,		13989, false,	0, 1, 0,0,0,"W600 blue green")); 
			this.AddIngredient("GW34-696P", new IngredientInfo(IngredientType.Toner,			1.094, ColorGroup.Green,	Availability.Required,		13990, false,	0, 1, 0,0,0,"W696 yellow green")); 
			this.AddIngredient("GW34-995P", new IngredientInfo(IngredientType.Toner,			1.065, ColorGroup.Black,	Availability.Required,		13991, false,	0, 1, 0,0,0,"W900 black")); 
			// Unlike every other entry, W920 carries 0,0,0,0,1 as its trailing numbers instead of
			// 0,1,0,0,0. Its identifier, 14027, also falls outside the consecutive 13967 to 13991
			// run used above.
			this.AddIngredient("GW34-943P", new IngredientInfo(IngredientType.Toner,			1.065, ColorGroup.Black,	Availability.Required,		14027, false,	0, 0, 0,0,1,"W920")); 
		}

		/// <summary>
		/// Gives each of the 23 toners an identity conversion factor of 1.0 to itself. The two
		/// binders and the matting binder get no entry.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The array initializer runs every AddConversionFactor call before Contains checks the
			// results, so a false return from one call still lets the later calls register before
			// the exception is thrown. The exception message treats a false return as a duplicate
			// pair.
			if (new[]
			{
				AddConversionFactor( Toners._GW34_031P , Toners._GW34_031P , 1.0, true),
				AddConversionFactor( Toners._GW34_105P , Toners._GW34_105P , 1.0, true),
				AddConversionFactor( Toners._GW34_148P , Toners._GW34_148P , 1.0, true),
				AddConversionFactor( Toners._GW34_177P , Toners._GW34_177P , 1.0, true),
				AddConversionFactor( Toners._GW34_186P , Toners._GW34_186P , 1.0, true),
				AddConversionFactor( Toners._GW34_187P , Toners._GW34_187P , 1.0, true),
				AddConversionFactor( Toners._GW34_201P , Toners._GW34_201P , 1.0, true),
				AddConversionFactor( Toners._GW34_252P , Toners._GW34_252P , 1.0, true),
				AddConversionFactor( Toners._GW34_311P , Toners._GW34_311P , 1.0, true),
				AddConversionFactor( Toners._GW34_324P , Toners._GW34_324P , 1.0, true),
				AddConversionFactor( Toners._GW34_355P , Toners._GW34_355P , 1.0, true),
				AddConversionFactor( Toners._GW34_359P , Toners._GW34_359P , 1.0, true),
				AddConversionFactor( Toners._GW34_36AP , Toners._GW34_36AP , 1.0, true),
				AddConversionFactor( Toners._GW34_372P , Toners._GW34_372P , 1.0, true),
				AddConversionFactor( Toners._GW34_427P , Toners._GW34_427P , 1.0, true),
				AddConversionFactor( Toners._GW34_444P , Toners._GW34_444P , 1.0, true),
				AddConversionFactor( Toners._GW34_526P , Toners._GW34_526P , 1.0, true),
				AddConversionFactor( Toners._GW34_535P , Toners._GW34_535P , 1.0, true),
				AddConversionFactor( Toners._GW34_563P , Toners._GW34_563P , 1.0, true),
				AddConversionFactor( Toners._GW34_668P , Toners._GW34_668P , 1.0, true),
				AddConversionFactor( Toners._GW34_696P , Toners._GW34_696P , 1.0, true),
				AddConversionFactor( Toners._GW34_943P , Toners._GW34_943P , 1.0, true),
				AddConversionFactor( Toners._GW34_995P , Toners._GW34_995P , 1.0, true),
			}.Contains(false)) throw new Exception("Duplicate conversion factor found.");
		}
	}

	/// <summary>
	/// Settings served for GW51 through the service registered in its constructor. Binder handling
	/// is reported as off, and the default subset depends on the context product.
	/// </summary>
	internal sealed class GW51FormulationSettings : GW34_35FamilyFormulationSettings
	{
		/// <summary>
		/// Holds the last value set through Context, whatever its type.
		/// </summary>
		private object context;
		/// <summary>
		/// Stays null until a context product offers the subset named in guess_defaultSubsetKM.
		/// </summary>
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		/// <summary>
		/// Names the subset looked up on each context product. It becomes the default only if that
		/// product returns a subset for it.
		/// </summary>
		private string guess_defaultSubsetKM = "High Gloss subset";

		public override object Context
		{
			set
			{
				this.context = value;
				// Only an ICPPProduct context can set the default; any other value, null included,
				// is only stored. A later context that lacks the subset does not clear a default
				// set earlier, because no branch assigns null.
				if (value is ICPPProduct)
				{
					// For example, a product whose GetSubset("High Gloss subset") returns a subset
					// makes DefaultSubsetKM return "High Gloss subset". A product that returns
					// null leaves the value as it was.
					if ((value as ICPPProduct).GetSubset(this.guess_defaultSubsetKM) != null)
					{
						this.defaultSubsetKM = this.guess_defaultSubsetKM;
					}
				}
			}
			get { return this.context; }
		}
		/// <summary>
		/// This and the next three overrides return false whatever the context, matching the
		/// summary comments at the top of GW51. They report binder effect handling, filter hiding,
		/// and adding or removing binder as all off.
		/// </summary>
		public override bool EffectBinderhandling
		{
			get
			{
				return false;
			}
		}
		public override bool FilterHiding
		{
			get
			{
				return false;
			}
		}

		public override bool AddBinder
		{
			get
			{
				return false;
			}
		}

		public override bool RemoveBinder
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Null means no maximum binder concentration is given, as the summary's "none" states.
		/// </summary>
		public override Double? MaxBinderConcentration
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Returns null until a context holding the high gloss subset has been set; see Context.
		/// </summary>
		public override string DefaultSubsetKM
		{
			get
			{
				return this.defaultSubsetKM;
			}
		}

		public override string DefaultSubsetSSM
		{
			get
			{
				return this.defaultSubsetSSM;
			}
		}

		/// <summary>
		/// Returns the same code as the B102 Binder entry that InitializeIngredients registers
		/// first with type Binder. It is written as a literal rather than as Toners._ZW56_7133, so
		/// the two must be kept in step by hand.
		/// </summary>
		public override string BinderIngredient
		{
			get { return "ZW56-7133"; }
		}
	}
}
