/*
 * Defines product 147, the topcoat itself: its constructor binds the topcoat's formulation
 * settings, InitializeIngredients records each ingredient code with an IngredientInfo, and
 * InitializeConversionFactors maps every one of those codes onto itself with factor 1, throwing if
 * any registration returns false. The nested constant classes hold the ingredient codes. The rail
 * product reads the C-codes from Toners here as the source side of its own conversions, so
 * changing a code here changes what the rail product converts from.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// The family factory builds one shared instance of this type in its static constructor and
    /// lists it second, after the rail product.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBT80Topcoat : ZENBEZAProduct
    {
        /// <summary>
        /// Number 147 must match GetDalvitiaBT80Topcoat.
        /// </summary>
        internal DalvitiaBT80Topcoat()
          : base(147, "Dalvitia BT 80 Topcoat", "B80T")
        {
            // Binds IFormulationSettings to the topcoat's own settings class, which leaves
            // MaxBinderConcentration null and keeps the KM subset unset unless the Context product
            // has a "BT80 KM" subset.
            RegisterServiceByType<IFormulationSettings, DalvitiaBT80TopcoatFormulationSettings>();
        }

        /// <summary>
        /// The topcoat is the primary derived product. The rail product returns false here.
        /// </summary>
        public override bool IsPrimaryDerived => true;
        public override DateTime IntroductionDate => new DateTime(2017, 12, 07);

        /// <summary>
        /// This is the base ingredient set that the rail product converts from. Its toner densities
        /// differ slightly from the matching R-toners, for example C201 at 1.0330 and R201 at
        /// 1.0140.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each IngredientInfo gives the type, density, colour group, availability and a
            // numeric id, then a flag, four zeros, one more number and a display name. The ids
            // here run in steps of two, from 6377 for C101 to 6405 for S01.
            AddIngredient(Toners._C101, new IngredientInfo(IngredientType.Toner, 1.3290, ColorGroup.White, Availability.NotRestricted, 6377, false, 0, 0, 0, 0, 1, "White"));
            AddIngredient(Toners._C201, new IngredientInfo(IngredientType.Toner, 1.0330, ColorGroup.Black, Availability.NotRestricted, 6379, false, 0, 0, 0, 0, 1, "Black"));
            AddIngredient(Toners._C301, new IngredientInfo(IngredientType.Toner, 1.0500, ColorGroup.Red, Availability.NotRestricted, 6381, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._C302, new IngredientInfo(IngredientType.Toner, 1.1780, ColorGroup.Red, Availability.NotRestricted, 6383, false, 0, 0, 0, 0, 1, "Red"));
            // C304, C500, C501 and C503 pass 2 as the last number where most entries pass 1; the
            // rail list gives 2 to R304, R500, R501 and R503 as well.
            AddIngredient(Toners._C304, new IngredientInfo(IngredientType.Toner, 1.0400, ColorGroup.Red, Availability.NotRestricted, 6385, false, 0, 0, 0, 0, 2, "Red"));
            AddIngredient(Toners._C401, new IngredientInfo(IngredientType.Toner, 1.0500, ColorGroup.Orange, Availability.NotRestricted, 6387, false, 0, 0, 0, 0, 1, "Orange"));
            AddIngredient(Toners._C500, new IngredientInfo(IngredientType.Toner, 1.1500, ColorGroup.UV_Yellow, Availability.NotRestricted, 6389, false, 0, 0, 0, 0, 2, "Yellow"));
            AddIngredient(Toners._C501, new IngredientInfo(IngredientType.Toner, 1.0580, ColorGroup.UV_Yellow, Availability.NotRestricted, 6391, false, 0, 0, 0, 0, 2, "Yellow"));
            AddIngredient(Toners._C503, new IngredientInfo(IngredientType.Toner, 1.0830, ColorGroup.UV_Yellow, Availability.NotRestricted, 6393, false, 0, 0, 0, 0, 2, "Yellow"));
            AddIngredient(Toners._C505, new IngredientInfo(IngredientType.Toner, 1.1700, ColorGroup.UV_Yellow, Availability.NotRestricted, 6395, false, 0, 0, 0, 0, 1, "Yellow"));
            AddIngredient(Toners._C601, new IngredientInfo(IngredientType.Toner, 1.0450, ColorGroup.Green, Availability.NotRestricted, 6397, false, 0, 0, 0, 0, 1, "Green"));
            AddIngredient(Toners._C701, new IngredientInfo(IngredientType.Toner, 1.0290, ColorGroup.Blue, Availability.NotRestricted, 6399, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._C703, new IngredientInfo(IngredientType.Toner, 1.0310, ColorGroup.Blue, Availability.NotRestricted, 6401, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._C801, new IngredientInfo(IngredientType.Toner, 1.0270, ColorGroup.Violet, Availability.NotRestricted, 6403, false, 0, 0, 0, 0, 1, "Violet"));
            // S01 has the same density, 1.0170, in both products, and each product maps it to
            // itself.
            AddIngredient(Binders._S01, new IngredientInfo(IngredientType.Binder, 1.0170, ColorGroup.None, Availability.NotRestricted, 6405, false, 0, 0, 0, 0, 1, "Binder"));
            // C305 is in the Violet group with the display name Magenta, as R305 is in the rail
            // list; here C305 and C402 carry .97 as the last number, while in the rail list only
            // R402 does.
            AddIngredient(Toners._C305, new IngredientInfo(IngredientType.Toner, 1.0360, ColorGroup.Violet, Availability.NotRestricted, 18223, false, 0, 0, 0, 0, .97, "Magenta"));
            AddIngredient(Toners._C402, new IngredientInfo(IngredientType.Toner, 1.0420, ColorGroup.Orange, Availability.NotRestricted, 18263, false, 0, 0, 0, 0, .97, "Orange"));
            // S03 is the source of the rail product's 1.087 conversion to S05.
            AddIngredient(Toners._S03, new IngredientInfo(IngredientType.Resin, 1.3170, ColorGroup.None, Availability.NotRestricted, 31853, false, 0, 0, 0, 0, .97, "."));
            // Here the solvent's type is None, whereas the rail product lists the same solvent as
            // a Binder.
            AddIngredient(SpecialIngredients._7E003, new IngredientInfo(IngredientType.None, .8810, ColorGroup.None, Availability.NotRestricted, 40905, false, 0, 0, 0, 0, 1, "solvent"));
            // Stop adding here
        }


        /// <summary>
        /// Every mapping is an identity with factor 1, so a quantity passes through unchanged.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array collects the bool that each AddConversionFactor call returns, one per
            // call. All 19 ingredients added above appear here exactly once, each as both source
            // and target of its own mapping.
            var ingredientIDsToSave = new[]{
                // Fill with base ingredients
                AddConversionFactor(SpecialIngredients._7E003, SpecialIngredients._7E003, 1.0, true),
                AddConversionFactor(Toners._C101, Toners._C101, 1.0, true),
                AddConversionFactor(Toners._C201, Toners._C201, 1.0, true),
                AddConversionFactor(Toners._C301, Toners._C301, 1.0, true),
                AddConversionFactor(Toners._C302, Toners._C302, 1.0, true),
                AddConversionFactor(Toners._C304, Toners._C304, 1.0, true),
                AddConversionFactor(Toners._C305, Toners._C305, 1.0, true),
                AddConversionFactor(Toners._C401, Toners._C401, 1.0, true),
                AddConversionFactor(Toners._C402, Toners._C402, 1.0, true),
                AddConversionFactor(Toners._C500, Toners._C500, 1.0, true),
                AddConversionFactor(Toners._C501, Toners._C501, 1.0, true),
                AddConversionFactor(Toners._C503, Toners._C503, 1.0, true),
                AddConversionFactor(Toners._C505, Toners._C505, 1.00, true),
                AddConversionFactor(Toners._C601, Toners._C601, 1.0, true),
                AddConversionFactor(Toners._C701, Toners._C701, 1.0, true),
                AddConversionFactor(Toners._C703, Toners._C703, 1.0, true),
                AddConversionFactor(Toners._C801, Toners._C801, 1.00, true),
                AddConversionFactor(Binders._S01, Binders._S01, 1.0, true),
                AddConversionFactor(Toners._S03, Toners._S03, 1.0, true),
                // Stop adding here
            };
            // Any AddConversionFactor call that returns false aborts initialisation.
            if (ingredientIDsToSave.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Holds every code string of this product, including the non-toners 7E003, S01 and S03;
        /// Binders and SpecialIngredients only alias entries here.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Same string as the rail product's 7E003, so both products list the solvent under one
            /// code.
            /// </summary>
            internal const string _7E003 = "7E003";
            internal const string _C101 = "C101";
            internal const string _C201 = "C201";
            internal const string _C301 = "C301";
            internal const string _C302 = "C302";
            internal const string _C304 = "C304";
            internal const string _C305 = "C305";
            internal const string _C401 = "C401";
            internal const string _C402 = "C402";
            internal const string _C500 = "C500";
            internal const string _C501 = "C501";
            internal const string _C503 = "C503";
            internal const string _C505 = "C505";
            internal const string _C601 = "C601";
            internal const string _C701 = "C701";
            internal const string _C703 = "C703";
            internal const string _C801 = "C801";
            internal const string _S01 = "S01";
            /// <summary>
            /// The rail product's conversion writes this code as the literal "S03" instead of using
            /// this constant, so the two must stay equal.
            /// </summary>
            internal const string _S03 = "S03";
        }

        internal static class Binders
        {
            /// <summary>
            /// A const alias, compiled to the same string as Toners._S01, so only that entry holds
            /// the value.
            /// </summary>
            internal const string _S01 = Toners._S01;
        }

        internal static class SpecialIngredients
        {
            /// <summary>
            /// Also a const alias of a Toners entry, used where the code above adds and maps the
            /// solvent.
            /// </summary>
            internal const string _7E003 = Toners._7E003;
        }
    }
}
