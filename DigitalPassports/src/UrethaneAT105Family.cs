/*
 * Builds one product family from an embedded binary resource and a hard-coded ingredient table.
 * The static constructor reads the resource once per process into a shared byte array and shifts
 * its bytes down in place. Each instance then wraps that array in a new MemoryStream, hands it to
 * the base class through a DecodeContext, and registers a formulation-settings type pair. The two
 * overrides fill in the family's content: InitializeIngredients registers ingredient records keyed
 * by toner codes from the nested Toners class, and InitializeSubsets defines two named subsets
 * from keys that InitializeIngredients registers.
 */
namespace JALRILIX.Products {

    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;

    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Interfaces;
    using JALRILIX.Common.Engines;

    using static JALRILIX.Products.UrethaneAT105Family.Toners;

    /// <summary>
    /// ComVisible(false) keeps this class out of the COM type library even if the assembly as a
    /// whole is exposed to COM, and sealed stops other families from deriving from it.
    /// </summary>
    [ComVisible(false)]
    public sealed class UrethaneAT105Family : ProductFamily {

        // ReSharper disable once InconsistentNaming
        internal static class Toners {
            /// <summary>
            /// Each constant holds the code it is named after, without the leading underscore; the
            /// underscore is needed because most codes begin with a digit, which a C# identifier
            /// cannot. The using static directive at the top of the file imports these constants,
            /// so the rest of the file writes _S2311 rather than Toners._S2311. Because the values
            /// are plain ordinal strings, a literal such as "2A651" and the constant _2A651 name
            /// the same key.
            /// </summary>
            internal const string _1N079 = "1N079";
            internal const string _2A298 = "2A298";
            internal const string _2A585 = "2A585";
            internal const string _2A651 = "2A651";
            internal const string _2A713 = "2A713";
            internal const string _2D049 = "2D049";
            internal const string _3Z436 = "3Z436";
            internal const string _5G166 = "5G166";
            internal const string _5G328 = "5G328";
            internal const string _5G490 = "5G490";
            internal const string _5P022 = "5P022";
            internal const string _5P049 = "5P049";
            internal const string _5P064 = "5P064";
            internal const string _5P093 = "5P093";
            internal const string _5P144 = "5P144";
            internal const string _5T070 = "5T070";
            internal const string _5U487 = "5U487";
            internal const string _5XE41 = "5XE41";
            internal const string _5XJ33 = "5XJ33";
            internal const string _5XK71 = "5XK71";
            internal const string _5XL29 = "5XL29";
            internal const string _5XN58 = "5XN58";
            internal const string _6S097 = "6S097";
            internal const string _7E003 = "7E003";
            internal const string _7E019 = "7E019";
            internal const string _7E038 = "7E038";
            internal const string _7E089 = "7E089";
            internal const string _7K001 = "7K001";
            internal const string _7K012 = "7K012";
            internal const string _7K015 = "7K015";
            internal const string _7K016 = "7K016";
            internal const string _7L038 = "7L038";
            internal const string _8B021 = "8B021";
            internal const string _8G010 = "8G010";
            internal const string _8H112 = "8H112";
            internal const string _8H215 = "8H215";
            internal const string _8H621 = "8H621";
            internal const string _8M094 = "8M094";
            internal const string _8T198 = "8T198";
            internal const string _8U018 = "8U018";
            internal const string _8U025 = "8U025";
            internal const string _8U092 = "8U092";
            internal const string _8U244 = "8U244";
            /// <summary>
            /// The KH-prefixed codes keep their trailing H in both the identifier and the value, so
            /// lookups must include it: "KH1324H" and "KH1324" are different keys.
            /// </summary>
            internal const string _KH1324H = "KH1324H";
            internal const string _KH2202H = "KH2202H";
            internal const string _KH2205H = "KH2205H";
            internal const string _KH2209H = "KH2209H";
            internal const string _KH2348H = "KH2348H";
            internal const string _KH2364H = "KH2364H";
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
            internal const string _KH4097H = "KH4097H";
            internal const string _KH5024H = "KH5024H";
            internal const string _KH588H = "KH588H";
            internal const string _KH7011H = "KH7011H";
            internal const string _KH8079H = "KH8079H";
            internal const string _KH8081H = "KH8081H";
            internal const string _KH8087H = "KH8087H";
            internal const string _KH8159H = "KH8159H";
            internal const string _KH8174H = "KH8174H";
            internal const string _KH9335H = "KH9335H";
            internal const string _KH9336H = "KH9336H";
            internal const string _KH9337H = "KH9337H";
            internal const string _KV1348 = "KV1348";
            internal const string _KV4085 = "KV4085";
            internal const string _KV9433 = "KV9433";
            internal const string _KV9435 = "KV9435";
            internal const string _KV9462 = "KV9462";
            internal const string _KV9470 = "KV9470";
            internal const string _S1490 = "S1490";
            internal const string _S1606 = "S1606";
            internal const string _S1731 = "S1731";
            internal const string _S1827 = "S1827";
            internal const string _S2033 = "S2033";
            internal const string _S2073 = "S2073";
            internal const string _S2127 = "S2127";
            internal const string _S2269 = "S2269";
            internal const string _S2278 = "S2278";
            internal const string _S2295 = "S2295";
            internal const string _S2311 = "S2311";
        }

