/*
 * Defines the Trinar TEC toner product as a sealed ZENBEZAProduct with id 256, the same number
 * TrinarFamilyFactoryExtension.GetTrinarTEC passes to GetDerivedProduct. The constructor registers
 * the product's formulation-settings type. InitializeIngredients then fills a catalogue of
 * nineteen CMYK toners, and InitializeConversionFactors gives each of those nineteen codes an
 * identity conversion. Both tables take their keys from the string constants in the nested Toners
 * class, so each code is spelled once and the two lists stay in step.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the <c>TrinarTEC</c> toner.
    /// </summary>
    [ComVisible(false)]
    public sealed class TrinarTEC : ZENBEZAProduct
    {
        /// <summary>
        /// Constructs a TrinarTEC instance.
        /// </summary>
        internal TrinarTEC() : base(
            256, "Trinar TEC", "TTEC")
        {
            // The registered TrinarTECFormulationSettings type reads its default KM and SSM
            // subsets from whatever object is assigned to its Context. When that object is an
            // ICPPProduct that has subsets named "BYK-mac i KM" or "BYK-mac i SSM", those names
            // become the defaults. Otherwise the defaults stay null, and its binder ingredient is
            // always the empty string.
            RegisterServiceByType<IFormulationSettings, TrinarTECFormulationSettings>();
        }

        /// <summary>
        /// Gets the derivation indicator.
        /// </summary>
        public override bool IsPrimaryDerived { get => false; }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        public override DateTime IntroductionDate { get => new DateTime(2019, 10, 11); }

        /// <summary>
        /// Initializes ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call adds one toner under its Toners code with a twelve-argument
            // IngredientInfo. Across this list only the decimal, the ColorGroup, the numeric id
            // and the final string vary. Every entry shares TONER_CMYK, Stocked, false, the four
            // zero arguments and 1.0d. For example, CKE3C49732 gets 1.13, Orange and 29192, while
            // CKB3C38495 gets 1.33, Black and 29194.
            this.AddIngredient(Toners._CKE3C49732, new IngredientInfo(IngredientType.TONER_CMYK, 1.13d, ColorGroup.Orange, Availability.Stocked, 29192, false, 0d, 0u, 0d, 0d, 1.0d, "Orange"));
            this.AddIngredient(Toners._CKG3C38503, new IngredientInfo(IngredientType.TONER_CMYK, 1.28d, ColorGroup.Green, Availability.Stocked, 29193, false, 0d, 0u, 0d, 0d, 1.0d, "Green"));
            this.AddIngredient(Toners._CKB3C38495, new IngredientInfo(IngredientType.TONER_CMYK, 1.33d, ColorGroup.Black, Availability.Stocked, 29194, false, 0d, 0u, 0d, 0d, 1.0d, "Black"));
            this.AddIngredient(Toners._CKG3C38505, new IngredientInfo(IngredientType.TONER_CMYK, 1.25d, ColorGroup.Green, Availability.Stocked, 29195, false, 0d, 0u, 0d, 0d, 1.0d, "Green"));
            this.AddIngredient(Toners._CKG3C38506, new IngredientInfo(IngredientType.TONER_CMYK, 1.24d, ColorGroup.Green, Availability.Stocked, 29196, false, 0d, 0u, 0d, 0d, 1.0d, "Green"));
            this.AddIngredient(Toners._CKL3C38501, new IngredientInfo(IngredientType.TONER_CMYK, 1.22d, ColorGroup.Blue, Availability.Stocked, 29197, false, 0d, 0u, 0d, 0d, 1.0d, "Blue"));
            this.AddIngredient(Toners._CKL3C38502, new IngredientInfo(IngredientType.TONER_CMYK, 1.24d, ColorGroup.Blue, Availability.Stocked, 29198, false, 0d, 0u, 0d, 0d, 1.0d, "Blue"));
            this.AddIngredient(Toners._CKL3C38507, new IngredientInfo(IngredientType.TONER_CMYK, 1.25d, ColorGroup.Blue, Availability.Stocked, 29199, false, 0d, 0u, 0d, 0d, 1.0d, "Blue"));
            this.AddIngredient(Toners._CKN3C38498, new IngredientInfo(IngredientType.TONER_CMYK, 1.22d, ColorGroup.Brown, Availability.Stocked, 29200, false, 0d, 0u, 0d, 0d, 1.0d, "Brown"));
            this.AddIngredient(Toners._CKP3C21252, new IngredientInfo(IngredientType.TONER_CMYK, 1.12d, ColorGroup.Magenta, Availability.Stocked, 29201, false, 0d, 0u, 0d, 0d, 1.0d, "Magenta"));
            this.AddIngredient(Toners._CKP3C25334, new IngredientInfo(IngredientType.TONER_CMYK, 1.11d, ColorGroup.Magenta, Availability.Stocked, 29202, false, 0d, 0u, 0d, 0d, 1.0d, "Magenta"));
            this.AddIngredient(Toners._CKR3C21795, new IngredientInfo(IngredientType.TONER_CMYK, 1.10d, ColorGroup.Red, Availability.Stocked, 29204, false, 0d, 0u, 0d, 0d, 1.0d, "Red"));
            this.AddIngredient(Toners._CKR3C38496, new IngredientInfo(IngredientType.TONER_CMYK, 1.26d, ColorGroup.Red, Availability.Stocked, 29205, false, 0d, 0u, 0d, 0d, 1.0d, "Red"));
            this.AddIngredient(Toners._CKR3C38497, new IngredientInfo(IngredientType.TONER_CMYK, 1.26d, ColorGroup.Red, Availability.Stocked, 29206, false, 0d, 0u, 0d, 0d, 1.0d, "Red"));
            // The final string is set on its own and need not echo the ColorGroup: this toner is
            // grouped as Yellow but labelled "Almond".
            this.AddIngredient(Toners._CKT3C38499, new IngredientInfo(IngredientType.TONER_CMYK, 1.23d, ColorGroup.Yellow, Availability.Stocked, 29207, false, 0d, 0u, 0d, 0d, 1.0d, "Almond"));
            this.AddIngredient(Toners._CKW3C38494, new IngredientInfo(IngredientType.TONER_CMYK, 1.29d, ColorGroup.White, Availability.Stocked, 29208, false, 0d, 0u, 0d, 0d, 1.0d, "White"));
            this.AddIngredient(Toners._CKY3C34180, new IngredientInfo(IngredientType.TONER_CMYK, 1.18d, ColorGroup.Yellow, Availability.Stocked, 29209, false, 0d, 0u, 0d, 0d, 1.0d, "Yellow"));
            this.AddIngredient(Toners._CKY3C38500, new IngredientInfo(IngredientType.TONER_CMYK, 1.21d, ColorGroup.Yellow, Availability.Stocked, 29210, false, 0d, 0u, 0d, 0d, 1.0d, "Yellow"));
            // 5X551 is the only code here outside the CK pattern. Its decimal is 1.00 and its id
            // 30643 sits apart from the 29192–29210 run used by the entries above.
            this.AddIngredient(Toners._5X551, new IngredientInfo(IngredientType.TONER_CMYK, 1.00d, ColorGroup.Yellow, Availability.Stocked, 30643, false, 0d, 0u, 0d, 0d, 1.0d, "Yellow"));
        }

        /// <summary>
        /// Initializes conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call in the array initializer runs before Contains(false)
            // is checked, so all nineteen factors are attempted even if an early one returns
            // false. Only then does a single generic Exception carry the duplicate message. Each
            // factor maps a code to itself with 1 and true, and the list covers exactly the
            // nineteen ingredient codes, here in alphabetical order.
            if (new bool[]
            {
                 AddConversionFactor(Toners._5X551, Toners._5X551, 1d, true),
                 AddConversionFactor(Toners._CKB3C38495, Toners._CKB3C38495, 1d, true),
                 AddConversionFactor(Toners._CKE3C49732, Toners._CKE3C49732, 1d, true),
                 AddConversionFactor(Toners._CKG3C38503, Toners._CKG3C38503, 1d, true),
                 AddConversionFactor(Toners._CKG3C38505, Toners._CKG3C38505, 1d, true),
                 AddConversionFactor(Toners._CKG3C38506, Toners._CKG3C38506, 1d, true),
                 AddConversionFactor(Toners._CKL3C38501, Toners._CKL3C38501, 1d, true),
                 AddConversionFactor(Toners._CKL3C38502, Toners._CKL3C38502, 1d, true),
                 AddConversionFactor(Toners._CKL3C38507, Toners._CKL3C38507, 1d, true),
                 AddConversionFactor(Toners._CKN3C38498, Toners._CKN3C38498, 1d, true),
                 AddConversionFactor(Toners._CKP3C21252, Toners._CKP3C21252, 1d, true),
                 AddConversionFactor(Toners._CKP3C25334, Toners._CKP3C25334, 1d, true),
                 AddConversionFactor(Toners._CKR3C21795, Toners._CKR3C21795, 1d, true),
                 AddConversionFactor(Toners._CKR3C38496, Toners._CKR3C38496, 1d, true),
                 AddConversionFactor(Toners._CKR3C38497, Toners._CKR3C38497, 1d, true),
                 AddConversionFactor(Toners._CKT3C38499, Toners._CKT3C38499, 1d, true),
                 AddConversionFactor(Toners._CKW3C38494, Toners._CKW3C38494, 1d, true),
                 AddConversionFactor(Toners._CKY3C34180, Toners._CKY3C34180, 1d, true),
                 AddConversionFactor(Toners._CKY3C38500, Toners._CKY3C38500, 1d, true),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Encapsulates all or most Toners, which are recognized by <see cref="TrinarTEC"/> color formulation.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its name without the leading underscore. The underscore is
            /// what lets "5X551" be a C# identifier, since identifiers cannot start with a digit.
            /// Being const, the values are compiled into every place that uses them.
            /// </summary>
            internal const string _5X551 = "5X551";
            internal const string _CKB3C38495 = "CKB3C38495";
            internal const string _CKE3C49732 = "CKE3C49732";
            internal const string _CKG3C38503 = "CKG3C38503";
            internal const string _CKG3C38505 = "CKG3C38505";
            internal const string _CKG3C38506 = "CKG3C38506";
            internal const string _CKL3C38501 = "CKL3C38501";
            internal const string _CKL3C38502 = "CKL3C38502";
            internal const string _CKL3C38507 = "CKL3C38507";
            internal const string _CKN3C38498 = "CKN3C38498";
            internal const string _CKP3C21252 = "CKP3C21252";
            internal const string _CKP3C25334 = "CKP3C25334";
            internal const string _CKR3C21795 = "CKR3C21795";
            internal const string _CKR3C38496 = "CKR3C38496";
            internal const string _CKR3C38497 = "CKR3C38497";
            internal const string _CKT3C38499 = "CKT3C38499";
            internal const string _CKW3C38494 = "CKW3C38494";
            internal const string _CKY3C34180 = "CKY3C34180";
            internal const string _CKY3C38500 = "CKY3C38500";
        }
    }
}
