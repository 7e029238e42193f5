/*
 * Defines the product family numbered 1194, whose data profile comes from an assembly resource
 * rather than from code. The static constructor reads that resource once into a shared byte array
 * and shifts its contents. Each instance then hands a fresh MemoryStream over that array to the
 * base class through a DecodeContext. The instance also registers the family's formulation
 * settings and sixteen ingredients, and leaves the subset list empty.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// OW SB NA Family product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class OWSBNAFamily : ProductFamily
    {
        #region COMPONENT ID CONSTANTS
        /// <summary>
        /// IDs of all the toners in the product.
        /// </summary>
        internal static class Toners
        {
            internal const string _5A100 = "5A100";
            internal const string _5A335 = "5A335";
            internal const string _5AC80 = "5AC80";
            internal const string _5AE33 = "5AE33";
            internal const string _5AE35 = "5AE35";
            internal const string _5PA09 = "5PA09";
            internal const string _5XA25 = "5XA25";
            internal const string _5XE41 = "5XE41";
            internal const string _5XJ33 = "5XJ33";
            internal const string _6S028 = "6S028";
            internal const string _KV1113 = "KV1113";
            internal const string _KV1348 = "KV1348";
            internal const string _KV2340 = "KV2340";
            internal const string _KV4110 = "KV4110";
            internal const string _KV4119 = "KV4119";
            internal const string _KV7014 = "KV7014";
        }
        #endregion

        /// <summary>
        /// Filled only by the static constructor. Each OWSBNAFamily instance reads it through its
        /// own MemoryStream.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first OWSBNAFamily instance is made. If it throws, the runtime
        /// wraps the error in a TypeInitializationException and the type stays unusable in that app
        /// domain from then on.
        /// </summary>
        static OWSBNAFamily()
        {
            // Manifest resource names are matched exactly, so the embedded file must carry this
            // name, which matches the family number 1194 passed to base.
            String productFilename = "1194.product";
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productFilename))
            {
                // GetManifestResourceStream returns null rather than throwing when no resource has
                // that name.
                if (stream == null)
                {
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productFilename), false);
                }

                // The buffer is sized to the whole resource.
                ProductStream = new Byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);

                // Moves every byte from index 8 onward down to index 2, dropping bytes 2 through 7
                // while bytes 0 and 1 stay put. For a 20-byte resource, bytes 8–19 land at 2–13,
                // and bytes 14–19 keep their old values because the array length does not change.
                // Array.Copy treats overlapping ranges in one array as if it copied through a
                // temporary buffer, so no source byte is overwritten before it is moved.
                Array.Copy(ProductStream, 8, ProductStream, 2, (ProductStream.Length - 8));
            }
        }

        /// <summary>
        /// Hide the default constructor.
        /// </summary>
        internal OWSBNAFamily() : base(1194, "OW SB NA Family", "OWSBNAPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // MemoryStream wraps ProductStream without copying it, so all instances decode the
            // same bytes. This registers the family-level settings, and OWSBNA registers its own
            // subclass instead.
            RegisterServiceByType<IFormulationSettings, OWSBNAFamilyFormulationSettings>();
        }

        /// <summary>
        /// Initialize the ingredients included in the product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The integer after Availability.Both runs odd here, from 40487 to 40517 in steps of
            // two, which is one less than the same key in OWSBNA. All other arguments match that
            // list.
            AddIngredient("5AE33", new IngredientInfo(IngredientType.Metallic, 1.4, ColorGroup.None, Availability.Both, 40487, false, 0d, 0, 0d, 0d, 1d, "SILVERSHINE S 1500"));
            AddIngredient("5AC80", new IngredientInfo(IngredientType.Metallic, 0.9, ColorGroup.None, Availability.Both, 40489, false, 0d, 0, 0d, 0d, 1d, "Metalure L-51007 MA"));
            AddIngredient("5A100", new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.None, Availability.Both, 40491, false, 0d, 0, 0d, 0d, 1d, "STAPA Metallux 214"));
            AddIngredient("5AE35", new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.None, Availability.Both, 40493, false, 0d, 0, 0d, 0d, 1d, "STAPA METALLUX 1520"));
            AddIngredient("5A335", new IngredientInfo(IngredientType.Metallic, 1.65, ColorGroup.None, Availability.Both, 40495, false, 0d, 0, 0d, 0d, 1d, "SPARKLE SILVER PREMIER 331AR"));
            AddIngredient("5PA09", new IngredientInfo(IngredientType.EtsS, 3.1, ColorGroup.Blue, Availability.Both, 40497, false, 0d, 0, 0d, 0d, 1d, "KC 9225 WR Exterior Blue Pearl"));
            AddIngredient("6S028", new IngredientInfo(IngredientType.Other, 1.9, ColorGroup.White, Availability.Both, 40499, false, 0d, 0, 0d, 0d, 1d, "SILICA"));
            AddIngredient("5XJ33", new IngredientInfo(IngredientType.T, 0.95, ColorGroup.Blue, Availability.Both, 40501, false, 0d, 0, 0d, 0d, 1d, "5XJ33 BLUE PASTE"));
            AddIngredient("5XE41", new IngredientInfo(IngredientType.T, 0.98, ColorGroup.Red, Availability.Both, 40503, false, 0d, 0, 0d, 0d, 1d, "5XE41 CARBIZOLE VIOLET"));
            AddIngredient("5XA25", new IngredientInfo(IngredientType.T, 1.02, ColorGroup.Red6, Availability.Both, 40505, false, 0d, 0, 0d, 0d, 1d, "Trans Red Oxide"));
            AddIngredient("KV4119", new IngredientInfo(IngredientType.T, 1.04, ColorGroup.Red6, Availability.Both, 40507, false, 0d, 0, 0d, 0d, 1d, "KV4119 BLACK"));
            AddIngredient("KV4110", new IngredientInfo(IngredientType.T, 1.03, ColorGroup.NearBlack, Availability.Both, 40509, false, 0d, 0, 0d, 0d, 1d, "KV4110"));
            AddIngredient("KV1348", new IngredientInfo(IngredientType.T, 1.7, ColorGroup.Orange, Availability.Both, 40511, false, 0d, 0, 0d, 0d, 1d, "KV-1348"));
            AddIngredient("KV2340", new IngredientInfo(IngredientType.T, 1.89, ColorGroup.Violet, Availability.Both, 40513, false, 0d, 0, 0d, 0d, 1d, "KV-2340"));
            AddIngredient("KV1113", new IngredientInfo(IngredientType.T, 1.42, ColorGroup.Orange, Availability.Both, 40515, false, 0d, 0, 0d, 0d, 1d, "KV1113"));
            AddIngredient("KV7014", new IngredientInfo(IngredientType.T, 1.02, ColorGroup.YellowGreen, Availability.Both, 40517, false, 0d, 0, 0d, 0d, 1d, "KV-7014"));
        }

        /// <summary>
        /// Initialize the subsets included in the product.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }
    }
}
