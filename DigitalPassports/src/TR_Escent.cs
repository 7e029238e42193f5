/*
 * Declares one product of the Trinar family, which TrinarFamilyFactory creates as one of its
 * derived products. The product has its own number and names, a fixed introduction date, and its
 * own ingredient and conversion tables. Its constructor registers TR_EscentFormulationSettings as
 * the formulation settings. That subclass chooses its default subset names from the Context it is
 * given. The ingredient table, the conversion table and the nested Toners class all cover the same
 * eighteen toner codes.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this sealed type out of COM exposure even if the assembly is
    /// COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class TR_Escent : ZENBEZAProduct
    {
        /// <summary>
        /// Being internal, only code in this assembly, such as TrinarFamilyFactory, can construct
        /// it. The registration maps IFormulationSettings to the product-specific subclass instead
        /// of the TrinarFamilyFormulationSettings type that TrinarFamily registers.
        /// </summary>
        internal TR_Escent() : base(258, "TR-Escent", "TR-E")
        {
            RegisterServiceByType<IFormulationSettings, TR_EscentFormulationSettings>();
        }

        #region BEGIN - Guardian System

        public override bool IsPrimaryDerived
        {
            get { return false; }
        }


        #endregion

        /// <summary>
        /// A new DateTime is built on each read. It has no time of day and
        /// DateTimeKind.Unspecified, so compare it by date only.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 10, 11);}
        }

        /// <summary>
        /// Each entry pairs a toner code with an IngredientInfo built from positional values.
        /// Availability and the six trailing values are the same for every entry here. Entries
        /// differ only in type, the second number, color group, the integer and the label. The
        /// eighteen codes must stay in step with InitializeConversionFactors and the Toners
        /// constants.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient("CKM2C38517", new IngredientInfo  (IngredientType.Special, 1.21, ColorGroup.None, Availability.Active, 29237, false, 0.00, 0, 0.00, 0.00, 1.00, "Silver metallic"));
            AddIngredient("CKD2C40361", new IngredientInfo  (IngredientType.Gold, 1.21, ColorGroup.Yellow, Availability.Active, 29241, false, 0.00, 0, 0.00, 0.00, 1.00, "Gold"));
            AddIngredient("CKS2C45895", new IngredientInfo  (IngredientType.Gold, 1.22, ColorGroup.Yellow, Availability.Active, 29242, false, 0.00, 0, 0.00, 0.00, 1.00, "Bronze"));
            AddIngredient("CKD2C45893", new IngredientInfo  (IngredientType.Gold, 1.00, ColorGroup.Yellow, Availability.Active, 29243, false, 0.00, 0, 0.00, 0.00, 1.00, "Yellow"));
            AddIngredient("CKG3C38503", new IngredientInfo  (IngredientType.Effect, 1.28, ColorGroup.Green, Availability.Active, 29245, false, 0.00, 0, 0.00, 0.00, 1.00, "Green"));
            // This code also appears in TrinarFamily with ColorGroup.Black and a different
            // integer. Each type keeps its own values, so editing one table does not change the
            // other.
            AddIngredient("CKB3C38495", new IngredientInfo  (IngredientType.Effect, 1.33, ColorGroup.DarkGray, Availability.Active, 29246, false, 0.00, 0, 0.00, 0.00, 1.00, "Black"));
            AddIngredient("CKG3C38505", new IngredientInfo  (IngredientType.Effect, 1.25, ColorGroup.Green, Availability.Active, 29247, false, 0.00, 0, 0.00, 0.00, 1.00, "Green"));
            AddIngredient("CKG3C38506", new IngredientInfo  (IngredientType.Effect, 1.24, ColorGroup.Green, Availability.Active, 29248, false, 0.00, 0, 0.00, 0.00, 1.00, "Green"));
            AddIngredient("CKL3C38501", new IngredientInfo  (IngredientType.Effect, 1.22, ColorGroup.Blue, Availability.Active, 29249, false, 0.00, 0, 0.00, 0.00, 1.00, "Blue"));
            AddIngredient("CKL3C38502", new IngredientInfo  (IngredientType.Effect, 1.24, ColorGroup.Blue, Availability.Active, 29250, false, 0.00, 0, 0.00, 0.00, 1.00, "Blue"));
            AddIngredient("CKL3C38507", new IngredientInfo  (IngredientType.Effect, 1.25, ColorGroup.Blue, Availability.Active, 29251, false, 0.00, 0, 0.00, 0.00, 1.00, "Blue"));
            AddIngredient("CKN3C38498", new IngredientInfo  (IngredientType.Effect, 1.22, ColorGroup.Magenta, Availability.Active, 29252, false, 0.00, 0, 0.00, 0.00, 1.00, "Brown"));
            AddIngredient("CKR2C45894", new IngredientInfo  (IngredientType.Effect, 1.22, ColorGroup.Red, Availability.Active, 29255, false, 0.00, 0, 0.00, 0.00, 1.00, "Red"));
            AddIngredient("CKR3C38496", new IngredientInfo  (IngredientType.Effect, 1.26, ColorGroup.Red, Availability.Active, 29257, false, 0.00, 0, 0.00, 0.00, 1.00, "Red"));
            AddIngredient("CKR3C38497", new IngredientInfo  (IngredientType.Effect, 1.26, ColorGroup.Red, Availability.Active, 29258, false, 0.00, 0, 0.00, 0.00, 1.00, "Red"));
            AddIngredient("CKT3C38499", new IngredientInfo  (IngredientType.Effect, 1.23, ColorGroup.Yellow, Availability.Active, 29259, false, 0.00, 0, 0.00, 0.00, 1.00, "Almond"));
            AddIngredient("CKW3C38494", new IngredientInfo  (IngredientType.Effect, 1.29, ColorGroup.White, Availability.Active, 29260, false, 0.00, 0, 0.00, 0.00, 1.00, "White"));
            AddIngredient("CKY3C38500", new IngredientInfo  (IngredientType.Effect, 1.21, ColorGroup.Yellow, Availability.Active, 29262, false, 0.00, 0, 0.00, 0.00, 1.00, "Yellow"));
        }

        /// <summary>
        /// Every code is mapped to itself with factor 1.00 and the flag true. A code added to the
        /// ingredient table therefore needs a matching identity line here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // An array initializer evaluates all its elements left to right before Contains runs.
            // So every AddConversionFactor call is attempted even after one returns false. Any
            // single false then throws a plain Exception after the whole list has been processed.
            if (new[] {
                AddConversionFactor("CKB3C38495", "CKB3C38495", 1.00, true),
                AddConversionFactor("CKD2C40361", "CKD2C40361", 1.00, true),
                AddConversionFactor("CKD2C45893", "CKD2C45893", 1.00, true),
                AddConversionFactor("CKG3C38503", "CKG3C38503", 1.00, true),
                AddConversionFactor("CKG3C38505", "CKG3C38505", 1.00, true),
                AddConversionFactor("CKG3C38506", "CKG3C38506", 1.00, true),
                AddConversionFactor("CKL3C38501", "CKL3C38501", 1.00, true),
                AddConversionFactor("CKL3C38502", "CKL3C38502", 1.00, true),
                AddConversionFactor("CKL3C38507", "CKL3C38507", 1.00, true),
                AddConversionFactor("CKM2C38517", "CKM2C38517", 1.00, true),
                AddConversionFactor("CKN3C38498", "CKN3C38498", 1.00, true),
                AddConversionFactor("CKR2C45894", "CKR2C45894", 1.00, true),
                AddConversionFactor("CKR3C38496", "CKR3C38496", 1.00, true),
                AddConversionFactor("CKR3C38497", "CKR3C38497", 1.00, true),
                AddConversionFactor("CKS2C45895", "CKS2C45895", 1.00, true),
                AddConversionFactor("CKT3C38499", "CKT3C38499", 1.00, true),
                AddConversionFactor("CKW3C38494", "CKW3C38494", 1.00, true),
                AddConversionFactor("CKY3C38500", "CKY3C38500", 1.00, true),
            }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        #region TonerList

        /// <summary>
        /// These constants repeat the eighteen codes used above. Within TrinarFamily, an
        /// unqualified Toners binds to that class's own nested Toners, not to this one, even though
        /// the member names overlap.
        /// </summary>
        internal static class Toners
        {
            internal const string _CKB3C38495 = "CKB3C38495";
            internal const string _CKD2C40361 = "CKD2C40361";
            internal const string _CKD2C45893 = "CKD2C45893";
            internal const string _CKG3C38503 = "CKG3C38503";
            internal const string _CKG3C38505 = "CKG3C38505";
            internal const string _CKG3C38506 = "CKG3C38506";
            internal const string _CKL3C38501 = "CKL3C38501";
            internal const string _CKL3C38502 = "CKL3C38502";
            internal const string _CKL3C38507 = "CKL3C38507";
            internal const string _CKM2C38517 = "CKM2C38517";
            internal const string _CKN3C38498 = "CKN3C38498";
            internal const string _CKR2C45894 = "CKR2C45894";
            internal const string _CKR3C38496 = "CKR3C38496";
            internal const string _CKR3C38497 = "CKR3C38497";
            internal const string _CKS2C45895 = "CKS2C45895";
            internal const string _CKT3C38499 = "CKT3C38499";
            internal const string _CKW3C38494 = "CKW3C38494";
            internal const string _CKY3C38500 = "CKY3C38500";
        }
        #endregion
    }
}