        #region Static creation

        /// <summary>
        /// Holds the whole embedded resource after the in-place shift in the static constructor.
        /// Every instance's MemoryStream reads from this one array. readonly only stops the field
        /// from being reassigned, so the array's bytes themselves are not locked against writes.
        /// The field is assigned only in the static constructor.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. If it
        /// throws, the runtime wraps the exception in a TypeInitializationException, and every
        /// later attempt to use this type throws again in the same process. No instance can then be
        /// built.
        /// </summary>
        static UrethaneAT105Family() {
            // The name must match the manifest resource name exactly, including any namespace
            // prefix added at build time. The number in it is the same value the instance
            // constructor passes as the first base argument.
            const string resName = "1166.product";
            // GetManifestResourceStream returns null rather than throwing when no resource has
            // this name, hence the explicit check below. The using block disposes the stream once
            // its bytes are in ProductStream, so the data outlives the stream.
            using (Stream rawProductFamilyStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resName)) {
                if (rawProductFamilyStream == null) {
                    // A missing resource is reported with the exact name that was looked up, so a
                    // mismatch between this constant and the embedded file's name shows up in the
                    // message.
                    throw new ProductProfileInitializationException(
                        $"Cannot locate K&S data product file in assembly resource with name {resName}.");
                }

                // The array is sized to the full stream length, so it matches the resource size
                // byte for byte. The shift that follows never changes this length.
                ProductStream = new byte[rawProductFamilyStream.Length];
                // The read starts at offset 0. The Array.Copy step that follows then moves
                // everything from index 8 onward down to index 2, so bytes 0 and 1 stay in place
                // and the eight-byte prefix loses its last six bytes. For a 20-byte resource,
                // bytes 8..19 land at 2..13, and positions 14..19 keep their old values because
                // the length does not change. Array.Copy handles overlapping ranges within one
                // array as if through a temporary buffer, so shifting down over the same array
                // does not corrupt the data.
                rawProductFamilyStream.Read(ProductStream, 0, ProductStream.Length);

                // This is a little hack to skip the 'KSL1' start of the data
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        #endregion Static creation

        /// <summary>
        /// Create a UrethaneAT105Family based upon the contents of the embedded product resource
        /// </summary>
        internal UrethaneAT105Family() : base(1166, "Urethane AT105 Family", "AT105PF",
            new DecodeContext(new MemoryStream(ProductStream))) {
            // This runs only after the base constructor has finished, so anything the base
            // constructor does with the DecodeContext happens before this registration exists. The
            // generic arguments pair the IFormulationSettings interface with
            // UrethaneAT105FamilyFormulationSettings in the base class's service registration.
            RegisterServiceByType<IFormulationSettings, UrethaneAT105FamilyFormulationSettings>();
        }

        #region ProductFamily implementation

        /// <summary>
        /// Registers the family's ingredients, each under a code key together with an
        /// IngredientInfo. Calls up to KH9337H use AddIngredient; the rest use UpdateIngredient. In
        /// every entry the fourth argument is Availability.Available and the sixth is false. The
        /// fifth argument is a whole number: AddIngredient entries use values from 5611 upward or
        /// five-digit values, while UpdateIngredient entries use small values counting from 1.
        /// </summary>
        protected override void InitializeIngredients() {
            // The first seventeen calls pass string literals instead of Toners constants. The
            // resulting keys are identical, because each literal equals the matching constant's
            // value. These calls use consecutive fifth-argument values from 5611 to 5627.
            AddIngredient("2A651",
                new IngredientInfo(IngredientType.Base, 0.96, ColorGroup.Black, Availability.Available, 5611, false, 0,
                    0, 0, 0, 0, "T-SCA Acrylic Resin Solution"));
            AddIngredient("2A298",
                new IngredientInfo(IngredientType.Base, 1.004, ColorGroup.Black, Availability.Available, 5612, false, 0,
                    0, 0, 0, 0, "Acrylic resin solution"));
            AddIngredient("8H621",
                new IngredientInfo(IngredientType.Base, 0.947, ColorGroup.Black, Availability.Available, 5613, false, 0,
                    0, 0, 0, 0, "Acrylic control flow soluton"));
            AddIngredient("3Z436",
                new IngredientInfo(IngredientType.Base, 1.026, ColorGroup.Black, Availability.Available, 5614, false, 0,
                    0, 0, 0, 0, "Alkyd resin solution, short oil"));
            AddIngredient("7L038",
                new IngredientInfo(IngredientType.Base, 0.773, ColorGroup.Black, Availability.Available, 5615, false, 0,
                    0, 0, 0, 0, "Aliphatic hydrocarbons"));
            // An integer cast such as (ColorGroup)166 passes the number through unchanged. C#
            // accepts any value of the enum's underlying type, named or not, so nothing here
            // checks that the value is a declared ColorGroup member.
            AddIngredient("5G166",
                new IngredientInfo(IngredientType.Base, 1.72, (ColorGroup)166, Availability.Available, 5616, false, 0,
                    0, 0, 0, 0, "Isoindoline pigment"));
            AddIngredient("5G328",
                new IngredientInfo(IngredientType.Base, 4.26, (ColorGroup)166, Availability.Available, 5617, false, 0,
                    0, 0, 0, 0, "Iron hydroxide oxide yellow"));
            // The description string is passed exactly as written, so its length and wording are
            // whatever appears here. The same holds for every other description in this method;
            // none is parsed or checked against the key.
            AddIngredient("5G490",
                new IngredientInfo(IngredientType.Base, 1.557, ColorGroup.Black, Availability.Available, 5618, false, 0,
                    0, 0, 0, 0,
                    "2-[[1-[[(2,3-dihydro-2-oxo-1H-benzimidazol-5-yl)amino]carbonyl]-2-oxopropyl]azo]benzoic ac"));
            AddIngredient("2D049",
                new IngredientInfo(IngredientType.Base, 1.06, ColorGroup.Black, Availability.Available, 5619, false, 0,
                    0, 0, 0, 0, "HDMI Polyisocyanate solution"));
            AddIngredient("5XL29",
                new IngredientInfo(IngredientType.Color, 1.02, (ColorGroup)35, Availability.Available, 5620, false, 0,
                    0, 0, 0, 0, "Carbon black pigment dispersion"));
            AddIngredient("7K012",
                new IngredientInfo(IngredientType.Base, 0.972, ColorGroup.Black, Availability.Available, 5621, false, 0,
                    0, 0, 0, 0, "Pentane-2,4-dione"));
            AddIngredient("5XE41",
                new IngredientInfo(IngredientType.Color, 0.98, (ColorGroup)140, Availability.Available, 5622, false, 0,
                    0, 0, 0, 0, "5XE41 Carbizole Violet"));
            AddIngredient("8G010",
                new IngredientInfo(IngredientType.Base, 0.933, ColorGroup.Black, Availability.Available, 5623, false, 0,
                    0, 0, 0, 0, "2-ethyl-1,3-hexandiol"));
            AddIngredient("2A713",
                new IngredientInfo(IngredientType.Base, 1.025, ColorGroup.Black, Availability.Available, 5624, false, 0,
                    0, 0, 0, 0, "Acrylic polyol resin solution"));
            AddIngredient("8M094",
                new IngredientInfo(IngredientType.Base, 1.32, ColorGroup.Black, Availability.Available, 5625, false, 0,
                    0, 0, 0, 0, "Dibutyltin Diacetate"));
            AddIngredient("2A585",
                new IngredientInfo(IngredientType.Base, 0.96, ColorGroup.Black, Availability.Available, 5626, false, 0,
                    0, 0, 0, 0, "Modified Acrylic Resin Solution"));
            AddIngredient("8H215",
                new IngredientInfo(IngredientType.Base, 0.96, ColorGroup.Black, Availability.Available, 5627, false, 0,
                    0, 0, 0, 0, "Acrylic Flow Control Solution"));
            // From here on, keys come from the Toners constants. The fifth argument resumes at
            // 5629, skipping 5628, and later also skips 5630, 5632 and 5635. The sequence
            // otherwise rises by one per call up to 5664.
            AddIngredient(_S2311,
                new IngredientInfo(IngredientType.Additive, 1.019, ColorGroup.Transparent, Availability.Available, 5629,
                    false, 0, 0, 0, 0, 0, "KH2364"));
            AddIngredient(_S1731,
                new IngredientInfo(IngredientType.Base, 0.897, ColorGroup.Black, Availability.Available, 5631, false, 0, 0,
                    0, 0, 0, "KV4085"));
            // The Metallic entries here and below pass ColorGroup.Black like most Base entries, so
            // the ColorGroup argument does not follow from the IngredientType alone.
            AddIngredient(_KV9433,
                new IngredientInfo(IngredientType.Metallic, 1.15, ColorGroup.Black, Availability.Available, 5633, false, 0,
                    0, 0, 0, 0, "KV3495"));
            AddIngredient(_KV9470,
                new IngredientInfo(IngredientType.Metallic, 1.155, ColorGroup.Black, Availability.Available, 5634, false,
                    0, 0, 0, 0, 0, "KV4085"));
            AddIngredient(_8T198,
                new IngredientInfo(IngredientType.Base, 0.883, ColorGroup.Black, Availability.Available, 5636, false, 0,
                    0, 0, 0, 0, "Suspeno 201-NBA wax solution"));
            AddIngredient(_S2127,
                new IngredientInfo(IngredientType.Base, 1.369, ColorGroup.Black, Availability.Available, 5637, false, 0,
                    0, 0, 0, 0, "Inert dispersion"));
            AddIngredient(_KV9435,
                new IngredientInfo(IngredientType.Metallic, 1.161, ColorGroup.Black, Availability.Available, 5638, false,
                    0, 0, 0, 0, 0, "Sparkling metallic medium coarse"));
            AddIngredient(_5XK71,
                new IngredientInfo(IngredientType.Color, 0.963, (ColorGroup)35, Availability.Available, 5639, false, 0, 0, 0,
                    0, 0, "Standard black"));
            AddIngredient(_5XJ33,
                new IngredientInfo(IngredientType.Color, 1.014, ColorGroup.Dilutant, Availability.Available, 5640, false, 0,
                    0, 0, 0, 0, "Blue transparent"));
            // This is the only entry whose IngredientType is ReducingSolvent. Its second argument
            // is exactly 1, as in many entries further down.
            AddIngredient(_S2295,
                new IngredientInfo(IngredientType.ReducingSolvent, 1, ColorGroup.Transparent, Availability.Available,
                    5641, false, 0, 0, 0, 0, 0,
                    "Gloss Corrector"));
            AddIngredient(_KV1348,
                new IngredientInfo(IngredientType.Color, 1.698, (ColorGroup)164, Availability.Available, 5642, false, 0,
                    0, 0, 0, 0, "White"));
            AddIngredient(_KV9462,
                new IngredientInfo(IngredientType.Metallic, 1.169, ColorGroup.Black, Availability.Available, 5643, false,
                    0, 0, 0, 0, 0, "Sparkling metallic fine"));
            AddIngredient(_S2278,
                new IngredientInfo(IngredientType.Base, 1.018, ColorGroup.Black, Availability.Available, 5644, false, 0,
                    0, 0, 0, 0, "S2278"));
            AddIngredient(_S2073,
                new IngredientInfo(IngredientType.Base, 1.009, ColorGroup.Black, Availability.Available, 5645, false, 0,
                    0, 0, 0, 0, "chassis resin solution"));
            AddIngredient(_S1827,
                new IngredientInfo(IngredientType.Base, 1.699, ColorGroup.Black, Availability.Available, 5646, false, 0,
                    0, 0, 0, 0, "S1827"));
            AddIngredient(_S1606,
                new IngredientInfo(IngredientType.Base, 1.067, ColorGroup.Black, Availability.Available, 5647, false, 0, 0,
                    0, 0, 0, "ITEC flattening solution"));
            AddIngredient(_S2269,
                new IngredientInfo(IngredientType.Base, 0.991, ColorGroup.Black, Availability.Available, 5648, false, 0, 0,
                    0, 0, 0, "Light absorption solution"));
            AddIngredient(_S2033,
                new IngredientInfo(IngredientType.Base, 0.894, ColorGroup.Black, Availability.Available, 5649, false, 0, 0,
                    0, 0, 0, "CAB solution"));
            AddIngredient(_KV4085,
                new IngredientInfo(IngredientType.Color, 1.101, (ColorGroup)35, Availability.Available, 5650, false, 0,
                    0, 0, 0, 0, "KV4085"));
            AddIngredient(_7K001,
                new IngredientInfo(IngredientType.Base, 0.792, ColorGroup.Black, Availability.Available, 5651, false, 0, 0,
                    0, 0, 0, "Solvent"));
            AddIngredient(_8B021,
                new IngredientInfo(IngredientType.Additive, 0.99, ColorGroup.Transparent, Availability.Available, 5652,
                    false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient(_7E038,
                new IngredientInfo(IngredientType.Base, 0.95, ColorGroup.Black, Availability.Available, 5653, false, 0, 0,
                    0, 0, 0, "Solvent"));
            AddIngredient(_5T070,
                new IngredientInfo(IngredientType.Base, 3.9, (ColorGroup)164, Availability.Available, 5654, false, 0, 0, 0,
                    0, 0, "Pigment"));
            AddIngredient(_1N079,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Black, Availability.Available, 5655, false, 0, 0, 0,
                    0, 0, "NitroCellulose"));
            AddIngredient(_7E019,
                new IngredientInfo(IngredientType.Base, 0.97, ColorGroup.Black, Availability.Available, 5656, false, 0, 0,
                    0, 0, 0, "Solvent"));
            AddIngredient(_7K016,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Black, Availability.Available, 5657, false, 0, 0, 0,
                    0, 0, "Solvent"));
            AddIngredient(_7E089,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Black, Availability.Available, 5658, false, 0, 0, 0,
                    0, 0, "Solvent"));
            // The Effect entries from here through _5P049 are the only ones using
            // IngredientType.Effect. Their ColorGroup values are mixed: several integer casts and
            // one named member.
            AddIngredient(_5P064,
                new IngredientInfo(IngredientType.Effect, 1, (ColorGroup)37, Availability.Available, 5659, false, 0, 0, 0,
                    0, 0, "IRIODIN 9225 ND S-150 RUT BLU PRL"));
            AddIngredient(_5P144,
                new IngredientInfo(IngredientType.Effect, 1, (ColorGroup)164, Availability.Available, 5660, false, 0, 0, 0,
                    0, 0, "MEARLIN BRIGHT SILVER 139Z MND"));
            AddIngredient(_5P022,
                new IngredientInfo(IngredientType.Effect, 3.2, (ColorGroup)37, Availability.Available, 5661, false, 0, 0, 0,
                    0, 0, "IRIODIN 9225 WR RUTILE BLUE PEARL"));
            AddIngredient(_5P093,
                new IngredientInfo(IngredientType.Effect, 1, (ColorGroup)141, Availability.Available, 5662, false, 0, 0, 0,
                    0, 0, "IRIODIN 9215 WR ND-150 RED"));
            AddIngredient(_5P049,
                new IngredientInfo(IngredientType.Effect, 3.2, ColorGroup.Black, Availability.Available, 5663, false, 0, 0,
                    0, 0, 0, "IRIODIN 9219 WR LILAC PEARL"));
            AddIngredient(_8H112,
                new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Transparent, Availability.Available, 5664,
                    false, 0, 0, 0, 0, 0, "SUBSTANCES (OTHER)"));
            // This entry and the five after it, through _KH9337H, are the only ones with 1 as the
            // last numeric argument; every other entry passes 0 there. They also switch the fifth
            // argument to five-digit values, from 34515 to 40114.
            AddIngredient(_5XN58,
                new IngredientInfo(IngredientType.Color, 1.06, (ColorGroup)37, Availability.Available, 34515, false, 0, 0,
                    0, 0, 1, "5XN58 - PHTHALO BLUE"));
            AddIngredient(_5U487,
                new IngredientInfo(IngredientType.Color, 0.937, (ColorGroup)37, Availability.Available, 39998, false, 0, 0,
                    0, 0, 1, "Blue CAB Paste"));
            AddIngredient(_KH2364H,
                new IngredientInfo(IngredientType.Color, 1.322, (ColorGroup)166, Availability.Available, 40108, false, 0, 0,
                    0, 0, 1, "Yellow Iron Oxide"));
            AddIngredient(_KH9335H,
                new IngredientInfo(IngredientType.Metallic, 1.042, ColorGroup.Black, Availability.Available, 40110, false,
                    0, 0, 0, 0, 1, "Silver, In situ S1514 CAB Solution"));
            AddIngredient(_KH9336H,
                new IngredientInfo(IngredientType.Metallic, 1.046, ColorGroup.Black, Availability.Available, 40112, false,
                    0, 0, 0, 0, 1,
                    "Aluminum Dispersion, In-situ CAB Mix"));
            AddIngredient(_KH9337H,
                new IngredientInfo(IngredientType.Metallic, 1.076, ColorGroup.Black, Availability.Available, 40114, false,
                    0, 0, 0, 0, 1, "KH9337H, CAB Soln. In situ"));
            // From here to the end of the method, entries go through UpdateIngredient rather than
            // AddIngredient. The fifth argument restarts at 1 and rises by one per call, except
            // that 32 is never used: _KH8159H gets 31 and _KH8174H gets 33, ending at 41. Many
            // descriptions begin with a percentage and other codes, but they are stored only as
            // text; no code here derives a value from them.
            UpdateIngredient(_KH1324H,
                new IngredientInfo(IngredientType.Color, 1.876, (ColorGroup)164, Availability.Available, 1, false, 0, 0, 0,
                    0, 0, "62% 5T070/3Z436 "));
            UpdateIngredient(_KH2202H,
                new IngredientInfo(IngredientType.Color, 1.497, (ColorGroup)166, Availability.Available, 2, false, 0, 0, 0, 0,
                    0, "YELLOW TINTING PASTE"));
            UpdateIngredient(_KH2205H,
                new IngredientInfo(IngredientType.Color, 1.06, (ColorGroup)166, Availability.Available, 3, false, 0, 0, 0, 0,
                    0, "23% 5G086/3Z436 "));
            UpdateIngredient(_KH2209H,
                new IngredientInfo(IngredientType.Color, 0.983, (ColorGroup)166, Availability.Available, 4, false, 0, 0, 0,
                    0, 0,
                    "14% 5G163/3Z436 "));
            UpdateIngredient(_KH2348H,
                new IngredientInfo(IngredientType.Color, 1.787, (ColorGroup)166, Availability.Available, 5, false, 0, 0, 0, 0,
                    0, "55% 5G528/3Z436/8E240 "));
            UpdateIngredient(_KH2375H,
                new IngredientInfo(IngredientType.Color, 1.062, (ColorGroup)166, Availability.Available, 6, false, 0, 0, 0, 0,
                    0, "17% 5G253/3Z436 "));
            UpdateIngredient(_KH2379H,
                new IngredientInfo(IngredientType.Color, 1.024, (ColorGroup)166, Availability.Available, 7, false, 0, 0, 0, 0,
                    0,
                    "KH2379H 25% Z5456/3Z436"));
            UpdateIngredient(_KH2389H,
                new IngredientInfo(IngredientType.Color, 1.302, (ColorGroup)166, Availability.Available, 8, false, 0, 0, 0, 0,
                    0, "48% 5G861/5G591/3Z436 "));
            UpdateIngredient(_KH3215H,
                new IngredientInfo(IngredientType.Color, 1.774, (ColorGroup)141, Availability.Available, 9, false, 0, 0, 0, 0,
                    0, "DALDARA 55% 5R146/3Z436 "));
            UpdateIngredient(_KH3216H,
                new IngredientInfo(IngredientType.Color, 1.069, (ColorGroup)141, Availability.Available, 10, false, 0, 0, 0, 0,
                    0, "DALDARA 23% 5R463/3Z436 "));
            UpdateIngredient(_KH3219H,
                new IngredientInfo(IngredientType.Color, 1.035, (ColorGroup)107, Availability.Available, 11, false, 0, 0, 0, 0,
                    0, "20% 5R367/3Z436 "));
            UpdateIngredient(_KH3221H,
                new IngredientInfo(IngredientType.Color, 1.011, (ColorGroup)141, Availability.Available, 12, false, 0, 0, 0, 0,
                    0, "20% 5R370/3Z436 "));
            UpdateIngredient(_KH3225H,
                new IngredientInfo(IngredientType.Color, 1.077, (ColorGroup)141, Availability.Available, 13, false, 0, 0, 0, 0,
                    0, "31% 5RB03/3Z436 "));
            UpdateIngredient(_KH3227H,
                new IngredientInfo(IngredientType.Color, 1.014, (ColorGroup)141, Availability.Available, 14, false, 0, 0, 0, 0,
                    0, "18% 5R187/3Z436 "));
            UpdateIngredient(_KH3459H,
                new IngredientInfo(IngredientType.Color, 1.323, (ColorGroup)141, Availability.Available, 15, false, 0, 0, 0, 0,
                    0, "39% 5R228/3Z436 "));
            UpdateIngredient(_KH3460H,
                new IngredientInfo(IngredientType.Color, 0.983, (ColorGroup)141, Availability.Available, 16, false, 0, 0, 0, 0,
                    0, "11% 5R854/3Z436 "));
            UpdateIngredient(_KH3484H,
                new IngredientInfo(IngredientType.Color, 1.069, (ColorGroup)107, Availability.Available, 17, false, 0, 0, 0, 0,
                    0, "24% 5R298/3Z436 "));
            UpdateIngredient(_KH3489H,
                new IngredientInfo(IngredientType.Color, 1.009, (ColorGroup)141, Availability.Available, 18, false, 0, 0, 0, 0,
                    0, "23% 5R583/3Z436 "));
            UpdateIngredient(_KH3490H,
                new IngredientInfo(IngredientType.Color, 1.043, (ColorGroup)141, Availability.Available, 19, false, 0, 0, 0, 0,
                    0, "18% 5R544/3Z436 "));
            UpdateIngredient(_KH3491H,
                new IngredientInfo(IngredientType.Color, 1.013, (ColorGroup)107, Availability.Available, 20, false, 0, 0, 0, 0,
                    0, "18.5% 5R757/3Z436 "));
            UpdateIngredient(_KH3497H,
                new IngredientInfo(IngredientType.Color, 1.073, (ColorGroup)141, Availability.Available, 21, false, 0, 0, 0, 0,
                    0, "31% 5R456 5R544/3Z436 "));
            UpdateIngredient(_KH4051H,
                new IngredientInfo(IngredientType.Color, 1.069, (ColorGroup)35, Availability.Available, 22, false, 0, 0, 0, 0,
                    0, "27% 5Z116/3Z436"));
            UpdateIngredient(_KH4053H,
                new IngredientInfo(IngredientType.Color, 1.038, (ColorGroup)35, Availability.Available, 23, false, 0, 0, 0, 0,
                    0, "20% 5Z039/3Z436 "));
            UpdateIngredient(_KH4097H,
                new IngredientInfo(IngredientType.Color, 1.01, (ColorGroup)35, Availability.Available, 24, false, 0, 0, 0, 0,
                    0, "KH4097H"));
            UpdateIngredient(_KH5024H,
                new IngredientInfo(IngredientType.Color, 0.991, (ColorGroup)166, Availability.Available, 25, false, 0, 0, 0,
                    0, 0,
                    "17% 5S204/3Z436 6B146 "));
            UpdateIngredient(_KH588H,
                new IngredientInfo(IngredientType.Color, 1.009, (ColorGroup)166, Availability.Available, 26, false, 0, 0, 0,
                    0, 0, "18% 5S184/3Z436 "));
            UpdateIngredient(_KH7011H,
                new IngredientInfo(IngredientType.Color, 1.014, (ColorGroup)79, Availability.Available, 27, false, 0, 0, 0,
                    0, 0,
                    "SCV KH7011H HS PCN GREEN BS PASTE"));
            UpdateIngredient(_KH8079H,
                new IngredientInfo(IngredientType.Color, 0.989, (ColorGroup)37, Availability.Available, 28, false, 0, 0, 0,
                    0, 0, "19% 5B175/3Z436 "));
            UpdateIngredient(_KH8081H,
                new IngredientInfo(IngredientType.Color, 0.983, (ColorGroup)37, Availability.Available, 29, false, 0, 0, 0,
                    0, 0, "19% 5B189/3Z436 "));
            UpdateIngredient(_KH8087H,
                new IngredientInfo(IngredientType.Color, 0.983, (ColorGroup)37, Availability.Available, 30, false, 0, 0, 0,
                    0, 0, "12% 5B364/3Z436 "));
            UpdateIngredient(_KH8159H,
                new IngredientInfo(IngredientType.Color, 0.965, (ColorGroup)37, Availability.Available, 31, false, 0, 0, 0,
                    0, 0,
                    "19% 5B359/3Z436 KH8159H"));
            UpdateIngredient(_KH8174H,
                new IngredientInfo(IngredientType.Color, 1.041, (ColorGroup)141, Availability.Available, 33, false, 0, 0, 0,
                    0, 0, "BLUE 21% 5R192"));
            // The remaining entries are all IngredientType.Base with 1 as the second argument.
            // From _7E003 onward they pass ColorGroup.Transparent instead of ColorGroup.Black.
            UpdateIngredient(_S1490,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Black, Availability.Available, 34, false, 0, 0, 0, 0,
                    0, " ITEC 2K URETH MONOCOAT BLEND CLEAR"));
            // _8U025 and _8U018 are registered here and in the next call, and both are used in
            // InitializeSubsets below. So the subsets depend on these UpdateIngredient calls and
            // on the _KH4053H and _KH1324H entries above.
            UpdateIngredient(_8U025,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Black, Availability.Available, 35, false, 0, 0, 0, 0, 0,
                    "Tinuvin 123"));
            UpdateIngredient(_8U018,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Black, Availability.Available, 36, false, 0, 0, 0, 0, 0,
                    "Tinuvin 1130"));
            UpdateIngredient(_8U244,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Black, Availability.Available, 37, false, 0, 0, 0, 0, 0,
                    "Tinuvin 400"));
            UpdateIngredient(_8U092,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Black, Availability.Available, 38, false, 0, 0, 0, 0, 0,
                    "Tinuvin 5272"));
            // _7E003 is the other key, besides _8U025, that the SSM subset uses in its array.
            UpdateIngredient(_7E003,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Transparent, Availability.Available, 39, false, 0, 0,
                    0, 0, 0, "solvent"));
            UpdateIngredient(_7K015,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Transparent, Availability.Available, 40, false, 0, 0, 0,
                    0, 0, "solvent"));
            UpdateIngredient(_6S097,
                new IngredientInfo(IngredientType.Base, 1, ColorGroup.Transparent, Availability.Available, 41, false, 0, 0, 0,
                    0, 0, "Syloid 221"));

        }

        /// <summary>
        /// Defines two named subsets of this family's ingredients. Each call passes a name, an
        /// array of two keys, a PhysicalModel value and two more single keys. Every key used here
        /// is one that InitializeIngredients registers through UpdateIngredient, so renaming a key
        /// in one method means renaming it in the other.
        /// </summary>
        protected override void InitializeSubsets() {
            // KM pairs _8U025 and _8U018 with PhysicalModel.Coat. The trailing _KH4053H and
            // _KH1324H are the same in both subsets.
            DefineSubset("KM", new[] { _8U025, _8U018 }, PhysicalModel.Coat, _KH4053H, _KH1324H);
            // SSM differs from KM only in its array's second key (_7E003 instead of _8U018) and in
            // using PhysicalModel.Stains; its first array key and two trailing keys match KM's.
            DefineSubset("SSM", new[] { _8U025, _7E003 }, PhysicalModel.Stains, _KH4053H, _KH1324H);
        }

        #endregion
    }

}
