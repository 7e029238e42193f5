/*
 * Defines the product with number 720, name "Polyester 2" and short code "PE2" as a ZENBEZAProduct
 * with a fixed toner set. The constructor registers the formulation settings type that the
 * product's service lookup returns for IFormulationSettings. The base class calls the overridden
 * InitializeIngredients and InitializeConversionFactors to fill its own tables. Both overrides key
 * their entries by the string constants of the nested Toners class, and both list the same twenty
 * constants in the same order, so the ingredient table and the conversion table cover the same
 * keys.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Exceptions;
    using JALRILIX.Common.Services;
    using JALRILIX.Common;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sealed leaf product. It overrides only initialisation hooks and fixed properties; all
    /// storage and lookup logic stays in ZENBEZAProduct.
    /// </summary>
    [ComVisible(false)]
    public sealed class Polyester2
        : ZENBEZAProduct
    {
        #region Constructors and Destructors

        /// <summary>
        /// Internal, so code outside the assembly cannot create the product. The number, name and
        /// short code are passed to the base unchanged. The number 720 must stay unique among
        /// products, because product lookups elsewhere in this code go by number (compare
        /// GetDerivedProduct(719) for Trinar 5K SA).
        /// </summary>
        internal Polyester2()
            : base(720, "Polyester 2", "PE2")
        {
            // Maps the IFormulationSettings interface to the concrete settings type for this
            // product. Services registered here are what callers get when they ask the product for
            // its formulation settings.
            this.RegisterServiceByType<IFormulationSettings, Polyester2FormulationSettings>();
        }

        #endregion Constructors and Destructors

        #region Properties

        /// <summary>
        /// A constant true. It marks this product as a primary derived product in the same way as
        /// Trinar5KSA.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get { return true; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds a new DateTime on every read, so no state is shared between callers and the value
        /// cannot be changed at run time.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2021, 2, 3);
            }
        }

        /// <summary>
        /// Adds twenty ingredients, one per Toners constant. Every entry uses
        /// IngredientType.Unspecified, Availability.Available, false, the same zero and one values
        /// in the later numeric slots, and a description string. Only the second argument, the
        /// ColorGroup, the integer argument and the description differ between entries.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Example of the per-entry values: _SB1336 gets 1.56 and ColorGroup.BlueBlack. The
            // integer arguments run consecutively from 38895 here to 38914 on the last line.
            // Adding a toner means adding a Toners constant, a line here and a matching conversion
            // factor below.
            this.AddIngredient(Toners._SB1336, new IngredientInfo(IngredientType.Unspecified, 1.5600000000000001, ColorGroup.BlueBlack, Availability.Available, 38895, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 BLUE 385 BASE"));
            this.AddIngredient(Toners._SB1741, new IngredientInfo(IngredientType.Unspecified, 1.0700000000000000, ColorGroup.BlueBlack, Availability.Available, 38896, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 HELIOGEN BLUE L6700F BASE"));
            this.AddIngredient(Toners._SB1813, new IngredientInfo(IngredientType.Unspecified, 1.0700000000000000, ColorGroup.BlueBlack, Availability.Available, 38897, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 HELIOGEN BLUE L6901F BASE"));
            this.AddIngredient(Toners._SB5090, new IngredientInfo(IngredientType.Unspecified, 1.6700000000000000, ColorGroup.BlueBlack, Availability.Available, 38898, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 KINGFISHER BLUE 211 BASE"));
            this.AddIngredient(Toners._SC1307, new IngredientInfo(IngredientType.Unspecified, 1.0900000000000001, ColorGroup.Black, Availability.Available, 38899, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 SPECIAL BLACK 4 BASE"));
            this.AddIngredient(Toners._SG1140, new IngredientInfo(IngredientType.Unspecified, 1.6799999999999999, ColorGroup.GreenYellow, Availability.Available, 38900, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 NEWPORT GREEN 187Z BASE"));
            this.AddIngredient(Toners._SG1358, new IngredientInfo(IngredientType.Unspecified, 1.1299999999999999, ColorGroup.Green, Availability.Available, 38901, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 MONASTRAL GREEN GNX-C BASE"));
            this.AddIngredient(Toners._SG5089, new IngredientInfo(IngredientType.Unspecified, 1.7000000000000000, ColorGroup.Green, Availability.Available, 38902, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 COLORTHERM GREEN GNM BASE"));
            this.AddIngredient(Toners._SG5093, new IngredientInfo(IngredientType.Unspecified, 1.7100000000000000, ColorGroup.Green, Availability.Available, 38903, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 SHERWOOD GREEN 5A BASE"));
            this.AddIngredient(Toners._SN1139, new IngredientInfo(IngredientType.Unspecified, 1.7100000000000000, ColorGroup.Black, Availability.Available, 38904, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 BLACK 430 BASE"));
            this.AddIngredient(Toners._SN1639, new IngredientInfo(IngredientType.Unspecified, 1.7000000000000000, ColorGroup.Black, Availability.Available, 38905, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 BLACK 10C909Z BASE"));
            this.AddIngredient(Toners._SN5087, new IngredientInfo(IngredientType.Unspecified, 1.7000000000000000, ColorGroup.Black, Availability.Available, 38906, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 BLACK 411A BASE"));
            this.AddIngredient(Toners._SR1219, new IngredientInfo(IngredientType.Unspecified, 1.6799999999999999, ColorGroup.Red, Availability.Available, 38907, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 RED OXIDE RO3097 BASE"));
            this.AddIngredient(Toners._SR1346, new IngredientInfo(IngredientType.Unspecified, 1.1100000000000001, ColorGroup.Red, Availability.Available, 38908, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 IRGAZIN RED 2030 BASE"));
            this.AddIngredient(Toners._SR5190, new IngredientInfo(IngredientType.Unspecified, 1.6799999999999999, ColorGroup.Red, Availability.Available, 38909, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 RED OXIDE RO8097 BASE"));
            // This is the only entry in the set that uses ColorGroup.Titanium.
            this.AddIngredient(Toners._ST1137, new IngredientInfo(IngredientType.Unspecified, 1.8300000000000001, ColorGroup.Titanium, Availability.Available, 38910, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 TRONOX CR-880 BASE"));
            this.AddIngredient(Toners._SY1138, new IngredientInfo(IngredientType.Unspecified, 1.6499999999999999, ColorGroup.YellowOrange, Availability.Available, 38911, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 HONEY YELLOW 10C242 BASE"));
            this.AddIngredient(Toners._SY1141, new IngredientInfo(IngredientType.Unspecified, 1.7000000000000000, ColorGroup.YellowOrange, Availability.Available, 38912, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 FERRO TAN V9117 BASE"));
            this.AddIngredient(Toners._SY1488, new IngredientInfo(IngredientType.Unspecified, 1.5800000000000001, ColorGroup.YellowOrange, Availability.Available, 38913, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 DCC YELLOW 3GLM BASE"));
            this.AddIngredient(Toners._SY1640, new IngredientInfo(IngredientType.Unspecified, 1.6399999999999999, ColorGroup.YellowOrange, Availability.Available, 38914, false, 0.0000000000000000, (UInt32)0, 0.0000000000000000, 0.0000000000000000, 1.0000000000000000, "PE2 HEUCODUR 3R BASE"));
        }

        /// <summary>
        /// Registers one conversion factor per toner. Each factor maps a toner to itself with a
        /// factor of 1.0, so converting an amount of a toner into the same toner leaves it
        /// unchanged.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All twenty AddConversionFactor calls run while the array is built, before any result
            // is checked. A failed call therefore does not stop the later factors from being
            // registered.
            Boolean[] results = new[]{
                this.AddConversionFactor(Toners._SB1336, Toners._SB1336, 1.0000000000000000),
                this.AddConversionFactor(Toners._SB1741, Toners._SB1741, 1.0000000000000000),
                this.AddConversionFactor(Toners._SB1813, Toners._SB1813, 1.0000000000000000),
                this.AddConversionFactor(Toners._SB5090, Toners._SB5090, 1.0000000000000000),
                this.AddConversionFactor(Toners._SC1307, Toners._SC1307, 1.0000000000000000),
                this.AddConversionFactor(Toners._SG1140, Toners._SG1140, 1.0000000000000000),
                this.AddConversionFactor(Toners._SG1358, Toners._SG1358, 1.0000000000000000),
                this.AddConversionFactor(Toners._SG5089, Toners._SG5089, 1.0000000000000000),
                this.AddConversionFactor(Toners._SG5093, Toners._SG5093, 1.0000000000000000),
                this.AddConversionFactor(Toners._SN1139, Toners._SN1139, 1.0000000000000000),
                this.AddConversionFactor(Toners._SN1639, Toners._SN1639, 1.0000000000000000),
                this.AddConversionFactor(Toners._SN5087, Toners._SN5087, 1.0000000000000000),
                this.AddConversionFactor(Toners._SR1219, Toners._SR1219, 1.0000000000000000),
                this.AddConversionFactor(Toners._SR1346, Toners._SR1346, 1.0000000000000000),
                this.AddConversionFactor(Toners._SR5190, Toners._SR5190, 1.0000000000000000),
                this.AddConversionFactor(Toners._ST1137, Toners._ST1137, 1.0000000000000000),
                this.AddConversionFactor(Toners._SY1138, Toners._SY1138, 1.0000000000000000),
                this.AddConversionFactor(Toners._SY1141, Toners._SY1141, 1.0000000000000000),
                this.AddConversionFactor(Toners._SY1488, Toners._SY1488, 1.0000000000000000),
                this.AddConversionFactor(Toners._SY1640, Toners._SY1640, 1.0000000000000000)};
            // A false return from any call is treated as a failure. For example, if one key were
            // listed twice and the second call returned false, the array would hold one false and
            // the check would fire.
            if (results.Contains(false))
            {
                // Throws a plain System.Exception, not one of the project's own exception types.
                // Callers that only catch ProductProfileInitializationException or similar will
                // not catch it.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds the toner keys shared by InitializeIngredients and InitializeConversionFactors. It
        /// is internal and nested, so these keys are separate from the identically named Toners
        /// classes of other products.
        /// </summary>
        internal static class Toners
        {
            #region Constants

            /// <summary>
            /// Each constant's value is its own name without the leading underscore. Keys are
            /// compared as these strings, so changing a value changes the key in both tables at
            /// once.
            /// </summary>
            internal const String _SB1336 = "SB1336";

            internal const String _SB1741 = "SB1741";

            internal const String _SB1813 = "SB1813";

            internal const String _SB5090 = "SB5090";

            internal const String _SC1307 = "SC1307";

            internal const String _SG1140 = "SG1140";

            internal const String _SG1358 = "SG1358";

            internal const String _SG5089 = "SG5089";

            internal const String _SG5093 = "SG5093";

            internal const String _SN1139 = "SN1139";

            internal const String _SN1639 = "SN1639";

            internal const String _SN5087 = "SN5087";

            internal const String _SR1219 = "SR1219";

            internal const String _SR1346 = "SR1346";

            internal const String _SR5190 = "SR5190";

            internal const String _ST1137 = "ST1137";

            internal const String _SY1138 = "SY1138";

            internal const String _SY1141 = "SY1141";

            internal const String _SY1488 = "SY1488";

            internal const String _SY1640 = "SY1640";

            #endregion Constants
        }

        #endregion
    }
}
