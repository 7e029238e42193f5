/*
 * Defines the FP105TS product family. A static constructor reads an embedded resource into a byte
 * array once, and each instance decodes its product data from a new MemoryStream over that array.
 * Ingredient setup adds one black solid and updates eleven metallic, pearlescent and binder
 * ingredients. Subset setup groups those eleven into one spectral-scattering subset named "All".
 * The nested Toners constants hold the family-level names that FP105 maps to its own names.
 */
using System.Runtime.InteropServices;

using System.Reflection;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;

using System.IO;

namespace JALRILIX.Products
{
    /// <summary>
    /// FP105TS family product class.
    /// </summary>
    [ComVisible(false)]
    public sealed class FP105TSFamily : ProductFamily
    {
        /// <summary>
        /// Filled once by the static constructor, before any instance exists. Instances share the
        /// array but each gets its own stream, so stream positions are not shared.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Loads the product stream into buffer
        /// </summary>
        static FP105TSFamily()
        {
            string resource = "1252.product";
            using (Stream rd = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                // GetManifestResourceStream returns null when no resource has exactly this name.
                // Because the throw happens in a static constructor, the runtime wraps it in a
                // TypeInitializationException and the type stays unusable for the rest of the
                // process.
                if (rd == null)
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resource));

                ProductStream = new byte[rd.Length];
                rd.Read(ProductStream, 0, ProductStream.Length);
                // Shifts the content left by six bytes: bytes from index 8 onward move to index 2,
                // the first two bytes stay, and the last six keep their old values. For a 20-byte
                // resource, bytes 8–19 land at 2–13 and bytes 14–19 are unchanged. Array.Copy
                // handles the overlapping ranges correctly.
                System.Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Creates a new instance of FP105TSFamily.
        /// </summary>
        internal FP105TSFamily()
            : base(1252, "FP105TS Family", "105TSPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // FP105 registers its own subclass of these settings, so the family and the derived
            // product answer IFormulationSettings with different values.
            RegisterServiceByType<IFormulationSettings, FP105TSFamilyFormulationSettings>();
        }

        #region overrides
        protected override void InitializeIngredients()
        {
            // Only this black solid is added; every other ingredient goes through UpdateIngredient
            // under the family names from Toners. The integer 13085 here, and 13063–13083 below,
            // are each one less than the value FP105 uses for the matching ingredient.
            AddIngredient(Toners._TVFS5Z373, new IngredientInfo(IngredientType.Solid, 1.803, ColorGroup.Black, Availability.InStockNotTypicallyStocked, 13085, false, 0, 0, 0, 0, 0.0, "Black (anorganic)"));

            UpdateIngredient("UP-93-980", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.Invalid, Availability.InStockNotTypicallyStocked, 13063, false, 0, 0, 0, 0, 0.0, "SILVERCOIL 1070 CC"));
            UpdateIngredient("UP-93-987", new IngredientInfo(IngredientType.Metallic, 1.176, ColorGroup.Invalid, Availability.InStockNotTypicallyStocked, 13065, false, 0, 0, 0, 0, 0.0, "ALUMINIUM PASTE 8160 N AR"));
            UpdateIngredient("UP-93-989", new IngredientInfo(IngredientType.Metallic, 1.152, ColorGroup.Invalid, Availability.InStockNotTypicallyStocked, 13067, false, 0, 0, 0, 0, 0.0, "SPARKLE SILVER E3166AR"));
            UpdateIngredient("UP-93-981", new IngredientInfo(IngredientType.Metallic, 1.165, ColorGroup.Invalid, Availability.InStockNotTypicallyStocked, 13069, false, 0, 0, 0, 0, 0.0, "SILVERCOIL 3400 CC"));


