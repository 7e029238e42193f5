/*
 * Defines derived product 74, code S80, whose only entries other than pigments are the gloss
 * corrector and its own converter S80. The constructor registers a conversion handler and then a
 * formulation settings type. The ingredient override fills the table from the nested Toners codes.
 * The conversion override maps each family source code onto a toner: every code maps onto the same
 * spelling with factor 1, except S2000, which maps onto S80 with a smaller factor. Any
 * registration that returns false makes construction throw.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Agents;
using SELROTEC.DDC.Fractal;
using FRA = SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides the Superthane 2K S80 product.
    /// </summary>
    [ComVisible(false)]
    public sealed class Superthane2KS80 : ZENBEZAProduct
    {
        /// <summary>
        /// Creates a new instance of the <see cref="Superthane2KS80"/> class.
        /// If you have custom registrations, it would be best to perform those during product
        /// creation.
        /// </summary>
        internal Superthane2KS80()
            : base(74, "Superthane 2K S80", "S80")
        {
            // The private helper runs before the settings registration, in the same order
            // DalvitiaBTLV250 uses.
            this.InitCustomRegistrations();

            this.RegisterServiceByType<IFormulationSettings, Superthane2KS80FormulationSettings>();
        }

        /// <summary>
        /// Initializes any services that provides custom functionality.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // DalvitiaBTLV250 registers its own handler type under this same
            // FormulaConversionHandlerBase key.
            this.RegisterServiceByType<FormulaConversionHandlerBase, Superthane2KS80_ConversionHandler>();
        }

        #region Properties and other methods

        /// <summary>
        /// Gets whether or not this product is a primary product, but always returns false.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Returns false, as DalvitiaBTLV250 does.
            get { return false; }
        }

        /// <summary>
        /// Gets the introduction date of this product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2011, 01, 04); }
        }

        #endregion

        #region Initialization methods

        /// <summary>
        /// Initializes the ingredient list for this product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Every entry matches DalvitiaBTLV250's list except the converter and the ordering
            // numbers of the last few entries. Here the gloss corrector takes 15 and the orange
            // takes 20.
            AddIngredient(Toners._01, new IngredientInfo(IngredientType.Pigment, 1.785, ColorGroup.White, FRA.Availability.InStock, 1, false, 0, 2, 0, 0, 1, "White"));
            AddIngredient(Toners._02, new IngredientInfo(IngredientType.Pigment, 1.239, ColorGroup.Yellow, FRA.Availability.InStock, 2, false, 0, 2, 0, 0, 1, "Yellow oxide"));
            AddIngredient(Toners._09, new IngredientInfo(IngredientType.Pigment, 1.026, ColorGroup.Yellow, FRA.Availability.InStock, 6, false, 0, 2, 0, 0, 1, "Bright yellow"));
            AddIngredient(Toners._12, new IngredientInfo(IngredientType.Pigment, 1.029, ColorGroup.Red, FRA.Availability.InStock, 7, false, 0, 2, 0, 0, 1, "Bright red"));
            AddIngredient(Toners._14, new IngredientInfo(IngredientType.Pigment, 1.007, ColorGroup.Red, FRA.Availability.InStock, 8, false, 0, 2, 0, 0, 1, "Red Violet"));
            AddIngredient(Toners._15, new IngredientInfo(IngredientType.Pigment, 1.341, ColorGroup.Red, FRA.Availability.InStock, 9, false, 0, 2, 0, 0, 1, "Red oxide"));
            AddIngredient(Toners._16, new IngredientInfo(IngredientType.Pigment, 1.015, ColorGroup.Violet, FRA.Availability.InStock, 10, false, 0, 2, 0, 0, 1, "Violet"));
            AddIngredient(Toners._17, new IngredientInfo(IngredientType.Pigment, 1.031, ColorGroup.Blue, FRA.Availability.InStock, 11, false, 0, 2, 0, 0, 1, "Blue"));
            AddIngredient(Toners._19, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Green, FRA.Availability.InStock, 12, false, 0, 2, 0, 0, 1, "Green"));
            AddIngredient(Toners._20, new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.Black, FRA.Availability.InStock, 13, false, 0, 2, 0, 0, 1, "Black"));
            // The converter has density 0.997 and 0.4 in the ninth place, while the S2000 clear
            // binder has 1.023 and 0.35.
            AddIngredient(Toners._S80, new IngredientInfo(IngredientType.Converter, 0.997, ColorGroup.Clear, FRA.Availability.InStock, 14, false, 0, 1, 0.4, 0, 1, "Converter"));
            // The only Modifier entry.
            AddIngredient(Toners._2KMAT, new IngredientInfo(IngredientType.Modifier, 1.359, ColorGroup.Clear, FRA.Availability.InStock, 15, false, 0, 2, 0, 0, 1, "Gloss corrector"));
            AddIngredient(Toners._25, new IngredientInfo(IngredientType.Pigment, 1.027, ColorGroup.Black, FRA.Availability.InStock, 16, false, 0, 2, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._26, new IngredientInfo(IngredientType.Pigment, 1.326, ColorGroup.Yellow, FRA.Availability.InStock, 17, false, 0, 2, 0, 0, 1, "Yellow Bright"));
            AddIngredient(Toners._27, new IngredientInfo(IngredientType.Pigment, 1.119, ColorGroup.Yellow, FRA.Availability.InStock, 18, false, 0, 2, 0, 0, 1, "Reddish yellow"));
            AddIngredient(Toners._81, new IngredientInfo(IngredientType.Pigment, 1.011, ColorGroup.Magenta, FRA.Availability.InStock, 19, false, 0, 2, 0, 0, 1, "Magenta"));
            AddIngredient(Toners._28, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Red, FRA.Availability.InStock, 20, false, 0, 2, 0, 0, 1, "Orange"));
        }

        /// <summary>
        /// Initializes the conversion factors for this product.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all seventeen AddConversionFactor calls before
            // Contains(false) checks them. Sixteen map a source code onto the same code with
            // factor 1. The last maps source S2000 onto toner S80 with factor 0.8076899719, the
            // only factor other than 1 across the three products.
            if (new[]{
				AddConversionFactor("01", Toners._01, 1, false),
				AddConversionFactor("02", Toners._02, 1, false),
				AddConversionFactor("09", Toners._09, 1, false),
				AddConversionFactor("12", Toners._12, 1, false),
				AddConversionFactor("14", Toners._14, 1, false),
				AddConversionFactor("15", Toners._15, 1, false),
				AddConversionFactor("16", Toners._16, 1, false),
				AddConversionFactor("17", Toners._17, 1, false),
				AddConversionFactor("19", Toners._19, 1, false),
				AddConversionFactor("20", Toners._20, 1, false),
				AddConversionFactor("25", Toners._25, 1, false),
				AddConversionFactor("26", Toners._26, 1, false),
				AddConversionFactor("27", Toners._27, 1, false),
				AddConversionFactor("28", Toners._28, 1, false),
				AddConversionFactor("2KMAT", Toners._2KMAT, 1, false),
				AddConversionFactor("81", Toners._81, 1, false),
				AddConversionFactor("S2000", Toners._S80, 0.8076899719, false),
			}.Contains(false))
            {
                // Thrown after every registration has run, whenever any of them returned false.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        /// <summary>
        /// Provides toner codes for use with ingredient and conversion factor 
        /// retrieving/setting methods.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The values equal the family's codes except _S80, which takes the place of _S2000. No
            /// S2000 constant exists here, so the source code S2000 appears only as a literal in
            /// the conversion list.
            /// </summary>
            internal const string _01 = "01";
            internal const string _02 = "02";
            internal const string _09 = "09";
            internal const string _12 = "12";
            internal const string _14 = "14";
            internal const string _15 = "15";
            internal const string _16 = "16";
            internal const string _17 = "17";
            internal const string _19 = "19";
            internal const string _20 = "20";
            internal const string _25 = "25";
            internal const string _26 = "26";
            internal const string _27 = "27";
            internal const string _28 = "28";
            internal const string _2KMAT = "2KMAT";
            internal const string _81 = "81";
            internal const string _S80 = "S80";
        }
    }

}
