/*
 * Defines the Trinar product, number 255, with its own 13 toners, none shared with TriEscent. The
 * constructor registers TrinarFormulationSettings as its IFormulationSettings.
 * InitializeIngredients adds one entry per Toners constant, and InitializeConversionFactors maps
 * each toner to itself with a factor of 1.0, failing if any pair comes back marked as a duplicate.
 * The TriEscent family factory's derived list holds only a TriEscent, not a Trinar.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Represents a <see cref="ICPPProduct"/> for a Trinar
    /// </summary>
    [ComVisible(false)]
    public sealed class Trinar : ZENBEZAProduct
    {
        #region Construction

        /// <summary>
        /// Passes 255 as the product number, plus the name and short code, to the base, then
        /// registers TrinarFormulationSettings to answer IFormulationSettings requests on this
        /// product.
        /// </summary>
        internal Trinar()
            : base(255 /* Number */, "Trinar", "TRINAR")
        {
            this.RegisterServiceByType<IFormulationSettings, TrinarFormulationSettings>();
        }

        #endregion


        #region Public Interface

        /// <summary>
        /// Gets a value indicating whether this instance is primary derived.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is primary derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived
        {
            // False here, whereas TriEscent returns true.
            get { return false; }
        }

        /// <summary>
        /// Gets the date on which this product was introduced.
        /// </summary>
        /// <value>
        /// The introduction date.
        /// </value>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 2, 28); }
        }
        #endregion
        /// <summary>
        /// Thirteen keys whose values equal their names minus the leading underscore; none of these
        /// ids appear in TriEscent's toner list.
        /// </summary>
        internal static class Toners
        {
            internal const string _CKB3C38495 = "CKB3C38495";
            internal const string _CKG3C38503 = "CKG3C38503";
            internal const string _CKG3C38505 = "CKG3C38505";
            internal const string _CKG3C38506 = "CKG3C38506";
            internal const string _CKL3C38501 = "CKL3C38501";
            internal const string _CKL3C38502 = "CKL3C38502";
            internal const string _CKL3C38507 = "CKL3C38507";
            internal const string _CKN3C38498 = "CKN3C38498";
            internal const string _CKR3C38496 = "CKR3C38496";
            internal const string _CKR3C38497 = "CKR3C38497";
            internal const string _CKT3C38499 = "CKT3C38499";
            internal const string _CKW3C38494 = "CKW3C38494";
            internal const string _CKY3C38500 = "CKY3C38500";
        }

        #region Ingredients

        protected override void InitializeIngredients()
        {
            // Unlike TriEscent, the second argument varies per toner, from 1.21 to 1.33. The
            // fifth-argument values are distinct and rise in list order but are not consecutive.
            // CKT3C38499 is the one entry whose last-argument name, Almond, differs from its
            // Yellow colour group.
            this.AddIngredient(Toners._CKB3C38495, new IngredientInfo(IngredientType.Toner, 1.33, ColorGroup.Black, Availability.Over, 17437, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
            this.AddIngredient(Toners._CKG3C38503, new IngredientInfo(IngredientType.Toner, 1.28, ColorGroup.Green, Availability.Over, 17483, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.AddIngredient(Toners._CKG3C38505, new IngredientInfo(IngredientType.Toner, 1.25, ColorGroup.Green, Availability.Over, 17487, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.AddIngredient(Toners._CKG3C38506, new IngredientInfo(IngredientType.Toner, 1.24, ColorGroup.Green, Availability.Over, 17488, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.AddIngredient(Toners._CKL3C38501, new IngredientInfo(IngredientType.Toner, 1.22, ColorGroup.Blue, Availability.Over, 17489, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.AddIngredient(Toners._CKL3C38502, new IngredientInfo(IngredientType.Toner, 1.24, ColorGroup.Blue, Availability.Over, 17490, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.AddIngredient(Toners._CKL3C38507, new IngredientInfo(IngredientType.Toner, 1.25, ColorGroup.Blue, Availability.Over, 17491, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.AddIngredient(Toners._CKN3C38498, new IngredientInfo(IngredientType.Toner, 1.22, ColorGroup.Brown, Availability.Over, 17496, false, 0.0, 0, 0.0, 0.0, 1.0, "Brown"));
            this.AddIngredient(Toners._CKR3C38496, new IngredientInfo(IngredientType.Toner, 1.26, ColorGroup.Red, Availability.Over, 17501, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
            this.AddIngredient(Toners._CKR3C38497, new IngredientInfo(IngredientType.Toner, 1.26, ColorGroup.Red, Availability.Over, 17502, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
            this.AddIngredient(Toners._CKT3C38499, new IngredientInfo(IngredientType.Toner, 1.23, ColorGroup.Yellow, Availability.Over, 17504, false, 0.0, 0, 0.0, 0.0, 1.0, "Almond"));
            this.AddIngredient(Toners._CKW3C38494, new IngredientInfo(IngredientType.Toner, 1.29, ColorGroup.White, Availability.Over, 17505, false, 0.0, 0, 0.0, 0.0, 1.0, "White"));
            this.AddIngredient(Toners._CKY3C38500, new IngredientInfo(IngredientType.Toner, 1.21, ColorGroup.Yellow, Availability.Over, 17507, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
        }

        #endregion

        #region Conversion Factors

        /// <summary>
        /// Registers a factor of 1.0 from each of the 13 toners to itself; as in TriEscent, the
        /// array initializer runs every call before any result is checked.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            bool[] _duplicates = new bool[]
            {
		base.AddConversionFactor(Toners._CKB3C38495, Toners._CKB3C38495, 1.0),
		base.AddConversionFactor(Toners._CKG3C38503, Toners._CKG3C38503, 1.0),
		base.AddConversionFactor(Toners._CKG3C38505, Toners._CKG3C38505, 1.0),
		base.AddConversionFactor(Toners._CKG3C38506, Toners._CKG3C38506, 1.0),
		base.AddConversionFactor(Toners._CKL3C38501, Toners._CKL3C38501, 1.0),
		base.AddConversionFactor(Toners._CKL3C38502, Toners._CKL3C38502, 1.0),
		base.AddConversionFactor(Toners._CKL3C38507, Toners._CKL3C38507, 1.0),
		base.AddConversionFactor(Toners._CKN3C38498, Toners._CKN3C38498, 1.0),
		base.AddConversionFactor(Toners._CKR3C38496, Toners._CKR3C38496, 1.0),
		base.AddConversionFactor(Toners._CKR3C38497, Toners._CKR3C38497, 1.0),
		base.AddConversionFactor(Toners._CKT3C38499, Toners._CKT3C38499, 1.0),
		base.AddConversionFactor(Toners._CKW3C38494, Toners._CKW3C38494, 1.0),
		base.AddConversionFactor(Toners._CKY3C38500, Toners._CKY3C38500, 1.0)
            };

            // A single false result, which marks a duplicate pair, aborts initialisation with a
            // plain Exception after all pairs have been tried; an all-true array passes.
            if (_duplicates.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion
    }

}
