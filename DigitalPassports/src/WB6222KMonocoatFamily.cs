/*
 * Loads an encoded product profile for one product family and builds that family's ingredient
 * catalogue on top of the ProductFamily base. A static constructor reads an embedded resource once
 * into a shared byte array and rearranges its bytes in place. Each instance then wraps that same
 * array in its own MemoryStream, inside a DecodeContext passed to the base constructor, and
 * registers a family-specific formulation-settings type. The ingredient override fills a table of
 * keyed IngredientInfo rows, and the subset override adds nothing. The nested Toners class repeats
 * the ingredient keys as compile-time constants so other code can name them without string
 * literals.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>Product family class implementation for the WB 622 2K Monocoat Family</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB6222KMonocoatFamily : ProductFamily
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance, each of which reads
        /// it through its own MemoryStream. readonly fixes only the reference, not the elements, so
        /// anything that writes into the array changes what later instances decode.
        /// </summary>
        private static readonly byte[] ProductStream;
        
        /// <summary>
        /// The runtime runs this at most once, before the first instance is created, so
        /// ProductStream is filled before the instance constructor wraps it. An exception thrown
        /// here, including the missing-resource one below, reaches callers wrapped in
        /// TypeInitializationException, and every later use of the type fails the same way.
        /// </summary>
        static WB6222KMonocoatFamily()
        {
            // Must equal the logical name the profile is embedded under, and the lookup matches
            // the whole name exactly, so a resource stored under any other name, such as one with
            // a namespace prefix, is not found. The leading 1514 is the same value passed as the
            // first base-constructor argument below.
            const string resourceName = "1514.product";
            // GetExecutingAssembly returns the assembly that contains this class, so the profile
            // has to be embedded there and not in a calling assembly. The using block disposes the
            // resource stream once its bytes are copied into the array.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null instead of throwing when no resource has
                // the name. This check turns that case into a descriptive initialization
                // exception, where stream.Length would otherwise throw NullReferenceException.
                if (stream == null)
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false);
                
                // Sizes the buffer to the whole resource, so the shift below works on the full
                // byte count and the array keeps that length afterwards.
                ProductStream = new byte[stream.Length];

                // Asks for the full length in one call, reading from the start of the resource
                // into the start of the buffer.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from index 8 onward down to index 2, overwriting positions 2
                // through 7. Array.Copy treats overlapping ranges in one array as if the source
                // were buffered first, so no byte is read after it has been overwritten. The
                // length stays the same, and the last six positions keep their earlier values.
                // Example with 20 bytes: bytes 8..19 (12 of them) land at 2..13, bytes 0 and 1
                // stay put, and 14..19 are unchanged. Exactly 8 bytes copies nothing; fewer than 8
                // gives a negative count, and Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create the family. Passes 1514, the display name and
        /// a short code to the base, plus a DecodeContext over a new MemoryStream on the shared
        /// array. Each instance therefore reads from position 0 on its own, and MemoryStream wraps
        /// the array it is given, so the bytes are not duplicated per instance.
        /// </summary>
        internal WB6222KMonocoatFamily() : base(1514, "WB 622 2K Monocoat Family", "WB622MPF", 
            new DecodeContext (new MemoryStream (ProductStream)))
        {
            // C# finishes the base constructor, including building the DecodeContext argument,
            // before this body runs. The registration then ties IFormulationSettings to the
            // family-specific settings type on this instance.
            RegisterServiceByType<IFormulationSettings, WB6222KMonocoatFamilyFormulationSettings>();
        }
        
        /// <summary>
        /// Builds the table with one AddIngredient call per key. In every row the arguments after
        /// the colour group are Availability.Always, a varying integer, false, 0.0, 0u, a varying
        /// double, 0.0 and 1.0. Rows therefore differ only in ingredient type, the second argument,
        /// colour group, that fifth-position integer, the ninth argument and the description. The
        /// rows are listed in ascending order of the fifth-position integer, which has gaps, not
        /// grouped by type.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Colorant rows open the table and take fifth-position integers from 34725 to 34775.
            // Their second argument lies between 1.01 and 2.2, and the ninth argument is 0.0 for
            // all of them.
            AddIngredient("5XS89", new IngredientInfo(IngredientType.Colorant, 1.15, ColorGroup.Black, Availability.Always, 34725, false, 0.0, 0u, 0.0, 0.0, 1.0, "BLACK WBKT787"));
            AddIngredient("5XS83", new IngredientInfo(IngredientType.Colorant, 1.15, ColorGroup.Yellow, Availability.Always, 34726, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow WYT757"));
            AddIngredient("5XS87", new IngredientInfo(IngredientType.Colorant, 1.55, ColorGroup.Red, Availability.Always, 34727, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red WRT781"));
            AddIngredient("5XS86", new IngredientInfo(IngredientType.Colorant, 1.08, ColorGroup.Red, Availability.Always, 34728, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red WRT788"));
            // The fifth-position integer jumps here from 34728 to 34751. The values only need to
            // ascend in this listing, not to be contiguous.
            AddIngredient("5XS90", new IngredientInfo(IngredientType.Colorant, 1.12, ColorGroup.Red, Availability.Always, 34751, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red WRT789"));
            AddIngredient("5XS85", new IngredientInfo(IngredientType.Colorant, 1.14, ColorGroup.Red, Availability.Always, 34752, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red WR726"));
            AddIngredient("5XS84", new IngredientInfo(IngredientType.Colorant, 1.08, ColorGroup.Red, Availability.Always, 34753, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red WR727"));
            AddIngredient("5XS88", new IngredientInfo(IngredientType.Colorant, 1.21, ColorGroup.Blue, Availability.Always, 34754, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue WBT415"));
            AddIngredient("5XT81", new IngredientInfo(IngredientType.Colorant, 1.1, ColorGroup.Blue, Availability.Always, 34755, false, 0.0, 0u, 0.0, 0.0, 1.0, "BLUE WBT416"));
            AddIngredient("5XS82", new IngredientInfo(IngredientType.Colorant, 1.23, ColorGroup.Green, Availability.Always, 34756, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green WG779"));
            AddIngredient("5XS81", new IngredientInfo(IngredientType.Colorant, 1.08, ColorGroup.Violet, Availability.Always, 34757, false, 0.0, 0u, 0.0, 0.0, 1.0, "Purple WV732B"));
            AddIngredient("5XS70", new IngredientInfo(IngredientType.Colorant, 1.55, ColorGroup.Yellow, Availability.Always, 34758, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow WYT 782"));
            AddIngredient("5XS71", new IngredientInfo(IngredientType.Colorant, 1.55, ColorGroup.Orange, Availability.Always, 34759, false, 0.0, 0u, 0.0, 0.0, 1.0, "Orange WOT 783"));
            AddIngredient("5XT82", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Always, 34760, false, 0.0, 0u, 0.0, 0.0, 1.0, "RED WRE756"));
            AddIngredient("5XT83", new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Yellow, Availability.Always, 34761, false, 0.0, 0u, 0.0, 0.0, 1.0, "YELLOW WY658"));
            AddIngredient("5XT84", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Black, Availability.Always, 34762, false, 0.0, 0u, 0.0, 0.0, 1.0, "BLACK WBK887"));
            AddIngredient("5XT85", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Always, 34763, false, 0.0, 0u, 0.0, 0.0, 1.0, "RED WR672"));
            // Keys are plain strings, so hyphenated keys like this one sit beside five-character
            // ones. Toners turns the hyphens into underscores for its constant names.
            AddIngredient("P60-BJS-184", new IngredientInfo(IngredientType.Colorant, 1.14, ColorGroup.Black, Availability.Always, 34764, false, 0.0, 0u, 0.0, 0.0, 1.0, "WB Super Black"));
            AddIngredient("P60-BJS-189", new IngredientInfo(IngredientType.Colorant, 1.15, ColorGroup.Black, Availability.Always, 34765, false, 0.0, 0u, 0.0, 0.0, 1.0, "WB Black paste"));
            AddIngredient("5XT72", new IngredientInfo(IngredientType.Colorant, 1.2, ColorGroup.Blue, Availability.Always, 34766, false, 0.0, 0u, 0.0, 0.0, 1.0, "COLANYL BLUE B2G 132-CN"));
            AddIngredient("5X125", new IngredientInfo(IngredientType.Colorant, 1.98, ColorGroup.Yellow, Availability.Always, 34767, false, 0.0, 0u, 0.0, 0.0, 1.0, "COLANYL OXIDE YELLOW R 132-CN"));
            AddIngredient("5UF77", new IngredientInfo(IngredientType.Colorant, 1.26, ColorGroup.Black, Availability.Always, 34768, false, 0.0, 0u, 0.0, 0.0, 1.0, "Colanyl Black N131-CN"));
            AddIngredient("5UB84", new IngredientInfo(IngredientType.Colorant, 1.16, ColorGroup.Violet, Availability.Always, 34769, false, 0.0, 0u, 0.0, 0.0, 1.0, "Colanyl Violet RL 131-CN"));
            AddIngredient("5X088", new IngredientInfo(IngredientType.Colorant, 1.14, ColorGroup.Red, Availability.Always, 34770, false, 0.0, 0u, 0.0, 0.0, 1.0, "COLANYL RED FGR 131-CN"));
            AddIngredient("5UB86", new IngredientInfo(IngredientType.Colorant, 1.115, ColorGroup.Red, Availability.Always, 34771, false, 0.0, 0u, 0.0, 0.0, 1.0, "RED E3B 130-CN"));
            // The only White colorant. White otherwise appears only on Pigment rows in this table.
            AddIngredient("5XM59", new IngredientInfo(IngredientType.Colorant, 1.84, ColorGroup.White, Availability.Always, 34772, false, 0.0, 0u, 0.0, 0.0, 1.0, "COLANYL White TQ 100-CN"));
            AddIngredient("5U175", new IngredientInfo(IngredientType.Colorant, 1.18, ColorGroup.Yellow, Availability.Always, 34773, false, 0.0, 0u, 0.0, 0.0, 1.0, "Colanyl Yellow HR 130-CN"));
            AddIngredient("5UC55", new IngredientInfo(IngredientType.Colorant, 2.2, ColorGroup.Red, Availability.Always, 34774, false, 0.0, 0u, 0.0, 0.0, 1.0, "COLANYL OXIDE REDB 130-01-CN"));
            AddIngredient("5UC56", new IngredientInfo(IngredientType.Colorant, 1.8, ColorGroup.Yellow, Availability.Always, 34775, false, 0.0, 0u, 0.0, 0.0, 1.0, "COLANYL OXIDE YELLOW R 131-01-CN"));
            // Pigment rows start here and run to the first HydroxylGroup row. In this table every
            // pigment's second argument lies between 2.5 and 4.0, above every colorant's.
            AddIngredient("5P512", new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.White, Availability.Always, 34776, false, 0.0, 0u, 0.0, 0.0, 1.0, "R-900M"));
            AddIngredient("5P474", new IngredientInfo(IngredientType.Pigment, 3.0, ColorGroup.White, Availability.Always, 34777, false, 0.0, 0u, 0.0, 0.0, 1.0, "R-900D"));
            AddIngredient("5P989", new IngredientInfo(IngredientType.Pigment, 2.65, ColorGroup.White, Availability.Always, 34778, false, 0.0, 0u, 0.0, 0.0, 1.0, "AX-901K"));
            AddIngredient("5P983", new IngredientInfo(IngredientType.Pigment, 3.2, ColorGroup.White, Availability.Always, 34779, false, 0.0, 0u, 0.0, 0.0, 1.0, "C-901K"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.Pigment, 2.65, ColorGroup.White, Availability.Always, 34780, false, 0.0, 0u, 0.0, 0.0, 1.0, "AX-901B"));
            AddIngredient("5P489", new IngredientInfo(IngredientType.Pigment, 3.25, ColorGroup.White, Availability.Always, 34781, false, 0.0, 0u, 0.0, 0.0, 1.0, "C-109D"));
            AddIngredient("5P880", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.White, Availability.Always, 34782, false, 0.0, 0u, 0.0, 0.0, 1.0, "C-109B"));
            // Pigment rows are not limited to white, black and grey. The colour group varies row
            // by row, so code that filters by colour sees pigments spread across most groups.
            AddIngredient("5PA00", new IngredientInfo(IngredientType.Pigment, 4.0, ColorGroup.Red, Availability.Always, 34783, false, 0.0, 0u, 0.0, 0.0, 1.0, "AE-660K"));
            AddIngredient("5PB01", new IngredientInfo(IngredientType.Pigment, 3.9, ColorGroup.Blue, Availability.Always, 34784, false, 0.0, 0u, 0.0, 0.0, 1.0, "AE-781K"));
            AddIngredient("5PA96", new IngredientInfo(IngredientType.Pigment, 3.6, ColorGroup.White, Availability.Always, 34785, false, 0.0, 0u, 0.0, 0.0, 1.0, "AE-901K-OP"));
            AddIngredient("5P900", new IngredientInfo(IngredientType.Pigment, 2.75, ColorGroup.Blue, Availability.Always, 34786, false, 0.0, 0u, 0.0, 0.0, 1.0, "AX-781B"));
            AddIngredient("5P931", new IngredientInfo(IngredientType.Pigment, 3.35, ColorGroup.Black, Availability.Always, 34787, false, 0.0, 0u, 0.0, 0.0, 1.0, "C-119D"));
            AddIngredient("5P782", new IngredientInfo(IngredientType.Pigment, 3.65, ColorGroup.Black, Availability.Always, 34788, false, 0.0, 0u, 0.0, 0.0, 1.0, "C-118K"));
            AddIngredient("5P697", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Black, Availability.Always, 34789, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD215"));
            AddIngredient("5P910", new IngredientInfo(IngredientType.Pigment, 3.95, ColorGroup.Yellow, Availability.Always, 34790, false, 0.0, 0u, 0.0, 0.0, 1.0, "ME2040PS"));
            AddIngredient("5P911", new IngredientInfo(IngredientType.Pigment, 3.95, ColorGroup.Yellow, Availability.Always, 34791, false, 0.0, 0u, 0.0, 0.0, 1.0, "ME2025PS"));
            AddIngredient("5P775", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.White, Availability.Always, 34792, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD6005"));
            AddIngredient("5P800", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.White, Availability.Always, 34793, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD6003"));
            AddIngredient("5P672", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.White, Availability.Always, 34794, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD6002"));
            AddIngredient("5P700", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Yellow, Availability.Always, 34795, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD 300 Pearlescent Gold"));
            AddIngredient("5P645", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Yellow, Availability.Always, 34796, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD201"));
            AddIngredient("5P675", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Yellow, Availability.Always, 34797, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD205"));
            AddIngredient("5P644", new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.Blue, Availability.Always, 34798, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD221"));
            AddIngredient("5P673", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34799, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD225"));
            AddIngredient("5P676", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Always, 34800, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD211"));
            AddIngredient("5P757", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Red, Availability.Always, 34801, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD217"));
            AddIngredient("5P651", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Green, Availability.Always, 34802, false, 0.0, 0u, 0.0, 0.0, 1.0, "5P651"));
            AddIngredient("5P754", new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.Green, Availability.Always, 34803, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD235"));
            AddIngredient("5P698", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Violet, Availability.Always, 34804, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD223"));
            AddIngredient("5P831", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Violet, Availability.Always, 34805, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD219"));
            AddIngredient("5P679", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Always, 34806, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD524"));
            AddIngredient("5P750", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Always, 34807, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD504"));
            AddIngredient("5P898", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Brown, Availability.Always, 34808, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD522"));
            AddIngredient("5P666", new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.Brown, Availability.Always, 34809, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD502"));
            AddIngredient("5P806", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Brown, Availability.Always, 34810, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD520"));
            AddIngredient("5P772", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Brown, Availability.Always, 34811, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD500"));
            AddIngredient("5P773", new IngredientInfo(IngredientType.Pigment, 3.0, ColorGroup.Red, Availability.Always, 34812, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD525"));
            AddIngredient("5P755", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Always, 34813, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD323"));
            AddIngredient("5P702", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Yellow, Availability.Always, 34814, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD303"));
            AddIngredient("5P941", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34815, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD422B"));
            AddIngredient("5P701", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Blue, Availability.Always, 34816, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD425B"));
            AddIngredient("5P753", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Blue, Availability.Always, 34817, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD427"));
            AddIngredient("5P805", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Violet, Availability.Always, 34818, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD419B"));
            AddIngredient("5P653", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Gray, Availability.Always, 34819, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD401"));
            AddIngredient("5P654", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Gray, Availability.Always, 34820, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD402"));
            AddIngredient("5PB64", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34821, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD9224BOT"));
            AddIngredient("5P573", new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.Red, Availability.Always, 34822, false, 0.0, 0u, 0.0, 0.0, 1.0, "F10-51"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.Pigment, 3.2, ColorGroup.Yellow, Availability.Always, 34823, false, 0.0, 0u, 0.0, 0.0, 1.0, "M40-58SW"));
            // ColorGroup.Metallic appears on these four pigments and on 5PB62 further down, and on
            // every Resin row. No colorant row uses it.
            AddIngredient("5P311", new IngredientInfo(IngredientType.Pigment, 2.7, ColorGroup.Metallic, Availability.Always, 34824, false, 0.0, 0u, 0.0, 0.0, 1.0, "T20-01"));
            AddIngredient("5P612", new IngredientInfo(IngredientType.Pigment, 2.8, ColorGroup.Metallic, Availability.Always, 34825, false, 0.0, 0u, 0.0, 0.0, 1.0, "T20-02"));
            AddIngredient("5P523", new IngredientInfo(IngredientType.Pigment, 2.7, ColorGroup.Metallic, Availability.Always, 34826, false, 0.0, 0u, 0.0, 0.0, 1.0, "T20-03"));
            AddIngredient("5P614", new IngredientInfo(IngredientType.Pigment, 2.7, ColorGroup.Metallic, Availability.Always, 34827, false, 0.0, 0u, 0.0, 0.0, 1.0, "T20-04"));
            AddIngredient("5P548", new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.Gray, Availability.Always, 34828, false, 0.0, 0u, 0.0, 0.0, 1.0, "9612SW"));
            AddIngredient("5P330", new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.Gray, Availability.Always, 34829, false, 0.0, 0u, 0.0, 0.0, 1.0, "9602SW"));
            AddIngredient("5P874", new IngredientInfo(IngredientType.Pigment, 2.5, ColorGroup.White, Availability.Always, 34830, false, 0.0, 0u, 0.0, 0.0, 1.0, "Miraval 95311"));
            AddIngredient("5P779", new IngredientInfo(IngredientType.Pigment, 3.2, ColorGroup.Red, Availability.Always, 34831, false, 0.0, 0u, 0.0, 0.0, 1.0, "Pyrisma T40-21 Red SW"));
            AddIngredient("5AB92", new IngredientInfo(IngredientType.Pigment, 3.8, ColorGroup.White, Availability.Always, 34832, false, 0.0, 0u, 0.0, 0.0, 1.0, "Xirallic T61-10SW"));
            // The run of KC- and similar pigments from here to 5PA51 all use 3.1 as the second
            // argument. Only the colour group, the fifth-position integer and the description
            // separate them.
            AddIngredient("5PB39", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34833, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9111-WR EXTERIOR FINE SATIN"));
            AddIngredient("5PB21", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34834, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9119-SW EXTERIOR POLAR WHITE"));
            AddIngredient("5PA40", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34835, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC 9103-SW EXTERIOR STERLING SILVER"));
            AddIngredient("5PA31", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34836, false, 0.0, 0u, 0.0, 0.0, 1.0, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient("5PA39", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34837, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC 9153WR"));
            AddIngredient("5PA80", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34838, false, 0.0, 0u, 0.0, 0.0, 1.0, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            AddIngredient("5PB19", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34839, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9201-SW EXTERIOR GOLD SATIN"));
            AddIngredient("5P914", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34840, false, 0.0, 0u, 0.0, 0.0, 1.0, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            AddIngredient("5PB20", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34841, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9221-SW EXTERIOR BLUE SATIN"));
            AddIngredient("5P915", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34842, false, 0.0, 0u, 0.0, 0.0, 1.0, "EXTERIOR BLUE PEARL KC9225-SW"));
            AddIngredient("5PB07", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34843, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9211-SW"));
            AddIngredient("5PB23", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34844, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9215-SW EXTERIOR RED PIGMENT"));
            AddIngredient("5PB38", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34845, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9217-SW"));
            AddIngredient("5PB45", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Green, Availability.Always, 34846, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9231-SW EXTEIOR GREEN SATIN"));
            AddIngredient("5PB35", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Green, Availability.Always, 34847, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9235-SW EXTERIOR GREEN PEARL"));
            AddIngredient("5PB28", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34848, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9223-SW EXTERIOR VIOLET SATIN"));
            AddIngredient("5PB25", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Violet, Availability.Always, 34849, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9219-SW EXTERIOR VIOLET PEARL"));
            AddIngredient("5PB36", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34850, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9524-SW"));
            AddIngredient("5P916", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34851, false, 0.0, 0u, 0.0, 0.0, 1.0, "EXTERIOR WINE RED KC9504-SW"));
            AddIngredient("5PB37", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Brown, Availability.Always, 34852, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9522-SW"));
            AddIngredient("5PB27", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Brown, Availability.Always, 34853, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9502-SW"));
            AddIngredient("5PB44", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Brown, Availability.Always, 34854, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9520-SW"));
            AddIngredient("5PB24", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Brown, Availability.Always, 34855, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9500-SW"));
            AddIngredient("5PB52", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34856, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9505-SW"));
            AddIngredient("5PB46", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34857, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9323-SW"));
            AddIngredient("5PB40", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34858, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9303-WR"));
            AddIngredient("5PB26", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34859, false, 0.0, 0u, 0.0, 0.0, 1.0, "EXTERIOR FINE SATIN KC9108-SW"));
            AddIngredient("5PA63", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34860, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC820M5-Red Pearl High chroma SW"));
            AddIngredient("5PA59", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34861, false, 0.0, 0u, 0.0, 0.0, 1.0, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient("5P858", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34862, false, 0.0, 0u, 0.0, 0.0, 1.0, "Exterior Green Brigh Gold KC9307 SW"));
            AddIngredient("5PA92", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34863, false, 0.0, 0u, 0.0, 0.0, 1.0, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            AddIngredient("5PB22", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34864, false, 0.0, 0u, 0.0, 0.0, 1.0, "SyaKarp 835R5-SW"));
            AddIngredient("5PB18", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Green, Availability.Always, 34865, false, 0.0, 0u, 0.0, 0.0, 1.0, "SyaKarp 835R7-SW"));
            AddIngredient("5PB47", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Violet, Availability.Always, 34866, false, 0.0, 0u, 0.0, 0.0, 1.0, "SyaKarp 835R3-SW"));
            AddIngredient("5PA91", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34867, false, 0.0, 0u, 0.0, 0.0, 1.0, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            AddIngredient("5PB49", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34868, false, 0.0, 0u, 0.0, 0.0, 1.0, "XillaMaya F60-51 SW Radiant Red"));
            AddIngredient("5PB48", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Brown, Availability.Always, 34869, false, 0.0, 0u, 0.0, 0.0, 1.0, "XillaMaya F60-50 SW Fireside Copper"));
            AddIngredient("5PB34", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34870, false, 0.0, 0u, 0.0, 0.0, 1.0, "XillaMaya T60-20 SW Sunbeam Gold"));
            AddIngredient("5PA35", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Green, Availability.Always, 34871, false, 0.0, 0u, 0.0, 0.0, 1.0, "XillaMaya T60-24 SW Stellar Green"));
            AddIngredient("5PB51", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Green, Availability.Always, 34872, false, 0.0, 0u, 0.0, 0.0, 1.0, "XillaMaya T60-25 SW Cosmic Turquoise"));
            AddIngredient("5PA86", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Red, Availability.Always, 34873, false, 0.0, 0u, 0.0, 0.0, 1.0, "XillaMaya T60-21 SW Solaris Red"));
            AddIngredient("5PB50", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Blue, Availability.Always, 34874, false, 0.0, 0u, 0.0, 0.0, 1.0, "XillaMaya T60-23 SW Galaxy Blue"));
            AddIngredient("5PB33", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34875, false, 0.0, 0u, 0.0, 0.0, 1.0, "XillaMaya T60-10 SW Crystal Silver"));
            AddIngredient("5PB54", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.White, Availability.Always, 34876, false, 0.0, 0u, 0.0, 0.0, 1.0, "T50-10"));
            AddIngredient("5PB62", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Metallic, Availability.Always, 34877, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC19818D"));
            AddIngredient("5PA51", new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.Yellow, Availability.Always, 34878, false, 0.0, 0u, 0.0, 0.0, 1.0, "KC9302-SW"));
            // These two rows are the only HydroxylGroup entries. From here to the end every row
            // uses ColorGroup.Invisible, except the Resin rows, which use Metallic, and the three
            // late Pigment rows.
            AddIngredient("622-CJS-624", new IngredientInfo(IngredientType.HydroxylGroup, 1.04, ColorGroup.Invisible, Availability.Always, 34879, false, 0.0, 0u, 0.0, 0.0, 1.0, "WB 2K PU Monocoat Base V3"));
            AddIngredient("622-CJS-534", new IngredientInfo(IngredientType.HydroxylGroup, 1.03, ColorGroup.Invisible, Availability.Always, 34880, false, 0.0, 0u, 0.0, 0.0, 1.0, "WB 2K PU Monocoat Intermediate V2"));
            // First row with a nonzero ninth argument. In this table only Unclassified rows set
            // it, using 0.5, 0.05 or 0.15, and every Unclassified row has one of those values.
            AddIngredient("8A033", new IngredientInfo(IngredientType.Unclassified, 0.89, ColorGroup.Invisible, Availability.Always, 34881, false, 0.0, 0u, 0.5, 0.0, 1.0, "DMEA"));
            // Extender rows. Together with 6S261 and 6S053 further down they are the only Extender
            // entries, with second arguments from 1.9 to 2.2.
            AddIngredient("6S178", new IngredientInfo(IngredientType.Extender, 1.9, ColorGroup.Invisible, Availability.Always, 34882, false, 0.0, 0u, 0.0, 0.0, 1.0, "Acematt OK 607"));
            AddIngredient("6S325", new IngredientInfo(IngredientType.Extender, 2.0, ColorGroup.Invisible, Availability.Always, 34883, false, 0.0, 0u, 0.0, 0.0, 1.0, "NIPSIL E-1011"));
            // Resin rows, all ColorGroup.Metallic, are interleaved with other types because of the
            // ascending fifth-position order, not grouped together.
            AddIngredient("5AD50", new IngredientInfo(IngredientType.Resin, 1.45, ColorGroup.Metallic, Availability.Always, 34884, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ9070B5A"));
            // One of three Carrier rows, with 7Z040 and 7G034. Their second arguments are 0.95,
            // 1.0 and 0.91.
            AddIngredient("7G026", new IngredientInfo(IngredientType.Carrier, 0.95, ColorGroup.Invisible, Availability.Always, 34885, false, 0.0, 0u, 0.0, 0.0, 1.0, "DPM"));
            // The fifth-position integer skips from 34885 to 34890 here, and the Resin run
            // continues up to 34909.
            AddIngredient("5A033", new IngredientInfo(IngredientType.Resin, 1.4, ColorGroup.Metallic, Availability.Always, 34890, false, 0.0, 0u, 0.0, 0.0, 1.0, "Hydrolan 2197"));
            AddIngredient("5AF62", new IngredientInfo(IngredientType.Resin, 1.3, ColorGroup.Metallic, Availability.Always, 34891, false, 0.0, 0u, 0.0, 0.0, 1.0, "L90084"));
            AddIngredient("5AD38", new IngredientInfo(IngredientType.Resin, 1.45, ColorGroup.Metallic, Availability.Always, 34892, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ6813 B3B"));
            AddIngredient("5A324", new IngredientInfo(IngredientType.Resin, 1.7, ColorGroup.Metallic, Availability.Always, 34893, false, 0.0, 0u, 0.0, 0.0, 1.0, "Hydrolan 801"));
            AddIngredient("5AD21", new IngredientInfo(IngredientType.Resin, 1.45, ColorGroup.Metallic, Availability.Always, 34894, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ6820 B3B"));
            AddIngredient("5A325", new IngredientInfo(IngredientType.Resin, 1.4, ColorGroup.Metallic, Availability.Always, 34895, false, 0.0, 0u, 0.0, 0.0, 1.0, "Hydrolan 501"));
            AddIngredient("5AG26", new IngredientInfo(IngredientType.Resin, 1.3, ColorGroup.Metallic, Availability.Always, 34896, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ6829"));
            AddIngredient("5A876", new IngredientInfo(IngredientType.Resin, 1.65, ColorGroup.Metallic, Availability.Always, 34897, false, 0.0, 0u, 0.0, 0.0, 1.0, "Hydrolan 214"));
            AddIngredient("5AD62", new IngredientInfo(IngredientType.Resin, 1.45, ColorGroup.Metallic, Availability.Always, 34898, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ6843 B3B"));
            AddIngredient("5AD68", new IngredientInfo(IngredientType.Resin, 1.3, ColorGroup.Metallic, Availability.Always, 34899, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ6852 B3B"));
            AddIngredient("5AG41", new IngredientInfo(IngredientType.Resin, 1.12, ColorGroup.Metallic, Availability.Always, 34900, false, 0.0, 0u, 0.0, 0.0, 1.0, "PBC03WA"));
            AddIngredient("5AG36", new IngredientInfo(IngredientType.Resin, 1.05, ColorGroup.Metallic, Availability.Always, 34901, false, 0.0, 0u, 0.0, 0.0, 1.0, "PR1066NHC"));
            AddIngredient("5AG39", new IngredientInfo(IngredientType.Resin, 1.5, ColorGroup.Metallic, Availability.Always, 34902, false, 0.0, 0u, 0.0, 0.0, 1.0, "POW 106NHC"));
            AddIngredient("5AH01", new IngredientInfo(IngredientType.Resin, 1.21, ColorGroup.Metallic, Availability.Always, 34903, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ 6909P"));
            AddIngredient("5AH02", new IngredientInfo(IngredientType.Resin, 1.25, ColorGroup.Metallic, Availability.Always, 34904, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ6920P"));
            AddIngredient("5AF27", new IngredientInfo(IngredientType.Resin, 1.44, ColorGroup.Metallic, Availability.Always, 34905, false, 0.0, 0u, 0.0, 0.0, 1.0, "JS-568"));
            AddIngredient("5AG89", new IngredientInfo(IngredientType.Resin, 1.3, ColorGroup.Metallic, Availability.Always, 34906, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ6911P"));
            AddIngredient("5AG90", new IngredientInfo(IngredientType.Resin, 1.3, ColorGroup.Metallic, Availability.Always, 34907, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ6915P"));
            AddIngredient("5AH08", new IngredientInfo(IngredientType.Resin, 1.4, ColorGroup.Metallic, Availability.Always, 34908, false, 0.0, 0u, 0.0, 0.0, 1.0, "ZP11194"));
            AddIngredient("5AH09", new IngredientInfo(IngredientType.Resin, 1.4, ColorGroup.Metallic, Availability.Always, 34909, false, 0.0, 0u, 0.0, 0.0, 1.0, "ZP11195"));
            AddIngredient("7Z040", new IngredientInfo(IngredientType.Carrier, 1.0, ColorGroup.Invisible, Availability.Always, 34910, false, 0.0, 0u, 0.0, 0.0, 1.0, "D.I water"));
            AddIngredient("8T601", new IngredientInfo(IngredientType.Unclassified, 1.06, ColorGroup.Invisible, Availability.Always, 34911, false, 0.0, 0u, 0.5, 0.0, 1.0, "TAFIGEL PUR 42"));
            // This row and the next have the same arguments apart from the fifth-position integer
            // (34912 and 34913), including the description text. The description cannot tell the
            // two apart, but the key can.
            AddIngredient("P60-CJS-191", new IngredientInfo(IngredientType.Unclassified, 1.0, ColorGroup.Invisible, Availability.Always, 34912, false, 0.0, 0u, 0.5, 0.0, 1.0, "40 AQH 810 Solution"));
            AddIngredient("4W462", new IngredientInfo(IngredientType.Unclassified, 1.0, ColorGroup.Invisible, Availability.Always, 34913, false, 0.0, 0u, 0.5, 0.0, 1.0, "40 AQH 810 Solution"));
            AddIngredient("6Z226", new IngredientInfo(IngredientType.Unclassified, 2.1, ColorGroup.Invisible, Availability.Always, 34914, false, 0.0, 0u, 0.5, 0.0, 1.0, "Minix BK-60N"));
            // From here the fifth-position integers leave the 34725–34914 run: 35720, then 37863,
            // then steps of two through 40830–40838 and 41047–41083, and finally 42817.
            AddIngredient("5AF76", new IngredientInfo(IngredientType.Resin, 1.3, ColorGroup.Metallic, Availability.Always, 35720, false, 0.0, 0u, 0.0, 0.0, 1.0, "SBC AQJ9010"));
            // A Pigment row placed after Carrier and Unclassified rows. Its position follows its
            // fifth-position integer, not its ingredient type.
            AddIngredient("5P967", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Black, Availability.Always, 37863, false, 0.0, 0u, 0.0, 0.0, 1.0, "C-119S"));
            AddIngredient("6S261", new IngredientInfo(IngredientType.Extender, 2.17, ColorGroup.Invisible, Availability.Always, 40830, false, 0.0, 0u, 0.0, 0.0, 1.0, "C803"));
            AddIngredient("6S053", new IngredientInfo(IngredientType.Extender, 2.2, ColorGroup.Invisible, Availability.Always, 40832, false, 0.0, 0u, 0.0, 0.0, 1.0, "TS-100"));
            // This row and the next share 1.03 as second argument and 0.05 as ninth, the smallest
            // nonzero ninth value in the table.
            AddIngredient("8T244", new IngredientInfo(IngredientType.Unclassified, 1.03, ColorGroup.Invisible, Availability.Always, 40834, false, 0.0, 0u, 0.05, 0.0, 1.0, "RM-8W"));
            AddIngredient("P50-CJS-362", new IngredientInfo(IngredientType.Unclassified, 1.03, ColorGroup.Invisible, Availability.Always, 40836, false, 0.0, 0u, 0.05, 0.0, 1.0, "1M249"));
            AddIngredient("7G034", new IngredientInfo(IngredientType.Carrier, 0.91, ColorGroup.Invisible, Availability.Always, 40838, false, 0.0, 0u, 0.0, 0.0, 1.0, "DPNB"));
            // Another Pigment placed by its fifth-position integer, between the Carrier row above
            // and the Unclassified rows below.
            AddIngredient("5P671", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Always, 41047, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD302 SATIN GOLD"));
            // The 6M rows use 0.15 as ninth argument, and so do 8HE85 and 8S470. Within a
            // description series the second argument matches, for example 0.86 for these five rows
            // and 1.17 for the eight that follow.
            AddIngredient("6M150", new IngredientInfo(IngredientType.Unclassified, 0.86, ColorGroup.Invisible, Availability.Always, 41049, false, 0.0, 0u, 0.15, 0.0, 1.0, "PROPYLTEX 325S"));
            AddIngredient("6M101", new IngredientInfo(IngredientType.Unclassified, 0.86, ColorGroup.Invisible, Availability.Always, 41051, false, 0.0, 0u, 0.15, 0.0, 1.0, "PROPYLTEX 270S"));
            AddIngredient("6M114", new IngredientInfo(IngredientType.Unclassified, 0.86, ColorGroup.Invisible, Availability.Always, 41053, false, 0.0, 0u, 0.15, 0.0, 1.0, "PROPYLTEX 200SF"));
            AddIngredient("6M018", new IngredientInfo(IngredientType.Unclassified, 0.86, ColorGroup.Invisible, Availability.Always, 41055, false, 0.0, 0u, 0.15, 0.0, 1.0, "PROPYLTEX 200S"));
            AddIngredient("6M017", new IngredientInfo(IngredientType.Unclassified, 0.86, ColorGroup.Invisible, Availability.Always, 41057, false, 0.0, 0u, 0.15, 0.0, 1.0, "PROPYLTEX 140S"));
            AddIngredient("6M013", new IngredientInfo(IngredientType.Unclassified, 1.17, ColorGroup.Invisible, Availability.Always, 41059, false, 0.0, 0u, 0.15, 0.0, 1.0, "SUNPMMA-S50"));
            AddIngredient("6M188", new IngredientInfo(IngredientType.Unclassified, 1.17, ColorGroup.Invisible, Availability.Always, 41061, false, 0.0, 0u, 0.15, 0.0, 1.0, "SUNPMMA-S100"));
            AddIngredient("6M147", new IngredientInfo(IngredientType.Unclassified, 1.17, ColorGroup.Invisible, Availability.Always, 41063, false, 0.0, 0u, 0.15, 0.0, 1.0, "SUNPMMA-S150"));
            AddIngredient("6M167", new IngredientInfo(IngredientType.Unclassified, 1.17, ColorGroup.Invisible, Availability.Always, 41065, false, 0.0, 0u, 0.15, 0.0, 1.0, "SUNPMMA-S200"));
            AddIngredient("6M034", new IngredientInfo(IngredientType.Unclassified, 1.17, ColorGroup.Invisible, Availability.Always, 41067, false, 0.0, 0u, 0.15, 0.0, 1.0, "SUNPMMA-S250"));
            AddIngredient("6M187", new IngredientInfo(IngredientType.Unclassified, 1.17, ColorGroup.Invisible, Availability.Always, 41069, false, 0.0, 0u, 0.15, 0.0, 1.0, "SUNPMMA-S300"));
            AddIngredient("6M008", new IngredientInfo(IngredientType.Unclassified, 1.17, ColorGroup.Invisible, Availability.Always, 41071, false, 0.0, 0u, 0.15, 0.0, 1.0, "SUNPMMA-S400"));
            AddIngredient("6M201", new IngredientInfo(IngredientType.Unclassified, 1.17, ColorGroup.Invisible, Availability.Always, 41073, false, 0.0, 0u, 0.15, 0.0, 1.0, "SUNPMMA-S500"));
            AddIngredient("8HE85", new IngredientInfo(IngredientType.Unclassified, 1.04, ColorGroup.Invisible, Availability.Always, 41075, false, 0.0, 0u, 0.15, 0.0, 1.0, "ADD-080"));
            AddIngredient("8S470", new IngredientInfo(IngredientType.Unclassified, 1.02, ColorGroup.Invisible, Availability.Always, 41077, false, 0.0, 0u, 0.15, 0.0, 1.0, "TEGO WET 280"));
            // The last three 6M rows share 1.47, the largest second argument among the
            // Unclassified rows apart from 6Z226's 2.1.
            AddIngredient("6M069", new IngredientInfo(IngredientType.Unclassified, 1.47, ColorGroup.Invisible, Availability.Always, 41079, false, 0.0, 0u, 0.15, 0.0, 1.0, "PERGOPAK M4"));
            AddIngredient("6M272", new IngredientInfo(IngredientType.Unclassified, 1.47, ColorGroup.Invisible, Availability.Always, 41081, false, 0.0, 0u, 0.15, 0.0, 1.0, "PERGOPAK M5"));
            AddIngredient("6M015", new IngredientInfo(IngredientType.Unclassified, 1.47, ColorGroup.Invisible, Availability.Always, 41083, false, 0.0, 0u, 0.15, 0.0, 1.0, "PERGOPAK M3"));
            // Last row and highest fifth-position integer. Keeping the ascending order means a row
            // with a larger integer goes after this one. A new key gets a Toners constant only if
            // one is added there by hand.
            AddIngredient("5P686", new IngredientInfo(IngredientType.Pigment, 2.85, ColorGroup.White, Availability.Always, 42817, false, 0.0, 0u, 0.0, 0.0, 1.0, "FWD173 SERICEOUS PEARL"));
        }
        
        /// <summary>
        /// Adds no subsets, so this family defines no subset grouping of its own.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }

        /// <summary>
        /// Repeats the ingredient keys from InitializeIngredients as const strings. C# identifiers
        /// cannot start with a digit or contain a hyphen, so each name is an underscore plus the
        /// key with hyphens replaced; for example, "622-CJS-624" becomes _622_CJS_624. const values
        /// are copied into the calling code at compile time, so changing a value here needs every
        /// using assembly rebuilt.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Sorted in ordinal order of the key, digits before letters, so 4W462 comes first and
            /// the P-prefixed keys come last. This differs from the ingredient table, which follows
            /// the fifth-position integer. In the table, 4W462 is an Unclassified row.
            /// </summary>
            internal const string _4W462 = "4W462";
            /// <summary>
            /// Keys starting 5A are Resin rows in the table, except 5AB92 below. The prefix alone
            /// does not fix the ingredient type.
            /// </summary>
            internal const string _5A033 = "5A033";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A876 = "5A876";
            /// <summary>
            /// A Pigment row despite sharing the 5A prefix with the resins around it.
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
            /// Keys starting 5P, including the 5PA and 5PB runs further down, are all Pigment rows
            /// in the table.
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
            internal const string _5P666 = "5P666";
            internal const string _5P671 = "5P671";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            internal const string _5P686 = "5P686";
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
            /// Ordinal sorting puts 5PA00 after 5P989, because the digit 9 sorts before the letter
            /// A.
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
            /// <summary>
            /// The 5PB keys, like the 5PA ones above, carry 3.1 as second argument in the table,
            /// apart from 5PB01.
            /// </summary>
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
            /// Keys starting 5U and 5X are Colorant rows in the table, as are the two P60-BJS keys
            /// at the end.
            /// </summary>
            internal const string _5U175 = "5U175";
            internal const string _5UB84 = "5UB84";
            internal const string _5UB86 = "5UB86";
            internal const string _5UC55 = "5UC55";
            internal const string _5UC56 = "5UC56";
            internal const string _5UF77 = "5UF77";
            internal const string _5X088 = "5X088";
            internal const string _5X125 = "5X125";
            /// <summary>
            /// 5XM59 sorts after 5X125 because the digit 1 comes before the letter M. It is the
            /// only White colorant.
            /// </summary>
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
            /// <summary>
            /// The 5XT constants follow the 5XS ones because S sorts before T. In the table, the
            /// colorants are ordered by fifth-position integer instead, so 5XT81 sits between 5XS88
            /// and 5XS82.
            /// </summary>
            internal const string _5XT72 = "5XT72";
            internal const string _5XT81 = "5XT81";
            internal const string _5XT82 = "5XT82";
            internal const string _5XT83 = "5XT83";
            internal const string _5XT84 = "5XT84";
            internal const string _5XT85 = "5XT85";
            /// <summary>
            /// The two HydroxylGroup keys. Their hyphens become underscores, and the underscore
            /// prefix also covers the leading digit.
            /// </summary>
            internal const string _622_CJS_534 = "622-CJS-534";
            internal const string _622_CJS_624 = "622-CJS-624";
            /// <summary>
            /// The 6M keys are all Unclassified rows with a ninth argument of 0.15.
            /// </summary>
            internal const string _6M008 = "6M008";
            internal const string _6M013 = "6M013";
            internal const string _6M015 = "6M015";
            internal const string _6M017 = "6M017";
            internal const string _6M018 = "6M018";
            internal const string _6M034 = "6M034";
            internal const string _6M069 = "6M069";
            internal const string _6M101 = "6M101";
            internal const string _6M114 = "6M114";
            internal const string _6M147 = "6M147";
            internal const string _6M150 = "6M150";
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            internal const string _6M188 = "6M188";
            internal const string _6M201 = "6M201";
            internal const string _6M272 = "6M272";
            /// <summary>
            /// The 6S keys are the table's four Extender rows.
            /// </summary>
            internal const string _6S053 = "6S053";
            internal const string _6S178 = "6S178";
            internal const string _6S261 = "6S261";
            internal const string _6S325 = "6S325";
            /// <summary>
            /// 6Z226 is Unclassified, with the ninth argument 0.5 and the largest second argument
            /// (2.1) of any Unclassified row.
            /// </summary>
            internal const string _6Z226 = "6Z226";
            /// <summary>
            /// The three Carrier keys: two with the 7G prefix and one with 7Z.
            /// </summary>
            internal const string _7G026 = "7G026";
            internal const string _7G034 = "7G034";
            internal const string _7Z040 = "7Z040";
            /// <summary>
            /// The 8-prefixed keys are all Unclassified rows. Their ninth arguments are 0.5 for
            /// 8A033 and 8T601, 0.15 for 8HE85 and 8S470, and 0.05 for 8T244.
            /// </summary>
            internal const string _8A033 = "8A033";
            internal const string _8HE85 = "8HE85";
            internal const string _8S470 = "8S470";
            internal const string _8T244 = "8T244";
            internal const string _8T601 = "8T601";
            /// <summary>
            /// Hyphenated keys sort last because P comes after every digit. This one and
            /// P60-CJS-191 are Unclassified, while the two P60-BJS keys are Colorant rows.
            /// </summary>
            internal const string _P50_CJS_362 = "P50-CJS-362";
            internal const string _P60_BJS_184 = "P60-BJS-184";
            internal const string _P60_BJS_189 = "P60-BJS-189";
            /// <summary>
            /// Its table row matches 4W462's in every argument except the fifth-position integer,
            /// so these two constants name separate but otherwise identical entries.
            /// </summary>
            internal const string _P60_CJS_191 = "P60-CJS-191";
        }
    }
}
