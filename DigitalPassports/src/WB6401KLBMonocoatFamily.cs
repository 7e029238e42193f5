/*
 * Builds one product family whose encoded data comes from an assembly resource and whose
 * ingredient table is written out in code. The first time the type is used, the static constructor
 * reads the resource named after the number 1515 into one shared byte array and moves its contents
 * six bytes toward the front. Each instance then wraps that same array in a new MemoryStream,
 * gives it to a DecodeContext for the base ProductFamily, and registers a formulation-settings
 * type. The two protected overrides give the base class this family's ingredient rows and an empty
 * subset list. The nested Toners constants hold the same key strings that InitializeIngredients
 * passes to AddIngredient.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this class from COM clients even when the assembly as a whole is
    /// exposed to COM. The class is sealed, so no subclass can override InitializeIngredients or
    /// InitializeSubsets and change the table below.
    /// </summary>
    [ComVisible(false)]
    public sealed class WB6401KLBMonocoatFamily : ProductFamily
    {

        // The product file is read from the assembly resource at the very first load
        // and kept in memory for the rest of the session.
        private static readonly byte[] ProductStream;

        // This is a static constructor - it will be called only once
        static WB6401KLBMonocoatFamily()
        {
            // the name of the file in the assembly resource
            string fileInAssemblyName = string.Format("{0}.product", 1515);
            // get the stream from the DLL for the file
            using (Stream myStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(fileInAssemblyName))
            {
                // Verify if the file is really found, check file name, file as "Build Action" = "Embedded Resource"
                if (myStream == null)
                {
                    // An exception thrown from a static constructor reaches the caller wrapped in
                    // a TypeInitializationException. The runtime does not retry the constructor,
                    // so the type stays unusable for the rest of the AppDomain and every later use
                    // throws again. GetManifestResourceStream returns null when no resource has
                    // exactly this manifest name, and that name includes any namespace prefix the
                    // build adds. The lookup therefore only works if the resource is stored under
                    // the plain name "1515.product".
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", fileInAssemblyName), false);
                }
                // The array is sized to the whole resource so that one Read call can fill it from
                // offset 0. A resource shorter than 8 bytes makes the count in the Array.Copy
                // below negative. Array.Copy then throws, and that exception surfaces the same way
                // as the missing-resource exception above.
                ProductStream = new byte[myStream.Length];
                // Reads the resource into the shared array, starting at index 0 and asking for the
                // whole length. The number of bytes placed is stored in total.
                int total = myStream.Read(ProductStream, 0, ProductStream.Length);

                // Array.Copy behaves as if the source were copied to a temporary buffer first, so
                // this overlapping move within one array is well defined. Bytes 0 and 1 are left
                // as they were, everything from index 8 onward moves down to start at index 2, and
                // the array keeps its length. Example with a 20-byte resource: indices 8 to 19 (12
                // bytes) land at 2 to 13, and indices 14 to 19 keep their original values. The
                // decoder later reads this already-shifted array.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the family.
        /// C# runs the static constructor before any instance constructor, so ProductStream is
        /// already filled and shifted here. Each instance gets its own MemoryStream over the same
        /// static array, so instances share the bytes but each has its own read position. The
        /// family ID 1515 and the 1515 in the resource name are separate literals; changing one
        /// does not change the other.
        /// </summary>
        internal WB6401KLBMonocoatFamily()
            : base(1515,   // Product family ID
                "WB 640 1KLB Monocoat Family",   // Product family full name
                "WB640LBF",
                new DecodeContext(new MemoryStream(ProductStream))) // the product streams, from the static constructor above.
        {
            // The base constructor, including anything it does with the DecodeContext, has already
            // finished before this line runs. This call links IFormulationSettings to
            // WB6401KLBMonocoatFamilyFormulationSettings for this family. Anything the base
            // constructor needed from that service would not yet be registered at that point.
            RegisterServiceByType<IFormulationSettings, WB6401KLBMonocoatFamilyFormulationSettings>();
        }

        // This region is the table of ingredients to be used by the formulation.
        #region Ingredients

        internal static class Toners
        {
            /// <summary>
            /// Each identifier starts with an underscore because a C# identifier cannot begin with
            /// a digit; the value is the key text exactly as InitializeIngredients uses it. These
            /// are const fields, so the compiler copies the literal into every use site in the
            /// assembly, and changing a value takes a rebuild of those callers. The constants are
            /// sorted by key text, while InitializeIngredients registers rows in a different order,
            /// so the position of a constant here says nothing about where its row appears below.
            /// </summary>
            internal const string _4W300 = "4W300";
            /// <summary>
            /// In the table below, keys starting with 4W are both registered as Additive rows.
            /// </summary>
            internal const string _4W462 = "4W462";
            /// <summary>
            /// Every key here starting with 5A is registered below as an Adhesion row with
            /// ColorGroup.Clear, except 5AB92, which is registered as a Concentrate.
            /// </summary>
            internal const string _5A033 = "5A033";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A876 = "5A876";
            /// <summary>
            /// This is the single 5A key that InitializeIngredients registers as a Concentrate
            /// rather than Adhesion, with ColorGroup.White.
            /// </summary>
            internal const string _5AB92 = "5AB92";
            internal const string _5AD21 = "5AD21";
            internal const string _5AD38 = "5AD38";
            internal const string _5AD50 = "5AD50";
            internal const string _5AD62 = "5AD62";
            internal const string _5AD68 = "5AD68";
            internal const string _5AF27 = "5AF27";
            internal const string _5AF62 = "5AF62";
            internal const string _5AF76 = "5AF76";
            internal const string _5AG26 = "5AG26";
            internal const string _5AG36 = "5AG36";
            internal const string _5AG39 = "5AG39";
            internal const string _5AG41 = "5AG41";
            internal const string _5AG89 = "5AG89";
            internal const string _5AG90 = "5AG90";
            internal const string _5AH01 = "5AH01";
            internal const string _5AH02 = "5AH02";
            internal const string _5AH08 = "5AH08";
            internal const string _5AH09 = "5AH09";
            /// <summary>
            /// Every key from here to the end of the 5P run, including the 5PA and 5PB keys, is
            /// registered below as a Concentrate row. Their ColorGroup values vary and include
            /// Clear for a few.
            /// </summary>
            internal const string _5P311 = "5P311";
            internal const string _5P330 = "5P330";
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P548 = "5P548";
            internal const string _5P573 = "5P573";
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P651 = "5P651";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P655 = "5P655";
            internal const string _5P666 = "5P666";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P700 = "5P700";
            internal const string _5P701 = "5P701";
            internal const string _5P702 = "5P702";
            internal const string _5P750 = "5P750";
            internal const string _5P753 = "5P753";
            internal const string _5P754 = "5P754";
            internal const string _5P755 = "5P755";
            internal const string _5P757 = "5P757";
            internal const string _5P772 = "5P772";
            internal const string _5P773 = "5P773";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P782 = "5P782";
            internal const string _5P800 = "5P800";
            internal const string _5P805 = "5P805";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            internal const string _5P858 = "5P858";
            internal const string _5P874 = "5P874";
            internal const string _5P880 = "5P880";
            internal const string _5P898 = "5P898";
            internal const string _5P900 = "5P900";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P914 = "5P914";
            internal const string _5P915 = "5P915";
            internal const string _5P916 = "5P916";
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P983 = "5P983";
            internal const string _5P989 = "5P989";
            /// <summary>
            /// The 5PA and 5PB keys mix digits and letters after the prefix; they are sorted here
            /// by plain character order, which puts 5PA00 after 5P989.
            /// </summary>
            internal const string _5PA00 = "5PA00";
            internal const string _5PA31 = "5PA31";
            internal const string _5PA35 = "5PA35";
            internal const string _5PA39 = "5PA39";
            internal const string _5PA40 = "5PA40";
            internal const string _5PA51 = "5PA51";
            internal const string _5PA59 = "5PA59";
            internal const string _5PA63 = "5PA63";
            internal const string _5PA80 = "5PA80";
            internal const string _5PA86 = "5PA86";
            internal const string _5PA91 = "5PA91";
            internal const string _5PA92 = "5PA92";
            internal const string _5PA96 = "5PA96";
            internal const string _5PB01 = "5PB01";
            internal const string _5PB07 = "5PB07";
            internal const string _5PB18 = "5PB18";
            internal const string _5PB19 = "5PB19";
            internal const string _5PB20 = "5PB20";
            internal const string _5PB21 = "5PB21";
            internal const string _5PB22 = "5PB22";
            internal const string _5PB23 = "5PB23";
            internal const string _5PB24 = "5PB24";
            internal const string _5PB25 = "5PB25";
            internal const string _5PB26 = "5PB26";
            internal const string _5PB27 = "5PB27";
            internal const string _5PB28 = "5PB28";
            internal const string _5PB33 = "5PB33";
            internal const string _5PB34 = "5PB34";
            internal const string _5PB35 = "5PB35";
            internal const string _5PB36 = "5PB36";
            internal const string _5PB37 = "5PB37";
            internal const string _5PB38 = "5PB38";
            internal const string _5PB39 = "5PB39";
            internal const string _5PB40 = "5PB40";
            internal const string _5PB44 = "5PB44";
            internal const string _5PB45 = "5PB45";
            internal const string _5PB46 = "5PB46";
            internal const string _5PB47 = "5PB47";
            internal const string _5PB48 = "5PB48";
            internal const string _5PB49 = "5PB49";
            internal const string _5PB50 = "5PB50";
            internal const string _5PB51 = "5PB51";
            internal const string _5PB52 = "5PB52";
            internal const string _5PB54 = "5PB54";
            internal const string _5PB62 = "5PB62";
            internal const string _5PB64 = "5PB64";
            /// <summary>
            /// Every key starting with 5U or 5X is registered below as an Opaque row. The other
            /// Opaque rows are P60-BJS-184, P60-BJS-189 and P640-WJS-108.
            /// </summary>
            internal const string _5U175 = "5U175";
            internal const string _5UB84 = "5UB84";
            internal const string _5UB86 = "5UB86";
            internal const string _5UC55 = "5UC55";
            internal const string _5UC56 = "5UC56";
            internal const string _5UF77 = "5UF77";
            internal const string _5X088 = "5X088";
            internal const string _5X125 = "5X125";
            internal const string _5XM59 = "5XM59";
            internal const string _5XS70 = "5XS70";
            internal const string _5XS71 = "5XS71";
            internal const string _5XS81 = "5XS81";
            internal const string _5XS82 = "5XS82";
            internal const string _5XS83 = "5XS83";
            internal const string _5XS84 = "5XS84";
            internal const string _5XS85 = "5XS85";
            internal const string _5XS86 = "5XS86";
            internal const string _5XS87 = "5XS87";
            internal const string _5XS88 = "5XS88";
            internal const string _5XS89 = "5XS89";
            internal const string _5XS90 = "5XS90";
            internal const string _5XT72 = "5XT72";
            internal const string _5XT81 = "5XT81";
            internal const string _5XT82 = "5XT82";
            internal const string _5XT83 = "5XT83";
            internal const string _5XT84 = "5XT84";
            internal const string _5XT85 = "5XT85";
            /// <summary>
            /// A hyphen cannot appear in a C# identifier, so each hyphen in the key becomes an
            /// underscore in the name: the key "60-CJS-219" is held by _60_CJS_219. Lookups match
            /// the value, which keeps its hyphens, never the identifier text.
            /// </summary>
            internal const string _60_CJS_219 = "60-CJS-219";
            /// <summary>
            /// All three 6S keys are registered below as Flattening rows.
            /// </summary>
            internal const string _6S017 = "6S017";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            /// <summary>
            /// 6Z226 is registered as an Additive, not as a Flattening row like the 6S keys before
            /// it.
            /// </summary>
            internal const string _6Z226 = "6Z226";
            /// <summary>
            /// Of the 7G keys, 7G004 is registered as an Additive, while 7G006, 7G010 and 7G026 are
            /// NonReactive rows, the same as 7Z040.
            /// </summary>
            internal const string _7G004 = "7G004";
            internal const string _7G006 = "7G006";
            internal const string _7G010 = "7G010";
            internal const string _7G026 = "7G026";
            internal const string _7Z040 = "7Z040";
            /// <summary>
            /// Every key starting with 8 is registered below as an Additive row.
            /// </summary>
            internal const string _8A033 = "8A033";
            internal const string _8E890 = "8E890";
            internal const string _8T601 = "8T601";
            internal const string _8T668 = "8T668";
            internal const string _8T669 = "8T669";
            /// <summary>
            /// The same hyphen-to-underscore rule applies here: the identifier _P50_CJS_10064 holds
            /// the key "P50-CJS-10064".
            /// </summary>
            internal const string _P50_CJS_10064 = "P50-CJS-10064";
            internal const string _P60_BJS_184 = "P60-BJS-184";
            internal const string _P60_BJS_189 = "P60-BJS-189";
            internal const string _P60_CJS_123 = "P60-CJS-123";
            internal const string _P60_CJS_191 = "P60-CJS-191";
            internal const string _P60_CJS_197 = "P60-CJS-197";
            /// <summary>
            /// The three P640-CJS keys and 60-CJS-219 are the Clear rows in the table below.
            /// P640-WJS-108 is registered as Opaque even though it shares the P640 prefix.
            /// </summary>
            internal const string _P640_CJS_239 = "P640-CJS-239";
            internal const string _P640_CJS_300 = "P640-CJS-300";
            internal const string _P640_CJS_349 = "P640-CJS-349";
            internal const string _P640_WJS_108 = "P640-WJS-108";
        }

        #region Color, available, kcat numbers for each ingredient

        /// <summary>
        /// Fills the ingredient table with one AddIngredient call per row, each pairing a key
        /// string with a new IngredientInfo. The arguments are positional. The parts that differ
        /// between rows are the IngredientType, the second number, the ColorGroup, the fifth
        /// number, the ninth number and the display name. In every row of this method the fourth
        /// through eighth and the tenth and eleventh arguments are Availability.Available, false,
        /// 0.0, 0, 0.0 and 1.0. The fifth numbers are all different from one another in this table,
        /// although they are not consecutive.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // In this method only Additive rows pass a nonzero ninth argument. The first two
            // additives pass 0.05 and every later additive passes 0.1; all other types pass 0.0.
            this.AddIngredient("8A033", new IngredientInfo(IngredientType.Additive, 0.89, ColorGroup.None, Availability.Available, 38000, false, 0.0, 0, 0.05, 0.0, 1.0, "DMEA"));
            this.AddIngredient("8T601", new IngredientInfo(IngredientType.Additive, 1.06, ColorGroup.None, Availability.Available, 38001, false, 0.0, 0, 0.05, 0.0, 1.0, "TAFIGEL PUR 42"));
            // This row and the next give the same display name to two different keys, so the key
            // is the only field that tells them apart. Anything that lists or picks ingredients by
            // name will show two identical entries here.
            this.AddIngredient("P60-CJS-191", new IngredientInfo(IngredientType.Additive, 1.0, ColorGroup.None, Availability.Available, 38002, false, 0.0, 0, 0.1, 0.0, 1.0, "40 AQH 810 Solution"));
            this.AddIngredient("4W462", new IngredientInfo(IngredientType.Additive, 1.0, ColorGroup.None, Availability.Available, 38003, false, 0.0, 0, 0.1, 0.0, 1.0, "40 AQH 810 Solution"));
            // The fifth argument runs up by one per row, from 38000 on the first row of this
            // method to 38162 on the 6S325 row further down.
            this.AddIngredient("6Z226", new IngredientInfo(IngredientType.Additive, 2.1, ColorGroup.None, Availability.Available, 38004, false, 0.0, 0, 0.1, 0.0, 1.0, "Minix BK-60N"));
            // This is the first of the three Flattening rows. The other two, 6S325 and 6S017, come
            // much later, so rows of one type are not kept together.
            this.AddIngredient("6S178", new IngredientInfo(IngredientType.Flattening, 1.9, ColorGroup.None, Availability.Available, 38005, false, 0.0, 0, 0.0, 0.0, 1.0, "Acematt OK 607"));
            // This run of Adhesion rows, all with ColorGroup.Clear, covers every 5A key except
            // 5AB92. Their second arguments range from 1.05 to 1.7.
            this.AddIngredient("5AD50", new IngredientInfo(IngredientType.Adhesion, 1.45, ColorGroup.Clear, Availability.Available, 38006, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ9070B5A"));
            this.AddIngredient("5A033", new IngredientInfo(IngredientType.Adhesion, 1.4, ColorGroup.Clear, Availability.Available, 38007, false, 0.0, 0, 0.0, 0.0, 1.0, "Hydrolan 2197"));
            this.AddIngredient("5AF62", new IngredientInfo(IngredientType.Adhesion, 1.3, ColorGroup.Clear, Availability.Available, 38008, false, 0.0, 0, 0.0, 0.0, 1.0, "L90084"));
            this.AddIngredient("5AD38", new IngredientInfo(IngredientType.Adhesion, 1.45, ColorGroup.Clear, Availability.Available, 38009, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ6813 B3B"));
            this.AddIngredient("5A324", new IngredientInfo(IngredientType.Adhesion, 1.7, ColorGroup.Clear, Availability.Available, 38010, false, 0.0, 0, 0.0, 0.0, 1.0, "Hydrolan 801"));
            this.AddIngredient("5AD21", new IngredientInfo(IngredientType.Adhesion, 1.45, ColorGroup.Clear, Availability.Available, 38011, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ6820 B3B"));
            this.AddIngredient("5A325", new IngredientInfo(IngredientType.Adhesion, 1.4, ColorGroup.Clear, Availability.Available, 38012, false, 0.0, 0, 0.0, 0.0, 1.0, "Hydrolan 501"));
            this.AddIngredient("5AG26", new IngredientInfo(IngredientType.Adhesion, 1.3, ColorGroup.Clear, Availability.Available, 38013, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ6829"));
            this.AddIngredient("5A876", new IngredientInfo(IngredientType.Adhesion, 1.65, ColorGroup.Clear, Availability.Available, 38014, false, 0.0, 0, 0.0, 0.0, 1.0, "Hydrolan 214"));
            this.AddIngredient("5AD62", new IngredientInfo(IngredientType.Adhesion, 1.45, ColorGroup.Clear, Availability.Available, 38015, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ6843 B3B"));
            this.AddIngredient("5AD68", new IngredientInfo(IngredientType.Adhesion, 1.3, ColorGroup.Clear, Availability.Available, 38016, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ6852 B3B"));
            // The Adhesion second arguments change from row to row with no ordering; 5AG41 and
            // 5AG36 carry the two lowest values in the run, 1.12 and 1.05.
            this.AddIngredient("5AG41", new IngredientInfo(IngredientType.Adhesion, 1.12, ColorGroup.Clear, Availability.Available, 38017, false, 0.0, 0, 0.0, 0.0, 1.0, "PBC03WA"));
            this.AddIngredient("5AG36", new IngredientInfo(IngredientType.Adhesion, 1.05, ColorGroup.Clear, Availability.Available, 38018, false, 0.0, 0, 0.0, 0.0, 1.0, "PR1066NHC"));
            this.AddIngredient("5AG39", new IngredientInfo(IngredientType.Adhesion, 1.5, ColorGroup.Clear, Availability.Available, 38019, false, 0.0, 0, 0.0, 0.0, 1.0, "POW 106NHC"));
            this.AddIngredient("5AH01", new IngredientInfo(IngredientType.Adhesion, 1.21, ColorGroup.Clear, Availability.Available, 38020, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ 6909P"));
            this.AddIngredient("5AH02", new IngredientInfo(IngredientType.Adhesion, 1.25, ColorGroup.Clear, Availability.Available, 38021, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ6920P"));
            this.AddIngredient("5AF27", new IngredientInfo(IngredientType.Adhesion, 1.44, ColorGroup.Clear, Availability.Available, 38022, false, 0.0, 0, 0.0, 0.0, 1.0, "JS-568"));
            this.AddIngredient("5AG89", new IngredientInfo(IngredientType.Adhesion, 1.3, ColorGroup.Clear, Availability.Available, 38023, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ6911P"));
            this.AddIngredient("5AG90", new IngredientInfo(IngredientType.Adhesion, 1.3, ColorGroup.Clear, Availability.Available, 38024, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ6915P"));
            this.AddIngredient("5AH08", new IngredientInfo(IngredientType.Adhesion, 1.4, ColorGroup.Clear, Availability.Available, 38025, false, 0.0, 0, 0.0, 0.0, 1.0, "ZP11194"));
            this.AddIngredient("5AH09", new IngredientInfo(IngredientType.Adhesion, 1.4, ColorGroup.Clear, Availability.Available, 38026, false, 0.0, 0, 0.0, 0.0, 1.0, "ZP11195"));
            this.AddIngredient("5AF76", new IngredientInfo(IngredientType.Adhesion, 1.3, ColorGroup.Clear, Availability.Available, 38027, false, 0.0, 0, 0.0, 0.0, 1.0, "SBC AQJ9010"));
            // The Concentrate run starts here and covers every 5P, 5PA and 5PB key plus 5AB92. The
            // second argument in this run lies between 2.5 and 4.0, the highest values in the
            // table.
            this.AddIngredient("5P512", new IngredientInfo(IngredientType.Concentrate, 2.9, ColorGroup.White, Availability.Available, 38028, false, 0.0, 0, 0.0, 0.0, 1.0, "R-900M"));
            this.AddIngredient("5P474", new IngredientInfo(IngredientType.Concentrate, 3.0, ColorGroup.White, Availability.Available, 38029, false, 0.0, 0, 0.0, 0.0, 1.0, "R-900D"));
            this.AddIngredient("5P989", new IngredientInfo(IngredientType.Concentrate, 2.65, ColorGroup.White, Availability.Available, 38030, false, 0.0, 0, 0.0, 0.0, 1.0, "AX-901K"));
            this.AddIngredient("5P983", new IngredientInfo(IngredientType.Concentrate, 3.2, ColorGroup.White, Availability.Available, 38031, false, 0.0, 0, 0.0, 0.0, 1.0, "C-901K"));
            this.AddIngredient("5P973", new IngredientInfo(IngredientType.Concentrate, 2.65, ColorGroup.White, Availability.Available, 38032, false, 0.0, 0, 0.0, 0.0, 1.0, "AX-901B"));
            this.AddIngredient("5P489", new IngredientInfo(IngredientType.Concentrate, 3.25, ColorGroup.White, Availability.Available, 38033, false, 0.0, 0, 0.0, 0.0, 1.0, "C-109D"));
            this.AddIngredient("5P880", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.White, Availability.Available, 38034, false, 0.0, 0, 0.0, 0.0, 1.0, "C-109B"));
            // 5PA00 carries 4.0, the largest second argument of any row in this method.
            this.AddIngredient("5PA00", new IngredientInfo(IngredientType.Concentrate, 4.0, ColorGroup.Red, Availability.Available, 38035, false, 0.0, 0, 0.0, 0.0, 1.0, "AE-660K"));
            this.AddIngredient("5PB01", new IngredientInfo(IngredientType.Concentrate, 3.9, ColorGroup.Blue, Availability.Available, 38036, false, 0.0, 0, 0.0, 0.0, 1.0, "AE-781K"));
            this.AddIngredient("5PA96", new IngredientInfo(IngredientType.Concentrate, 3.6, ColorGroup.White, Availability.Available, 38037, false, 0.0, 0, 0.0, 0.0, 1.0, "AE-901K-OP"));
            this.AddIngredient("5P900", new IngredientInfo(IngredientType.Concentrate, 2.75, ColorGroup.Blue, Availability.Available, 38038, false, 0.0, 0, 0.0, 0.0, 1.0, "AX-781B"));
            // 5P931, 5P782 and 5P697 are Concentrate rows with ColorGroup.Black. 5P967, added near
            // the end of the method, is the fourth.
            this.AddIngredient("5P931", new IngredientInfo(IngredientType.Concentrate, 3.35, ColorGroup.Black, Availability.Available, 38039, false, 0.0, 0, 0.0, 0.0, 1.0, "C-119D"));
            this.AddIngredient("5P782", new IngredientInfo(IngredientType.Concentrate, 3.65, ColorGroup.Black, Availability.Available, 38040, false, 0.0, 0, 0.0, 0.0, 1.0, "C-118K"));
            this.AddIngredient("5P697", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.Black, Availability.Available, 38041, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD215"));
            this.AddIngredient("5P910", new IngredientInfo(IngredientType.Concentrate, 3.95, ColorGroup.Yellow, Availability.Available, 38042, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2040PS"));
            this.AddIngredient("5P911", new IngredientInfo(IngredientType.Concentrate, 3.95, ColorGroup.Yellow, Availability.Available, 38043, false, 0.0, 0, 0.0, 0.0, 1.0, "ME2025PS"));
            this.AddIngredient("5P775", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.White, Availability.Available, 38044, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD6005"));
            this.AddIngredient("5P800", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.White, Availability.Available, 38045, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD6003"));
            this.AddIngredient("5P672", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.White, Availability.Available, 38046, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD6002"));
            this.AddIngredient("5P700", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Yellow, Availability.Available, 38047, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 300 Pearlescent Gold"));
            this.AddIngredient("5P645", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Yellow, Availability.Available, 38048, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD201"));
            this.AddIngredient("5P675", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.Yellow, Availability.Available, 38049, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD205"));
            this.AddIngredient("5P644", new IngredientInfo(IngredientType.Concentrate, 3.15, ColorGroup.Blue, Availability.Available, 38050, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD221"));
            this.AddIngredient("5P673", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38051, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD225"));
            this.AddIngredient("5P676", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Red, Availability.Available, 38052, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD211"));
            this.AddIngredient("5P757", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.Red, Availability.Available, 38053, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD217"));
            // For this row the display name is the key itself, so a name-based view shows the raw
            // key here.
            this.AddIngredient("5P651", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Green, Availability.Available, 38054, false, 0.0, 0, 0.0, 0.0, 1.0, "5P651"));
            this.AddIngredient("5P754", new IngredientInfo(IngredientType.Concentrate, 3.15, ColorGroup.Green, Availability.Available, 38055, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD235"));
            this.AddIngredient("5P698", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Violet, Availability.Available, 38056, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD223"));
            this.AddIngredient("5P831", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Violet, Availability.Available, 38057, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD219"));
            this.AddIngredient("5P679", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Red, Availability.Available, 38058, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD524"));
            this.AddIngredient("5P750", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Red, Availability.Available, 38059, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD504"));
            this.AddIngredient("5P898", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Brown, Availability.Available, 38060, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD522"));
            this.AddIngredient("5P666", new IngredientInfo(IngredientType.Concentrate, 2.9, ColorGroup.Brown, Availability.Available, 38061, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD502"));
            this.AddIngredient("5P806", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.Brown, Availability.Available, 38062, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD520"));
            this.AddIngredient("5P772", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.Brown, Availability.Available, 38063, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD500"));
            this.AddIngredient("5P773", new IngredientInfo(IngredientType.Concentrate, 3.0, ColorGroup.Red, Availability.Available, 38064, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD525"));
            this.AddIngredient("5P755", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Red, Availability.Available, 38065, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD323"));
            this.AddIngredient("5P702", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Yellow, Availability.Available, 38066, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD303"));
            this.AddIngredient("5P941", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38067, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD422B"));
            this.AddIngredient("5P701", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Blue, Availability.Available, 38068, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD425B"));
            this.AddIngredient("5P753", new IngredientInfo(IngredientType.Concentrate, 3.05, ColorGroup.Blue, Availability.Available, 38069, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD427"));
            this.AddIngredient("5P805", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Violet, Availability.Available, 38070, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD419B"));
            this.AddIngredient("5P653", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.Gray, Availability.Available, 38071, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD401"));
            this.AddIngredient("5P654", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.Gray, Availability.Available, 38072, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD402"));
            this.AddIngredient("5PB64", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38073, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD9224BOT"));
            this.AddIngredient("5P573", new IngredientInfo(IngredientType.Concentrate, 2.9, ColorGroup.Red, Availability.Available, 38074, false, 0.0, 0, 0.0, 0.0, 1.0, "F10-51"));
            this.AddIngredient("5P838", new IngredientInfo(IngredientType.Concentrate, 3.2, ColorGroup.Yellow, Availability.Available, 38075, false, 0.0, 0, 0.0, 0.0, 1.0, "M40-58SW"));
            // These four rows, together with 5PB62 further down, are Concentrate rows with
            // ColorGroup.Clear. Code that treats Clear as meaning the Clear ingredient type would
            // mix them up with the P640 and 60-CJS Clear rows, which use ColorGroup.None.
            this.AddIngredient("5P311", new IngredientInfo(IngredientType.Concentrate, 2.7, ColorGroup.Clear, Availability.Available, 38076, false, 0.0, 0, 0.0, 0.0, 1.0, "T20-01"));
            this.AddIngredient("5P612", new IngredientInfo(IngredientType.Concentrate, 2.8, ColorGroup.Clear, Availability.Available, 38077, false, 0.0, 0, 0.0, 0.0, 1.0, "T20-02"));
            this.AddIngredient("5P523", new IngredientInfo(IngredientType.Concentrate, 2.7, ColorGroup.Clear, Availability.Available, 38078, false, 0.0, 0, 0.0, 0.0, 1.0, "T20-03"));
            this.AddIngredient("5P614", new IngredientInfo(IngredientType.Concentrate, 2.7, ColorGroup.Clear, Availability.Available, 38079, false, 0.0, 0, 0.0, 0.0, 1.0, "T20-04"));
            this.AddIngredient("5P548", new IngredientInfo(IngredientType.Concentrate, 3.15, ColorGroup.Gray, Availability.Available, 38080, false, 0.0, 0, 0.0, 0.0, 1.0, "9612SW"));
            this.AddIngredient("5P330", new IngredientInfo(IngredientType.Concentrate, 2.9, ColorGroup.Gray, Availability.Available, 38081, false, 0.0, 0, 0.0, 0.0, 1.0, "9602SW"));
            // 5P874 carries 2.5, the lowest second argument among the Concentrate rows.
            this.AddIngredient("5P874", new IngredientInfo(IngredientType.Concentrate, 2.5, ColorGroup.White, Availability.Available, 38082, false, 0.0, 0, 0.0, 0.0, 1.0, "Miraval 95311"));
            this.AddIngredient("5P779", new IngredientInfo(IngredientType.Concentrate, 3.2, ColorGroup.Red, Availability.Available, 38083, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-21 Red SW"));
            // 5AB92 is registered as a Concentrate even though every other 5A key above is
            // Adhesion; its type comes only from this argument, not from the key prefix.
            this.AddIngredient("5AB92", new IngredientInfo(IngredientType.Concentrate, 3.8, ColorGroup.White, Availability.Available, 38084, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T61-10SW"));
            // From here to 5PA51, every Concentrate row passes 3.1 as its second argument. These
            // rows differ from one another only in key, ColorGroup, fifth number and display name.
            this.AddIngredient("5PB39", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38085, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9111-WR EXTERIOR FINE SATIN"));
            this.AddIngredient("5PB21", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38086, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9119-SW EXTERIOR POLAR WHITE"));
            this.AddIngredient("5PA40", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38087, false, 0.0, 0, 0.0, 0.0, 1.0, "KC 9103-SW EXTERIOR STERLING SILVER"));
            this.AddIngredient("5PA31", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38088, false, 0.0, 0, 0.0, 0.0, 1.0, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            this.AddIngredient("5PA39", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38089, false, 0.0, 0, 0.0, 0.0, 1.0, "KC 9153WR"));
            this.AddIngredient("5PA80", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38090, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            this.AddIngredient("5PB19", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38091, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9201-SW EXTERIOR GOLD SATIN"));
            this.AddIngredient("5P914", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38092, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            this.AddIngredient("5PB20", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38093, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9221-SW EXTERIOR BLUE SATIN"));
            this.AddIngredient("5P915", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38094, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR BLUE PEARL KC9225-SW"));
            this.AddIngredient("5PB07", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38095, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9211-SW"));
            this.AddIngredient("5PB23", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38096, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9215-SW EXTERIOR RED PIGMENT"));
            this.AddIngredient("5PB38", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38097, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9217-SW"));
            this.AddIngredient("5PB45", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Green, Availability.Available, 38098, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9231-SW EXTEIOR GREEN SATIN"));
            this.AddIngredient("5PB35", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Green, Availability.Available, 38099, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9235-SW EXTERIOR GREEN PEARL"));
            // The ColorGroup in each row is set independently of the display-name text, so a row's
            // group has to be read from this argument and not inferred from its name.
            this.AddIngredient("5PB28", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38100, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9223-SW EXTERIOR VIOLET SATIN"));
            this.AddIngredient("5PB25", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Violet, Availability.Available, 38101, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9219-SW EXTERIOR VIOLET PEARL"));
            this.AddIngredient("5PB36", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38102, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9524-SW"));
            this.AddIngredient("5P916", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38103, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR WINE RED KC9504-SW"));
            this.AddIngredient("5PB37", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Brown, Availability.Available, 38104, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9522-SW"));
            this.AddIngredient("5PB27", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Brown, Availability.Available, 38105, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9502-SW"));
            this.AddIngredient("5PB44", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Brown, Availability.Available, 38106, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9520-SW"));
            this.AddIngredient("5PB24", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Brown, Availability.Available, 38107, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9500-SW"));
            this.AddIngredient("5PB52", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38108, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9505-SW"));
            this.AddIngredient("5PB46", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38109, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9323-SW"));
            this.AddIngredient("5PB40", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38110, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9303-WR"));
            this.AddIngredient("5PB26", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38111, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR FINE SATIN KC9108-SW"));
            this.AddIngredient("5PA63", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38112, false, 0.0, 0, 0.0, 0.0, 1.0, "KC820M5-Red Pearl High chroma SW"));
            this.AddIngredient("5PA59", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38113, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior Green satin Gold KC9327 SW"));
            this.AddIngredient("5P858", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38114, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior Green Brigh Gold KC9307 SW"));
            this.AddIngredient("5PA92", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38115, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            this.AddIngredient("5PB22", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38116, false, 0.0, 0, 0.0, 0.0, 1.0, "SyaKarp 835R5-SW"));
            this.AddIngredient("5PB18", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Green, Availability.Available, 38117, false, 0.0, 0, 0.0, 0.0, 1.0, "SyaKarp 835R7-SW"));
            this.AddIngredient("5PB47", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Violet, Availability.Available, 38118, false, 0.0, 0, 0.0, 0.0, 1.0, "SyaKarp 835R3-SW"));
            this.AddIngredient("5PA91", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38119, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            this.AddIngredient("5PB49", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38120, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya F60-51 SW Radiant Red"));
            this.AddIngredient("5PB48", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Brown, Availability.Available, 38121, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya F60-50 SW Fireside Copper"));
            this.AddIngredient("5PB34", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38122, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-20 SW Sunbeam Gold"));
            this.AddIngredient("5PA35", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Green, Availability.Available, 38123, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-24 SW Stellar Green"));
            this.AddIngredient("5PB51", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Green, Availability.Available, 38124, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-25 SW Cosmic Turquoise"));
            this.AddIngredient("5PA86", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Red, Availability.Available, 38125, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-21 SW Solaris Red"));
            this.AddIngredient("5PB50", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Blue, Availability.Available, 38126, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-23 SW Galaxy Blue"));
            this.AddIngredient("5PB33", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38127, false, 0.0, 0, 0.0, 0.0, 1.0, "XillaMaya T60-10 SW Crystal Silver"));
            this.AddIngredient("5PB54", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.White, Availability.Available, 38128, false, 0.0, 0, 0.0, 0.0, 1.0, "T50-10"));
            // 5PB62 is the last Concentrate row with ColorGroup.Clear.
            this.AddIngredient("5PB62", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Clear, Availability.Available, 38129, false, 0.0, 0, 0.0, 0.0, 1.0, "KC19818D"));
            this.AddIngredient("5PA51", new IngredientInfo(IngredientType.Concentrate, 3.1, ColorGroup.Yellow, Availability.Available, 38130, false, 0.0, 0, 0.0, 0.0, 1.0, "KC9302-SW"));
            // The Opaque run covers every 5X and 5U key, plus the two P60-BJS rows inside it. The
            // second arguments here lie between 1.01 and 2.2, below every Concentrate row.
            this.AddIngredient("5XS89", new IngredientInfo(IngredientType.Opaque, 1.15, ColorGroup.Black, Availability.Available, 38131, false, 0.0, 0, 0.0, 0.0, 1.0, "BLACK WBKT787"));
            this.AddIngredient("5XS83", new IngredientInfo(IngredientType.Opaque, 1.15, ColorGroup.Yellow, Availability.Available, 38132, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow WYT757"));
            this.AddIngredient("5XS87", new IngredientInfo(IngredientType.Opaque, 1.55, ColorGroup.Red, Availability.Available, 38133, false, 0.0, 0, 0.0, 0.0, 1.0, "Red WRT781"));
            this.AddIngredient("5XS86", new IngredientInfo(IngredientType.Opaque, 1.08, ColorGroup.Red, Availability.Available, 38134, false, 0.0, 0, 0.0, 0.0, 1.0, "Red WRT788"));
            this.AddIngredient("5XS90", new IngredientInfo(IngredientType.Opaque, 1.12, ColorGroup.Red, Availability.Available, 38135, false, 0.0, 0, 0.0, 0.0, 1.0, "Red WRT789"));
            this.AddIngredient("5XS85", new IngredientInfo(IngredientType.Opaque, 1.14, ColorGroup.Red, Availability.Available, 38136, false, 0.0, 0, 0.0, 0.0, 1.0, "Red WR726"));
            this.AddIngredient("5XS84", new IngredientInfo(IngredientType.Opaque, 1.08, ColorGroup.Red, Availability.Available, 38137, false, 0.0, 0, 0.0, 0.0, 1.0, "Red WR727"));
            this.AddIngredient("5XS88", new IngredientInfo(IngredientType.Opaque, 1.21, ColorGroup.Blue, Availability.Available, 38138, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue WBT415"));
            this.AddIngredient("5XT81", new IngredientInfo(IngredientType.Opaque, 1.1, ColorGroup.Blue, Availability.Available, 38139, false, 0.0, 0, 0.0, 0.0, 1.0, "BLUE WBT416"));
            this.AddIngredient("5XS82", new IngredientInfo(IngredientType.Opaque, 1.23, ColorGroup.Green, Availability.Available, 38140, false, 0.0, 0, 0.0, 0.0, 1.0, "Green WG779"));
            this.AddIngredient("5XS81", new IngredientInfo(IngredientType.Opaque, 1.08, ColorGroup.Violet, Availability.Available, 38141, false, 0.0, 0, 0.0, 0.0, 1.0, "Purple WV732B"));
            this.AddIngredient("5XS70", new IngredientInfo(IngredientType.Opaque, 1.55, ColorGroup.Yellow, Availability.Available, 38142, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow WYT 782"));
            // 5XS71 is the only row in this method with ColorGroup.Orange.
            this.AddIngredient("5XS71", new IngredientInfo(IngredientType.Opaque, 1.55, ColorGroup.Orange, Availability.Available, 38143, false, 0.0, 0, 0.0, 0.0, 1.0, "Orange WOT 783"));
            this.AddIngredient("5XT82", new IngredientInfo(IngredientType.Opaque, 1.02, ColorGroup.Red, Availability.Available, 38144, false, 0.0, 0, 0.0, 0.0, 1.0, "RED WRE756"));
            this.AddIngredient("5XT83", new IngredientInfo(IngredientType.Opaque, 1.01, ColorGroup.Yellow, Availability.Available, 38145, false, 0.0, 0, 0.0, 0.0, 1.0, "YELLOW WY658"));
            this.AddIngredient("5XT84", new IngredientInfo(IngredientType.Opaque, 1.02, ColorGroup.Black, Availability.Available, 38146, false, 0.0, 0, 0.0, 0.0, 1.0, "BLACK WBK887"));
            this.AddIngredient("5XT85", new IngredientInfo(IngredientType.Opaque, 1.02, ColorGroup.Red, Availability.Available, 38147, false, 0.0, 0, 0.0, 0.0, 1.0, "RED WR672"));
            // These two P60-BJS keys are Opaque rows with ColorGroup.Black, registered alongside
            // the 5X and 5U opaques.
            this.AddIngredient("P60-BJS-184", new IngredientInfo(IngredientType.Opaque, 1.14, ColorGroup.Black, Availability.Available, 38148, false, 0.0, 0, 0.0, 0.0, 1.0, "WB Super Black"));
            this.AddIngredient("P60-BJS-189", new IngredientInfo(IngredientType.Opaque, 1.15, ColorGroup.Black, Availability.Available, 38149, false, 0.0, 0, 0.0, 0.0, 1.0, "WB Black paste"));
            this.AddIngredient("5XT72", new IngredientInfo(IngredientType.Opaque, 1.2, ColorGroup.Blue, Availability.Available, 38150, false, 0.0, 0, 0.0, 0.0, 1.0, "COLANYL BLUE B2G 132-CN"));
            this.AddIngredient("5X125", new IngredientInfo(IngredientType.Opaque, 1.98, ColorGroup.Yellow, Availability.Available, 38151, false, 0.0, 0, 0.0, 0.0, 1.0, "COLANYL OXIDE YELLOW R 132-CN"));
            this.AddIngredient("5UF77", new IngredientInfo(IngredientType.Opaque, 1.26, ColorGroup.Black, Availability.Available, 38152, false, 0.0, 0, 0.0, 0.0, 1.0, "Colanyl Black N131-CN"));
            this.AddIngredient("5UB84", new IngredientInfo(IngredientType.Opaque, 1.16, ColorGroup.Violet, Availability.Available, 38153, false, 0.0, 0, 0.0, 0.0, 1.0, "Colanyl Violet RL 131-CN"));
            this.AddIngredient("5X088", new IngredientInfo(IngredientType.Opaque, 1.14, ColorGroup.Red, Availability.Available, 38154, false, 0.0, 0, 0.0, 0.0, 1.0, "COLANYL RED FGR 131-CN"));
            // 1.115 is the only second argument in the table with three decimal places; the values
            // are not rounded to a fixed precision.
            this.AddIngredient("5UB86", new IngredientInfo(IngredientType.Opaque, 1.115, ColorGroup.Red, Availability.Available, 38155, false, 0.0, 0, 0.0, 0.0, 1.0, "RED E3B 130-CN"));
            this.AddIngredient("5XM59", new IngredientInfo(IngredientType.Opaque, 1.84, ColorGroup.White, Availability.Available, 38156, false, 0.0, 0, 0.0, 0.0, 1.0, "COLANYL White TQ 100-CN"));
            this.AddIngredient("5U175", new IngredientInfo(IngredientType.Opaque, 1.18, ColorGroup.Yellow, Availability.Available, 38157, false, 0.0, 0, 0.0, 0.0, 1.0, "Colanyl Yellow HR 130-CN"));
            // 5UC55 carries 2.2, the largest second argument among the Opaque rows.
            this.AddIngredient("5UC55", new IngredientInfo(IngredientType.Opaque, 2.2, ColorGroup.Red, Availability.Available, 38158, false, 0.0, 0, 0.0, 0.0, 1.0, "COLANYL OXIDE REDB 130-01-CN"));
            this.AddIngredient("5UC56", new IngredientInfo(IngredientType.Opaque, 1.8, ColorGroup.Yellow, Availability.Available, 38159, false, 0.0, 0, 0.0, 0.0, 1.0, "COLANYL OXIDE YELLOW R 131-01-CN"));
            // 7G026 and 7Z040 are NonReactive rows with ColorGroup.None. Two more NonReactive
            // rows, 7G006 and 7G010, are registered near the end.
            this.AddIngredient("7G026", new IngredientInfo(IngredientType.NonReactive, 0.95, ColorGroup.None, Availability.Available, 38160, false, 0.0, 0, 0.0, 0.0, 1.0, "DPM"));
            this.AddIngredient("7Z040", new IngredientInfo(IngredientType.NonReactive, 1.0, ColorGroup.None, Availability.Available, 38161, false, 0.0, 0, 0.0, 0.0, 1.0, "D.I water"));
            // This is the last row whose fifth argument continues the run by one. The next row
            // jumps from 38162 to 38488.
            this.AddIngredient("6S325", new IngredientInfo(IngredientType.Flattening, 2.0, ColorGroup.None, Availability.Available, 38162, false, 0.0, 0, 0.0, 0.0, 1.0, "NIPSIL E-1011"));
            // From here the fifth argument restarts at 38488 and rises by one per row through
            // P640-WJS-108 at 38499. Only the values themselves differ from the earlier run; the
            // arguments are still in the same positions.
            this.AddIngredient("4W300", new IngredientInfo(IngredientType.Additive, 1.0, ColorGroup.None, Availability.Available, 38488, false, 0.0, 0, 0.1, 0.0, 1.0, "AQUACER 513"));
            // 6S017 is the last Flattening row, carrying 2.2. The three Flattening rows have
            // second arguments of 1.9, 2.0 and 2.2.
            this.AddIngredient("6S017", new IngredientInfo(IngredientType.Flattening, 2.2, ColorGroup.None, Availability.Available, 38489, false, 0.0, 0, 0.0, 0.0, 1.0, "Sylysia 250N"));
            this.AddIngredient("7G004", new IngredientInfo(IngredientType.Additive, 0.9, ColorGroup.None, Availability.Available, 38490, false, 0.0, 0, 0.1, 0.0, 1.0, "Glycol Ether EB/Butyl Cellosolve"));
            this.AddIngredient("8E890", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.None, Availability.Available, 38491, false, 0.0, 0, 0.1, 0.0, 1.0, "BYK 192"));
            this.AddIngredient("8T668", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.None, Availability.Available, 38492, false, 0.0, 0, 0.1, 0.0, 1.0, "ACRYSOL RM-998 RHEOLOGY MODIFIER"));
            this.AddIngredient("8T669", new IngredientInfo(IngredientType.Additive, 1.14, ColorGroup.None, Availability.Available, 38493, false, 0.0, 0, 0.1, 0.0, 1.0, "VP DISP WF 7620"));
            // These additive rows all use the ninth argument 0.1, like every Additive after the
            // first two in this method.
            this.AddIngredient("P50-CJS-10064", new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.None, Availability.Available, 38494, false, 0.0, 0, 0.1, 0.0, 1.0, "30-HV30 SOLUTION"));
            this.AddIngredient("P60-CJS-123", new IngredientInfo(IngredientType.Additive, 0.97, ColorGroup.None, Availability.Available, 38495, false, 0.0, 0, 0.1, 0.0, 1.0, "50-8T616"));
            this.AddIngredient("P60-CJS-197", new IngredientInfo(IngredientType.Additive, 0.96, ColorGroup.None, Availability.Available, 38496, false, 0.0, 0, 0.1, 0.0, 1.0, "25-P2100W Intermedia"));
            // This is the first Clear row, with ColorGroup.None. Its display name is identical to
            // that of P640-CJS-300 and differs from P640-CJS-349 only in letter case, so only the
            // keys tell the three apart.
            this.AddIngredient("P640-CJS-239", new IngredientInfo(IngredientType.Clear, 0.98, ColorGroup.None, Availability.Available, 38497, false, 0.0, 0, 0.0, 0.0, 1.0, "Q-COAT CLEAR BASE"));
            this.AddIngredient("P640-CJS-349", new IngredientInfo(IngredientType.Clear, 1.02, ColorGroup.None, Availability.Available, 38498, false, 0.0, 0, 0.0, 0.0, 1.0, "Q-COAT Clear Base"));
            // P640-WJS-108 is an Opaque row with ColorGroup.White, registered among the Clear rows
            // instead of with the other opaques.
            this.AddIngredient("P640-WJS-108", new IngredientInfo(IngredientType.Opaque, 1.79, ColorGroup.White, Availability.Available, 38499, false, 0.0, 0, 0.0, 0.0, 1.0, "WB WHITE COLORANT"));
            // 5P967 is a Black Concentrate added after the Clear and Opaque rows, with fifth
            // argument 38534. This method does not keep rows sorted by type, key or number.
            this.AddIngredient("5P967", new IngredientInfo(IngredientType.Concentrate, 2.95, ColorGroup.Black, Availability.Available, 38534, false, 0.0, 0, 0.0, 0.0, 1.0, "C-119S"));

            // These three rows use fifth arguments 40860, 40862 and 40864, which go up in steps of
            // two.
            this.AddIngredient("P640-CJS-300", new IngredientInfo(IngredientType.Clear, 1.03, ColorGroup.None, Availability.Available, 40860, false, 0.0, 0, 0.0, 0.0, 1.0, "Q-COAT CLEAR BASE"));
            // 7G006 and 7G010 join 7G026 and 7Z040 as NonReactive rows, all with ColorGroup.None.
            this.AddIngredient("7G006", new IngredientInfo(IngredientType.NonReactive, 0.95, ColorGroup.None, Availability.Available, 40862, false, 0.0, 0, 0.0, 0.0, 1.0, "BUTYL CARBITOL SOLVENT"));
            this.AddIngredient("7G010", new IngredientInfo(IngredientType.NonReactive, 0.99, ColorGroup.None, Availability.Available, 40864, false, 0.0, 0, 0.0, 0.0, 1.0, "EDG"));

            // 60-CJS-219 is a Clear row whose key, unlike the other Clear keys, has no leading
            // letter. Its constant is _60_CJS_219.
            this.AddIngredient("60-CJS-219", new IngredientInfo(IngredientType.Clear, 1.02, ColorGroup.None, Availability.Available, 42679, false, 0.0, 0, 0.0, 0.0, 1.0, "50-8T668"));
            // The last row is a White Concentrate with fifth argument 42815, the largest in the
            // table. It is registered after every other row rather than with the other 5P
            // Concentrates.
            this.AddIngredient("5P655", new IngredientInfo(IngredientType.Concentrate, 3.0, ColorGroup.White, Availability.Available, 42815, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 121 LUSTROUS SATIN"));
        }

        #endregion

        #endregion

        #region Subsets

        /// <summary>
        /// Overrides the base hook with an empty body, so this family adds no subsets of its own.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }

        #endregion
    }
}
