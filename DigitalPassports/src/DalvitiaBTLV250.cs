/*
 * Defines derived product 76, code B250, whose toners use B-prefixed codes. The constructor
 * registers a conversion handler and a formulation settings type. The two protected overrides fill
 * two tables from the nested Toners constants: the ingredient table, and a table that maps each
 * family source code onto one of this product's toners. Construction fails with an exception if
 * any conversion registration returns false.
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
    /// Provides the Dalvitia BT LV250 product.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV250 : ZENBEZAProduct
    {
        /// <summary>
        /// Creates a new instance of the <see cref="DalvitiaBTLV250"/> class.
        /// If you have custom registrations, it would be best to perform those during product
        /// creation.
        /// </summary>
        internal DalvitiaBTLV250()
            : base(76, "Dalvitia BT LV250", "B250")
        {
            // The conversion handler is registered before the settings. Each of the three products
            // the factory builds registers its own settings type under IFormulationSettings.
            this.InitCustomRegistrations();

            // DalvitiaBTLV250FormulationSettings sets a default KM subset only when its Context is
            // a product that exposes a subset named "S2000 STD".
            this.RegisterServiceByType<IFormulationSettings, DalvitiaBTLV250FormulationSettings>();
        }

        /// <summary>
        /// Initializes any services that provides custom functionality.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The handler type is specific to this product. Superthane2KS80 registers a different
            // type under the same FormulaConversionHandlerBase key, and Superthane2KS2000
            // registers none.
            this.RegisterServiceByType<FormulaConversionHandlerBase, DalvitiaBTLV250_ConversionHandler>();
        }

        #region Properties and other methods

        /// <summary>
        /// Gets whether or not this product is a primary product, but always returns false.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Of the three products the factory builds, only Superthane2KS2000 returns true here.
            get { return false; }
        }

        /// <summary>
        /// Gets the introduction date of this product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2011, 01, 05); }
        }

        #endregion

        #region Initialization methods

        /// <summary>
        /// Initializes the ingredient list for this product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each entry keys an IngredientInfo by this product's toner code. Every pigment passes
            // 2 as the eighth argument, 0 as the ninth and 1 as the last number. The fifth numbers
            // run 1, 2, then 6 to 14, then 16 to 21, so 3 to 5 and 15 are not used in this
            // product.
            AddIngredient(Toners._B210, new IngredientInfo(IngredientType.Pigment, 1.785, ColorGroup.White, FRA.Availability.InStock, 1, false, 0, 2, 0, 0, 1, "White"));
            AddIngredient(Toners._B242, new IngredientInfo(IngredientType.Pigment, 1.239, ColorGroup.Yellow, FRA.Availability.InStock, 2, false, 0, 2, 0, 0, 1, "Yellow oxide"));
            AddIngredient(Toners._B244, new IngredientInfo(IngredientType.Pigment, 1.026, ColorGroup.Yellow, FRA.Availability.InStock, 6, false, 0, 2, 0, 0, 1, "Bright yellow"));
            AddIngredient(Toners._B225, new IngredientInfo(IngredientType.Pigment, 1.029, ColorGroup.Red, FRA.Availability.InStock, 7, false, 0, 2, 0, 0, 1, "Bright red"));
            AddIngredient(Toners._B272, new IngredientInfo(IngredientType.Pigment, 1.007, ColorGroup.Red, FRA.Availability.InStock, 8, false, 0, 2, 0, 0, 1, "Red Violet"));
            AddIngredient(Toners._B223, new IngredientInfo(IngredientType.Pigment, 1.341, ColorGroup.Red, FRA.Availability.InStock, 9, false, 0, 2, 0, 0, 1, "Red oxide"));
            AddIngredient(Toners._B271, new IngredientInfo(IngredientType.Pigment, 1.015, ColorGroup.Violet, FRA.Availability.InStock, 10, false, 0, 2, 0, 0, 1, "Violet"));
            AddIngredient(Toners._B262, new IngredientInfo(IngredientType.Pigment, 1.031, ColorGroup.Blue, FRA.Availability.InStock, 11, false, 0, 2, 0, 0, 1, "Blue"));
            AddIngredient(Toners._B252, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Green, FRA.Availability.InStock, 12, false, 0, 2, 0, 0, 1, "Green"));
            AddIngredient(Toners._B216, new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.Black, FRA.Availability.InStock, 13, false, 0, 2, 0, 0, 1, "Black"));
            // The converter is the only entry with 1 and 0.35 in the eighth and ninth places. The
            // family's clear binder carries the same pair, while the Superthane2KS80 converter
            // passes 1 and 0.4.
            AddIngredient(Toners._B205, new IngredientInfo(IngredientType.Converter, 1.023, ColorGroup.Clear, FRA.Availability.InStock, 14, false, 0, 1, 0.35, 0, 1, "Clear binder"));
            AddIngredient(Toners._B215, new IngredientInfo(IngredientType.Pigment, 1.027, ColorGroup.Black, FRA.Availability.InStock, 16, false, 0, 2, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._B243, new IngredientInfo(IngredientType.Pigment, 1.326, ColorGroup.Yellow, FRA.Availability.InStock, 17, false, 0, 2, 0, 0, 1, "Yellow Bright"));
            AddIngredient(Toners._B241, new IngredientInfo(IngredientType.Pigment, 1.119, ColorGroup.Yellow, FRA.Availability.InStock, 18, false, 0, 2, 0, 0, 1, "Reddish yellow"));
            AddIngredient(Toners._B270, new IngredientInfo(IngredientType.Pigment, 1.011, ColorGroup.Magenta, FRA.Availability.InStock, 19, false, 0, 2, 0, 0, 1, "Magenta"));
            // The only Modifier entry. It takes 20, after the deep black, while Superthane2KS80
            // gives its gloss corrector 15.
            AddIngredient(Toners._475, new IngredientInfo(IngredientType.Modifier, 1.359, ColorGroup.Clear, FRA.Availability.InStock, 20, false, 0, 2, 0, 0, 1, "Gloss corrector"));
            AddIngredient(Toners._B231, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Red, FRA.Availability.InStock, 21, false, 0, 2, 0, 0, 1, "Orange"));
        }

        /// <summary>
        /// Initializes the conversion factors for this product.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all seventeen AddConversionFactor calls before LINQ
            // Contains(false) inspects the results, so a failing call does not stop the later
            // ones. Each pair maps a family source code, written as a literal, onto this product's
            // toner with factor 1. For example, "01" maps to B210 and "S2000" maps to B205.
            if (new[]{
				AddConversionFactor("01", Toners._B210, 1, false),
				AddConversionFactor("02", Toners._B242, 1, false),
				AddConversionFactor("09", Toners._B244, 1, false),
				AddConversionFactor("12", Toners._B225, 1, false),
				AddConversionFactor("14", Toners._B272, 1, false),
				AddConversionFactor("15", Toners._B223, 1, false),
				AddConversionFactor("16", Toners._B271, 1, false),
				AddConversionFactor("17", Toners._B262, 1, false),
				AddConversionFactor("19", Toners._B252, 1, false),
				AddConversionFactor("20", Toners._B216, 1, false),
				AddConversionFactor("25", Toners._B215, 1, false),
				AddConversionFactor("26", Toners._B243, 1, false),
				AddConversionFactor("27", Toners._B241, 1, false),
				AddConversionFactor("28", Toners._B231, 1, false),
				AddConversionFactor("2KMAT", Toners._475, 1, false),
				AddConversionFactor("81", Toners._B270, 1, false),
				AddConversionFactor("S2000", Toners._B205, 1, false),
			}.Contains(false))
            {
                // A single false result is enough to throw. The message does not say which code
                // failed, and registrations that already succeeded stay in place.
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
            /// These are the keys used by both initializers above. "475" is the only value without
            /// the B prefix; it names the gloss corrector and is mapped from source code "2KMAT".
            /// </summary>
            internal const string _475 = "475";
            internal const string _B205 = "B205";
            internal const string _B210 = "B210";
            internal const string _B215 = "B215";
            internal const string _B216 = "B216";
            internal const string _B223 = "B223";
            internal const string _B225 = "B225";
            internal const string _B231 = "B231";
            internal const string _B241 = "B241";
            internal const string _B242 = "B242";
            internal const string _B243 = "B243";
            internal const string _B244 = "B244";
            internal const string _B252 = "B252";
            internal const string _B262 = "B262";
            internal const string _B270 = "B270";
            internal const string _B271 = "B271";
            internal const string _B272 = "B272";
        }
    }

}
