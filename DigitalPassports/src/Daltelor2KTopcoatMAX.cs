/*
 * Defines the Daltelor 2K Topcoat MAX product, with id 133 and code WTMX, in the same shape as
 * Daltelor2KTopcoat420: 21 toner codes, ingredient data for each, and a map from the same 21
 * outside codes onto these toners. The constructor links IFormulationSettings to
 * Daltelor2KTopcoatMAXFormulationSettings. The two Initialize overrides fill the ingredient and
 * conversion tables, both keyed by the Toners constants. Unlike the 420 product, every conversion
 * factor here is 1.0000.
 */
using System;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// The internal constructor limits creation to this assembly, as in AutocrylPlusFamilyFactory's
    /// derived list.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Daltelor2KTopcoatMAX : ZENBEZAProduct
    {
        // @formatter:off
        internal static class Toners
        {
            /// <summary>
            /// Each constant is registered once as an ingredient and targeted by exactly one
            /// conversion factor. T0-000 is also returned as BinderIngredient by the MAX settings
            /// class. The prefixes group codes by color, for example T3 for the red toners and T9
            /// for white and the blacks.
            /// </summary>
            internal const string _T0_000 = "T0-000";
            internal const string _T0_MP  = "T0-MP";
            internal const string _T1_200 = "T1-200";
            internal const string _T1_210 = "T1-210";
            internal const string _T1_220 = "T1-220";
            internal const string _T1_600 = "T1-600";
            internal const string _T2_300 = "T2-300";
            internal const string _T3_200 = "T3-200";
            internal const string _T3_210 = "T3-210";
            internal const string _T3_220 = "T3-220";
            internal const string _T3_400 = "T3-400";
            internal const string _T4_300 = "T4-300";
            internal const string _T4_310 = "T4-310";
            internal const string _T4_500 = "T4-500";
            internal const string _T5_400 = "T5-400";
            internal const string _T5_600 = "T5-600";
            internal const string _T6_100 = "T6-100";
            internal const string _T6_500 = "T6-500";
            internal const string _T9_005 = "T9-005";
            internal const string _T9_100 = "T9-100";
            internal const string _T9_500 = "T9-500";
        }
        // @formatter:on

        /// <summary>
        /// Initializes a new instance of the Daltelor2KTopcoatMAX class.
        /// </summary>
        internal Daltelor2KTopcoatMAX() : base(133, "Daltelor 2K Topcoat MAX", "WTMX")
        {
            // Links IFormulationSettings to Daltelor2KTopcoatMAXFormulationSettings. That class
            // supplies the binder code T0-000 and the ACP STD subset default.
            RegisterServiceByType<IFormulationSettings, Daltelor2KTopcoatMAXFormulationSettings>();
        }

        /// <summary>
        /// Returns the value indicating if the product is a primary derived. (Overrides ZENBEZAProduct.IsPrimaryDerived.)
        /// </summary>
        public override sealed bool IsPrimaryDerived
        {
            // Fixed at false, matching Daltelor2KTopcoat420.
            get { return false; }
        }

        /// <summary>
        /// Returns the introduction date indicating since when the product is available on the market.
        /// </summary>
        public override sealed DateTime IntroductionDate
        {
            // A new DateTime is built on each read, but the value never changes.
            get { return new DateTime(2018, 1, 4); }
        }

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override sealed void InitializeIngredients()
        {
            // @formatter:off
            /// Binder
            AddIngredient(Toners._T0_000, new IngredientInfo(IngredientType.Binder, 0.995, ColorGroup.NotApplicable, Availability.Released, 8059, false, 0d, 0u, 0d, 0d, 0.8, "Binder"));

            /// Tints
            AddIngredient(Toners._T9_005, new IngredientInfo(IngredientType.Tint, 1.386, ColorGroup.White, Availability.Released, 8060, false, 0d, 0u, 0d, 0d, 1d, "White"));
            // The tints repeat the 420 pattern: a distinct integer for each call, then false, 0d,
            // 0u, 0d, 0d, and a final value. That final value is 1d or 1.35 for tints here. The
            // binder and gloss corrector both use 0.8.
            AddIngredient(Toners._T9_100, new IngredientInfo(IngredientType.Tint, 1.016, ColorGroup.Black, Availability.Released, 8061, false, 0d, 0u, 0d, 0d, 1d, "Deep Black"));
            AddIngredient(Toners._T9_500, new IngredientInfo(IngredientType.Tint, 1.004, ColorGroup.Black, Availability.Released, 8062, false, 0d, 0u, 0d, 0d, 1d, "Mixing black"));
            // T3-400 and T3-200 both use 1.35 as their final value. T3-210, below, uses 1d while
            // sharing the Red (orange) description with T3-200 and T3-220, so entries are told
            // apart only by code.
            AddIngredient(Toners._T3_400, new IngredientInfo(IngredientType.Tint, 1.028, ColorGroup.Red, Availability.Released, 8063, false, 0d, 0u, 0d, 0d, 1.35, "Red (violet)"));
            AddIngredient(Toners._T3_200, new IngredientInfo(IngredientType.Tint, 1.033, ColorGroup.Red, Availability.Released, 8064, false, 0d, 0u, 0d, 0d, 1.35, "Red (orange)"));
            AddIngredient(Toners._T3_210, new IngredientInfo(IngredientType.Tint, 1.106, ColorGroup.Red, Availability.Released, 8065, false, 0d, 0u, 0d, 0d, 1d, "Red (orange)"));
            AddIngredient(Toners._T3_220, new IngredientInfo(IngredientType.Tint, 1.032, ColorGroup.Red, Availability.Released, 8066, false, 0d, 0u, 0d, 0d, 1.35, "Red (orange)"));
            AddIngredient(Toners._T4_300, new IngredientInfo(IngredientType.Tint, 1.023, ColorGroup.Violet, Availability.Released, 8067, false, 0d, 0u, 0d, 0d, 1.35, "Violet (red)"));
            AddIngredient(Toners._T4_310, new IngredientInfo(IngredientType.Tint, 1.020, ColorGroup.Violet, Availability.Released, 8068, false, 0d, 0u, 0d, 0d, 1.35, "Violet (red)"));
            // Orange (red) is filed under ColorGroup.Red, as 42-20 is in the 420 product.
            AddIngredient(Toners._T2_300, new IngredientInfo(IngredientType.Tint, 1.078, ColorGroup.Red, Availability.Released, 8069, false, 0d, 0u, 0d, 0d, 1.35, "Orange (red)"));
            AddIngredient(Toners._T1_200, new IngredientInfo(IngredientType.Tint, 1.101, ColorGroup.Yellow, Availability.Released, 8070, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange)"));
            AddIngredient(Toners._T1_210, new IngredientInfo(IngredientType.Tint, 1.122, ColorGroup.Yellow, Availability.Released, 8071, false, 0d, 0u, 0d, 0d, 1.35, "Yellow (orange)"));
            // T1-600 has the highest first value among the tints apart from white: 1.273 against
            // white's 1.386.
            AddIngredient(Toners._T1_600, new IngredientInfo(IngredientType.Tint, 1.273, ColorGroup.Yellow, Availability.Released, 8073, false, 0d, 0u, 0d, 0d, 1.35, "Yellow (green)"));
            AddIngredient(Toners._T6_100, new IngredientInfo(IngredientType.Tint, 1.033, ColorGroup.Green, Availability.Released, 8074, false, 0d, 0u, 0d, 0d, 1d, "Green (yellow)"));
            AddIngredient(Toners._T6_500, new IngredientInfo(IngredientType.Tint, 1.024, ColorGroup.Green, Availability.Released, 8075, false, 0d, 0u, 0d, 0d, 1d, "Green (blue)"));
            // Blue (green) and Blue (violet) are matched to the outside codes A653 and A675. In
            // the 420 product those codes map to 42-50 and 42-52, which carry the same
            // descriptions.
            AddIngredient(Toners._T5_600, new IngredientInfo(IngredientType.Tint, 1.006, ColorGroup.Blue, Availability.Released, 8076, false, 0d, 0u, 0d, 0d, 1d, "Blue (green)"));
            AddIngredient(Toners._T5_400, new IngredientInfo(IngredientType.Tint, 1.012, ColorGroup.Blue, Availability.Released, 8077, false, 0d, 0u, 0d, 0d, 1d, "Blue (violet)"));

            /// Gloss Corrector
            AddIngredient(Toners._T0_MP,  new IngredientInfo(IngredientType.GlossCorrector, 1.359, ColorGroup.NotApplicable, Availability.Released, 8078, false, 0d, 0u, 0d, 0d, 0.8, "Gloss corrector"));

            /// Tints
            AddIngredient(Toners._T4_500, new IngredientInfo(IngredientType.Tint, 0.999, ColorGroup.Violet, Availability.Released, 8079, false, 0d, 0u, 0d, 0d, 1d, "Violet (blue)"));
            // T1-220 is registered last, after the gloss corrector and T4-500, so the order of
            // calls does not follow code order. It maps from A450, the code used for 42-14 in the
            // 420 product.
            AddIngredient(Toners._T1_220, new IngredientInfo(IngredientType.Tint, 1.056, ColorGroup.Yellow, Availability.Released, 8080, false, 0d, 0u, 0d, 0d, 1.35, "Yellow (orange)"));
            // @formatter:on
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override sealed void InitializeConversionFactors()
        {
            // @formatter:off
            if (new[]
                {
                    /// Gloss Corrector
                    AddConversionFactor("444", Toners._T0_MP,  1.0000, true),

                    /// Binder
                    AddConversionFactor("A065", Toners._T0_000, 1.0000, true),

                    /// Tints
                    AddConversionFactor("A110", Toners._T9_005, 1.0000, true),
                    AddConversionFactor("A140", Toners._T9_100, 1.0000, true),
                    AddConversionFactor("A160", Toners._T9_500, 1.0000, true),
                    AddConversionFactor("A220", Toners._T3_400, 1.0000, true),
                    AddConversionFactor("A235", Toners._T3_200, 1.0000, true),
                    AddConversionFactor("A237", Toners._T3_210, 1.0000, true),
                    AddConversionFactor("A273", Toners._T3_220, 1.0000, true),
                    AddConversionFactor("A275", Toners._T4_300, 1.0000, true),
                    AddConversionFactor("A277", Toners._T4_310, 1.0000, true),
                    AddConversionFactor("A345", Toners._T2_300, 1.0000, true),
                    AddConversionFactor("A432", Toners._T1_200, 1.0000, true),
                    AddConversionFactor("A438", Toners._T1_210, 1.0000, true),
                    AddConversionFactor("A450", Toners._T1_220, 1.0000, true),
                    AddConversionFactor("A454", Toners._T1_600, 1.0000, true),
                    AddConversionFactor("A546", Toners._T6_100, 1.0000, true),
                    AddConversionFactor("A565", Toners._T6_500, 1.0000, true),
                    AddConversionFactor("A653", Toners._T5_600, 1.0000, true),
                    AddConversionFactor("A675", Toners._T5_400, 1.0000, true),
                    AddConversionFactor("A767", Toners._T4_500, 1.0000, true)
                }.Contains(false))
            {
                // Thrown when any of the 21 AddConversionFactor calls returned false. Every call
                // runs before Contains checks the array, so all other factors have already been
                // added. With each factor at 1.0000, A110 maps to T9-005 unchanged, whereas in the
                // 420 product A110 maps to 42-90 with 1.117320.
                throw new Exception("Duplicate conversion factor found.");
            }
            // @formatter:on
        }
    }
}
