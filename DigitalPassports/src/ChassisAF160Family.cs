/*
 * Defines the Chassis AF160 product family, numbered 1164, by combining a binary product
 * definition embedded in the assembly with ingredient and subset tables written out in code. A
 * static constructor loads the embedded resource "1164.product" once into a shared byte array and
 * rewrites it in place. Each instance wraps that array in a MemoryStream inside a DecodeContext
 * and hands it to the ProductFamily base constructor, then registers its formulation-settings
 * service. The base class calls the InitializeIngredients and InitializeSubsets overrides. Those
 * overrides key ingredients by code strings, and the nested Toners class holds the same codes as
 * constants so the subset definitions can refer to them.
 */
namespace JALRILIX.Products
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Provides internal access to the Chassis AF160 product family definition. 
    /// </summary>
    [ComVisible(false)]
    public sealed class ChassisAF160Family : ProductFamily
    {
        /// <summary>
        /// Filled exactly once by the static constructor and shared by every instance; each
        /// instance only wraps it in a new MemoryStream, so the bytes are not re-read from the
        /// assembly per instance.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Internal, so only code in this assembly can create the family. The id 1164 passed to the
        /// base matches the resource file name "1164.product", so a change to one must be matched
        /// by the other. The static constructor has always run before this body or the base call,
        /// so ProductStream is already populated when the DecodeContext is built.
        /// </summary>
        internal ChassisAF160Family()
            : base(1164, "Chassis AF160 Family", "AF160PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Runs after the base constructor has finished. Whenever the base resolves
            // IFormulationSettings for this family, it gets ChassisAF160FamilyFormulationSettings.
            this.RegisterServiceByType<IFormulationSettings, ChassisAF160FamilyFormulationSettings>();
        }

        /// <summary>
        /// Loads the embedded product file into ProductStream before any instance can exist. If it
        /// throws, the runtime wraps the exception in a TypeInitializationException, and every
        /// later use of this type fails the same way for the life of the application domain.
        /// </summary>
        static ChassisAF160Family()
        {
            // This must equal the logical name of the embedded resource exactly.
            // GetManifestResourceStream matches names case-sensitively and does not add a
            // namespace prefix here.
            const string ProductFileName = "1164.product";

            // Open the stream to the resource. 
            using (var data = Assembly.GetExecutingAssembly().GetManifestResourceStream(ProductFileName))
            {
                // GetManifestResourceStream returns null when no resource has this name, rather
                // than throwing. The explicit exception gives a message that names the missing
                // file.
                if (data == null)
                {
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", ProductFileName));
                }

                // Read in the resource
                ProductStream = new byte[data.Length];
                // The buffer is sized from the stream's Length, so the read asks for the whole
                // resource in a single call.
                data.Read(ProductStream, 0, ProductStream.Length);

                // Moves the content in place: bytes from offset 8 to the end are copied down to
                // offset 2, and bytes 0 and 1 are kept. Array.Copy handles the overlapping source
                // and destination correctly. For a 20-byte resource, bytes 8 through 19 land at 2
                // through 13, and bytes 14 through 19 keep the values they had before the copy.
                // The array length does not change, so the decoder still sees a stream as long as
                // the resource.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Defines the ingredients of this product family.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Ingredients for product family 1164  
            this.AddIngredient("5XL29", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Black, Availability.Available, 5555, false, 0, 0, 0.0f, 0, 0, "Carbon black pigment dispersion"));
            // Each entry is keyed by its code string, and the same string appears as a constant in
            // Toners. The IngredientInfo arguments are type, a decimal value, color group,
            // availability, an integer, a flag, four numeric fields, one further integer and a
            // description. The entries from here through 7Z022 all pass integers 5555 to 5573 and
            // 0 in the position before the description.
            this.AddIngredient("5XE41", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Purple, Availability.Available, 5556, false, 0, 0, 0.0f, 0, 0, "5XE41 Carbizole Violet"));

            // $$$$-Resin section  

            this.AddIngredient("8G010", new IngredientInfo(IngredientType.Resin, 0.933, ColorGroup.Natural, Availability.Available, 5557, false, 0, 0, 0.0f, 0, 0, "2-ethyl-1,3-hexandiol"));
            this.AddIngredient("8M094", new IngredientInfo(IngredientType.Resin, 1.320, ColorGroup.Natural, Availability.Available, 5558, false, 0, 0, 0.0f, 0, 0, "Dibutyltin Diacetate"));
            this.AddIngredient("8M127", new IngredientInfo(IngredientType.Resin, 1.200, ColorGroup.Natural, Availability.Available, 5559, false, 0, 0, 0.0f, 0, 0, "Metal Carboxylate catalyst"));
            this.AddIngredient("3Z436", new IngredientInfo(IngredientType.Resin, 1.026, ColorGroup.Natural, Availability.Available, 5560, false, 0, 0, 0.0f, 0, 0, "Alkyd resin solution, short oil"));
            this.AddIngredient("6D008", new IngredientInfo(IngredientType.Resin, 2.301, ColorGroup.Natural, Availability.Available, 5561, false, 0, 0, 0.0f, 0, 0, "Diatomaceous earth"));
            this.AddIngredient("4W909", new IngredientInfo(IngredientType.Resin, 0.880, ColorGroup.Natural, Availability.Available, 5562, false, 0, 0, 0.0f, 0, 0, "Dispersion of polyethylene wax in xylene"));
            this.AddIngredient("7K012", new IngredientInfo(IngredientType.Resin, 0.972, ColorGroup.Natural, Availability.Available, 5563, false, 0, 0, 0.0f, 0, 0, "Pentane-2,4-dione"));
            this.AddIngredient("S2073", new IngredientInfo(IngredientType.Resin, 1.009, ColorGroup.Natural, Availability.Available, 5564, false, 0, 0, 0.0f, 0, 0, "Chassis resin solution"));

            // $$$$-Pigments section  

            this.AddIngredient("KH8080H", new IngredientInfo(IngredientType.Toner, 1.068, ColorGroup.Blue, Availability.Available, 5566, false, 0, 0, 0.0f, 0, 0, "Blue"));

            this.AddIngredient("KV4085", new IngredientInfo(IngredientType.Toner, 1.101, ColorGroup.Black, Availability.Available, 5567, false, 0, 0, 0.0f, 0, 0, "SBBC 2K AT331 Family"));

            this.AddIngredient("KV7038", new IngredientInfo(IngredientType.Toner, 1.096, ColorGroup.Green, Availability.Available, 5568, false, 0, 0, 0.0f, 0, 0, "Green transparent"));

            // These entries are typed Resin even where the description reads Solvent. Code that
            // filters by IngredientType will treat them as resin, not solvent.
            this.AddIngredient("S2127", new IngredientInfo(IngredientType.Resin, 1.369, ColorGroup.Natural, Availability.Available, 5569, false, 0, 0, 0.0f, 0, 0, "Inert dispersion"));
            this.AddIngredient("7E038", new IngredientInfo(IngredientType.Resin, 0.95, ColorGroup.Natural, Availability.Available, 5570, false, 0, 0, 0.0f, 0, 0, "Solvent"));
            this.AddIngredient("7E089", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 5571, false, 0, 0, 0.0f, 0, 0, "Solvent"));
            this.AddIngredient("8B021", new IngredientInfo(IngredientType.Resin, 0.99, ColorGroup.Natural, Availability.Available, 5572, false, 0, 0, 0.0f, 0, 0, "Additive"));
            this.AddIngredient("7Z022", new IngredientInfo(IngredientType.Resin, 1.03, ColorGroup.Natural, Availability.Available, 5573, false, 0, 0, 0.0f, 0, 0, "Solvent"));

            // This block of eight entries passes 1 rather than 0 in the field before the
            // description. It also writes the float field as the integer literal 0, which C#
            // converts to 0.0f. It is the only block here that uses the IngredientType values
            // Solvent and Reducer, and the Reducer entries use ColorGroup.None.
            this.AddIngredient("5XN58", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Available, 34513, false, 0, 0, 0, 0, 1, "5XN58 - PHTHALO BLUE"));
            this.AddIngredient("7K016", new IngredientInfo(IngredientType.Solvent, 0.810, ColorGroup.Natural, Availability.Available, 34519, false, 0, 0, 0, 0, 1, "MPK"));
            this.AddIngredient("5XS95", new IngredientInfo(IngredientType.Toner, 1.065, ColorGroup.Blue, Availability.Available, 34575, false, 0, 0, 0, 0, 1, "BLUE ACRYLIC PASTE"));
            this.AddIngredient("KH2634H", new IngredientInfo(IngredientType.Toner, 1.322, ColorGroup.Yellow, Availability.Available, 40116, false, 0, 0, 0, 0, 1, "Yellow Iron Oxide"));
            this.AddIngredient("KH2364H", new IngredientInfo(IngredientType.Toner, 1.322, ColorGroup.Yellow, Availability.Available, 40118, false, 0, 0, 0, 0, 1, "Yellow Iron Oxide"));
            // KH9335H, KH9336H and KH9337H are the three Reducer entries in this family. All use
            // ColorGroup.None rather than Natural.
            this.AddIngredient("KH9335H", new IngredientInfo(IngredientType.Reducer, 1.042, ColorGroup.None, Availability.Available, 40308, false, 0, 0, 0, 0, 1, "KH9335H Silver, In situ S1514 CAB Solution"));
            this.AddIngredient("KH9336H", new IngredientInfo(IngredientType.Reducer, 1.046, ColorGroup.None, Availability.Available, 40310, false, 0, 0, 0, 0, 1, "KH9336H Aluminum Dispersion, In-situ CAB Mix"));
            this.AddIngredient("KH9337H", new IngredientInfo(IngredientType.Reducer, 1.076, ColorGroup.None, Availability.Available, 40312, false, 0, 0, 0, 0, 1, "KH9337H, CAB Soln. In situ"));

            // From here to the end of the method, entries go through UpdateIngredient instead of
            // AddIngredient, and the integer argument runs from 1 upward. What UpdateIngredient
            // does with a code is decided by the base class, so moving a line between the two
            // groups can change behavior even if its arguments stay the same.
            this.UpdateIngredient("KH1324H", new IngredientInfo(IngredientType.Toner, 1.876, ColorGroup.White, Availability.Available, 1, false, 0, 0, 0.0f, 0, 0, "62% 5T070/3Z436 "));
            this.UpdateIngredient("KH2202H", new IngredientInfo(IngredientType.Toner, 1.497, ColorGroup.Yellow, Availability.Available, 2, false, 0, 0, 0.0f, 0, 0, "YELLOW TINTING PASTE"));
            this.UpdateIngredient("KH2205H", new IngredientInfo(IngredientType.Toner, 1.060, ColorGroup.Yellow, Availability.Available, 3, false, 0, 0, 0.0f, 0, 0, "23% 5G086/3Z436 "));
            this.UpdateIngredient("KH2209H", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Yellow, Availability.Available, 4, false, 0, 0, 0.0f, 0, 0, "14% 5G163/3Z436 "));
            this.UpdateIngredient("KH2348H", new IngredientInfo(IngredientType.Toner, 1.787, ColorGroup.Yellow, Availability.Available, 5, false, 0, 0, 0.0f, 0, 0, "55% 5G528/3Z436/8E240 "));
            this.UpdateIngredient("KH2375H", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Yellow, Availability.Available, 6, false, 0, 0, 0.0f, 0, 0, "17% 5G253/3Z436 "));
            this.UpdateIngredient("KH2379H", new IngredientInfo(IngredientType.Toner, 1.024, ColorGroup.Yellow, Availability.Available, 7, false, 0, 0, 0.0f, 0, 0, "KH2379H 25% Z5456/3Z436"));
            this.UpdateIngredient("KH2389H", new IngredientInfo(IngredientType.Toner, 1.302, ColorGroup.Yellow, Availability.Available, 8, false, 0, 0, 0.0f, 0, 0, "48% 5G861/5G591/3Z436 "));
            this.UpdateIngredient("KH3215H", new IngredientInfo(IngredientType.Toner, 1.774, ColorGroup.Magenta, Availability.Available, 9, false, 0, 0, 0.0f, 0, 0, "DALDARA 55% 5R146/3Z436 "));
            this.UpdateIngredient("KH3216H", new IngredientInfo(IngredientType.Toner, 1.069, ColorGroup.Magenta, Availability.Available, 10, false, 0, 0, 0.0f, 0, 0, "DALDARA 23% 5R463/3Z436 "));
            this.UpdateIngredient("KH3219H", new IngredientInfo(IngredientType.Toner, 1.035, ColorGroup.Olive, Availability.Available, 11, false, 0, 0, 0.0f, 0, 0, "20% 5R367/3Z436 "));
            this.UpdateIngredient("KH3221H", new IngredientInfo(IngredientType.Toner, 1.011, ColorGroup.Magenta, Availability.Available, 12, false, 0, 0, 0.0f, 0, 0, "20% 5R370/3Z436 "));
            this.UpdateIngredient("KH3225H", new IngredientInfo(IngredientType.Toner, 1.077, ColorGroup.Magenta, Availability.Available, 13, false, 0, 0, 0.0f, 0, 0, "31% 5RB03/3Z436 "));
            this.UpdateIngredient("KH3227H", new IngredientInfo(IngredientType.Toner, 1.014, ColorGroup.Magenta, Availability.Available, 14, false, 0, 0, 0.0f, 0, 0, "18% 5R187/3Z436 "));
            this.UpdateIngredient("KH3459H", new IngredientInfo(IngredientType.Toner, 1.323, ColorGroup.Magenta, Availability.Available, 15, false, 0, 0, 0.0f, 0, 0, "39% 5R228/3Z436 "));
            this.UpdateIngredient("KH3460H", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Magenta, Availability.Available, 16, false, 0, 0, 0.0f, 0, 0, "11% 5R854/3Z436 "));
            this.UpdateIngredient("KH3484H", new IngredientInfo(IngredientType.Toner, 1.069, ColorGroup.Olive, Availability.Available, 17, false, 0, 0, 0.0f, 0, 0, "24% 5R298/3Z436 "));
            this.UpdateIngredient("KH3489H", new IngredientInfo(IngredientType.Toner, 1.009, ColorGroup.Magenta, Availability.Available, 18, false, 0, 0, 0.0f, 0, 0, "23% 5R583/3Z436 "));
            this.UpdateIngredient("KH3490H", new IngredientInfo(IngredientType.Toner, 1.043, ColorGroup.Magenta, Availability.Available, 19, false, 0, 0, 0.0f, 0, 0, "18% 5R544/3Z436 "));
            this.UpdateIngredient("KH3491H", new IngredientInfo(IngredientType.Toner, 1.013, ColorGroup.Olive, Availability.Available, 20, false, 0, 0, 0.0f, 0, 0, "18.5% 5R757/3Z436 "));
            this.UpdateIngredient("KH3497H", new IngredientInfo(IngredientType.Toner, 1.073, ColorGroup.Magenta, Availability.Available, 21, false, 0, 0, 0.0f, 0, 0, "31% 5R456 5R544/3Z436 "));
            // KH4097H, a few lines below, is one of the two codes passed as trailing arguments to
            // both DefineSubset calls, as is KH1324H at the top of this group.
            this.UpdateIngredient("KH4051H", new IngredientInfo(IngredientType.Toner, 1.069, ColorGroup.Black, Availability.Available, 22, false, 0, 0, 0.0f, 0, 0, "27% 5Z116/3Z436"));
            this.UpdateIngredient("KH4053H", new IngredientInfo(IngredientType.Toner, 1.038, ColorGroup.Black, Availability.Available, 23, false, 0, 0, 0.0f, 0, 0, "20% 5Z039/3Z436 "));
            this.UpdateIngredient("KH4097H", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Black, Availability.Available, 24, false, 0, 0, 0.0f, 0, 0, "KH4097H"));
            this.UpdateIngredient("KH5024H", new IngredientInfo(IngredientType.Toner, 0.991, ColorGroup.Yellow, Availability.Available, 25, false, 0, 0, 0.0f, 0, 0, "17% 5S204/3Z436 6B146 "));
            this.UpdateIngredient("KH588H", new IngredientInfo(IngredientType.Toner, 1.009, ColorGroup.Yellow, Availability.Available, 26, false, 0, 0, 0.0f, 0, 0, "18% 5S184/3Z436 "));
            this.UpdateIngredient("KH7011H", new IngredientInfo(IngredientType.Toner, 1.014, ColorGroup.Maroon, Availability.Available, 27, false, 0, 0, 0.0f, 0, 0, "SCV KH7011H HS PCN GREEN BS PASTE"));
            this.UpdateIngredient("KH8079H", new IngredientInfo(IngredientType.Toner, 0.989, ColorGroup.Blue, Availability.Available, 28, false, 0, 0, 0.0f, 0, 0, "19% 5B175/3Z436 "));
            this.UpdateIngredient("KH8081H", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Blue, Availability.Available, 29, false, 0, 0, 0.0f, 0, 0, "19% 5B189/3Z436 "));
            this.UpdateIngredient("KH8087H", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Blue, Availability.Available, 30, false, 0, 0, 0.0f, 0, 0, "12% 5B364/3Z436 "));
            this.UpdateIngredient("KH8159H", new IngredientInfo(IngredientType.Toner, 0.965, ColorGroup.Blue, Availability.Available, 31, false, 0, 0, 0.0f, 0, 0, "19% 5B359/3Z436 KH8159H"));
            this.UpdateIngredient("KH8174H", new IngredientInfo(IngredientType.Toner, 1.041, ColorGroup.Magenta, Availability.Available, 33, false, 0, 0, 0.0f, 0, 0, "BLUE 21% 5R192"));
            // From here on, each remaining entry is Resin, Natural, with the decimal value 1.000.
            // Three of them, 8U018, 8U244 and 8U092, are subset members in InitializeSubsets.
            this.UpdateIngredient("S2273", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 34, false, 0, 0, 0.0f, 0, 0, "S2273"));
            this.UpdateIngredient("8U025", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 35, false, 0, 0, 0.0f, 0, 0, "Tinuvin 123"));
            this.UpdateIngredient("8U018", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 36, false, 0, 0, 0.0f, 0, 0, "Tinuvin 1130"));
            this.UpdateIngredient("8U244", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 37, false, 0, 0, 0.0f, 0, 0, "Tinuvin 400"));
            this.UpdateIngredient("8U092", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 38, false, 0, 0, 0.0f, 0, 0, "Tinuvin 5272"));
            this.UpdateIngredient("7E003", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 39, false, 0, 0, 0.0f, 0, 0, "solvent"));
            // 7K015 is paired with 8U018 in the SSM subset.
            this.UpdateIngredient("7K015", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 40, false, 0, 0, 0.0f, 0, 0, "solvent"));
            this.UpdateIngredient("6S097", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 41, false, 0, 0, 0.0f, 0, 0, "Syloid 221"));
            this.UpdateIngredient("S2278", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 42, false, 0, 0, 0.0f, 0, 0, "S2278"));
            this.UpdateIngredient("S1827", new IngredientInfo(IngredientType.Resin, 1.000, ColorGroup.Natural, Availability.Available, 43, false, 0, 0, 0.0f, 0, 0, "S1827"));
        }

        /// <summary>
        /// Defines the subsets of this product family.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Each subset takes a name, an array of member codes, a PhysicalModel and two extra
            // codes. The codes come from Toners constants, so a typo shows up at compile time, but
            // the constant's value must still equal a key registered in InitializeIngredients. SSM
            // uses 8U018 and 7K015, both registered through UpdateIngredient.
            this.DefineSubset("SSM", new[] { Toners._8U018, Toners._7K015 }, PhysicalModel.SSM, Toners._KH4097H, Toners._KH1324H);
            // KM differs from SSM only in its member codes and its PhysicalModel. Both subsets
            // pass KH4097H and KH1324H in the same order in the last two positions.
            this.DefineSubset("KM", new[] { Toners._8U244, Toners._8U092 }, PhysicalModel.KM, Toners._KH4097H, Toners._KH1324H);
        }

        /// <summary>
        /// Holds each code string under a leading-underscore name, because several codes start with
        /// a digit and cannot be C# identifiers as they are. The class includes Resin, Solvent and
        /// Reducer codes, not only Toner ones. Values must stay identical to the keys in
        /// InitializeIngredients, because a renamed string here no longer refers to the registered
        /// ingredient.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These constants follow the AddIngredient order, starting from the resin section. The
            /// two codes added first in InitializeIngredients are declared last in this class.
            /// </summary>
            internal const string _8G010 = "8G010";
            internal const string _8M094 = "8M094";
            internal const string _8M127 = "8M127";
            internal const string _3Z436 = "3Z436";
            internal const string _6D008 = "6D008";
            internal const string _4W909 = "4W909";
            internal const string _7K012 = "7K012";
            internal const string _S2073 = "S2073";
            internal const string _KH8080H = "KH8080H";
            internal const string _KV4085 = "KV4085";
            internal const string _KV7038 = "KV7038";
            internal const string _S2127 = "S2127";
            internal const string _7E038 = "7E038";
            internal const string _7E089 = "7E089";
            internal const string _8B021 = "8B021";
            internal const string _7Z022 = "7Z022";
            /// <summary>
            /// These six constants match the first six AddIngredient entries of the block that
            /// passes 1 before the description. The last three of that block's codes follow below.
            /// </summary>
            internal const string _5XN58 = "5XN58";
            internal const string _7K016 = "7K016";
            internal const string _5XS95 = "5XS95";
            internal const string _KH2634H = "KH2634H";
            internal const string _KH2364H = "KH2364H";
            internal const string _KH9335H = "KH9335H";
            internal const string _KH9336H = "KH9336H";
            internal const string _KH9337H = "KH9337H";
            /// <summary>
            /// From this constant on, the codes match the UpdateIngredient entries, in the same
            /// order.
            /// </summary>
            internal const string _KH1324H = "KH1324H";
            internal const string _KH2202H = "KH2202H";
            internal const string _KH2205H = "KH2205H";
            internal const string _KH2209H = "KH2209H";
            internal const string _KH2348H = "KH2348H";
            internal const string _KH2375H = "KH2375H";
            internal const string _KH2379H = "KH2379H";
            internal const string _KH2389H = "KH2389H";
            internal const string _KH3215H = "KH3215H";
            internal const string _KH3216H = "KH3216H";
            internal const string _KH3219H = "KH3219H";
            internal const string _KH3221H = "KH3221H";
            internal const string _KH3225H = "KH3225H";
            internal const string _KH3227H = "KH3227H";
            internal const string _KH3459H = "KH3459H";
            internal const string _KH3460H = "KH3460H";
            internal const string _KH3484H = "KH3484H";
            internal const string _KH3489H = "KH3489H";
            internal const string _KH3490H = "KH3490H";
            internal const string _KH3491H = "KH3491H";
            internal const string _KH3497H = "KH3497H";
            internal const string _KH4051H = "KH4051H";
            internal const string _KH4053H = "KH4053H";
            /// <summary>
            /// Used by both DefineSubset calls as a trailing argument.
            /// </summary>
            internal const string _KH4097H = "KH4097H";
            internal const string _KH5024H = "KH5024H";
            internal const string _KH588H = "KH588H";
            internal const string _KH7011H = "KH7011H";
            internal const string _KH8079H = "KH8079H";
            internal const string _KH8081H = "KH8081H";
            internal const string _KH8087H = "KH8087H";
            internal const string _KH8159H = "KH8159H";
            internal const string _KH8174H = "KH8174H";
            internal const string _S2273 = "S2273";
            internal const string _8U025 = "8U025";
            /// <summary>
            /// 8U018 and 7K015 form the SSM member array. 8U244 and 8U092 form the KM member array.
            /// </summary>
            internal const string _8U018 = "8U018";
            internal const string _8U244 = "8U244";
            internal const string _8U092 = "8U092";
            internal const string _7E003 = "7E003";
            internal const string _7K015 = "7K015";
            internal const string _6S097 = "6S097";
            internal const string _S2278 = "S2278";
            internal const string _S1827 = "S1827";
            /// <summary>
            /// These two codes are registered first in InitializeIngredients but declared last
            /// here. The order within this class has no effect, because each constant is referenced
            /// by name.
            /// </summary>
            internal const string _5XL29 = "5XL29";
            internal const string _5XE41 = "5XE41";
        }
    }
}
