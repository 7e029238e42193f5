/*
 * Defines one product of the family: the constructor registers its formulation-settings class
 * under IFormulationSettings, and two overridden initialisers fill the base class's ingredient and
 * conversion-factor tables from the string codes in the nested Toners class. The settings class
 * supplies the binder code, and when a context is assigned it probes that product for a fixed
 * subset name to choose a default KM subset. Neither initialiser is called here; they are
 * overrides that the base class invokes.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary> Encapsulates knowledge and filtering specific to the TFE product. </summary>
	[ComVisible(false)]
    public sealed class TechFleetEpoxy : ZENBEZAProduct
    {
    	internal TechFleetEpoxy()
            : base(124, "Tech Fleet Epoxy", "TFE")
        {
			// Binds the settings class below to the IFormulationSettings interface for this
			// product; that class carries this product's binder code "5007".
			this.RegisterServiceByType<IFormulationSettings, TechFleetEpoxyFormulationSettings>();
		}

		/// <summary>
		/// Returns false, whereas the low-cost sibling class returns true; nothing in this class
		/// reads the flag itself.
		/// </summary>
		public override Boolean IsPrimaryDerived { get { return false; } }
		public override DateTime IntroductionDate { get { return new DateTime(2015, 11, 16); } }

		/// <summary>
		/// Registers twenty ingredients, one per Toners constant: fifteen concentrates, two binders
		/// and three aluminium grades, each keyed by its code with an IngredientInfo whose fields
		/// follow the order listed in the comment below.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// base colors (Fractal Ing, Specific Gravity, Color Group, Availability, Order, discontinued, Min Volume 14, Min qty 30mL, Min qty 75 mL, min level per kg, conversion factor)
			AddIngredient(Toners._7100, new IngredientInfo(IngredientType.BaseHigh, 1.600, ColorGroup.White, Availability.Primary, 960, false, 0, 0, 0, 0.000, 1, "Concentrate White"));
			AddIngredient(Toners._7800, new IngredientInfo(IngredientType.BaseHigh, 1.012, ColorGroup.Black, Availability.Primary, 961, false, 0, 0, 0, 0.000, 1, "Concentrate Black"));
			AddIngredient(Toners._7210, new IngredientInfo(IngredientType.BaseHigh, 1.219, ColorGroup.Red, Availability.Primary, 962, false, 0, 0, 0, 0.000, 1, "Concentrate Red ox."));
			AddIngredient(Toners._7220, new IngredientInfo(IngredientType.BaseHigh, 1.000, ColorGroup.Red, Availability.Primary, 963, false, 0, 0, 0, 0.000, 1, "Concentrate Red bright"));
			AddIngredient(Toners._7300, new IngredientInfo(IngredientType.BaseHigh, 1.052, ColorGroup.Red, Availability.Primary, 965, false, 0, 0, 0, 0.000, 1, "Concentrate Orange"));
			AddIngredient(Toners._7440, new IngredientInfo(IngredientType.BaseHigh, 1.137, ColorGroup.Yellow, Availability.Primary, 966, false, 0, 0, 0, 0.000, 1, "Concentrate Yellow red"));
			AddIngredient(Toners._7450, new IngredientInfo(IngredientType.BaseHigh, 1.420, ColorGroup.Yellow, Availability.Primary, 967, false, 0, 0, 0, 0.000, 1, "Concentrate Yellow bright"));
			AddIngredient(Toners._7400, new IngredientInfo(IngredientType.BaseHigh, 1.204, ColorGroup.Yellow, Availability.Primary, 968, false, 0, 0, 0, 0.000, 1, "Concentrate Yellow ox."));
			AddIngredient(Toners._7460, new IngredientInfo(IngredientType.BaseHigh, 1.208, ColorGroup.Yellow, Availability.Primary, 969, false, 0, 0, 0, 0.000, 1, "Concentrate Yellow medium"));
			AddIngredient(Toners._7500, new IngredientInfo(IngredientType.BaseHigh, 1.018, ColorGroup.Green, Availability.Primary, 970, false, 0, 0, 0, 0.000, 1, "Concentrate Green"));
			AddIngredient(Toners._7600, new IngredientInfo(IngredientType.BaseHigh, 1.000, ColorGroup.Blue, Availability.Primary, 971, false, 0, 0, 0, 0.000, 1, "Concentrate Blue green"));
			AddIngredient(Toners._7610, new IngredientInfo(IngredientType.BaseHigh, 1.000, ColorGroup.Violet, Availability.Primary, 972, false, 0, 0, 0, 0.000, 1, "Concentrate Blue red"));
			AddIngredient(Toners._7730, new IngredientInfo(IngredientType.BaseHigh, 0.986, ColorGroup.Magenta, Availability.Primary, 973, false, 0, 0, 0, 0.000, 1, "Concentrate Pink"));
			AddIngredient(Toners._7750, new IngredientInfo(IngredientType.BaseHigh, 0.966, ColorGroup.Magenta, Availability.Primary, 974, false, 0, 0, 0, 0.000, 1, "Concentrate Violet"));
			AddIngredient(Toners._7760, new IngredientInfo(IngredientType.BaseHigh, 0.995, ColorGroup.Magenta, Availability.Primary, 975, false, 0, 0, 0, 0.000, 1, "Concentrate Violet red"));

			// binder
			AddIngredient(Toners._5007, new IngredientInfo(IngredientType.SolidColor, 1.009, ColorGroup.Clear, Availability.Primary, 981, false, 0, 0, 0, 0.000, 1, "Epoxy Binder"));
            // The matt binder 5008 is typed BaseEffect while 5007 is SolidColor, the same split as
            // the sibling's bases 7002 and 7000; only 5007 is returned as BinderIngredient and
            // used as a conversion target.
            AddIngredient(Toners._5008, new IngredientInfo(IngredientType.BaseEffect, 1.172, ColorGroup.Clear, Availability.Primary, 982, false, 0, 0, 0, 0.000, 1, "Matt Epoxy Binder"));
			
			// aluminium
			AddIngredient(Toners._7910, new IngredientInfo(IngredientType.Aluminium, 0.967, ColorGroup.None, Availability.Primary, 1538, false, 0, 0, 0, 0.000, 1, "Aluminium Fine"));
			AddIngredient(Toners._7920, new IngredientInfo(IngredientType.Aluminium, 1.021, ColorGroup.None, Availability.Primary, 1545, false, 0, 0, 0, 0.000, 1, "Aluminium Medium"));
			AddIngredient(Toners._7930, new IngredientInfo(IngredientType.Aluminium, 1.034, ColorGroup.None, Availability.Primary, 1550, false, 0, 0, 0, 0.000, 1, "Aluminium Coarse"));
		}

		/// <summary>
		/// Nineteen entries: one takes the sibling's transparent base 7000 to this product's binder
		/// 5007, and each concentrate and aluminium code maps to itself at 1.000, every call
		/// passing true as its last argument; neither binder appears as a source.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Because the calls sit in an array initializer, every one runs in written order
			// before the check below, so a false result does not stop later registrations. For
			// example, if only the 7450 call returned false, the other eighteen still run and then
			// the exception is thrown.
			bool[] conversionFactorDuplicate = new bool[]
			{
				// Base = 5007
				AddConversionFactor(TopcoatPULowCost.Toners._7000, Toners._5007, 1.000, true),
				AddConversionFactor(Toners._7100, Toners._7100, 1.000, true),
				AddConversionFactor(Toners._7210, Toners._7210, 1.000, true),
				AddConversionFactor(Toners._7220, Toners._7220, 1.000, true),
				AddConversionFactor(Toners._7300, Toners._7300, 1.000, true),
				AddConversionFactor(Toners._7400, Toners._7400, 1.000, true),
				AddConversionFactor(Toners._7440, Toners._7440, 1.000, true),
				AddConversionFactor(Toners._7450, Toners._7450, 1.000, true),
				AddConversionFactor(Toners._7460, Toners._7460, 1.000, true),
				AddConversionFactor(Toners._7500, Toners._7500, 1.000, true),
				AddConversionFactor(Toners._7600, Toners._7600, 1.000, true),
				AddConversionFactor(Toners._7610, Toners._7610, 1.000, true),
				AddConversionFactor(Toners._7730, Toners._7730, 1.000, true),
				AddConversionFactor(Toners._7750, Toners._7750, 1.000, true),
				AddConversionFactor(Toners._7760, Toners._7760, 1.000, true),
				AddConversionFactor(Toners._7800, Toners._7800, 1.000, true),
				AddConversionFactor(Toners._7910, Toners._7910, 1.000, true),
				AddConversionFactor(Toners._7920, Toners._7920, 1.000, true),
				AddConversionFactor(Toners._7930, Toners._7930, 1.000, true),
			};

			// Check for duplicates.
			if (conversionFactorDuplicate.Contains(false))
				throw new System.Exception("Duplicate conversion factor found.");
		}
		
        /// <summary>
        /// Identifiers cannot start with a digit, so each constant is its code with a leading
        /// underscore, e.g. _7100 holds "7100". The sibling's Toners class holds equal strings
        /// under the same names, so references must be qualified, as the 7000 entry above is.
        /// </summary>
        internal static class Toners
		{
			internal const string _5007 = "5007";
			internal const string _5008 = "5008";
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
        }
    }

	internal sealed class TechFleetEpoxyFormulationSettings : TopcoatPULowCostFamilyFormulationSettings
	{
		private object context;
		private string defaultSubsetKM;
		private string defaultSubsetSSM;

		public override Object Context
        {
			get
            {
				return this.context;
			}
			// Always stores the value, but sets the KM default only when it is an ICPPProduct with
			// a subset named by guess_defaultSubsetKM. Null or a product lacking that subset
			// leaves defaultSubsetKM unchanged, so DefaultSubsetKM returns null until a matching
			// product is assigned and is not cleared afterwards: assign a matching product, then
			// null, and Context is null while the default stays "2K PU STD".
			set
            {
				this.context = value;
				var product = value as ICPPProduct;
				if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = guess_defaultSubsetKM;
				}
			}
		}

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
		/// This literal must stay equal to Toners._5007 and to the conversion target above;
		/// changing the binder code means updating all three.
		/// </summary>
		public override string BinderIngredient
		{
			get
			{
				return "5007";
			}
		}

		private string guess_defaultSubsetKM = "2K PU STD"; 
	}
}
