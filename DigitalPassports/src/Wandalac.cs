/*
 * Defines the Wandalac product. Its constructor registers a formulation-settings service, and
 * overrides of the base hooks declare eighteen toner ingredients and an identity conversion factor
 * for each of them. Both lists take their keys from the string constants in the nested Toners
 * class, so an ingredient and its conversion factor refer to the same code. Conversion
 * registration runs every AddConversionFactor call, collects the results in an array and throws if
 * any call returned false.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;

    [ComVisible(false)]
    public sealed class Wandalac : ZENBEZAProduct
    {
        /// <summary>
        /// The 40 passed to the base must equal the number that GetWandalac passes to
        /// GetDerivedProduct, or that lookup cannot return this product. The constructor is
        /// internal, and the factory's static list creates the instance.
        /// </summary>
        internal Wandalac() : base(40, "Wandalac", "WLAC")
        {
            // Maps IFormulationSettings to WandalacFormulationSettings. That class chooses its
            // default subset once its Context is set to a product.
            this.RegisterServiceByType<IFormulationSettings, WandalacFormulationSettings>();
        }

        #region IPrimaryDerivedProduct Members

        /// <summary>
        /// Returns true unconditionally, with no dependence on instance state.
        /// </summary>
        public override bool IsPrimaryDerived { get { return true; } }

        #endregion

        #region IProductSpecification Members

        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each read, but the value is fixed.
            get { return new DateTime(2001, 3, 18); }
        }

        #endregion

        #region IProductProfile Members

        /// <summary>
        /// Each call pairs a Toners key with an IngredientInfo. The integer after Availability
        /// rises through the list without repeats (1, 2, 3, 4, 7, 11, … 28), so keep that order
        /// when inserting an entry.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient(Toners._1100, new IngredientInfo(IngredientType.MainToner, 1.044, ColorGroup.W, Availability.Wide, 1, false, 0, 0, 0, 0, 0, "White"));
            this.AddIngredient(Toners._1860, new IngredientInfo(IngredientType.MainToner, 0.947, ColorGroup.N, Availability.Wide, 2, false, 0, 0, 0, 0, 0, "Black"));
            this.AddIngredient(Toners._1240, new IngredientInfo(IngredientType.MainToner, 0.993, ColorGroup.M, Availability.Wide, 3, false, 0, 0, 0, 0, 0, "Oxide red"));
            this.AddIngredient(Toners._1430, new IngredientInfo(IngredientType.MainToner, 0.991, ColorGroup.Y, Availability.Wide, 4, false, 0, 0, 0, 0, 0, "Oxide yellow"));
            this.AddIngredient(Toners._1560, new IngredientInfo(IngredientType.MainToner, 0.953, ColorGroup.All, Availability.Wide, 7, false, 0, 0, 0, 0, 0, "Transparent greenish blue"));
            this.AddIngredient(Toners._1700, new IngredientInfo(IngredientType.MainToner, 0.951, ColorGroup.C, Availability.Wide, 11, false, 0, 0, 0, 0, 0, "Transparent blueish violet"));
            this.AddIngredient(Toners._1201, new IngredientInfo(IngredientType.MainToner, 0.969, ColorGroup.M, Availability.Wide, 12, false, 0, 0, 0, 0, 0, "Brillant red"));
            // This is the only Halftone entry and the only one with a nonzero final numeric
            // argument.
            this.AddIngredient(Toners._1990, new IngredientInfo(IngredientType.Halftone, 1.020, ColorGroup.K, Availability.Wide, 14, false, 0, 0, 0, 0, 1, "Oxide yellow"));
            // This is the only entry with Availability.Small.
            this.AddIngredient(Toners._1621, new IngredientInfo(IngredientType.MainToner, 0.96, ColorGroup.All, Availability.Small, 15, false, 0, 0, 0, 0, 0, "Transparent blue ruby"));
            // This is the only Metallic ingredient and the only one whose ColorGroup is None.
            this.AddIngredient(Toners._1001, new IngredientInfo(IngredientType.Metallic, 0.959, ColorGroup.None, Availability.Wide, 16, false, 0, 0, 0, 0, 0, "Metallic fine coarse"));
            this.AddIngredient(Toners._1653, new IngredientInfo(IngredientType.MainToner, 0.965, ColorGroup.All, Availability.Wide, 18, false, 0, 0, 0, 0, 0, "Blue beta"));
            // The Binder entry uses key "1000". WandalacFormulationSettings.BinderIngredient
            // returns that same literal, so the two must change together.
            this.AddIngredient(Toners._1000, new IngredientInfo(IngredientType.Binder, 0.959, ColorGroup.K, Availability.Wide, 22, false, 0, 1, 0, 0, 0, "Binder"));
            this.AddIngredient(Toners._1276, new IngredientInfo(IngredientType.MainToner, 0.954, ColorGroup.C, Availability.Wide, 23, false, 0, 0, 0, 0, 0, "Transparent pink II"));
            this.AddIngredient(Toners._1232, new IngredientInfo(IngredientType.MainToner, 0.961, ColorGroup.M, Availability.Wide, 24, false, 0, 0, 0, 0, 0, "Orange  II"));
            this.AddIngredient(Toners._1424, new IngredientInfo(IngredientType.MainToner, 0.974, ColorGroup.Y, Availability.Wide, 25, false, 0, 0, 0, 0, 0, "Reddish Yellow"));
            this.AddIngredient(Toners._1451, new IngredientInfo(IngredientType.MainToner, 1.122, ColorGroup.Y, Availability.Wide, 26, false, 0, 0, 0, 0, 0, "Bright Yellow"));
            this.AddIngredient(Toners._1722, new IngredientInfo(IngredientType.MainToner, 0.956, ColorGroup.C, Availability.Wide, 27, false, 0, 0, 0, 0, 0, "Reddish Violet  II"));
            this.AddIngredient(Toners._1622, new IngredientInfo(IngredientType.MainToner, 0.973, ColorGroup.All, Availability.Wide, 28, false, 0, 0, 0, 0, 0, "Azul Rubin II"));
        }

        protected override void InitializeConversionFactors()
        {
            // Each call maps a toner to itself with factor 1 and the flag false. Building the
            // whole array first means every registration is attempted before the check, and
            // Contains(false) then fires if any single call failed.
            if (new bool[]
            {
                AddConversionFactor(Toners._1000, Toners._1000, 1, false),
                AddConversionFactor(Toners._1001, Toners._1001, 1, false),
                AddConversionFactor(Toners._1100, Toners._1100, 1, false),
                AddConversionFactor(Toners._1201, Toners._1201, 1, false),
                AddConversionFactor(Toners._1232, Toners._1232, 1, false),
                AddConversionFactor(Toners._1240, Toners._1240, 1, false),
                AddConversionFactor(Toners._1276, Toners._1276, 1, false),
                AddConversionFactor(Toners._1424, Toners._1424, 1, false),
                AddConversionFactor(Toners._1430, Toners._1430, 1, false),
                AddConversionFactor(Toners._1451, Toners._1451, 1, false),
                AddConversionFactor(Toners._1560, Toners._1560, 1, false),
                AddConversionFactor(Toners._1621, Toners._1621, 1, false),
                AddConversionFactor(Toners._1622, Toners._1622, 1, false),
                AddConversionFactor(Toners._1653, Toners._1653, 1, false),
                AddConversionFactor(Toners._1700, Toners._1700, 1, false),
                AddConversionFactor(Toners._1722, Toners._1722, 1, false),
                AddConversionFactor(Toners._1860, Toners._1860, 1, false),
                AddConversionFactor(Toners._1990, Toners._1990, 1, false),

            }.Contains(false))
            {
                // The message treats any false result as a duplicate. The plain Exception ends
                // conversion-factor initialization.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        /// <summary>
        /// The constants are const strings, so their values are compiled into each place that uses
        /// them. A new toner needs a constant here plus matching entries in both initialization
        /// lists.
        /// </summary>
        internal static class Toners
        {
            internal const string _1000 = "1000";
            internal const string _1001 = "1001";
            internal const string _1100 = "1100";
            internal const string _1201 = "1201";
            internal const string _1232 = "1232";
            internal const string _1240 = "1240";
            internal const string _1276 = "1276";
            internal const string _1424 = "1424";
            internal const string _1430 = "1430";
            internal const string _1451 = "1451";
            internal const string _1560 = "1560";
            internal const string _1621 = "1621";
            internal const string _1622 = "1622";
            internal const string _1653 = "1653";
            internal const string _1700 = "1700";
            internal const string _1722 = "1722";
            internal const string _1860 = "1860";
            internal const string _1990 = "1990";
        }
    }
}