            UpdateIngredient("P-93662", new IngredientInfo(IngredientType.Pearlescent, 3.09, ColorGroup.Silver, Availability.InStockNotTypicallyStocked, 13071, false, 0, 0, 0, 0, 0.0, "MEARLIN EXTERIOR BRIGHT SILVER 139Z"));
            UpdateIngredient("P-93724", new IngredientInfo(IngredientType.Pearlescent, 3.20, ColorGroup.Yellow, Availability.InStockNotTypicallyStocked, 13073, false, 0, 0, 0, 0, 0.0, "IRIODIN 9303 ROYAL GOLD  WR"));
            UpdateIngredient("P-93739", new IngredientInfo(IngredientType.Pearlescent, 3.29, ColorGroup.Blue, Availability.InStockNotTypicallyStocked, 13075, false, 0, 0, 0, 0, 0.0, "MEARLIN EXTERIOR CFS SUPER BLUE 6303Z"));
            UpdateIngredient("P-93740", new IngredientInfo(IngredientType.Pearlescent, 3.20, ColorGroup.Red, Availability.InStockNotTypicallyStocked, 13077, false, 0, 0, 0, 0, 0.0, "MEARLIN EXTERIOR CFS SUPER RUSSET 4503Z"));
            UpdateIngredient("P-94880", new IngredientInfo(IngredientType.Pearlescent, 3.29, ColorGroup.Yellow, Availability.InStockNotTypicallyStocked, 13079, false, 0, 0, 0, 0, 0.0, "MEARLIN EXTERIOR CFS SUPER BRASS 23232Z"));

            // Only the two binders get a nonzero final numeric argument, 13.43; every other family
            // ingredient passes 0.0.
            UpdateIngredient(Toners._FP105TS0003, new IngredientInfo(IngredientType.Invalid, 1.00D, ColorGroup.White, Availability.InStockNotTypicallyStocked, 13081, false, 0, 0, 0, 0, 13.43, "High gloss binder"));
            UpdateIngredient(Toners._FP105TS0005, new IngredientInfo(IngredientType.Invalid, 1.00D, ColorGroup.White, Availability.InStockNotTypicallyStocked, 13083, false, 0, 0, 0, 0, 13.43, "Binder gloss 30"));
        }

        protected override void InitializeSubsets()
        {
            // TVFS5Z373 is passed separately, not as one of the eleven members. The name "All"
            // must match the family settings' DefaultSubsetSSM and the name
            // FP105FormulationSettings looks up; if it is renamed, FP105's default SSM subset
            // stays null.
            DefineSubset("All", new[] { Toners._UP_93_980, Toners._UP_93_987, Toners._UP_93_989, Toners._UP_93_981, Toners._P_93662, Toners._P_93724, Toners._P_93739, Toners._P_93740, Toners._P_94880, Toners._FP105TS0003, Toners._FP105TS0005 }, PhysicalModel.SpectralScatteringModel, Toners._TVFS5Z373, null);
        }
        #endregion

        /// <summary>
        /// These family-level names differ from those in FP105.Toners. FP105's conversion factors
        /// map each one to its FP105 counterpart, for example "UP-93-980" to "5A586 P-72809".
        /// </summary>
        internal static class Toners
		{
			/// <summary>
			/// Name for ingredient "TVFS5Z373"
			/// </summary>
			internal const string _TVFS5Z373 = "TVFS5Z373";
            /// <summary>
            /// Name for ingredient "UP-93-980"
            /// </summary>
			internal const string _UP_93_980 = "UP-93-980";
            /// <summary>
            /// Name for ingredient "UP-93-987"
            /// </summary>
			internal const string _UP_93_987 = "UP-93-987";
            /// <summary>
            /// Name for ingredient "UP-93-989"
            /// </summary>
			internal const string _UP_93_989 = "UP-93-989";
            /// <summary>
            /// Name for ingredient "UP-93-981"
            /// </summary>
			internal const string _UP_93_981 = "UP-93-981";
            /// <summary>
            /// Name for ingredient "P-93662"
            /// </summary>
			internal const string _P_93662 = "P-93662";
            /// <summary>
            /// Name for ingredient "P-93724"
            /// </summary>
			internal const string _P_93724 = "P-93724";
            /// <summary>
            /// Name for ingredient "P-93739"
            /// </summary>
			internal const string _P_93739 = "P-93739";
            /// <summary>
            /// Name for ingredient "P-93740"
            /// </summary>
			internal const string _P_93740 = "P-93740";
            /// <summary>
            /// Name for ingredient "P-94880"
            /// </summary>
			internal const string _P_94880 = "P-94880";
			/// <summary>
			/// Name for ingredient "FP105TS0003"
			/// </summary>
			internal const string _FP105TS0003 = "FP105TS0003";
			/// <summary>
			/// Name for ingredient "FP105TS0005"
			/// </summary>
			internal const string _FP105TS0005 = "FP105TS0005";
		}
    }
}
