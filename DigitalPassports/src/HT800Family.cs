/*
 * Defines the HT800 product family, numbered 1800. A static constructor loads the embedded
 * resource 1800.product once into a shared byte array and shifts its contents in place. Each
 * instance then gives the base class a DecodeContext that reads that array through its own
 * MemoryStream. The instance constructor also registers HT800FamilyFormulationSettings as the
 * IFormulationSettings service. InitializeIngredients fills the ingredient catalog,
 * InitializeSubsets adds nothing, and the nested Toners class repeats every ingredient key as a
 * constant so other code can name keys by constant.
 */
using System;
using System.IO;
using System.Reflection;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed family type hidden from COM. Only code in this assembly can construct it, because its
    /// instance constructor is internal.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class HT800Family : ProductFamily
    {
        /// <summary>
        /// Raw product data shared by every instance. Only the static constructor writes it; after
        /// that, each instance wraps it in a separate MemoryStream.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is created or the field is read. If it throws, the
        /// type stays unusable and every later use fails with a TypeInitializationException.
        /// </summary>
        static HT800Family()
        {
            // GetManifestResourceStream matches this exact string, so the resource must be
            // embedded under exactly this name.
            const string productInfoName = "1800.product";

            // GetManifestResourceStream returns null rather than throwing when no resource has
            // this name, which is why the null check follows. The using block disposes the stream
            // once the bytes are copied out.
            using (var productInfoStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productInfoName))
            {
                if (productInfoStream == null)
                {
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productInfoName));
                }
                // The buffer is sized from the stream length, so the whole resource is held in one
                // array.
                ProductStream = new byte[productInfoStream.Length];
                productInfoStream.Read(ProductStream, 0, ProductStream.Length);
                // Shifts the bytes in place: everything from index 8 onward moves down to index 2,
                // and bytes 2 through 7 are overwritten. Array.Copy handles the overlapping ranges
                // as if it used a temporary buffer. Example: for a 20-byte resource, 12 bytes move
                // from indices 8..19 to 2..13. Indices 14..19 keep their old values and the length
                // stays 20. A resource shorter than 8 bytes gives a negative count, and Array.Copy
                // throws.
                System.Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Passes number 1800, the display name and the short code to the base. The DecodeContext
        /// reads from a new MemoryStream over the shared array, so each instance starts at position
        /// zero independently of the others. The static constructor has always finished before this
        /// line runs.
        /// </summary>
        internal HT800Family() : base(1800, "HT800 Family", "HT800PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Makes lookups of IFormulationSettings on this family resolve to
            // HT800FamilyFormulationSettings.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, HT800FamilyFormulationSettings>();
        }

        /// <summary>
        /// Registers the ingredient catalog by key. Each entry gives the ingredient type, a numeric
        /// second argument, a color group, availability, a numeric id and a display name. The other
        /// numeric and flag arguments are mostly 0, false and 1.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Ids from here through 4W999 run consecutively from 29093 to 29117. Later entries
            // jump to higher, non-consecutive ids.
            this.AddIngredient("5Z110", new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Black, Availability.AlwaysAvailable, 29093, false, 0, 0, 0, 0, 1, "CARBON BLACK FW-200"));
            this.AddIngredient("5Z357", new IngredientInfo(IngredientType.Colorant, 1.2, ColorGroup.Black, Availability.AlwaysAvailable, 29094, false, 0, 0, 0, 0, 1, "CARBON BLACK MA-100"));
            this.AddIngredient("5Z114", new IngredientInfo(IngredientType.Colorant, 1.17, ColorGroup.Black, Availability.AlwaysAvailable, 29095, false, 0, 0, 0, 0, 1, "CARBON SPECIAL BLACK 100"));
            this.AddIngredient("5T081", new IngredientInfo(IngredientType.Colorant, 2.25, ColorGroup.White, Availability.AlwaysAvailable, 29096, false, 0, 0, 0, 0, 1, "TiO2 R-902"));
            this.AddIngredient("5B484", new IngredientInfo(IngredientType.Colorant, 1.17, ColorGroup.Blue, Availability.AlwaysAvailable, 29097, false, 0, 0, 0, 0, 1, "HOSTAPERM BLUE BT-617-D"));
            this.AddIngredient("5G797", new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.Blue, Availability.AlwaysAvailable, 29098, false, 0, 0, 0, 0, 1, "PALIOGEN BLUE L 6495F"));
            this.AddIngredient("5R187", new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Red, Availability.AlwaysAvailable, 29099, false, 0, 0, 0, 0, 1, "PALIOGEN RED L 3910HD"));
            this.AddIngredient("5R853", new IngredientInfo(IngredientType.Colorant, 0.95, ColorGroup.Red, Availability.AlwaysAvailable, 29100, false, 0, 0, 0, 0, 1, "PALIOGEN RED L 3875"));
            this.AddIngredient("5G453", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.AlwaysAvailable, 29101, false, 0, 0, 0, 0, 1, "HOSTAPERM YELLOW H4G"));
            this.AddIngredient("5D125", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Violet, Availability.AlwaysAvailable, 29102, false, 0, 0, 0, 0, 1, "Cromophtal Violet D 5700"));
            this.AddIngredient("5G254", new IngredientInfo(IngredientType.Colorant, 1.18, ColorGroup.Yellow, Availability.AlwaysAvailable, 29103, false, 0, 0, 0, 0, 1, "PALIOTOL YELLOW Mango L 1820"));
            this.AddIngredient("5D127", new IngredientInfo(IngredientType.Colorant, 0.95, ColorGroup.Violet, Availability.AlwaysAvailable, 29104, false, 0, 0, 0, 0, 1, "HOSTAPERM VIOLET RL-NF"));
            this.AddIngredient("5B413", new IngredientInfo(IngredientType.Colorant, 0.95, ColorGroup.Blue, Availability.AlwaysAvailable, 29105, false, 0, 0, 0, 0, 1, "DCC BLUE A3RN"));
            // Has the same display name as 5Z110 but a different key, id and second argument (0.97
            // vs 1.04), so the two are separate catalog entries.
            this.AddIngredient("5XQ70", new IngredientInfo(IngredientType.Colorant, 0.97, ColorGroup.Black, Availability.AlwaysAvailable, 29106, false, 0, 0, 0, 0, 1, "CARBON BLACK FW-200"));
            this.AddIngredient("5R613", new IngredientInfo(IngredientType.Colorant, 0.97, ColorGroup.Red, Availability.AlwaysAvailable, 29107, false, 0, 0, 0, 0, 1, "COLORANT-RED L 4025"));
            this.AddIngredient("5G093", new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Yellow, Availability.AlwaysAvailable, 29108, false, 0, 0, 0, 0, 1, "COLORANT-YELLOW L 2040"));
            this.AddIngredient("5UD60", new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.Blue, Availability.AlwaysAvailable, 29109, false, 0, 0, 0, 0, 1, "SSAP BLUE 230"));
            this.AddIngredient("5UD28", new IngredientInfo(IngredientType.Colorant, 1.0, ColorGroup.Yellow, Availability.AlwaysAvailable, 29110, false, 0, 0, 0, 0, 1, "SSAP YELLOW 105"));
            // Every NonMetallicEffect entry uses ColorGroup.Default. The PearlescentEffect entries
            // further down carry a hue group (Red, White, Black) instead.
            this.AddIngredient("5AE88", new IngredientInfo(IngredientType.NonMetallicEffect, 1.3, ColorGroup.Default, Availability.AlwaysAvailable, 29111, false, 0, 0, 0, 0, 1, "AL-PASTE TR-4070"));
            this.AddIngredient("5AD71", new IngredientInfo(IngredientType.NonMetallicEffect, 1.6, ColorGroup.Default, Availability.AlwaysAvailable, 29112, false, 0, 0, 0, 0, 1, "FD-5060 (AL-PASTE)"));
            this.AddIngredient("5AF36", new IngredientInfo(IngredientType.NonMetallicEffect, 1.3, ColorGroup.Default, Availability.AlwaysAvailable, 29113, false, 0, 0, 0, 0, 1, "PV-H5060"));
            this.AddIngredient("5AF01", new IngredientInfo(IngredientType.NonMetallicEffect, 1.3, ColorGroup.Default, Availability.AlwaysAvailable, 29114, false, 0, 0, 0, 0, 1, "TR-5060"));
            this.AddIngredient("8T459", new IngredientInfo(IngredientType.Binder, 0.86, ColorGroup.Other, Availability.AlwaysAvailable, 29115, false, 0, 0, 0, 0, 1, "DISPARLON NS-5500"));
            this.AddIngredient("6S085", new IngredientInfo(IngredientType.Binder, 2.1, ColorGroup.Other, Availability.AlwaysAvailable, 29116, false, 0, 0, 0, 0, 1, "NIPSIL E-220A"));
            this.AddIngredient("4W999", new IngredientInfo(IngredientType.Binder, 2.2, ColorGroup.Other, Availability.AlwaysAvailable, 29117, false, 0, 0, 0, 0, 1, "FLUO HT"));
            this.AddIngredient("5XA23", new IngredientInfo(IngredientType.Colorant, 0.87, ColorGroup.Violet, Availability.AlwaysAvailable, 30757, false, 0, 0, 0, 0, 1, "NSP-CZ 704(D) VIOLET"));
            this.AddIngredient("8HD34", new IngredientInfo(IngredientType.Binder, 1.06, ColorGroup.Other, Availability.AlwaysAvailable, 30759, false, 0, 0, 0, 0, 1, "BYK-3560"));
            this.AddIngredient("4WC22", new IngredientInfo(IngredientType.Binder, 0.87, ColorGroup.Other, Availability.AlwaysAvailable, 30761, false, 0, 0, 0, 0, 1, "HPA-457A"));
            // Keys of this 11-character form are mixed in below with five-character keys. The
            // lookup key is the exact string passed here.
            this.AddIngredient("KD300000301", new IngredientInfo(IngredientType.Binder, 0.87, ColorGroup.Other, Availability.AlwaysAvailable, 31581, false, 0, 0, 0, 0, 1, "TX-F SOLVENT MIXTURE"));
            this.AddIngredient("KD300001278", new IngredientInfo(IngredientType.Binder, 0.92, ColorGroup.Other, Availability.AlwaysAvailable, 31583, false, 0, 0, 0, 0, 1, "HT 802(TX-F) B/MIXTURE"));
            // Every BinderAdditive entry (this one, KD300001250 and 4W519) sets the ninth argument
            // to a non-zero value (0.5, 0.5 and 0.3). No entry of another type does.
            this.AddIngredient("KD300000302", new IngredientInfo(IngredientType.BinderAdditive, 0.91, ColorGroup.Other, Availability.AlwaysAvailable, 31585, false, 0, 0, 0.5, 0, 1, "TX-F ADD/MIXTURE"));
            // This is the only entry with a non-zero tenth argument (0.5), and its type is Other
            // rather than BinderAdditive.
            this.AddIngredient("KD11020000R", new IngredientInfo(IngredientType.Other, 0.99, ColorGroup.Other, Availability.AlwaysAvailable, 31587, false, 0, 0, 0, 0.5, 1, "20% CAB-381-2BP"));
            this.AddIngredient("KD300001222", new IngredientInfo(IngredientType.Binder, 0.88, ColorGroup.Other, Availability.AlwaysAvailable, 31589, false, 0, 0, 0, 0, 1, "DBTL 10%"));
            this.AddIngredient("KD300001250", new IngredientInfo(IngredientType.BinderAdditive, 0.9, ColorGroup.Other, Availability.AlwaysAvailable, 31591, false, 0, 0, 0.5, 0, 1, "DC-56 20%(IN IBAC)"));
            this.AddIngredient("KF900010107", new IngredientInfo(IngredientType.Binder, 0.99, ColorGroup.Other, Availability.AlwaysAvailable, 31593, false, 0, 0, 0, 0, 1, "POLY HARD MF-40"));
            this.AddIngredient("KF000040543", new IngredientInfo(IngredientType.Binder, 0.89, ColorGroup.Other, Availability.AlwaysAvailable, 31594, false, 0, 0, 0, 0, 1, "A/T 800(TX-F) THINNER"));
            this.AddIngredient("KD300000899", new IngredientInfo(IngredientType.Colorant, 0.87, ColorGroup.Blue, Availability.AlwaysAvailable, 31596, false, 0, 0, 0, 0, 1, "ANT-DY-BLUE SAPPHIRE"));
            this.AddIngredient("5AD45", new IngredientInfo(IngredientType.NonMetallicEffect, 1.2, ColorGroup.Default, Availability.AlwaysAvailable, 32759, false, 0, 0, 0, 0, 1, "AL-PASTE BP 4660"));
            this.AddIngredient("5UD54", new IngredientInfo(IngredientType.Colorant, 1.0, ColorGroup.Violet, Availability.AlwaysAvailable, 32761, false, 0, 0, 0, 0, 1, "SAP VIOLET 190"));
            this.AddIngredient("5P189", new IngredientInfo(IngredientType.PearlescentEffect, 3.7, ColorGroup.Red, Availability.AlwaysAvailable, 32770, false, 0, 0, 0, 0, 1, "IRIODIN 522 RED-BROWN SATIN"));
            this.AddIngredient("5AF99", new IngredientInfo(IngredientType.NonMetallicEffect, 1.7, ColorGroup.Default, Availability.AlwaysAvailable, 32772, false, 0, 0, 0, 0, 1, "ALUMINUM PIGMENT PASTE ZXAP 2120"));
            this.AddIngredient("5P047", new IngredientInfo(IngredientType.PearlescentEffect, 3.3, ColorGroup.White, Availability.AlwaysAvailable, 32774, false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            this.AddIngredient("5AE29", new IngredientInfo(IngredientType.NonMetallicEffect, 1.038, ColorGroup.Default, Availability.AlwaysAvailable, 32776, false, 0, 0, 0, 0, 1, "DECOMAT 3504-10"));
            this.AddIngredient("4W519", new IngredientInfo(IngredientType.BinderAdditive, 0.90, ColorGroup.Other, Availability.AlwaysAvailable, 32778, false, 0, 0, 0.3, 0, 1, "CERAFAK-110"));
            this.AddIngredient("KD300001277", new IngredientInfo(IngredientType.Binder, 1.1, ColorGroup.Other, Availability.AlwaysAvailable, 32780, false, 0, 0, 0, 0, 1, "RAU-AT1201-03"));
            // Has the same display name as 5AF99 but differs in key, id and second argument (1.6
            // vs 1.7).
            this.AddIngredient("KA000301498", new IngredientInfo(IngredientType.NonMetallicEffect, 1.6, ColorGroup.Default, Availability.AlwaysAvailable, 32782, false, 0, 0, 0, 0, 1, "ALUMINUM PIGMENT PASTE ZXAP 2120"));
            this.AddIngredient("KD300001256", new IngredientInfo(IngredientType.Other, 0.92, ColorGroup.Other, Availability.AlwaysAvailable, 34571, false, 0, 0, 0, 0, 1, "HT801(TX-F) B-MIXTURE"));
            this.AddIngredient("5PA25", new IngredientInfo(IngredientType.PearlescentEffect, 3.3, ColorGroup.Black, Availability.AlwaysAvailable, 34573, false, 0, 0, 0, 0, 1, "CHAOS ULTRA BLACK C-119M"));
            this.AddIngredient("5UD21", new IngredientInfo(IngredientType.Colorant, 1.1, ColorGroup.Black, Availability.AlwaysAvailable, 42709, false, 0, 0, 0, 0, 1, "Black tinter"));
        }

        /// <summary>
        /// Adds no subsets for this family.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }

        /// <summary>
        /// Holds one constant for each key added in InitializeIngredients, sorted by key, and each
        /// value is the exact key string. The leading underscore makes names valid for keys that
        /// start with a digit. An ingredient added above has no constant here until one is added by
        /// hand.
        /// </summary>
        internal static class Toners
        {
            internal const string _4W519 = "4W519";
            internal const string _4W999 = "4W999";
            internal const string _4WC22 = "4WC22";
            internal const string _5AD45 = "5AD45";
            internal const string _5AD71 = "5AD71";
            internal const string _5AE29 = "5AE29";
            internal const string _5AE88 = "5AE88";
            internal const string _5AF01 = "5AF01";
            internal const string _5AF36 = "5AF36";
            internal const string _5AF99 = "5AF99";
            internal const string _5B413 = "5B413";
            internal const string _5B484 = "5B484";
            internal const string _5D125 = "5D125";
            internal const string _5D127 = "5D127";
            internal const string _5G093 = "5G093";
            internal const string _5G254 = "5G254";
            internal const string _5G453 = "5G453";
            internal const string _5G797 = "5G797";
            internal const string _5P047 = "5P047";
            internal const string _5P189 = "5P189";
            internal const string _5PA25 = "5PA25";
            internal const string _5R187 = "5R187";
            internal const string _5R613 = "5R613";
            internal const string _5R853 = "5R853";
            internal const string _5T081 = "5T081";
            internal const string _5UD21 = "5UD21";
            internal const string _5UD28 = "5UD28";
            internal const string _5UD54 = "5UD54";
            internal const string _5UD60 = "5UD60";
            internal const string _5XA23 = "5XA23";
            internal const string _5XQ70 = "5XQ70";
            internal const string _5Z110 = "5Z110";
            internal const string _5Z114 = "5Z114";
            internal const string _5Z357 = "5Z357";
            internal const string _6S085 = "6S085";
            internal const string _8HD34 = "8HD34";
            internal const string _8T459 = "8T459";
            internal const string _KA000301498 = "KA000301498";
            internal const string _KD11020000R = "KD11020000R";
            internal const string _KD300000301 = "KD300000301";
            internal const string _KD300000302 = "KD300000302";
            internal const string _KD300000899 = "KD300000899";
            internal const string _KD300001222 = "KD300001222";
            internal const string _KD300001250 = "KD300001250";
            internal const string _KD300001256 = "KD300001256";
            internal const string _KD300001277 = "KD300001277";
            internal const string _KD300001278 = "KD300001278";
            internal const string _KF000040543 = "KF000040543";
            internal const string _KF900010107 = "KF900010107";
        }
    }
}
