/*
 * Defines the Dalvitia BT 60 topcoat product, number 126 with the code "B60T", and installs
 * DalvitiaBT60topcoatFormulationSettings as its IFormulationSettings service. Its 13 colorants are
 * stored under "C"-prefixed codes. InitializeConversionFactors links each unprefixed code to its
 * prefixed key with a factor of 1 and throws if any link is refused. Toners repeats the prefixed
 * codes as constants.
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
    /// This type supports the digital passport infrastructure. It is not intended to be used directly from your code.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBT60topcoat : ZENBEZAProduct
    {
        /// <summary>
        /// The number 126 must stay unique within the family, because GetDalvitiaBT60topcoat looks
        /// the product up by 126.
        /// </summary>
        internal DalvitiaBT60topcoat()
            : base(126, "Dalvitia BT 60 topcoat", "B60T")
        {
            // This is the same registration pattern as DaltelorEasyTopcoat, and only the settings
            // type differs. The subset and binder rules for this product therefore live in
            // DalvitiaBT60topcoatFormulationSettings.
            this.RegisterServiceByType<IFormulationSettings, DalvitiaBT60topcoatFormulationSettings>();
        }

        /// <inheritdoc/>
        public override bool IsPrimaryDerived
        {
            // DaltelorEasyTopcoat returns true here, so of the two family products only that one
            // reports itself as primary.
            get
            {
                return false;
            }
        }

        /// <inheritdoc/>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 12, 5); }
        }

        /// <inheritdoc/>
        protected override void InitializeIngredients()
        {
            // Ingredient codes here carry a "C" prefix, unlike the Daltelor Easy Topcoat codes. The
            // conversion table below maps the unprefixed codes onto these keys. Each code must
            // appear once and must match a Toners constant.
            this.AddIngredient("C510455", new IngredientInfo(IngredientType.Colorant, 0.984, ColorGroup.Yellow, Availability.Available, 30299, false, 0, 0, 0, 0, 1, "SUN Yellow"));
            // Apart from the fifth argument, which runs from 30299 to 30311 across the list, each
            // entry repeats the arguments of the DaltelorEasyTopcoat entry with the unprefixed
            // code. For example, C510110 and 510110 both give 1.137, ColorGroup.White and the name
            // "White".
            this.AddIngredient("C510110", new IngredientInfo(IngredientType.Colorant, 1.137, ColorGroup.White, Availability.Available, 30300, false, 0, 0, 0, 0, 1, "White"));
            this.AddIngredient("C510140", new IngredientInfo(IngredientType.Colorant, 0.964, ColorGroup.Black, Availability.Available, 30301, false, 0, 0, 0, 0, 1, "Jet Black"));
            this.AddIngredient("C510160", new IngredientInfo(IngredientType.Colorant, 0.964, ColorGroup.Black, Availability.Available, 30302, false, 0, 0, 0, 0, 1, "Mixing Black"));
            this.AddIngredient("C510237", new IngredientInfo(IngredientType.Colorant, 1.049, ColorGroup.Orange, Availability.Available, 30303, false, 0, 0, 0, 0, 1, "Red (orange)"));
            this.AddIngredient("C510273", new IngredientInfo(IngredientType.Colorant, 0.974, ColorGroup.Orange, Availability.Available, 30304, false, 0, 0, 0, 0, 1, "Red (orange)"));
            this.AddIngredient("C510275", new IngredientInfo(IngredientType.Colorant, 0.963, ColorGroup.Purple, Availability.Available, 30305, false, 0, 0, 0, 0, 1, "Violet (red)"));
            this.AddIngredient("C510432", new IngredientInfo(IngredientType.Colorant, 1.044, ColorGroup.Yellow, Availability.Available, 30306, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
            this.AddIngredient("C510438", new IngredientInfo(IngredientType.Colorant, 0.982, ColorGroup.Yellow, Availability.Available, 30307, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
            this.AddIngredient("C510454", new IngredientInfo(IngredientType.Colorant, 0.985, ColorGroup.Yellow, Availability.Available, 30308, false, 0, 0, 0, 0, 1, "Yellow (green)"));
            this.AddIngredient("C510565", new IngredientInfo(IngredientType.Colorant, 0.993, ColorGroup.Green, Availability.Available, 30309, false, 0, 0, 0, 0, 1, "Green (blue)"));
            this.AddIngredient("C510653", new IngredientInfo(IngredientType.Colorant, 0.976, ColorGroup.Blue, Availability.Available, 30310, false, 0, 0, 0, 0, 1, "Blue (green)"));
            this.AddIngredient("C510767", new IngredientInfo(IngredientType.Colorant, 0.961, ColorGroup.Purple, Availability.Available, 30311, false, 0, 0, 0, 0, 1, "Violet (blue)"));
        }

        /// <inheritdoc/>
        protected override void InitializeConversionFactors()
        {
            // Codes are written here as literals rather than read from Toners, so renaming one
            // means editing the ingredient list, this table and Toners separately. All 13 calls
            // run while the array is being built, before any result is checked. For example,
            // "510110" maps to "C510110" with a factor of 1.
            var results = new[]
            {
                this.AddConversionFactor("510110", "C510110", 1, true),
                this.AddConversionFactor("510140", "C510140", 1, true),
                this.AddConversionFactor("510160", "C510160", 1, true),
                this.AddConversionFactor("510237", "C510237", 1, true),
                this.AddConversionFactor("510273", "C510273", 1, true),
                this.AddConversionFactor("510275", "C510275", 1, true),
                this.AddConversionFactor("510432", "C510432", 1, true),
                this.AddConversionFactor("510438", "C510438", 1, true),
                this.AddConversionFactor("510454", "C510454", 1, true),
                this.AddConversionFactor("510455", "C510455", 1, true),
                this.AddConversionFactor("510565", "C510565", 1, true),
                this.AddConversionFactor("510653", "C510653", 1, true),
                this.AddConversionFactor("510767", "C510767", 1, true)
            };

            // A single false result fails initialization with this exception, and the check only
            // happens after every call has returned.
            if (results.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>Toner Ingredient Numbers</summary>
        internal static class Toners
        {
            /// <summary>
            /// These are the same 13 codes as the ingredient list, but in the order of the
            /// conversion table rather than the ingredient list, which starts with C510455.
            /// </summary>
            internal const string _C510110 = "C510110";
            internal const string _C510140 = "C510140";
            internal const string _C510160 = "C510160";
            internal const string _C510237 = "C510237";
            internal const string _C510273 = "C510273";
            internal const string _C510275 = "C510275";
            internal const string _C510432 = "C510432";
            internal const string _C510438 = "C510438";
            internal const string _C510454 = "C510454";
            internal const string _C510455 = "C510455";
            internal const string _C510565 = "C510565";
            internal const string _C510653 = "C510653";
            internal const string _C510767 = "C510767";
        }
    }
}
