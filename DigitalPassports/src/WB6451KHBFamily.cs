/*
 * Describes one product family, identified by the number 1516, to the shared product framework. It
 * loads a binary blob embedded in the assembly, hands it to the base class through a
 * DecodeContext, registers a formulation-settings service and supplies the family's ingredient
 * catalogue. The static constructor reads the resource once into a static byte array and shifts
 * its contents. Every instance then wraps that same array in its own MemoryStream, so instances
 * share the bytes but not a stream position. The InitializeIngredients override registers each
 * ingredient under a code string with an IngredientInfo built from positional arguments, and the
 * InitializeSubsets override adds nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed, so no further class can derive from this family and override its two initialization
    /// methods again. ComVisible(false) keeps the type out of COM type libraries, and the
    /// SuppressMessage attribute only silences the CA1034 code-analysis rule. Neither attribute
    /// changes how the family behaves in managed code at run time.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [ComVisible(false)]
    public sealed class WB6451KHBFamily : ProductFamily
    {
        /// <summary>
        /// Holds ingredient codes as internal const strings. C# identifiers cannot start with a
        /// digit, so every name carries a leading underscore, and hyphens become underscores
        /// because identifiers cannot contain them; the value, not the name, is the code. Constants
        /// are inlined at compile time into the code that references them. The calls in
        /// InitializeIngredients pass literal strings rather than these constants, so editing a
        /// value here leaves the registered keys unchanged.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        internal static class Toners
        {
            /// <summary>
            /// Constants are kept in ordinal (character-code) order of their values, and digits
            /// sort before letters. So 5A876 precedes 5AB92 and 5P989 precedes 5PA00. Keeping that
            /// order when inserting a code makes a missing or duplicated entry easy to spot.
            /// </summary>
            internal const string _4W300 = "4W300";
            internal const string _4W462 = "4W462";
            internal const string _5A033 = "5A033";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A876 = "5A876";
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
            /// The 5P block begins here. In ordinal order the all-digit suffixes such as 5P989 come
            /// before the suffixes with a letter in third place, 5PA00 onward, because '9' sorts
            /// below 'A'.
            /// </summary>
            internal const string _5P058 = "5P058";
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
            /// After 5PB64 the order moves to the 5U codes and then the 5X codes. Within them 5U175
            /// precedes 5UB84 because '1' sorts before 'B', and 5X088 precedes 5XM59 for the same
            /// reason.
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
            /// From here on the values contain hyphens, and each name is the value with every
            /// hyphen turned into an underscore, plus a leading underscore; for example 60-BJS-109
            /// becomes _60_BJS_109. These three-part codes sort before 6M008 because '0', '4' and
            /// '5' all rank below 'M' in the second character.
            /// </summary>
            internal const string _60_BJS_109 = "60-BJS-109";
            internal const string _60_WJS_104 = "60-WJS-104";
            internal const string _60_WJS_149 = "60-WJS-149";
            internal const string _645_CJS_231 = "645-CJS-231";
            internal const string _650_WJS_10028 = "650-WJS-10028";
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
            internal const string _6S017 = "6S017";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            internal const string _6Z226 = "6Z226";
            internal const string _7G004 = "7G004";
            internal const string _7G021 = "7G021";
            internal const string _7G026 = "7G026";
            internal const string _7G034 = "7G034";
            internal const string _7Z040 = "7Z040";
            internal const string _8A033 = "8A033";
            internal const string _8E890 = "8E890";
            internal const string _8HE85 = "8HE85";
            internal const string _8S279 = "8S279";
            internal const string _8S470 = "8S470";
            internal const string _8T601 = "8T601";
            internal const string _8T668 = "8T668";
            internal const string _8T669 = "8T669";
            /// <summary>
            /// The P-prefixed codes start with a letter, so hyphen replacement alone would already
            /// make them legal identifiers, yet they keep the leading underscore like every other
            /// constant. They come last because 'P' sorts after every digit, and P60 codes precede
            /// P645 codes because '0' ranks below '4' in the third character.
            /// </summary>
            internal const string _P50_CJS_10064 = "P50-CJS-10064";
            internal const string _P60_BJS_184 = "P60-BJS-184";
            internal const string _P60_BJS_189 = "P60-BJS-189";
            internal const string _P60_CJS_110 = "P60-CJS-110";
            internal const string _P60_CJS_111 = "P60-CJS-111";
            internal const string _P60_CJS_123 = "P60-CJS-123";
            internal const string _P60_CJS_158 = "P60-CJS-158";
            internal const string _P60_CJS_191 = "P60-CJS-191";
            internal const string _P60_CJS_197 = "P60-CJS-197";
            internal const string _P645_CJS_235 = "P645-CJS-235";
            internal const string _P645_CJS_243 = "P645-CJS-243";
            internal const string _P645_CJS_244 = "P645-CJS-244";
            internal const string _P645_CJS_261 = "P645-CJS-261";
            internal const string _P645_CJS_295 = "P645-CJS-295";
            internal const string _P645_CJS_314 = "P645-CJS-314";
            internal const string _P645_CJS_406 = "P645-CJS-406";
        }

        /// <summary>
        /// Runs once per application domain, before the first instance is created or the static
        /// field is read, so the resource is read and reshaped exactly once and every instance sees
        /// the finished bytes. An exception thrown here reaches callers wrapped in a
        /// TypeInitializationException. Any later use of the type fails the same way rather than
        /// retrying the load.
        /// </summary>
        static WB6451KHBFamily()
        {
            // The manifest resource name must match exactly. It carries the same number, 1516,
            // that the instance constructor passes to the base class as the family id, but neither
            // is derived from the other, so changing one leaves the other untouched.
            var resourceName = "1516.product";

            // GetExecutingAssembly returns the assembly that contains this code, so the resource
            // has to be embedded in the same assembly as this class. GetManifestResourceStream
            // returns null rather than throwing when no resource has the name. The using
            // declaration disposes the stream when the static constructor exits, after its bytes
            // have been copied into the array.
            using var productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
            // A null stream means the resource is absent. Failing here, with the name in the
            // message, stops type initialization at once instead of leaving the static array null
            // for the instance constructor to pass on.
            if (productStream is null)
            {
                // string.Format puts the resource name into {0}, so the message says which
                // embedded name was looked up.
                throw new ProductProfileInitializationException(string.Format(
                    "Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
            }

            // The array is sized to the full stream length, so it holds the whole resource,
            // including the leading bytes that the shift below overwrites. Length is a long, and
            // the array-creation expression accepts it as the element count.
            ProductStream = new byte[productStream.Length];
            // Fills the array from offset 0 across its full length. All bytes must be in place
            // before the shift below, which reads from index 8 to the end.
            productStream.Read(ProductStream, 0, ProductStream.Length);
            // Moves everything from index 8 to the end down to index 2, which drops bytes 2
            // through 7 and leaves bytes 0 and 1 unchanged. Array.Copy handles the overlap as if
            // the source were copied first, so no byte is read after it has been overwritten. For
            // a 100-byte resource, 92 bytes move from 8–99 to 2–93, bytes 94–99 keep their old
            // values, and the array stays 100 bytes long. A resource shorter than 8 bytes makes
            // the count negative, and Array.Copy then throws ArgumentOutOfRangeException, which
            // ends type initialization.
            Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
        }

        /// <summary>
        /// Shared by every instance of the family. Only the static constructor assigns it, and
        /// readonly prevents any later reassignment. Declaring it after the static constructor does
        /// not affect order, because the static constructor always assigns it before any instance
        /// exists.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Internal, so only code in this assembly, or in an assembly granted internal access, can
        /// create the family. The base constructor receives the family id, a display name, a short
        /// name and a DecodeContext over a new MemoryStream on the shared array. The
        /// MemoryStream(byte[]) constructor wraps the given array without copying it, so each
        /// instance gets its own read position while the bytes remain the single copy prepared by
        /// the static constructor.
        /// </summary>
        internal WB6451KHBFamily() 
            : base(1516, "WB 645 1K HB Family", "WB645HBF", 
                  new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Runs after the base constructor has returned, because C# executes the
            // base-constructor call before the derived body. The mapping from IFormulationSettings
            // to WB6451KHBFamilyFormulationSettings is therefore not yet in place during anything
            // the base constructor does.
            RegisterServiceByType<IFormulationSettings, WB6451KHBFamilyFormulationSettings>();
        }

        #region protected methods - override

        /// <summary>
        /// Initializes all ingredients in this product family.
        /// </summary>
        protected override void InitializeIngredients()
        {

            // Each registration pairs a code key with an IngredientInfo of twelve positional
            // arguments. In every call in this method, the fourth argument is Availability.Active
            // and the sixth, seventh, eighth, tenth and eleventh are false, 0D, 0, 0 and 1. The
            // fifth, an integer, rises with every call from 38163 here to 42813 at the end, so the
            // shown values never repeat. The ninth is non-zero only for IngredientType.Base
            // entries, which pass 0.1 or 0.15; every other type passes 0.
            AddIngredient("8A033",
                new IngredientInfo(
                    IngredientType.Base,
                    0.89,
                    ColorGroup.White,
                    Availability.Active,
                    38163,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "DMEA"));

            // Has the same shape as the previous Base entry. Only the code, the second argument
            // (1.06 against 0.89), the fifth value (one higher, 38164) and the final string
            // differ, which is how neighbours in this opening run vary.
            AddIngredient("8T601",
                new IngredientInfo(
                    IngredientType.Base,
                    1.06,
                    ColorGroup.White,
                    Availability.Active,
                    38164,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "TAFIGEL PUR 42"));

            // This entry and the next, 4W462, have identical final strings and identical numbers
            // except the fifth value (38165 and 38166). Only the code key and that integer tell
            // them apart, so any match on the final string finds two entries.
            AddIngredient("P60-CJS-191",
                new IngredientInfo(
                    IngredientType.Base,
                    1,
                    ColorGroup.White,
                    Availability.Active,
                    38165,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "40 AQH 810 Solution"));

            // Second of the pair noted above. Its code uses the 4W form while the previous one
            // uses the P60-CJS form, yet both are Base entries with 0.1 in the ninth position.
            AddIngredient("4W462",
                new IngredientInfo(
                    IngredientType.Base,
                    1,
                    ColorGroup.White,
                    Availability.Active,
                    38166,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "40 AQH 810 Solution"));

            // Closes the opening Base run. Its second argument, 2.1, is the highest of these five,
            // and its fifth value, 38167, is followed directly by the Filler entries at 38168.
            AddIngredient("6Z226",
                new IngredientInfo(
                    IngredientType.Base,
                    2.1,
                    ColorGroup.White,
                    Availability.Active,
                    38167,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "Minix BK-60N"));

            // IngredientType.Filler entries keep ColorGroup.White like the Base ones but pass 0 as
            // the ninth argument. So in this method a non-zero ninth value follows the Base type,
            // not the White colour group.
            AddIngredient("6S178",
                new IngredientInfo(
                    IngredientType.Filler,
                    1.9,
                    ColorGroup.White,
                    Availability.Active,
                    38168,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Acematt OK 607"));

            // Second and last Filler. Its fifth value, 38169, is followed directly by the first
            // water-reducible resin at 38170.
            AddIngredient("6S325",
                new IngredientInfo(
                    IngredientType.Filler,
                    2,
                    ColorGroup.White,
                    Availability.Active,
                    38169,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "NIPSIL E-1011"));

            // Starts a block of twenty-two IngredientType.WaterReducibleResin entries whose fifth
            // values run unbroken from 38170 to 38191. Each uses ColorGroup.None, a group that no
            // Base, Filler, Solvent, Binder or Additive entry in this method uses.
            AddIngredient("5AD50",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.45,
                    ColorGroup.None,
                    Availability.Active,
                    38170,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ9070B5A"));

            // The 5A codes are split by type. 5A033, 5A324, 5A325 and 5A876 are resins in this
            // block, while 5AB92 is registered much later as a Pigment. So the code prefix does
            // not decide the type; only the first argument does.
            AddIngredient("5A033",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.4,
                    ColorGroup.None,
                    Availability.Active,
                    38171,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Hydrolan 2197"));

            AddIngredient("5AF62",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.3,
                    ColorGroup.None,
                    Availability.Active,
                    38172,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "L90084"));

            AddIngredient("5AD38",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.45,
                    ColorGroup.None,
                    Availability.Active,
                    38173,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ6813 B3B"));

            // 5A324 has the largest second argument in the resin block, 1.7. The smallest is 1.05,
            // for 5AG36 further down.
            AddIngredient("5A324",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.7,
                    ColorGroup.None,
                    Availability.Active,
                    38174,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Hydrolan 801"));

            AddIngredient("5AD21",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.45,
                    ColorGroup.None,
                    Availability.Active,
                    38175,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ6820 B3B"));

            AddIngredient("5A325",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.4,
                    ColorGroup.None,
                    Availability.Active,
                    38176,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Hydrolan 501"));

            AddIngredient("5AG26",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.3,
                    ColorGroup.None,
                    Availability.Active,
                    38177,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ6829"));

            AddIngredient("5A876",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.65,
                    ColorGroup.None,
                    Availability.Active,
                    38178,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Hydrolan 214"));

            AddIngredient("5AD62",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.45,
                    ColorGroup.None,
                    Availability.Active,
                    38179,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ6843 B3B"));

            AddIngredient("5AD68",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.3,
                    ColorGroup.None,
                    Availability.Active,
                    38180,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ6852 B3B"));

            // 5AG41 and 5AG36 carry the two lowest second arguments in the resin block, 1.12 and
            // 1.05. Registration does not follow code order here: 5AG41 is added before 5AG36 and
            // 5AG39.
            AddIngredient("5AG41",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.12,
                    ColorGroup.None,
                    Availability.Active,
                    38181,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "PBC03WA"));

            AddIngredient("5AG36",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.05,
                    ColorGroup.None,
                    Availability.Active,
                    38182,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "PR1066NHC"));

            AddIngredient("5AG39",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.5,
                    ColorGroup.None,
                    Availability.Active,
                    38183,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "POW 106NHC"));

            // 5AH01 and 5AH02 are registered before 5AF27, 5AG89 and 5AG90, so the order here is
            // neither the ordinal order kept in Toners nor any other code order. The fifth value
            // follows registration order instead: 38184 and 38185.
            AddIngredient("5AH01",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.21,
                    ColorGroup.None,
                    Availability.Active,
                    38184,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ 6909P"));

            AddIngredient("5AH02",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.25,
                    ColorGroup.None,
                    Availability.Active,
                    38185,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ6920P"));

            AddIngredient("5AF27",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.44,
                    ColorGroup.None,
                    Availability.Active,
                    38186,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "JS-568"));

            AddIngredient("5AG89",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.3,
                    ColorGroup.None,
                    Availability.Active,
                    38187,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ6911P"));

            AddIngredient("5AG90",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.3,
                    ColorGroup.None,
                    Availability.Active,
                    38188,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ6915P"));

            // 5AH08 and 5AH09 share every numeric argument, 1.4 and the constant tail. They differ
            // only in the fifth value (38189 and 38190) and the final string.
            AddIngredient("5AH08",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.4,
                    ColorGroup.None,
                    Availability.Active,
                    38189,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "ZP11194"));

            AddIngredient("5AH09",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.4,
                    ColorGroup.None,
                    Availability.Active,
                    38190,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "ZP11195"));

            // Last resin entry, at 38191. The next call, the first Pigment, continues at 38192, so
            // the resin and pigment blocks meet without a gap.
            AddIngredient("5AF76",
                new IngredientInfo(
                    IngredientType.WaterReducibleResin,
                    1.3,
                    ColorGroup.None,
                    Availability.Active,
                    38191,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SBC AQJ9010"));

            // Starts the IngredientType.Pigment block. Unlike the resins, pigments carry a colour
            // group that changes from entry to entry, such as DarkRedPurple, DullRedPurple and
            // TransparentRedYellow, and a few use ColorGroup.None. Second arguments across all
            // pigments in this method range from 2.5 (5P874) to 4 (5PA00).
            AddIngredient("5P512",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.9,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38192,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "R-900M"));

            AddIngredient("5P474",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38193,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "R-900D"));

            AddIngredient("5P989",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.65,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38194,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "AX-901K"));

            // 5P983 at 3.2 and 5P489 at 3.25 sit among the 2.65 entries 5P989 and 5P973, so
            // neighbours in the list need not have similar second arguments.
            AddIngredient("5P983",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.2,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38195,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "C-901K"));

            AddIngredient("5P973",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.65,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38196,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "AX-901B"));

            AddIngredient("5P489",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.25,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38197,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "C-109D"));

            AddIngredient("5P880",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38198,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "C-109B"));

            // 5PA00 has the highest second argument of any entry in this method, 4. It is also the
            // first pigment in the DullRedPurple group; every pigment before it is DarkRedPurple.
            AddIngredient("5PA00",
                new IngredientInfo(
                    IngredientType.Pigment,
                    4,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38199,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "AE-660K"));

            // 5PB01 is the first TransparentRedPurple pigment, and 5PA96 right after it returns to
            // DarkRedPurple. So colour groups are not arranged in contiguous runs by position.
            AddIngredient("5PB01",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.9,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38200,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "AE-781K"));

            AddIngredient("5PA96",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.6,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38201,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "AE-901K-OP"));

            AddIngredient("5P900",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.75,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38202,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "AX-781B"));

            // 5P931, 5P782 and 5P697 are the first DullRedOrange pigments, with second arguments
            // 3.35, 3.65 and 2.95.
            AddIngredient("5P931",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.35,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    38203,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "C-119D"));

            AddIngredient("5P782",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.65,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    38204,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "C-118K"));

            AddIngredient("5P697",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    38205,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD215"));

            // 5P910 and 5P911 share 3.95 and TransparentRedYellow, and differ only in the fifth
            // value and the final string.
            AddIngredient("5P910",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.95,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38206,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "ME2040PS"));

            AddIngredient("5P911",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.95,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38207,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "ME2025PS"));

            // 5P775, 5P800 and 5P672 are identical apart from code, fifth value (38208 to 38210)
            // and final string; each passes 3.05 and DarkRedPurple.
            AddIngredient("5P775",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38208,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD6005"));

            AddIngredient("5P800",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38209,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD6003"));

            AddIngredient("5P672",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38210,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD6002"));

            // 5P700, 5P645 and 5P675 are TransparentRedYellow. 5P675 passes 2.95, while the other
            // two pass 3.05, the value most entries in this stretch share.
            AddIngredient("5P700",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38211,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD 300 Pearlescent Gold"));

            AddIngredient("5P645",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38212,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD201"));

            AddIngredient("5P675",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38213,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD205"));

            AddIngredient("5P644",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.15,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38214,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD221"));

            AddIngredient("5P673",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38215,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD225"));

            AddIngredient("5P676",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38216,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD211"));

            AddIngredient("5P757",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38217,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD217"));

            // The final string of 5P651 repeats its own code instead of giving a separate name, so
            // for this entry the key and the final string are the same text.
            AddIngredient("5P651",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentBlueGreen,
                    Availability.Active,
                    38218,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "5P651"));

            // 5P651 and 5P754 are the first TransparentBlueGreen pigments. The next two, 5P698 and
            // 5P831, switch to DullBlueGreen.
            AddIngredient("5P754",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.15,
                    ColorGroup.TransparentBlueGreen,
                    Availability.Active,
                    38219,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD235"));

            AddIngredient("5P698",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DullBlueGreen,
                    Availability.Active,
                    38220,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD223"));

            AddIngredient("5P831",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DullBlueGreen,
                    Availability.Active,
                    38221,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD219"));

            AddIngredient("5P679",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38222,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD524"));

            AddIngredient("5P750",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38223,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD504"));

            // 5P898, 5P666, 5P806 and 5P772 form a DarkBluePurple run, with second arguments 3.05,
            // 2.9, 2.95 and 2.95.
            AddIngredient("5P898",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38224,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD522"));

            AddIngredient("5P666",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.9,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38225,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD502"));

            AddIngredient("5P806",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38226,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD520"));

            AddIngredient("5P772",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38227,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD500"));

            AddIngredient("5P773",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38228,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD525"));

            AddIngredient("5P755",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38229,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD323"));

            AddIngredient("5P702",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38230,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD303"));

            AddIngredient("5P941",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38231,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD422B"));

            AddIngredient("5P701",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38232,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD425B"));

            AddIngredient("5P753",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38233,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD427"));

            AddIngredient("5P805",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullBlueGreen,
                    Availability.Active,
                    38234,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD419B"));

            // 5P653 and 5P654 are the first TransparentBluePurple entries. The same group appears
            // again only for 5P548 and 5P330 further down.
            AddIngredient("5P653",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.TransparentBluePurple,
                    Availability.Active,
                    38235,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD401"));

            AddIngredient("5P654",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.TransparentBluePurple,
                    Availability.Active,
                    38236,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD402"));

            // 5PB64 is registered here, apart from most other 5PB codes, which appear from 5PB39
            // onward. Because the keys are literal strings, position in this list has no link to
            // the order in Toners.
            AddIngredient("5PB64",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38237,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD9224BOT"));

            AddIngredient("5P573",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.9,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38238,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "F10-51"));

            AddIngredient("5P838",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.2,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38239,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "M40-58SW"));

            // 5P311, 5P612, 5P523 and 5P614 are four consecutive pigments with ColorGroup.None,
            // the group the resins use. Only one later pigment, 5PB62, also uses it.
            AddIngredient("5P311",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.7,
                    ColorGroup.None,
                    Availability.Active,
                    38240,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "T20-01"));

            AddIngredient("5P612",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.8,
                    ColorGroup.None,
                    Availability.Active,
                    38241,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "T20-02"));

            AddIngredient("5P523",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.7,
                    ColorGroup.None,
                    Availability.Active,
                    38242,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "T20-03"));

            AddIngredient("5P614",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.7,
                    ColorGroup.None,
                    Availability.Active,
                    38243,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "T20-04"));

            AddIngredient("5P548",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.15,
                    ColorGroup.TransparentBluePurple,
                    Availability.Active,
                    38244,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "9612SW"));

            AddIngredient("5P330",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.9,
                    ColorGroup.TransparentBluePurple,
                    Availability.Active,
                    38245,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "9602SW"));

            // 5P874 has the lowest second argument among the pigments, 2.5.
            AddIngredient("5P874",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.5,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38246,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Miraval 95311"));

            AddIngredient("5P779",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.2,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38247,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Pyrisma T40-21 Red SW"));

            // 5AB92 is a Pigment even though it shares the 5A prefix of the resin codes registered
            // above. Its type and colour group come only from the arguments given here.
            AddIngredient("5AB92",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.8,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38248,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Xirallic T61-10SW"));

            // From here to 5PA51, every pigment passes exactly 3.1 as the second argument:
            // forty-six entries with fifth values 38249 to 38294. Across the run only the colour
            // group, the code, the fifth value and the final string vary.
            AddIngredient("5PB39",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38249,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9111-WR EXTERIOR FINE SATIN"));

            AddIngredient("5PB21",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38250,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9119-SW EXTERIOR POLAR WHITE"));

            AddIngredient("5PA40",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38251,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC 9103-SW EXTERIOR STERLING SILVER"));

            AddIngredient("5PA31",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38252,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "CRYSTAL SLIVER WHITE SERIES KC8200K"));

            AddIngredient("5PA39",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38253,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC 9153WR"));

            AddIngredient("5PA80",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38254,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "EXTERIOR PENGUIN WHITE KC98300-SW"));

            // 5PB19 and 5P914 form a TransparentRedYellow pair inside the 3.1 run. 5PB20 and
            // 5P915, right after them, form a TransparentRedPurple pair.
            AddIngredient("5PB19",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38255,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9201-SW EXTERIOR GOLD SATIN"));

            AddIngredient("5P914",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38256,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "EXTERIOR PLATINUM PEARL KC9205 SW"));

            AddIngredient("5PB20",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38257,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9221-SW EXTERIOR BLUE SATIN"));

            AddIngredient("5P915",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38258,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "EXTERIOR BLUE PEARL KC9225-SW"));

            AddIngredient("5PB07",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38259,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9211-SW"));

            AddIngredient("5PB23",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38260,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9215-SW EXTERIOR RED PIGMENT"));

            AddIngredient("5PB38",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38261,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9217-SW"));

            // 5PB45 and 5PB35 are TransparentBlueGreen. The same group reappears later for 5PB18,
            // 5PA35 and 5PB51, all also at 3.1.
            AddIngredient("5PB45",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentBlueGreen,
                    Availability.Active,
                    38262,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9231-SW EXTEIOR GREEN SATIN"));

            AddIngredient("5PB35",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentBlueGreen,
                    Availability.Active,
                    38263,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9235-SW EXTERIOR GREEN PEARL"));

            AddIngredient("5PB28",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38264,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9223-SW EXTERIOR VIOLET SATIN"));

            AddIngredient("5PB25",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullBlueGreen,
                    Availability.Active,
                    38265,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9219-SW EXTERIOR VIOLET PEARL"));

            AddIngredient("5PB36",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38266,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9524-SW"));

            AddIngredient("5P916",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38267,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "EXTERIOR WINE RED KC9504-SW"));

            // 5PB37, 5PB27, 5PB44 and 5PB24 repeat the DarkBluePurple group in four consecutive
            // calls, with fifth values 38268 to 38271.
            AddIngredient("5PB37",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38268,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9522-SW"));

            AddIngredient("5PB27",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38269,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9502-SW"));

            AddIngredient("5PB44",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38270,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9520-SW"));

            AddIngredient("5PB24",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38271,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9500-SW"));

            AddIngredient("5PB52",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38272,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9505-SW"));

            AddIngredient("5PB46",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38273,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9323-SW"));

            AddIngredient("5PB40",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38274,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9303-WR"));

            AddIngredient("5PB26",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38275,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "EXTERIOR FINE SATIN KC9108-SW"));

            AddIngredient("5PA63",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38276,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC820M5-Red Pearl High chroma SW"));

            AddIngredient("5PA59",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38277,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Exterior Green satin Gold KC9327 SW"));

            AddIngredient("5P858",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38278,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Exterior Green Brigh Gold KC9307 SW"));

            AddIngredient("5PA92",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38279,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));

            AddIngredient("5PB22",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38280,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SyaKarp 835R5-SW"));

            AddIngredient("5PB18",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentBlueGreen,
                    Availability.Active,
                    38281,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SyaKarp 835R7-SW"));

            AddIngredient("5PB47",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullBlueGreen,
                    Availability.Active,
                    38282,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "SyaKarp 835R3-SW"));

            AddIngredient("5PA91",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38283,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));

            AddIngredient("5PB49",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38284,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "XillaMaya F60-51 SW Radiant Red"));

            AddIngredient("5PB48",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkBluePurple,
                    Availability.Active,
                    38285,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "XillaMaya F60-50 SW Fireside Copper"));

            AddIngredient("5PB34",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38286,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "XillaMaya T60-20 SW Sunbeam Gold"));

            AddIngredient("5PA35",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentBlueGreen,
                    Availability.Active,
                    38287,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "XillaMaya T60-24 SW Stellar Green"));

            AddIngredient("5PB51",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentBlueGreen,
                    Availability.Active,
                    38288,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "XillaMaya T60-25 SW Cosmic Turquoise"));

            AddIngredient("5PA86",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38289,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "XillaMaya T60-21 SW Solaris Red"));

            AddIngredient("5PB50",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38290,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "XillaMaya T60-23 SW Galaxy Blue"));

            AddIngredient("5PB33",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38291,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "XillaMaya T60-10 SW Crystal Silver"));

            // 5PB54 returns to DarkRedPurple, the group shared by the earliest pigments, and still
            // passes 3.1 like the rest of this run.
            AddIngredient("5PB54",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38292,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "T50-10"));

            // 5PB62 is the last pigment with ColorGroup.None, and the only one in the 3.1 run to
            // have it.
            AddIngredient("5PB62",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.None,
                    Availability.Active,
                    38293,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC19818D"));

            // 5PA51 closes the 3.1 run and the main pigment block at 38294. The pigments
            // registered after the colorants (5P967, 5P671 and 5P058) fall outside this block.
            AddIngredient("5PA51",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.1,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38294,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "KC9302-SW"));

            // Starts the IngredientType.Colorant block: twenty-nine entries with fifth values
            // 38295 to 38323. Their second arguments are lower than the pigments', from 1.01
            // (5XT83) to 2.2 (5UC55), and each carries a colour group as the pigments do.
            AddIngredient("5XS89",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.15,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    38295,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "BLACK WBKT787"));

            AddIngredient("5XS83",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.15,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38296,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Yellow WYT757"));

            // 5XS87 passes 1.55, while the DullRedPurple colorants next to it pass 1.08 to 1.14.
            // 5XS70 and 5XS71 further down share the same 1.55.
            AddIngredient("5XS87",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.55,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38297,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Red WRT781"));

            AddIngredient("5XS86",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.08,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38298,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Red WRT788"));

            AddIngredient("5XS90",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.12,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38299,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Red WRT789"));

            AddIngredient("5XS85",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.14,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38300,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Red WR726"));

            AddIngredient("5XS84",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.08,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38301,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Red WR727"));

            AddIngredient("5XS88",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.21,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38302,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Blue WBT415"));

            AddIngredient("5XT81",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.1,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38303,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "BLUE WBT416"));

            AddIngredient("5XS82",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.23,
                    ColorGroup.TransparentBlueGreen,
                    Availability.Active,
                    38304,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Green WG779"));

            AddIngredient("5XS81",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.08,
                    ColorGroup.DullBlueGreen,
                    Availability.Active,
                    38305,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Purple WV732B"));

            AddIngredient("5XS70",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.55,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38306,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Yellow WYT 782"));

            // 5XS71 is the only entry in this method with ColorGroup.OrangeYellow.
            AddIngredient("5XS71",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.55,
                    ColorGroup.OrangeYellow,
                    Availability.Active,
                    38307,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Orange WOT 783"));

            AddIngredient("5XT82",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.02,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38308,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "RED WRE756"));

            AddIngredient("5XT83",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.01,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38309,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "YELLOW WY658"));

            AddIngredient("5XT84",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.02,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    38310,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "BLACK WBK887"));

            AddIngredient("5XT85",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.02,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38311,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "RED WR672"));

            // Hyphenated codes are not tied to one type: P60-BJS-184 and P60-BJS-189 are
            // Colorants, while the P60-CJS codes are Base entries and the P645-CJS codes are
            // Binders. Both of these are DullRedOrange, with 1.14 and 1.15.
            AddIngredient("P60-BJS-184",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.14,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    38312,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB Super Black"));

            AddIngredient("P60-BJS-189",
               new IngredientInfo(
                   IngredientType.Colorant,
                   1.15,
                   ColorGroup.DullRedOrange,
                   Availability.Active,
                   38313,
                   false,
                   0D,
                   0,
                   0,
                   0,
                   1,
                   "WB Black paste"));

            // The second argument is written as 1.20; as a double literal it equals 1.2, so the
            // trailing zero has no effect.
            AddIngredient("5XT72",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.20,
                    ColorGroup.TransparentRedPurple,
                    Availability.Active,
                    38314,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "COLANYL BLUE B2G 132-CN"));

            AddIngredient("5X125",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.98,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38315,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "COLANYL OXIDE YELLOW R 132-CN"));

            AddIngredient("5UF77",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.26,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    38316,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Colanyl Black N131-CN"));

            AddIngredient("5UB84",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.16,
                    ColorGroup.DullBlueGreen,
                    Availability.Active,
                    38317,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Colanyl Violet RL 131-CN"));

            AddIngredient("5X088",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.14,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38318,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "COLANYL RED FGR 131-CN"));

            // 1.115 is the only second argument in this method with three decimals. It is an
            // ordinary double literal and is treated like the others.
            AddIngredient("5UB86",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.115,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38319,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "RED E3B 130-CN"));

            // 5XM59 is a DarkRedPurple colorant with 1.84. The later colorants 650-WJS-10028 and
            // 60-WJS-104 share that group, with 1.79.
            AddIngredient("5XM59",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.84,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    38320,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "COLANYL White TQ 100-CN"));

            AddIngredient("5U175",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.18,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38321,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Colanyl Yellow HR 130-CN"));

            AddIngredient("5UC55",
                new IngredientInfo(
                    IngredientType.Colorant,
                    2.2,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    38322,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "COLANYL OXIDE REDB 130-01-CN"));

            // Last colorant in the unbroken run, at 38323. The two solvents that follow take 38324
            // and 38325.
            AddIngredient("5UC56",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.8,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    38323,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "COLANYL OXIDE YELLOW R 131-01-CN"));

            // The two IngredientType.Solvent entries, 7G026 and 7Z040, use ColorGroup.White with 0
            // in the ninth position. 7Z040, at 38325, ends the run of consecutive fifth values
            // that began at 38163.
            AddIngredient("7G026",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95,
                    ColorGroup.White,
                    Availability.Active,
                    38324,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "DPM"));

            AddIngredient("7Z040",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1,
                    ColorGroup.White,
                    Availability.Active,
                    38325,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "D.I water"));

            // The fifth value jumps here from 38325 to 38500, then rises by one per call through
            // 38520 at the last block Binder. The ninth argument is back at 0.1 because these are
            // Base entries again.
            AddIngredient("6S017",
                new IngredientInfo(
                    IngredientType.Base,
                    2.2,
                    ColorGroup.White,
                    Availability.Active,
                    38500,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "Sylysia 250N"));

            AddIngredient("7G004",
                new IngredientInfo(
                    IngredientType.Base,
                    0.9,
                    ColorGroup.White,
                    Availability.Active,
                    38501,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "Glycol Ether EB/Butyl Cellosolve"));

            AddIngredient("7G034",
                new IngredientInfo(
                    IngredientType.Base,
                    0.91,
                    ColorGroup.White,
                    Availability.Active,
                    38502,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "Dowanol DPNB Glycol Ether"));

            AddIngredient("8E890",
                new IngredientInfo(
                    IngredientType.Base,
                    1.05,
                    ColorGroup.White,
                    Availability.Active,
                    38503,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "BYK 192"));

            AddIngredient("8S279",
                new IngredientInfo(
                    IngredientType.Base,
                    0.99,
                    ColorGroup.White,
                    Availability.Active,
                    38504,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "BYK-323"));

            AddIngredient("8S470",
                new IngredientInfo(
                    IngredientType.Base,
                    1.02,
                    ColorGroup.White,
                    Availability.Active,
                    38505,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "TEGO WET 280"));

            AddIngredient("8T668",
                new IngredientInfo(
                    IngredientType.Base,
                    1.05,
                    ColorGroup.White,
                    Availability.Active,
                    38506,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "ACRYSOL RM-998 RHEOLOGY MODIFIER"));

            AddIngredient("8T669",
                new IngredientInfo(
                    IngredientType.Base,
                    1.14,
                    ColorGroup.White,
                    Availability.Active,
                    38507,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "VP DISP. WF 7620"));

            // P50-CJS-10064 and the P60-CJS codes after it are Base entries, like the opening
            // P60-CJS-191, all with 0.1. P60-CJS-197, at 38513, ends this Base run.
            AddIngredient("P50-CJS-10064",
                new IngredientInfo(
                    IngredientType.Base,
                    1.01,
                    ColorGroup.White,
                    Availability.Active,
                    38508,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "30-HV30 SOLUTION"));

            AddIngredient("P60-CJS-110",
                new IngredientInfo(
                    IngredientType.Base,
                    0.99,
                    ColorGroup.White,
                    Availability.Active,
                    38509,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "40-AQ-870 SOLUTION"));

            AddIngredient("P60-CJS-111",
                new IngredientInfo(
                    IngredientType.Base,
                    0.99,
                    ColorGroup.White,
                    Availability.Active,
                    38510,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "30-AQ-600 SOLUTION"));

            AddIngredient("P60-CJS-123",
                new IngredientInfo(
                    IngredientType.Base,
                    0.97,
                    ColorGroup.White,
                    Availability.Active,
                    38511,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "50-8T616"));

            AddIngredient("P60-CJS-158",
                new IngredientInfo(
                    IngredientType.Base,
                    1.02,
                    ColorGroup.White,
                    Availability.Active,
                    38512,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "50-1130"));

            AddIngredient("P60-CJS-197",
                new IngredientInfo(
                    IngredientType.Base,
                    0.96,
                    ColorGroup.White,
                    Availability.Active,
                    38513,
                    false,
                    0D,
                    0,
                    0.1,
                    0,
                    1,
                    "25-P2100W Intermedia"));

            // Starts the IngredientType.Binder block: seven entries from 38514 to 38520, all
            // ColorGroup.White with 0 in the ninth position and second arguments between 1.01 and
            // 1.05.
            AddIngredient("P645-CJS-235",
                new IngredientInfo(
                    IngredientType.Binder,
                    1.05,
                    ColorGroup.White,
                    Availability.Active,
                    38514,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB HB Basecoat Intermediate"));

            AddIngredient("P645-CJS-243",
                new IngredientInfo(
                    IngredientType.Binder,
                    1.04,
                    ColorGroup.White,
                    Availability.Active,
                    38515,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB HB LG-B"));

            AddIngredient("P645-CJS-244",
                new IngredientInfo(
                    IngredientType.Binder,
                    1.03,
                    ColorGroup.White,
                    Availability.Active,
                    38516,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB HB HG-B"));

            AddIngredient("P645-CJS-261",
                new IngredientInfo(
                    IngredientType.Binder,
                    1.03,
                    ColorGroup.White,
                    Availability.Active,
                    38517,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB HB Monocoat Base"));

            // This entry and P645-CJS-406 (at 38520) have the same final string and the same
            // numbers except the fifth value. As with the earlier pair, only the code key and that
            // integer separate them.
            AddIngredient("P645-CJS-295",
                new IngredientInfo(
                    IngredientType.Binder,
                    1.01,
                    ColorGroup.White,
                    Availability.Active,
                    38518,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB HB Monocoat Clear"));

            AddIngredient("P645-CJS-314",
                new IngredientInfo(
                    IngredientType.Binder,
                    1.01,
                    ColorGroup.White,
                    Availability.Active,
                    38519,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB 1K HB Basecoat Intermediate"));

            // Last of the seven block Binders. 645-CJS-231, near the end of the method, is another
            // Binder outside this block.
            AddIngredient("P645-CJS-406",
                new IngredientInfo(
                    IngredientType.Binder,
                    1.01,
                    ColorGroup.White,
                    Availability.Active,
                    38520,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB HB Monocoat Clear"));

            // 5P967 is a Pigment registered after the binders, with fifth value 38535, 15 above
            // 38520. The shown values keep rising but are not consecutive here.
            AddIngredient("5P967",
                new IngredientInfo(
                    IngredientType.Pigment,
                    2.95,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    38535,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "C-119S"));

            // 5P671 jumps to 41121. From this call through 60-BJS-109, the fifth value rises by
            // two each time, from 41121 to 41159.
            AddIngredient("5P671",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.05,
                    ColorGroup.DullRedPurple,
                    Availability.Active,
                    41121,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "FWD302 SATIN GOLD"));

            // A second Base run begins here, passing 0.15 in the ninth position instead of the 0.1
            // used by the earlier Base entries. It lasts through 4W300 at 41157, and the later
            // 60-WJS-149 also uses 0.15.
            AddIngredient("6M150",
                new IngredientInfo(
                    IngredientType.Base,
                    0.86,
                    ColorGroup.White,
                    Availability.Active,
                    41123,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "PROPYLTEX 325S"));

            AddIngredient("6M101",
                new IngredientInfo(
                    IngredientType.Base,
                    0.86,
                    ColorGroup.White,
                    Availability.Active,
                    41125,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "PROPYLTEX 270S"));

            AddIngredient("6M114",
                new IngredientInfo(
                    IngredientType.Base,
                    0.86,
                    ColorGroup.White,
                    Availability.Active,
                    41127,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "PROPYLTEX 200SF"));

            AddIngredient("6M018",
                new IngredientInfo(
                    IngredientType.Base,
                    0.86,
                    ColorGroup.White,
                    Availability.Active,
                    41129,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "PROPYLTEX 200S"));

            AddIngredient("6M017",
                new IngredientInfo(
                    IngredientType.Base,
                    0.86,
                    ColorGroup.White,
                    Availability.Active,
                    41131,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "PROPYLTEX 140S"));

            // 6M013 through 6M201 all pass 1.17, while the five entries before them pass 0.86.
            // Because their numbers are identical, only the code, the fifth value and the final
            // string tell these eight apart.
            AddIngredient("6M013",
                new IngredientInfo(
                    IngredientType.Base,
                    1.17,
                    ColorGroup.White,
                    Availability.Active,
                    41133,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "SUNPMMA-S50"));

            AddIngredient("6M188",
                new IngredientInfo(
                    IngredientType.Base,
                    1.17,
                    ColorGroup.White,
                    Availability.Active,
                    41135,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "SUNPMMA-S100"));

            AddIngredient("6M147",
                new IngredientInfo(
                    IngredientType.Base,
                    1.17,
                    ColorGroup.White,
                    Availability.Active,
                    41137,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "SUNPMMA-S150"));

            AddIngredient("6M167",
                new IngredientInfo(
                    IngredientType.Base,
                    1.17,
                    ColorGroup.White,
                    Availability.Active,
                    41139,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "SUNPMMA-S200"));

            AddIngredient("6M034",
                new IngredientInfo(
                    IngredientType.Base,
                    1.17,
                    ColorGroup.White,
                    Availability.Active,
                    41141,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "SUNPMMA-S250"));

            AddIngredient("6M187",
                new IngredientInfo(
                    IngredientType.Base,
                    1.17,
                    ColorGroup.White,
                    Availability.Active,
                    41143,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "SUNPMMA-S300"));

            AddIngredient("6M008",
                new IngredientInfo(
                    IngredientType.Base,
                    1.17,
                    ColorGroup.White,
                    Availability.Active,
                    41145,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "SUNPMMA-S400"));

            AddIngredient("6M201",
                new IngredientInfo(
                    IngredientType.Base,
                    1.17,
                    ColorGroup.White,
                    Availability.Active,
                    41147,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "SUNPMMA-S500"));

            AddIngredient("8HE85",
                new IngredientInfo(
                    IngredientType.Base,
                    1.04,
                    ColorGroup.White,
                    Availability.Active,
                    41149,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "ADD-080"));

            // 6M069, 6M272 and 6M015 share 1.47. Like the rest of this run, they are Base entries
            // with 0.15.
            AddIngredient("6M069",
                new IngredientInfo(
                    IngredientType.Base,
                    1.47,
                    ColorGroup.White,
                    Availability.Active,
                    41151,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "PERGOPAK M4"));

            AddIngredient("6M272",
                new IngredientInfo(
                    IngredientType.Base,
                    1.47,
                    ColorGroup.White,
                    Availability.Active,
                    41153,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "PERGOPAK M5"));

            AddIngredient("6M015",
                new IngredientInfo(
                    IngredientType.Base,
                    1.47,
                    ColorGroup.White,
                    Availability.Active,
                    41155,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "PERGOPAK M3"));

            // 4W300 ends the 0.15 run at 41157, with a second argument of 1, the same as 4W462 in
            // the opening Base run.
            AddIngredient("4W300",
                new IngredientInfo(
                    IngredientType.Base,
                    1,
                    ColorGroup.White,
                    Availability.Active,
                    41157,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "AQUACER 513"));

            // 60-BJS-109 is a Colorant registered outside the main colorant block, DullRedOrange
            // like P60-BJS-184 and P60-BJS-189. Its fifth value, 41159, ends the step-two
            // sequence, and the next call jumps to 42681.
            AddIngredient("60-BJS-109",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.09,
                    ColorGroup.DullRedOrange,
                    Availability.Active,
                    41159,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB HB BLACK COLOR PASTE"));

            // 650-WJS-10028 starts a new step-two sequence, 42681 to 42687 over four calls, before
            // the last two entries jump to 42811 and 42813.
            AddIngredient("650-WJS-10028",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.79,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    42681,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB KB PRIMER PASTE"));

            // 7G021 is the only IngredientType.Additive entry in this method. It is White with 0
            // in the ninth position, like the Solvent entries.
            AddIngredient("7G021",
                new IngredientInfo(
                    IngredientType.Additive,
                    0.92,
                    ColorGroup.White,
                    Availability.Active,
                    42683,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "DOWANOL PM GLYCOL ETHER STD GRADE"));

            // 645-CJS-231 is a Binder outside the seven-entry Binder block, at 42685. Its 1.06 is
            // slightly above that block's range of 1.01 to 1.05.
            AddIngredient("645-CJS-231",
                new IngredientInfo(
                    IngredientType.Binder,
                    1.06,
                    ColorGroup.White,
                    Availability.Active,
                    42685,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "Pike Silver Base Clear"));

            // 60-WJS-149 is the last Base entry and uses 0.15 like the second Base run. Its second
            // argument, 1.73, is the highest of any entry with 0.15.
            AddIngredient("60-WJS-149",
                new IngredientInfo(
                    IngredientType.Base,
                    1.73,
                    ColorGroup.White,
                    Availability.Active,
                    42687,
                    false,
                    0D,
                    0,
                    0.15,
                    0,
                    1,
                    "Powder Paste"));

            // 5P058, at 42811, is the last Pigment registered. It is TransparentRedYellow with
            // 3.2, the same pair of values as 5P838.
            AddIngredient("5P058",
                new IngredientInfo(
                    IngredientType.Pigment,
                    3.2,
                    ColorGroup.TransparentRedYellow,
                    Availability.Active,
                    42811,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "IRIODIN 9201 RUTILE FINE GOLD WR"));

            // This final registration, at 42813, has the highest fifth value in the method. It
            // matches 650-WJS-10028 in type, second argument (1.79) and colour group, and differs
            // only in code, fifth value and final string.
            AddIngredient("60-WJS-104",
                new IngredientInfo(
                    IngredientType.Colorant,
                    1.79,
                    ColorGroup.DarkRedPurple,
                    Availability.Active,
                    42813,
                    false,
                    0D,
                    0,
                    0,
                    0,
                    1,
                    "WB WHITE PASTE"));
        }

        /// <summary>
        /// Initializes colorant subsets in this product family.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }

        #endregion protected methods - override
    }
}
