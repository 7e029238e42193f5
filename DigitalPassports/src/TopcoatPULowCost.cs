/*
 * Defines the family's primary-derived product, whose transparent base 7000 is also referenced by
 * the epoxy class. The constructor registers its settings class, InitializeIngredients fills the
 * ingredient table with two bases, fifteen concentrates and three aluminium grades, and
 * InitializeConversionFactors maps each of those twenty codes to itself. The settings class
 * returns 7000 as the binder and, on receiving a product as context, chooses a default KM subset
 * if that product contains the guessed name.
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
	/// <summary> Encapsulates knowledge and filtering specific to the TPULC product. </summary>
	[ComVisible(false)]
    public sealed class TopcoatPULowCost : ZENBEZAProduct
    {
    	/// <summary>
    	/// Internal, so only code in this assembly, such as the family factory, can create an
    	/// instance.
    	/// </summary>
    	internal TopcoatPULowCost()
    		: base(120, "Topcoat PU Low Cost", "TPULC")
		{
			// Ties IFormulationSettings to the settings class below, whose binder code is "7000".
			this.RegisterServiceByType<IFormulationSettings, TopcoatPULowCostFormulationSettings>();
		}

		/// <summary>
		/// True here and false in the epoxy class; no code in this class reads it.
		/// </summary>
		public override Boolean IsPrimaryDerived { get { return true; } }
		public override DateTime IntroductionDate { get { return new DateTime(2014, 6, 25); } }

		protected override void InitializeIngredients()
		{
			// bases set to order for in-conversion selector to display the bases in the correct order
			AddIngredient(Toners._7002, new IngredientInfo(IngredientType.BaseEffect, 1.243, ColorGroup.Clear, Availability.Primary, 1, false, 0, 0, 0, 0.000, 1, "Base Matt"));
			// The matt base takes order 1 and the transparent base order 2, so the matt base comes
			// first even though its constant is declared second; only 7000 is the binder and the
			// base named in the conversion table.
			AddIngredient(Toners._7000, new IngredientInfo(IngredientType.SolidColor, 0.966, ColorGroup.Clear, Availability.Primary, 2, false, 0, 0, 0, 0.000, 1, "Base Transparent"));

			// base colors (Fractal Ing, Specific Gravity, Color Group, Availability, Order, discontinued, Min Volume 14, Min qty 30mL, Min qty 75 mL, min level per kg, conversion factor)
			AddIngredient(Toners._7100, new IngredientInfo(IngredientType.BaseHigh, 1.672, ColorGroup.White, Availability.Primary, 3, false, 0, 0, 0, 0.000, 1, "Concentrate White"));
			AddIngredient(Toners._7800, new IngredientInfo(IngredientType.BaseHigh, 1.014, ColorGroup.Black, Availability.Primary, 4, false, 0, 0, 0, 0.000, 1, "Concentrate Black"));
			AddIngredient(Toners._7210, new IngredientInfo(IngredientType.BaseHigh, 1.326, ColorGroup.Red, Availability.Primary, 9, false, 0, 0, 0, 0.000, 1, "Concentrate Red ox."));
			AddIngredient(Toners._7220, new IngredientInfo(IngredientType.BaseHigh, 0.982, ColorGroup.Red, Availability.Primary, 11, false, 0, 0, 0, 0.000, 1, "Concentrate Red bright"));
			AddIngredient(Toners._7450, new IngredientInfo(IngredientType.BaseHigh, 1.347, ColorGroup.Yellow, Availability.Primary, 13, false, 0, 0, 0, 0.000, 1, "Concentrate Yellow bright"));
			AddIngredient(Toners._7500, new IngredientInfo(IngredientType.BaseHigh, 1.041, ColorGroup.Green, Availability.Primary, 15, false, 0, 0, 0, 0.000, 1, "Concentrate Green"));
			AddIngredient(Toners._7610, new IngredientInfo(IngredientType.BaseHigh, 0.993, ColorGroup.Violet, Availability.Primary, 17, false, 0, 0, 0, 0.000, 1, "Concentrate Blue red"));
			AddIngredient(Toners._7730, new IngredientInfo(IngredientType.BaseHigh, 0.986, ColorGroup.Magenta, Availability.Primary, 18, false, 0, 0, 0, 0.000, 1, "Concentrate Pink"));
			AddIngredient(Toners._7750, new IngredientInfo(IngredientType.BaseHigh, 0.966, ColorGroup.Magenta, Availability.Primary, 19, false, 0, 0, 0, 0.000, 1, "Concentrate Violet"));
			AddIngredient(Toners._7760, new IngredientInfo(IngredientType.BaseHigh, 0.991, ColorGroup.Magenta, Availability.Primary, 20, false, 0, 0, 0, 0.000, 1, "Concentrate Violet red"));
			// Order values are not contiguous (3, 4, 9, 11 and on up to 30) and do not follow line
			// order; 7400 here gets 24 while 7450 above has 13, so the position comes from the
			// number, not from where the line sits.
			AddIngredient(Toners._7400, new IngredientInfo(IngredientType.BaseHigh, 1.267, ColorGroup.Yellow, Availability.Primary, 24, false, 0, 0, 0, 0.000, 1, "Concentrate Yellow ox."));
			AddIngredient(Toners._7460, new IngredientInfo(IngredientType.BaseHigh, 1.323, ColorGroup.Yellow, Availability.Primary, 25, false, 0, 0, 0, 0.000, 1, "Concentrate Yellow medium"));
			AddIngredient(Toners._7440, new IngredientInfo(IngredientType.BaseHigh, 1.137, ColorGroup.Yellow, Availability.Primary, 27, false, 0, 0, 0, 0.000, 1, "Concentrate Yellow red"));
			AddIngredient(Toners._7600, new IngredientInfo(IngredientType.BaseHigh, 0.984, ColorGroup.Blue, Availability.Primary, 29, false, 0, 0, 0, 0.000, 1, "Concentrate Blue green"));
			AddIngredient(Toners._7300, new IngredientInfo(IngredientType.BaseHigh, 1.052, ColorGroup.Red, Availability.Primary, 30, false, 0, 0, 0, 0.000, 1, "Concentrate Orange"));

			// aluminium
			AddIngredient(Toners._7910, new IngredientInfo(IngredientType.Aluminium, 0.967, ColorGroup.None, Availability.Primary, 1540, false, 0, 0, 0, 0.000, 1, "Aluminium Fine"));
			// Same three aluminium codes and specific gravities as the epoxy class, but order
			// values 1540, 1546 and 1551 instead of 1538, 1545 and 1550.
			AddIngredient(Toners._7920, new IngredientInfo(IngredientType.Aluminium, 1.021, ColorGroup.None, Availability.Primary, 1546, false, 0, 0, 0, 0.000, 1, "Aluminium Medium"));
			AddIngredient(Toners._7930, new IngredientInfo(IngredientType.Aluminium, 1.034, ColorGroup.None, Availability.Primary, 1551, false, 0, 0, 0, 0.000, 1, "Aluminium Coarse"));
		}

		/// <summary>
		/// Twenty self-mappings at factor 1.000: both bases and all fifteen concentrates pass false
		/// as the last argument, while only the three aluminium codes pass true, which differs from
		/// the epoxy class where every call passes true.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The array initializer evaluates all twenty calls before the check, so every
			// registration is attempted even when an earlier call returns false; one exception
			// covers any number of failures.
			bool[] conversionFactorDuplicate = new bool[]
			{
				// Base = 7000
				AddConversionFactor(Toners._7000, Toners._7000, 1.000, false),
				AddConversionFactor(Toners._7002, Toners._7002, 1.000, false),
				AddConversionFactor(Toners._7100, Toners._7100, 1.000, false),
				AddConversionFactor(Toners._7210, Toners._7210, 1.000, false),
				AddConversionFactor(Toners._7220, Toners._7220, 1.000, false),
				AddConversionFactor(Toners._7300, Toners._7300, 1.000, false),
				AddConversionFactor(Toners._7400, Toners._7400, 1.000, false),
				AddConversionFactor(Toners._7440, Toners._7440, 1.000, false),
				AddConversionFactor(Toners._7450, Toners._7450, 1.000, false),
				AddConversionFactor(Toners._7460, Toners._7460, 1.000, false),
				AddConversionFactor(Toners._7500, Toners._7500, 1.000, false),
				AddConversionFactor(Toners._7600, Toners._7600, 1.000, false),
				AddConversionFactor(Toners._7610, Toners._7610, 1.000, false),
				AddConversionFactor(Toners._7730, Toners._7730, 1.000, false),
				AddConversionFactor(Toners._7750, Toners._7750, 1.000, false),
				AddConversionFactor(Toners._7760, Toners._7760, 1.000, false),
				AddConversionFactor(Toners._7800, Toners._7800, 1.000, false),
				AddConversionFactor(Toners._7910, Toners._7910, 1.000, true),
				AddConversionFactor(Toners._7920, Toners._7920, 1.000, true),
				AddConversionFactor(Toners._7930, Toners._7930, 1.000, true),
			};

			// Check for duplicates.
			if (conversionFactorDuplicate.Contains(false))
				throw new System.Exception("Duplicate conversion factor found.");
		}

        /// <summary>
        /// The epoxy class uses _7000 from this class for its one cross-product conversion, so
        /// renaming or removing that constant affects it too.
        /// </summary>
        internal static class Toners
		{
			internal const string _7000 = "7000";
			internal const string _7002 = "7002";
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

	/// <summary>
	/// Mirrors the epoxy settings class; only the returned binder code differs, and each instance
	/// keeps its own context and subset state.
	/// </summary>
	internal sealed class TopcoatPULowCostFormulationSettings : TopcoatPULowCostFamilyFormulationSettings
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
			// Keeps any assigned value; defaultSubsetKM changes only when the value is an
			// ICPPProduct whose GetSubset finds the guessed name, so a later non-matching context
			// leaves the earlier default in place.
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
		/// Must match Toners._7000; the epoxy class converts this same code into its own binder
		/// 5007.
		/// </summary>
		public override string BinderIngredient
		{
			get
			{
				return "7000";
			}
		}

        /// <summary>
        /// Set by the field initializer at construction, so the name is available before the first
        /// Context assignment.
        /// </summary>
        private string guess_defaultSubsetKM = "2K PU STD";
	}
}
