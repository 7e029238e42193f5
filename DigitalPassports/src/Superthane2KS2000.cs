/*
 * Defines the family's primary product, number 73 with code S200, whose toner codes are the same
 * strings as the family's source codes. The constructor registers only a formulation settings type
 * and no conversion handler. The ingredient override fills the table from the nested Toners
 * constants. The conversion override maps each source code onto the identically spelled toner with
 * factor 1 and throws if any registration returns false.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using FRA = SELROTEC.DDC.Fractal;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides the Superthane 2K S2000 product.
    /// </summary>
    [ComVisible(false)]
    public sealed class Superthane2KS2000 : ZENBEZAProduct
    {
        /// <summary>
        /// Creates a new instance of the <see cref="Superthane2KS2000"/> class.
        /// If you have custom registrations, it would be best to perform those during product
        /// creation.
        /// </summary>
        internal Superthane2KS2000()
            : base(73, "Superthane 2K S2000", "S200")
        {
            // Only the settings type is registered here. Superthane2KS80 and DalvitiaBTLV250 also
            // register a conversion handler.
            this.RegisterServiceByType<IFormulationSettings, Superthane2KS2000FormulationSettings>();
        }

        #region Properties and other methods

        /// <summary>
        /// Gets whether or not this product is a primary product, which it always is.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // This is the only one of the factory's three products that returns true.
            get { return true; }
        }

        /// <summary>
        /// Gets the introduction date of this product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2011, 01, 03); }
        }

        #endregion

        #region Initialization methods

        /// <summary>
        /// Initializes the ingredient list for this product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The entries follow the family's UpdateIngredient list in order, fifth number and
            // last number, but use InStock availability. The last number is 1.75 for 09, 12, 14,
            // 16 and 28; 1.24 for 15, 17 and 19; 3.4 for 26, 27 and 81; 0.93 for S2000; and 1 for
            // the rest.
            AddIngredient(Toners._01, new IngredientInfo(IngredientType.Pigment, 1.785, ColorGroup.White, FRA.Availability.InStock, 1, false, 0, 2, 0, 0, 1, "White"));
            AddIngredient(Toners._02, new IngredientInfo(IngredientType.Pigment, 1.239, ColorGroup.Yellow, FRA.Availability.InStock, 2, false, 0, 2, 0, 0, 1, "Yellow oxide"));
            AddIngredient(Toners._09, new IngredientInfo(IngredientType.Pigment, 1.026, ColorGroup.Yellow, FRA.Availability.InStock, 6, false, 0, 2, 0, 0, 1.75, "Bright yellow"));
            AddIngredient(Toners._12, new IngredientInfo(IngredientType.Pigment, 1.028, ColorGroup.Red, FRA.Availability.InStock, 7, false, 0, 2, 0, 0, 1.75, "Bright red"));
            AddIngredient(Toners._14, new IngredientInfo(IngredientType.Pigment, 1.009, ColorGroup.Red, FRA.Availability.InStock, 8, false, 0, 2, 0, 0, 1.75, "Red Violet"));
            AddIngredient(Toners._15, new IngredientInfo(IngredientType.Pigment, 1.341, ColorGroup.Red, FRA.Availability.InStock, 9, false, 0, 2, 0, 0, 1.24, "Red oxide"));
            AddIngredient(Toners._16, new IngredientInfo(IngredientType.Pigment, 1.015, ColorGroup.Violet, FRA.Availability.InStock, 10, false, 0, 2, 0, 0, 1.75, "Violet"));
            AddIngredient(Toners._17, new IngredientInfo(IngredientType.Pigment, 1.031, ColorGroup.Blue, FRA.Availability.InStock, 11, false, 0, 2, 0, 0, 1.24, "Blue"));
            AddIngredient(Toners._19, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Green, FRA.Availability.InStock, 12, false, 0, 2, 0, 0, 1.24, "Green"));
            AddIngredient(Toners._20, new IngredientInfo(IngredientType.Pigment, 1.051, ColorGroup.Black, FRA.Availability.InStock, 13, false, 0, 2, 0, 0, 1, "Black"));
            // The converter is keyed by its source code S2000. It is the only entry passing 1 and
            // 0.35 in the eighth and ninth places, where the pigments pass 2 and 0.
            AddIngredient(Toners._S2000, new IngredientInfo(IngredientType.Converter, 1.023, ColorGroup.Clear, FRA.Availability.InStock, 14, false, 0, 1, 0.35, 0, 0.93, "Clear binder"));
            AddIngredient(Toners._25, new IngredientInfo(IngredientType.Pigment, 1.029, ColorGroup.Black, FRA.Availability.InStock, 16, false, 0, 2, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._26, new IngredientInfo(IngredientType.Pigment, 1.326, ColorGroup.Yellow, FRA.Availability.InStock, 17, false, 0, 2, 0, 0, 3.4, "Yellow Bright"));
            AddIngredient(Toners._27, new IngredientInfo(IngredientType.Pigment, 1.119, ColorGroup.Yellow, FRA.Availability.InStock, 18, false, 0, 2, 0, 0, 3.4, "Reddish yellow"));
            AddIngredient(Toners._81, new IngredientInfo(IngredientType.Pigment, 1.011, ColorGroup.Magenta, FRA.Availability.InStock, 19, false, 0, 2, 0, 0, 3.4, "Magenta"));
            AddIngredient(Toners._2KMAT, new IngredientInfo(IngredientType.Modifier, 1.359, ColorGroup.Clear, FRA.Availability.InStock, 20, false, 0, 2, 0, 0, 1, "Gloss corrector"));
            AddIngredient(Toners._28, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Red, FRA.Availability.InStock, 21, false, 0, 2, 0, 0, 1.75, "Orange"));
        }

        /// <summary>
        /// Initializes the conversion factors for this product.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer forces all seventeen AddConversionFactor calls to run before
            // Contains(false) checks them. Every source code maps onto the toner with the same
            // spelling, with factor 1 throughout.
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
				AddConversionFactor("S2000", Toners._S2000, 1, false),
			}.Contains(false))
            {
                // Thrown when at least one call above returned false. By this point every
                // registration, earlier or later, has already run.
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
            /// The derived products repeat these strings as literal source codes. Renaming one here
            /// means updating the matching literals in Superthane2KS80 and DalvitiaBTLV250.
            /// </summary>
            internal const string _01 = "01";
            /// <summary>
            /// Each value is its name without the leading underscore. The family declares its own
            /// Toners class with the same seventeen names and values, and the two classes are
            /// separate.
            /// </summary>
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
            /// <summary>
            /// Here S2000 names this product's converter. Superthane2KS80 maps the same source code
            /// onto its own S80 toner with a different factor.
            /// </summary>
            internal const string _S2000 = "S2000";
        }
    }

}
