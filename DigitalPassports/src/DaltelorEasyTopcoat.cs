/*
 * Defines the Daltelor Easy Topcoat product, number 121 with the code "WET", and installs
 * DaltelorEasyTopcoatFormulationSettings as its IFormulationSettings service when it is
 * constructed. InitializeIngredients registers 13 colorants keyed by six-digit codes.
 * InitializeConversionFactors maps each of those codes onto itself with a factor of 1 and throws
 * if any mapping is refused. The nested Toners class holds the same 13 codes as constants, and the
 * conversion table reads them from there. The three lists therefore hold one set of codes, and
 * adding or removing a toner touches each of them.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Services;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// This type supports the digital passport infrastructure. It is not intended to be used either directly or from
    /// your code.
    /// </summary>
    [ComVisible(false)]
    public sealed class DaltelorEasyTopcoat : ZENBEZAProduct
    {
        /// <summary>
        /// Product number 121 is the key used by GetDaltelorEasyTopcoat and must stay unique within
        /// the family.
        /// </summary>
        internal DaltelorEasyTopcoat()
            : base(121, "Daltelor Easy Topcoat", "WET")
        {
            // Registers the settings by type under the IFormulationSettings interface. A lookup of
            // that service on this product yields DaltelorEasyTopcoatFormulationSettings, whose
            // DefaultSubsetKM depends on the Context it is later given.
            this.RegisterServiceByType<IFormulationSettings, DaltelorEasyTopcoatFormulationSettings>();
        }

        /// <inheritdoc/>
        public override bool IsPrimaryDerived
        {
            get
            {
                // This is the family's primary product; the Dalvitia product returns false here.
                return true;
            }
        }

        /// <inheritdoc/>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2015, 10, 19); }
        }

        /// <inheritdoc/>
        protected override void InitializeIngredients()
        {
            // Each string key is the same text as the matching Toners constant that the conversion
            // table below passes to AddConversionFactor. Every entry is an available colorant.
            this.AddIngredient("510110", new IngredientInfo(IngredientType.Colorant, 1.137, ColorGroup.White, Availability.Available, 807, false, 0, 0, 0, 0, 1, "White"));
            this.AddIngredient("510140", new IngredientInfo(IngredientType.Colorant, 0.964, ColorGroup.Black, Availability.Available, 808, false, 0, 0, 0, 0, 1, "Jet Black"));
            this.AddIngredient("510160", new IngredientInfo(IngredientType.Colorant, 0.964, ColorGroup.Black, Availability.Available, 809, false, 0, 0, 0, 0, 1, "Mixing Black"));
            this.AddIngredient("510237", new IngredientInfo(IngredientType.Colorant, 1.049, ColorGroup.Orange, Availability.Available, 810, false, 0, 0, 0, 0, 1, "Red (orange)"));
            this.AddIngredient("510273", new IngredientInfo(IngredientType.Colorant, 0.974, ColorGroup.Orange, Availability.Available, 811, false, 0, 0, 0, 0, 1, "Red (orange)"));
            this.AddIngredient("510275", new IngredientInfo(IngredientType.Colorant, 0.963, ColorGroup.Purple, Availability.Available, 812, false, 0, 0, 0, 0, 1, "Violet (red)"));
            this.AddIngredient("510432", new IngredientInfo(IngredientType.Colorant, 1.044, ColorGroup.Yellow, Availability.Available, 813, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
            this.AddIngredient("510438", new IngredientInfo(IngredientType.Colorant, 0.982, ColorGroup.Yellow, Availability.Available, 814, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
            this.AddIngredient("510454", new IngredientInfo(IngredientType.Colorant, 0.985, ColorGroup.Yellow, Availability.Available, 815, false, 0, 0, 0, 0, 1, "Yellow (green)"));
            this.AddIngredient("510565", new IngredientInfo(IngredientType.Colorant, 0.993, ColorGroup.Green, Availability.Available, 816, false, 0, 0, 0, 0, 1, "Green (blue)"));
            this.AddIngredient("510653", new IngredientInfo(IngredientType.Colorant, 0.976, ColorGroup.Blue, Availability.Available, 817, false, 0, 0, 0, 0, 1, "Blue (green)"));
            this.AddIngredient("510767", new IngredientInfo(IngredientType.Colorant, 0.961, ColorGroup.Purple, Availability.Available, 818, false, 0, 0, 0, 0, 1, "Violet (blue)"));
            // SUN Yellow comes last here but sits between 510454 and 510565 in the conversion
            // table and in Toners. The lists are tied together by code strings, not by position.
            this.AddIngredient("510455", new IngredientInfo(IngredientType.Colorant, 0.984, ColorGroup.Yellow, Availability.Available, 15972, false, 0, 0, 0, 0, 1, "SUN Yellow"));
        }

        /// <inheritdoc/>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array is being built, so all 13 are
            // attempted before any result is checked. Each call maps a code onto the same code
            // with a factor of 1.
            var results = new[]
            {
                this.AddConversionFactor(Toners._510110, "510110", 1, true),
                this.AddConversionFactor(Toners._510140, "510140", 1, true),
                this.AddConversionFactor(Toners._510160, "510160", 1, true),
                this.AddConversionFactor(Toners._510237, "510237", 1, true),
                this.AddConversionFactor(Toners._510273, "510273", 1, true),
                this.AddConversionFactor(Toners._510275, "510275", 1, true),
                this.AddConversionFactor(Toners._510432, "510432", 1, true),
                this.AddConversionFactor(Toners._510438, "510438", 1, true),
                this.AddConversionFactor(Toners._510454, "510454", 1, true),
                this.AddConversionFactor(Toners._510455, "510455", 1, true),
                this.AddConversionFactor(Toners._510565, "510565", 1, true),
                this.AddConversionFactor(Toners._510653, "510653", 1, true),
                this.AddConversionFactor(Toners._510767, "510767", 1, true)
            };

            // Enumerable.Contains scans all 13 results, and one false among them is enough to
            // reach the throw. Initialization then fails instead of finishing with a refused
            // mapping.
            if (results.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>Toner Ingredient Numbers</summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's name is its value with a leading underscore, because a C# identifier
            /// cannot start with a digit.
            /// </summary>
            internal const string _510110 = "510110";
            internal const string _510140 = "510140";
            internal const string _510160 = "510160";
            internal const string _510237 = "510237";
            internal const string _510273 = "510273";
            internal const string _510275 = "510275";
            internal const string _510432 = "510432";
            internal const string _510438 = "510438";
            internal const string _510454 = "510454";
            internal const string _510455 = "510455";
            internal const string _510565 = "510565";
            internal const string _510653 = "510653";
            internal const string _510767 = "510767";
        }
    }
}
