/*
 * Defines the Trinar TMC toner product as a sealed ZENBEZAProduct with id 256's neighbour 257,
 * which TrinarFamilyFactoryExtension.GetTrinarTMC passes to GetDerivedProduct. Of the three Trinar
 * settings types, its registered one is the TMC variant, and the product reports IsPrimaryDerived
 * as true where TrinarTEC reports false. Its catalogue holds twenty-five toners: three metallic,
 * three clear and nineteen CMYK. Each toner gets one identity conversion factor keyed by the same
 * nested Toners constants. Most CMYK entries repeat TrinarTEC's values under new ids, so the two
 * products stay separate tables that happen to share codes.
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
    /// Represents the <c>TrinarTMC</c> toner.
    /// </summary>
    [ComVisible(false)]
    public sealed class TrinarTMC : ZENBEZAProduct
    {
        /// <summary>
        /// Constructs a TrinarTMC instance.
        /// </summary>
        internal TrinarTMC() : base(
            257, "Trinar TMC", "TTMC")
        {
            // TrinarTMCFormulationSettings has the same body as the TEC and plain Trinar settings
            // classes. Assigning an ICPPProduct to its Context makes "BYK-mac i KM" and "BYK-mac i
            // SSM" the default subsets only when the product has subsets with those names;
            // otherwise the defaults stay null.
            RegisterServiceByType<IFormulationSettings, TrinarTMCFormulationSettings>();
        }

        /// <summary>
        /// Gets the derivation indicator.
        /// </summary>
        public override bool IsPrimaryDerived { get => true; }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        public override DateTime IntroductionDate { get => new DateTime(2019, 10, 11); }

        /// <summary>
        /// Initializes ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first three entries are the only TONER_Metallic ingredients in either product.
            // They use ColorGroup.Unassigned rather than a colour group, and all carry the label
            // "Silver metallic" with decimals 1.21, 1.16 and 1.20. Apart from type, group,
            // decimal, id and label, every argument matches the CMYK entries below.
            this.AddIngredient(Toners._CKM2C38517, new IngredientInfo(IngredientType.TONER_Metallic, 1.21d, ColorGroup.Unassigned, Availability.Stocked, 29211, false, 0d, 0u, 0d, 0d, 1.0d, "Silver metallic"));
            this.AddIngredient(Toners._CKM3C38515, new IngredientInfo(IngredientType.TONER_Metallic, 1.16d, ColorGroup.Unassigned, Availability.Stocked, 29213, false, 0d, 0u, 0d, 0d, 1.0d, "Silver metallic"));
            this.AddIngredient(Toners._CKM3C38516, new IngredientInfo(IngredientType.TONER_Metallic, 1.20d, ColorGroup.Unassigned, Availability.Stocked, 29214, false, 0d, 0u, 0d, 0d, 1.0d, "Silver metallic"));
            // These three TONER_Clear entries are all placed in ColorGroup.Yellow even though
            // their labels differ: "Gold", "Bronze" and "Yellow". CKD2C45893 is the one with
            // decimal 1.00, the same value TrinarTEC gives 5X551.
            this.AddIngredient(Toners._CKD2C40361, new IngredientInfo(IngredientType.TONER_Clear, 1.21d, ColorGroup.Yellow, Availability.Stocked, 29215, false, 0d, 0u, 0d, 0d, 1.0d, "Gold"));
            this.AddIngredient(Toners._CKS2C45895, new IngredientInfo(IngredientType.TONER_Clear, 1.22d, ColorGroup.Yellow, Availability.Stocked, 29216, false, 0d, 0u, 0d, 0d, 1.0d, "Bronze"));
            this.AddIngredient(Toners._CKD2C45893, new IngredientInfo(IngredientType.TONER_Clear, 1.00d, ColorGroup.Yellow, Availability.Stocked, 29217, false, 0d, 0u, 0d, 0d, 1.0d, "Yellow"));
            // From here the CMYK entries follow TrinarTEC's list in the same order with the same
            // decimals, groups and labels, only renumbered. For example, CKE3C49732 has id 29218
            // here against 29192 there. Because of this, a code can map to a different id
            // depending on which product is asked.
            this.AddIngredient(Toners._CKE3C49732, new IngredientInfo(IngredientType.TONER_CMYK, 1.13d, ColorGroup.Orange, Availability.Stocked, 29218, false, 0d, 0u, 0d, 0d, 1.0d, "Orange"));
            this.AddIngredient(Toners._CKG3C38503, new IngredientInfo(IngredientType.TONER_CMYK, 1.28d, ColorGroup.Green, Availability.Stocked, 29219, false, 0d, 0u, 0d, 0d, 1.0d, "Green"));
            this.AddIngredient(Toners._CKB3C38495, new IngredientInfo(IngredientType.TONER_CMYK, 1.33d, ColorGroup.Black, Availability.Stocked, 29220, false, 0d, 0u, 0d, 0d, 1.0d, "Black"));
            this.AddIngredient(Toners._CKG3C38505, new IngredientInfo(IngredientType.TONER_CMYK, 1.25d, ColorGroup.Green, Availability.Stocked, 29221, false, 0d, 0u, 0d, 0d, 1.0d, "Green"));
            this.AddIngredient(Toners._CKG3C38506, new IngredientInfo(IngredientType.TONER_CMYK, 1.24d, ColorGroup.Green, Availability.Stocked, 29222, false, 0d, 0u, 0d, 0d, 1.0d, "Green"));
            this.AddIngredient(Toners._CKL3C38501, new IngredientInfo(IngredientType.TONER_CMYK, 1.22d, ColorGroup.Blue, Availability.Stocked, 29223, false, 0d, 0u, 0d, 0d, 1.0d, "Blue"));
            this.AddIngredient(Toners._CKL3C38502, new IngredientInfo(IngredientType.TONER_CMYK, 1.24d, ColorGroup.Blue, Availability.Stocked, 29224, false, 0d, 0u, 0d, 0d, 1.0d, "Blue"));
            this.AddIngredient(Toners._CKL3C38507, new IngredientInfo(IngredientType.TONER_CMYK, 1.25d, ColorGroup.Blue, Availability.Stocked, 29225, false, 0d, 0u, 0d, 0d, 1.0d, "Blue"));
            this.AddIngredient(Toners._CKN3C38498, new IngredientInfo(IngredientType.TONER_CMYK, 1.22d, ColorGroup.Brown, Availability.Stocked, 29226, false, 0d, 0u, 0d, 0d, 1.0d, "Brown"));
            this.AddIngredient(Toners._CKP3C21252, new IngredientInfo(IngredientType.TONER_CMYK, 1.12d, ColorGroup.Magenta, Availability.Stocked, 29227, false, 0d, 0u, 0d, 0d, 1.0d, "Magenta"));
            this.AddIngredient(Toners._CKP3C25334, new IngredientInfo(IngredientType.TONER_CMYK, 1.11d, ColorGroup.Magenta, Availability.Stocked, 29228, false, 0d, 0u, 0d, 0d, 1.0d, "Magenta"));
            // CKR2C45894 is the one CMYK toner in this product that TrinarTEC lacks. Conversely,
            // TrinarTEC's 5X551 has no entry here.
            this.AddIngredient(Toners._CKR2C45894, new IngredientInfo(IngredientType.TONER_CMYK, 1.22d, ColorGroup.Red, Availability.Stocked, 29229, false, 0d, 0u, 0d, 0d, 1.0d, "Red"));
            this.AddIngredient(Toners._CKR3C21795, new IngredientInfo(IngredientType.TONER_CMYK, 1.10d, ColorGroup.Red, Availability.Stocked, 29230, false, 0d, 0u, 0d, 0d, 1.0d, "Red"));
            this.AddIngredient(Toners._CKR3C38496, new IngredientInfo(IngredientType.TONER_CMYK, 1.26d, ColorGroup.Red, Availability.Stocked, 29231, false, 0d, 0u, 0d, 0d, 1.0d, "Red"));
            this.AddIngredient(Toners._CKR3C38497, new IngredientInfo(IngredientType.TONER_CMYK, 1.26d, ColorGroup.Red, Availability.Stocked, 29232, false, 0d, 0u, 0d, 0d, 1.0d, "Red"));
            this.AddIngredient(Toners._CKT3C38499, new IngredientInfo(IngredientType.TONER_CMYK, 1.23d, ColorGroup.Yellow, Availability.Stocked, 29233, false, 0d, 0u, 0d, 0d, 1.0d, "Almond"));
            this.AddIngredient(Toners._CKW3C38494, new IngredientInfo(IngredientType.TONER_CMYK, 1.29d, ColorGroup.White, Availability.Stocked, 29234, false, 0d, 0u, 0d, 0d, 1.0d, "White"));
            this.AddIngredient(Toners._CKY3C34180, new IngredientInfo(IngredientType.TONER_CMYK, 1.18d, ColorGroup.Yellow, Availability.Stocked, 29235, false, 0d, 0u, 0d, 0d, 1.0d, "Yellow"));
            // The last id used is 29236. With the metallic and clear entries, ids here run from
            // 29211 upward.
            this.AddIngredient(Toners._CKY3C38500, new IngredientInfo(IngredientType.TONER_CMYK, 1.21d, ColorGroup.Yellow, Availability.Stocked, 29236, false, 0d, 0u, 0d, 0d, 1.0d, "Yellow"));
        }

        /// <summary>
        /// Initializes conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All twenty-five AddConversionFactor calls are evaluated while the array is built,
            // before the LINQ Contains(false) test, so a false result does not stop the remaining
            // calls. One generic Exception is then thrown for the whole set. Each factor maps a
            // code to itself with 1 and true, and the codes are listed alphabetically, matching
            // the ingredient list one for one.
            if (new bool[]
            {
                 AddConversionFactor(Toners._CKB3C38495, Toners._CKB3C38495, 1d, true),
                 AddConversionFactor(Toners._CKD2C40361, Toners._CKD2C40361, 1d, true),
                 AddConversionFactor(Toners._CKD2C45893, Toners._CKD2C45893, 1d, true),
                 AddConversionFactor(Toners._CKE3C49732, Toners._CKE3C49732, 1d, true),
                 AddConversionFactor(Toners._CKG3C38503, Toners._CKG3C38503, 1d, true),
                 AddConversionFactor(Toners._CKG3C38505, Toners._CKG3C38505, 1d, true),
                 AddConversionFactor(Toners._CKG3C38506, Toners._CKG3C38506, 1d, true),
                 AddConversionFactor(Toners._CKL3C38501, Toners._CKL3C38501, 1d, true),
                 AddConversionFactor(Toners._CKL3C38502, Toners._CKL3C38502, 1d, true),
                 AddConversionFactor(Toners._CKL3C38507, Toners._CKL3C38507, 1d, true),
                 AddConversionFactor(Toners._CKM2C38517, Toners._CKM2C38517, 1d, true),
                 AddConversionFactor(Toners._CKM3C38515, Toners._CKM3C38515, 1d, true),
                 AddConversionFactor(Toners._CKM3C38516, Toners._CKM3C38516, 1d, true),
                 AddConversionFactor(Toners._CKN3C38498, Toners._CKN3C38498, 1d, true),
                 AddConversionFactor(Toners._CKP3C21252, Toners._CKP3C21252, 1d, true),
                 AddConversionFactor(Toners._CKP3C25334, Toners._CKP3C25334, 1d, true),
                 AddConversionFactor(Toners._CKR2C45894, Toners._CKR2C45894, 1d, true),
                 AddConversionFactor(Toners._CKR3C21795, Toners._CKR3C21795, 1d, true),
                 AddConversionFactor(Toners._CKR3C38496, Toners._CKR3C38496, 1d, true),
                 AddConversionFactor(Toners._CKR3C38497, Toners._CKR3C38497, 1d, true),
                 AddConversionFactor(Toners._CKS2C45895, Toners._CKS2C45895, 1d, true),
                 AddConversionFactor(Toners._CKT3C38499, Toners._CKT3C38499, 1d, true),
                 AddConversionFactor(Toners._CKW3C38494, Toners._CKW3C38494, 1d, true),
                 AddConversionFactor(Toners._CKY3C34180, Toners._CKY3C34180, 1d, true),
                 AddConversionFactor(Toners._CKY3C38500, Toners._CKY3C38500, 1d, true),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Encapsulates all or most Toners, which are recognized by <see cref="TrinarTMC"/> color formulation.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// This Toners class is separate from TrinarTEC.Toners even where the codes coincide,
            /// such as CKB3C38495. Editing a value here leaves TrinarTEC untouched, and the reverse
            /// also holds. Each value equals its constant's name without the underscore.
            /// </summary>
            internal const string _CKB3C38495 = "CKB3C38495";
            internal const string _CKD2C40361 = "CKD2C40361";
            internal const string _CKD2C45893 = "CKD2C45893";
            internal const string _CKE3C49732 = "CKE3C49732";
            internal const string _CKG3C38503 = "CKG3C38503";
            internal const string _CKG3C38505 = "CKG3C38505";
            internal const string _CKG3C38506 = "CKG3C38506";
            internal const string _CKL3C38501 = "CKL3C38501";
            internal const string _CKL3C38502 = "CKL3C38502";
            internal const string _CKL3C38507 = "CKL3C38507";
            internal const string _CKM2C38517 = "CKM2C38517";
            internal const string _CKM3C38515 = "CKM3C38515";
            internal const string _CKM3C38516 = "CKM3C38516";
            internal const string _CKN3C38498 = "CKN3C38498";
            internal const string _CKP3C21252 = "CKP3C21252";
            internal const string _CKP3C25334 = "CKP3C25334";
            internal const string _CKR2C45894 = "CKR2C45894";
            internal const string _CKR3C21795 = "CKR3C21795";
            internal const string _CKR3C38496 = "CKR3C38496";
            internal const string _CKR3C38497 = "CKR3C38497";
            internal const string _CKS2C45895 = "CKS2C45895";
            internal const string _CKT3C38499 = "CKT3C38499";
            internal const string _CKW3C38494 = "CKW3C38494";
            internal const string _CKY3C34180 = "CKY3C34180";
            internal const string _CKY3C38500 = "CKY3C38500";
        }
    }
}
