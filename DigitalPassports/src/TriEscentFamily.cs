/*
 * Defines the TriEscent family, number 1254, whose decoding context is built from an embedded
 * resource named after that number. A static constructor reads the resource into a shared byte
 * array once, before the first instance is built, and every instance wraps that array in its own
 * MemoryStream for its DecodeContext. Each instance registers TriEscentFamilyFormulationSettings,
 * updates the 17 toner ingredients with the argument lists TriEscent adds, and defines a single
 * subset, KM, covering all of them.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.IO;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Exceptions;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Represents a ProductFamily for a TriEscent  Family Family
    /// </summary>
    [ComVisible(false)]
    public sealed class TriEscentFamily : ProductFamily
    {
        /// <summary>
        /// Filled only by the static constructor; the shift below leaves its length equal to the
        /// resource length.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Initializes static members of the <see cref="TriEscentFamily" /> class.
        /// </summary>
        /// <exception cref="ProductProfileInitializationException">
        /// If the embedded resource name for the product data file does not exist.
        /// </exception>
        static TriEscentFamily()
        {
            // Initialize product data
            const string ProductListName = "1254.product";
            // Because this runs inside a static constructor, a missing resource surfaces as a
            // TypeInitializationException wrapping the ProductProfileInitializationException, and
            // every later use of the type fails the same way.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ProductListName))
            {
                if (stream == null)
                    throw new ProductProfileInitializationException(string.Format(
                        "Cannot locate K&S data product file in assembly resource with name {0}.",
                        ProductListName));

                ProductStream= new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from offset 8 onward down to offset 2; Array.Copy handles the
                // overlap as if through a temporary copy. For a 20-byte resource, bytes 8 to 19
                // land at 2 to 13, bytes 0 and 1 stay, and bytes 14 to 19 keep their old values,
                // since the array is not shortened. A resource under 8 bytes gives a negative
                // count, and Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// 1254 serves as both the family number and the key used by TriEscentFamilyFactory and the
        /// extension methods. Each instance gets a fresh MemoryStream with its own position over
        /// the shared ProductStream bytes.
        /// </summary>
        internal TriEscentFamily()
            : base(254 + 1000 /* Number (and FamilyNumber) */, "TriEscent  Family", "TEPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            this.RegisterServiceByType<IFormulationSettings, TriEscentFamilyFormulationSettings>();
        }

        #region Ingredients

        /// <summary>
        /// Uses UpdateIngredient rather than AddIngredient, with the same 17 argument lists that
        /// TriEscent.InitializeIngredients adds, so changing one toner's values means making the
        /// same change in both places.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.UpdateIngredient(Toners._9300, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14141, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
            this.UpdateIngredient(Toners._9303, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14142, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
            this.UpdateIngredient(Toners._9500, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Over, 14143, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
            this.UpdateIngredient(Toners._9502, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Over, 14144, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
            this.UpdateIngredient(Toners._KB3C19695, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Over, 14145, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
            this.UpdateIngredient(Toners._KG3C19703, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Over, 14146, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.UpdateIngredient(Toners._KG3C25872, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Over, 14147, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.UpdateIngredient(Toners._KG3C83002, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Green, Availability.Over, 14148, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
            this.UpdateIngredient(Toners._KL3C19701, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Over, 14149, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.UpdateIngredient(Toners._KL3C19702, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Over, 14150, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.UpdateIngredient(Toners._KL3C29831, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Blue, Availability.Over, 14151, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
            this.UpdateIngredient(Toners._KM2C33188, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.White, Availability.Over, 14152, false, 0.0, 0, 0.0, 0.0, 1.0, "White"));
            this.UpdateIngredient(Toners._KN3C19698, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14153, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
            this.UpdateIngredient(Toners._KR3C19696, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Red, Availability.Over, 14154, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
            this.UpdateIngredient(Toners._KR3C19697, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Black, Availability.Over, 14155, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
            this.UpdateIngredient(Toners._KT3C19699, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14156, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
            this.UpdateIngredient(Toners._KY3C19700, new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.Yellow, Availability.Over, 14157, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow"));
        }

        #endregion

        #region Subsets

        /// <summary>
        /// The ids here are literals that equal the Toners values, so renaming a constant does not
        /// update this list. After PhysicalModel.KM come KB3C19695 and KM2C33188, given the Black
        /// and White colour groups above. TriEscentFamilyFormulationSettings names KM as its
        /// default subset, and TriEscentFormulationSettings checks for it by that name.
        /// </summary>
        protected override void InitializeSubsets()
        {
             this.DefineSubset("KM", new string[]{"9300", "9303", "9500", "9502", "KB3C19695", "KG3C19703", "KG3C25872", "KG3C83002", "KL3C19701", "KL3C19702", "KL3C29831", "KM2C33188", "KN3C19698", "KR3C19696", "KR3C19697", "KT3C19699", "KY3C19700"}, PhysicalModel.KM, "KB3C19695", "KM2C33188");
        }

        #endregion

        /// <summary>
        /// Same 17 keys as TriEscent.Toners; inside TriEscentFamily the name Toners resolves to
        /// this copy.
        /// </summary>
        internal static class Toners
        {
            internal const string _9300 = "9300";
            internal const string _9303 = "9303";
            internal const string _9500 = "9500";
            internal const string _9502 = "9502";
            internal const string _KB3C19695 = "KB3C19695";
            internal const string _KG3C19703 = "KG3C19703";
            internal const string _KG3C25872 = "KG3C25872";
            internal const string _KG3C83002 = "KG3C83002";
            internal const string _KL3C19701 = "KL3C19701";
            internal const string _KL3C19702 = "KL3C19702";
            internal const string _KL3C29831 = "KL3C29831";
            internal const string _KM2C33188 = "KM2C33188";
            internal const string _KN3C19698 = "KN3C19698";
            internal const string _KR3C19696 = "KR3C19696";
            internal const string _KR3C19697 = "KR3C19697";
            internal const string _KT3C19699 = "KT3C19699";
            internal const string _KY3C19700 = "KY3C19700";
        }
    }

}
