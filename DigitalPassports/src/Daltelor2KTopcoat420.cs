/*
 * Defines the Daltelor 2K Topcoat 420 product, with id 134 and code W420, as 21 toner codes, the
 * ingredient data registered under each code, and a table that maps outside codes onto these
 * toners. The constructor links IFormulationSettings to this product's settings class.
 * InitializeIngredients fills the ingredient table through AddIngredient.
 * InitializeConversionFactors fills the code table through AddConversionFactor and throws if any
 * call reports a clash. Both methods key their entries by the Toners constants, so the two tables
 * always name the same codes.
 */
using System;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// The constructor is internal, so instances are created inside this assembly. One example is
    /// the derived list built in the static constructor of AutocrylPlusFamilyFactory.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Daltelor2KTopcoat420 : ZENBEZAProduct
    {
        // @formatter:off
        internal static class Toners
        {
            /// <summary>
            /// Each of the 21 constants is registered once by InitializeIngredients and is the
            /// target of one AddConversionFactor call. The 42-05 value is also returned as
            /// BinderIngredient by Daltelor2KTopcoat420FormulationSettings. Changing a value
            /// therefore changes the key in all three places together.
            /// </summary>
            internal const string _42_00 = "42-00";
            internal const string _42_05 = "42-05";
            internal const string _42_10 = "42-10";
            internal const string _42_12 = "42-12";
            internal const string _42_14 = "42-14";
            internal const string _42_16 = "42-16";
            internal const string _42_20 = "42-20";
            internal const string _42_30 = "42-30";
            internal const string _42_32 = "42-32";
            internal const string _42_34 = "42-34";
            internal const string _42_36 = "42-36";
            internal const string _42_40 = "42-40";
            internal const string _42_42 = "42-42";
            internal const string _42_44 = "42-44";
            internal const string _42_50 = "42-50";
            internal const string _42_52 = "42-52";
            internal const string _42_60 = "42-60";
            internal const string _42_62 = "42-62";
            internal const string _42_90 = "42-90";
            internal const string _42_92 = "42-92";
            internal const string _42_94 = "42-94";
        }
        // @formatter:on

        /// <summary>
        /// Initializes a new instance of the Daltelor2KTopcoat420 class.
        /// </summary>
        internal Daltelor2KTopcoat420() : base(134, "Daltelor 2K Topcoat 420", "W420")
        {
            // Links IFormulationSettings to Daltelor2KTopcoat420FormulationSettings. That class
            // sets the binder flags, the binder cap of 1 and the ACP STD subset default for this
            // product.
            RegisterServiceByType<IFormulationSettings, Daltelor2KTopcoat420FormulationSettings>();
        }

        /// <summary>
        /// Returns the value indicating if the product is a primary derived. (Overrides ZENBEZAProduct.IsPrimaryDerived.)
        /// </summary>
        public override sealed bool IsPrimaryDerived
        {
            // Fixed at false, as it is for Daltelor2KTopcoatMAX.
            get { return false; }
        }

        /// <summary>
        /// Returns the introduction date indicating since when the product is available on the market.
        /// </summary>
        public override sealed DateTime IntroductionDate
        {
            // A new DateTime is built on each read, but the value never changes.
            get { return new DateTime(2018, 1, 5); }
        }

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override sealed void InitializeIngredients()
        {
            // @formatter:off
            /// Tints
            AddIngredient(Toners._42_50, new IngredientInfo(IngredientType.Tint, 1.031, ColorGroup.Blue, Availability.Released, 8081, false, 0d, 0u, 0d, 0d, 1d, "Blue (green)"));
            // All 21 entries follow one pattern after Availability.Released: an integer that is
            // distinct for each call, then false, 0d, 0u, 0d, 0d, and a final value. For tints
            // that final value is 1d or 1.25; for the binder and gloss corrector it is 1d. Only
            // the type, the color group, the first number, the integer, the final value and the
            // description differ between entries.
            AddIngredient(Toners._42_52, new IngredientInfo(IngredientType.Tint, 1.060, ColorGroup.Blue, Availability.Released, 8082, false, 0d, 0u, 0d, 0d, 1d, "Blue (violet)"));
            AddIngredient(Toners._42_44, new IngredientInfo(IngredientType.Tint, 1.023, ColorGroup.Violet, Availability.Released, 8083, false, 0d, 0u, 0d, 0d, 1d, "Violet (blue)"));
            AddIngredient(Toners._42_12, new IngredientInfo(IngredientType.Tint, 1.128, ColorGroup.Yellow, Availability.Released, 8084, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (orange)"));
            // 42-10, 42-12 and 42-14 all carry the description Yellow (orange), but their first
            // values are 1.241, 1.128 and 1.073. The description therefore does not identify an
            // entry; the toner code does.
            AddIngredient(Toners._42_10, new IngredientInfo(IngredientType.Tint, 1.241, ColorGroup.Yellow, Availability.Released, 8085, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange)"));
            AddIngredient(Toners._42_16, new IngredientInfo(IngredientType.Tint, 1.343, ColorGroup.Yellow, Availability.Released, 8086, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (green)"));
            // Red (orange) is shared by 42-34, 42-36 and 42-32. Here 42-34 is the only one of the
            // three whose final value is 1d rather than 1.25.
            AddIngredient(Toners._42_34, new IngredientInfo(IngredientType.Tint, 1.177, ColorGroup.Red, Availability.Released, 8087, false, 0d, 0u, 0d, 0d, 1d, "Red (orange)"));
            AddIngredient(Toners._42_40, new IngredientInfo(IngredientType.Tint, 1.046, ColorGroup.Violet, Availability.Released, 8088, false, 0d, 0u, 0d, 0d, 1.25, "Violet (red)"));
            AddIngredient(Toners._42_36, new IngredientInfo(IngredientType.Tint, 1.047, ColorGroup.Red, Availability.Released, 8089, false, 0d, 0u, 0d, 0d, 1.25, "Red (orange)"));
            AddIngredient(Toners._42_32, new IngredientInfo(IngredientType.Tint, 1.043, ColorGroup.Red, Availability.Released, 8090, false, 0d, 0u, 0d, 0d, 1.25, "Red (orange)"));
            AddIngredient(Toners._42_42, new IngredientInfo(IngredientType.Tint, 1.041, ColorGroup.Violet, Availability.Released, 8091, false, 0d, 0u, 0d, 0d, 1.25, "Violet (red)"));
            AddIngredient(Toners._42_30, new IngredientInfo(IngredientType.Tint, 1.056, ColorGroup.Red, Availability.Released, 8092, false, 0d, 0u, 0d, 0d, 1.25, "Red (violet)"));
            AddIngredient(Toners._42_20, new IngredientInfo(IngredientType.Tint, 1.077, ColorGroup.Red, Availability.Released, 8093, false, 0d, 0u, 0d, 0d, 1.25, "Orange (red)"));
            // White has the largest first value in this product, 1.452, ahead of the gloss
            // corrector at 1.359.
            AddIngredient(Toners._42_90, new IngredientInfo(IngredientType.Tint, 1.452, ColorGroup.White, Availability.Released, 8094, false, 0d, 0u, 0d, 0d, 1d, "White"));
            AddIngredient(Toners._42_60, new IngredientInfo(IngredientType.Tint, 1.053, ColorGroup.Green, Availability.Released, 8095, false, 0d, 0u, 0d, 0d, 1d, "Green (yellow)"));
            AddIngredient(Toners._42_62, new IngredientInfo(IngredientType.Tint, 1.041, ColorGroup.Green, Availability.Released, 8096, false, 0d, 0u, 0d, 0d, 1d, "Green (blue)"));
            AddIngredient(Toners._42_94, new IngredientInfo(IngredientType.Tint, 1.028, ColorGroup.Black, Availability.Released, 8097, false, 0d, 0u, 0d, 0d, 1d, "Mixing black"));
            // Both blacks are in ColorGroup.Black and differ only by code, numbers and
            // description. Next come the binder 42-05 and the gloss corrector 42-00, each with its
            // own IngredientType and ColorGroup.NotApplicable, and then one more tint, 42-14. The
            // order of calls does not follow code order.
            AddIngredient(Toners._42_92, new IngredientInfo(IngredientType.Tint, 1.035, ColorGroup.Black, Availability.Released, 8098, false, 0d, 0u, 0d, 0d, 1d, "Deep black"));

            /// Binder
            AddIngredient(Toners._42_05, new IngredientInfo(IngredientType.Binder, 1.030, ColorGroup.NotApplicable, Availability.Released, 8099, false, 0d, 0u, 0d, 0d, 1d, "Binder"));

            /// Gloss Corrector
            AddIngredient(Toners._42_00, new IngredientInfo(IngredientType.GlossCorrector, 1.359, ColorGroup.NotApplicable, Availability.Released, 8100, false, 0d, 0u, 0d, 0d, 1d, "Gloss corrector"));

            /// Tints
            AddIngredient(Toners._42_14, new IngredientInfo(IngredientType.Tint, 1.073, ColorGroup.Yellow, Availability.Released, 8101, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (orange)"));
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
                    AddConversionFactor("444", Toners._42_00, 1.0000, true),

                    /// Binder
                    AddConversionFactor("A065", Toners._42_05, 1.0000, true),

                    /// Tints
                    AddConversionFactor("A110", Toners._42_90, 1.117320f, true),
                    AddConversionFactor("A140", Toners._42_92, 0.9876800f, true),
                    AddConversionFactor("A160", Toners._42_94, 1.068180f, true),
                    AddConversionFactor("A220", Toners._42_30, 1.209820f, true),
                    AddConversionFactor("A235", Toners._42_32, 1.086600f, true),
                    AddConversionFactor("A237", Toners._42_34, 1.337000f, true),
                    AddConversionFactor("A273", Toners._42_36, 1.090530f, true),
                    AddConversionFactor("A275", Toners._42_40, 1.054170f, true),
                    AddConversionFactor("A277", Toners._42_42, 1.393200f, true),
                    AddConversionFactor("A345", Toners._42_20, 0.9687300f, true),
                    AddConversionFactor("A432", Toners._42_10, 1.925800f, true),
                    AddConversionFactor("A438", Toners._42_12, 0.9438400f, true),
                    AddConversionFactor("A450", Toners._42_14, 1.085340f, true),
                    AddConversionFactor("A454", Toners._42_16, 1.166500f, true),
                    AddConversionFactor("A546", Toners._42_60, 1.077540f, true),
                    AddConversionFactor("A565", Toners._42_62, 1.070660f, true),
                    AddConversionFactor("A653", Toners._42_50, 1.914060f, true),
                    AddConversionFactor("A675", Toners._42_52, 2.382080f, true),
                    AddConversionFactor("A767", Toners._42_44, 1.902750f, true)
                }.Contains(false))
            {
                // Reached when any AddConversionFactor call returned false. The array initializer
                // runs all 21 calls before Contains checks the results, so every other factor is
                // already added when this throws. Here the factors vary by code, from 0.9438400
                // for A438 to 42-12 up to 2.382080 for A675 to 42-52, while 444 and A065 map at
                // 1.0000.
                throw new Exception("Duplicate conversion factor found.");
            }
            // @formatter:on
        }
    }
}
