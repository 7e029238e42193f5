/*
 * Builds one colour data product from an embedded resource, a fixed table of pigment ingredients
 * and four named subsets of those ingredients. The static constructor reads the resource once into
 * the static ProductStream byte array. Each instance constructor wraps that same array in a new
 * MemoryStream inside a DecodeContext, which goes to ProductFamily along with id 1701. It then
 * registers BELTALIOSAFamilyFormulationSettings as the IFormulationSettings service.
 * InitializeIngredients registers 48 IngredientInfo entries keyed by the string constants in
 * Toners. InitializeSubsets groups keys into named lists, and every key a subset names is one of
 * those registered entries.
 */
namespace JALRILIX.Products
{
    using System;
    using System.IO;
    using System.Reflection;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// DataProduct Class for K&S Data Product
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class BELTALIOSAFamily : ProductFamily
    {
        #region Fields

        /// <summary>
        /// Byte field for Data Product stream
        /// </summary>
        private static readonly byte[] ProductStream;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes static members of the <see cref="BELTALIOSAFamily" /> class.
        /// </summary>
        /// <exception cref="ProductProfileInitializationException">
        /// ProductProfileInitializationException: Thrown when unable to locate K&S data product manifest file.
        /// </exception>
        static BELTALIOSAFamily()
        {
            // The lookup uses this exact manifest name with no namespace prefix, so the resource
            // must be embedded in the executing assembly under exactly this name. The 1701 in it
            // matches the id the instance constructor passes to ProductFamily.
            string resourceName = "1701.product";

            // GetManifestResourceStream returns null rather than throwing when no resource has
            // this name, which is why the null test follows. The using block disposes the stream
            // once its bytes have been read. Instances never reopen it, because each one builds
            // its own MemoryStream over the static array.
            using (Stream str = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // A missing resource throws from the static constructor, so the runtime wraps the
                // exception in a TypeInitializationException. Every later use of BELTALIOSAFamily
                // in the same application domain then fails the same way, because a static
                // constructor is not run again.
                if (str == null)
                {
                    // Could not locate the manifest file, throw exception
                    throw new ProductProfileInitializationException(
                        string.Format(
                        "Cannot locate K&S data product file in assembly resource with name {0}.",
                        resourceName),
                        false,
                        null);
                }
                else
                {
                    // Read stream into a byte array, was throwing exceptions on ProductFamily initialization since Memory Stream is non-seekable.
                    ProductStream = new byte[str.Length];
                    // The array is sized from str.Length, so the stream must report a length, and
                    // Read asks for that whole length from offset 0. The Array.Copy that follows
                    // moves bytes 8 through the end down to index 2 of the same array, and
                    // Array.Copy handles the overlap as if it copied through a temporary buffer.
                    // Example with 20 bytes: bytes 8..19 land at 2..13, bytes 0 and 1 stay, and
                    // bytes 14..19 keep their old values. The length stays 20.
                    str.Read(ProductStream, 0, ProductStream.Length);

                    // Shift for hiding issue, for some reason the first 8 byte field appears in column B of the eaDataPrototypeCategory appears empty, have to shift it.
                    Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BELTALIOSAFamily" /> class.
        /// </summary>
        internal BELTALIOSAFamily()
            : base(1701, "BELTALIO SA Family", "FKPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Register Services
            this.RegisterServiceByType<IFormulationSettings, BELTALIOSAFamilyFormulationSettings>();
        }

        #endregion

        /// <summary>
        /// Contains Ingredient lookup Key string constants.
        /// </summary>
        internal static class Toners
        {
            #region Velio Original Ingredients
            /// <summary>
            /// These seven keys are the only ones InitializeIngredients registers through
            /// AddIngredient; every other key goes through UpdateIngredient. Each constant's value
            /// is its own name without the leading underscore, and that string is the key shared by
            /// the ingredient table and the subset lists. Each trailing comment repeats the
            /// description argument given for that key.
            /// </summary>
            internal const string _SB5004 = "SB5004"; // BELTALIO MONASTRAL BLUE 15:2 BASE
            internal const string _SQ1039 = "SQ1039"; // BELTALIO NOVOPERM ORANGE HL70
            internal const string _ST1398 = "ST1398"; // BELTALIO TRONOX CR-880 WHITE BASE
            internal const string _ST1487 = "ST1487"; // BELTALIO TBAR CR-826 WHITE BASE
            internal const string _ST5169 = "ST5169"; // BELTALIO TRONOX CR-826 WHITE BASE
            internal const string _SY1060 = "SY1060"; // BELTALIO BAYFERROX 920 BASE
            internal const string _SY1163 = "SY1163"; // BELTALIO TIPAQUE YELLOW TY-50 BASE
            #endregion

            /// <summary>
            /// Keys from here on are registered through UpdateIngredient. They run in alphabetical
            /// order, just like the seven above.
            /// </summary>
            internal const string _SB0672 = "SB0672"; // POLYCON HELIOGEN BLUE L6700F BASE
            internal const string _SB0836 = "SB0836"; // BELTALIO CHOKSI BLUE15:3 BASE
            internal const string _SB0876 = "SB0876"; // BELTALIO BLUE 211 BASE
            /// <summary>
            /// _SB0879 is the only key whose IngredientInfo uses ColorGroup.BlueGreen.
            /// </summary>
            internal const string _SB0879 = "SB0879"; // BELTALIO TURQUOISE BLUE 424
            internal const string _SB1004 = "SB1004"; // BELTALIO BLUE 385 BASE
            internal const string _SB5572 = "SB5572"; // POLYCON HELIOGEN BLUE L6901F BASE
            /// <summary>
            /// _SB5644 and _SB1004 carry the same description but are separate keys with different
            /// first numbers, 1.57 and 1.66, and different integers, 38809 and 38806. Both appear
            /// in Non Premium, CAS 1050 and Premium.
            /// </summary>
            internal const string _SB5644 = "SB5644"; // BELTALIO BLUE 385 BASE
            internal const string _SC0644 = "SC0644"; // POLYCON SPECIAL BLACK 4 BASE
            internal const string _SC0845 = "SC0845"; // BELTALIO SPECIAL BLACK 4 BASE
            /// <summary>
            /// _SC5583 is listed by CAS 1050 alone among the four subsets.
            /// </summary>
            internal const string _SC5583 = "SC5583"; // BELTALIO PALIOGEN BLACK L0086 BASE
            /// <summary>
            /// _SC5614 sits in alphabetical place here but is registered last in
            /// InitializeIngredients, with an integer outside the run its neighbours use. Only Non
            /// Premium and Backing coat list it, each as the final entry.
            /// </summary>
            internal const string _SC5614 = "SC5614"; // Beltalio Carbon Black Monarch 280 Base
            internal const string _SG0831 = "SG0831"; // BELTALIO CHROME OXIDE GREEN GN-M BASE
            internal const string _SG0837 = "SG0837"; // BELTALIO CHOKSI GREEN G BASE
            internal const string _SG0875 = "SG0875"; // BELTALIO NEWPORT GREEN 187Z BASE
            internal const string _SG0996 = "SG0996"; // BELTALIO SHERWOOD GREEN 5A BASE
            internal const string _SG5568 = "SG5568"; // BELTALIO GREEN 30C659 BASE
            internal const string _SN0833 = "SN0833"; // BELTALIO BLACK IRON OXIDE 303T BASE
            /// <summary>
            /// _SN0971 is the first of the two keys passed after PhysicalModel.KubelkaMunk in every
            /// DefineSubset call, and every subset list also contains it.
            /// </summary>
            internal const string _SN0971 = "SN0971"; // BELTALIO BLACK 430 BASE
            internal const string _SN1337 = "SN1337"; // BELTALIO BLACK 411A BASE
            internal const string _SN1806 = "SN1806"; // BELTALIO BLACK 10C909Z BASE
            /// <summary>
            /// _SN5622 and _SN1337 share a description and the first number 1.72 but keep separate
            /// integers, 38822 and 38820. Each of the four subsets lists both keys.
            /// </summary>
            internal const string _SN5622 = "SN5622"; // BELTALIO BLACK 411A BASE
            internal const string _SQ0689 = "SQ0689"; // BELTALIO IRGAZIN ORANGE L2890HD BASE
            internal const string _SR0643 = "SR0643"; // POLYCON CINQUASIA RED BASE
            internal const string _SR0681 = "SR0681"; // POLYCON IRGAZIN RED 2030 BASE
            internal const string _SR0820 = "SR0820"; // BELTALIO RED OXIDE RO8097 BASE
            internal const string _SR0821 = "SR0821"; // BELTALIO RED OXIDE RO3097 BASE
            internal const string _SR0880 = "SR0880"; // BELTALIO RED 110M BASE
            internal const string _SR0881 = "SR0881"; // BELTALIO RED 130M BASE
            internal const string _SR0882 = "SR0882"; // BELTALIO RED 180M BASE
            internal const string _SR0977 = "SR0977"; // BELTALIO CINILEX RED SR2P BASE
            internal const string _SR1211 = "SR1211"; // BELTALIO HOSTAPERM PINK E BASE
            /// <summary>
            /// _ST5201 is the second trailing key in every DefineSubset call. It is also the only
            /// one of the four white keys that any subset lists.
            /// </summary>
            internal const string _ST5201 = "ST5201"; // POLYCON TRONOX CR-880 WHITE BASE
            /// <summary>
            /// _SV0835 is the only key whose IngredientInfo uses ColorGroup.Violet.
            /// </summary>
            internal const string _SV0835 = "SV0835"; // BELTALIO CHOKSI VIOLET 23 BASE
            /// <summary>
            /// _SY0840 and _SY0859 below appear only in the Backing coat subset.
            /// </summary>
            internal const string _SY0840 = "SY0840"; // BELTALIO YELLOW OXIDE 420 BASE
            internal const string _SY0859 = "SY0859"; // POLYCON BAYFERROX YELLOW 420 BASE
            internal const string _SY0860 = "SY0860"; // BELTALIO HONEY YELLOW 193 BASE
            internal const string _SY0873 = "SY0873"; // BELTALIO FERRO TAN V-9117 BASE
            internal const string _SY0878 = "SY0878"; // BELTALIO DCC YELLOW 2094 BASE
            internal const string _SY0951 = "SY0951"; // BELTALIO BRIGHT GOLDEN YELLOW V-9118 BASE
            internal const string _SY1827 = "SY1827"; // BELTALIO DCC YELLOW 3GLM BASE
            internal const string _SY5052 = "SY5052"; // BELTALIO DCC YELLOW 2GLMA BASE
        }

        /// <summary>
        /// Initializes the Ingredient collection for this Data Product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // IngredientInfo is built positionally: IngredientType, a fractional number,
            // ColorGroup, Availability, an integer, a bool, four zeros, 1.0 and the description.
            // Across the AddIngredient and UpdateIngredient calls together, the integer rises by
            // one in alphabetical key order. So _SB5004 gets 38807, between _SB1004's 38806 and
            // _SB5572's 38808 further down.
            this.AddIngredient(Toners._SB5004, new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Blue, Availability.VELIO, 38807, false, 0, 0, 0, 0, 1.0, "BELTALIO MONASTRAL BLUE 15:2 BASE"));
            this.AddIngredient(Toners._SQ1039, new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.OrangeRed, Availability.VELIO, 38824, false, 0, 0, 0, 0, 1.0, "BELTALIO NOVOPERM ORANGE HL70"));
            // The three white entries in this region use the first numbers 1.84, 1.85 and 1.84 and
            // the consecutive integers 38834 to 38836. These come directly before _ST5201's 38837
            // in the update calls.
            this.AddIngredient(Toners._ST1398, new IngredientInfo(IngredientType.Pigment, 1.84, ColorGroup.White, Availability.VELIO, 38834, false, 0, 0, 0, 0, 1.0, "BELTALIO TRONOX CR-880 WHITE BASE"));
            this.AddIngredient(Toners._ST1487, new IngredientInfo(IngredientType.Pigment, 1.85, ColorGroup.White, Availability.VELIO, 38835, false, 0, 0, 0, 0, 1.0, "BELTALIO TBAR CR-826 WHITE BASE"));
            this.AddIngredient(Toners._ST5169, new IngredientInfo(IngredientType.Pigment, 1.84, ColorGroup.White, Availability.VELIO, 38836, false, 0, 0, 0, 0, 1.0, "BELTALIO TRONOX CR-826 WHITE BASE"));
            this.AddIngredient(Toners._SY1060, new IngredientInfo(IngredientType.Pigment, 1.38, ColorGroup.Yellow, Availability.VELIO, 38845, false, 0, 0, 0, 0, 1.0, "BELTALIO BAYFERROX 920 BASE"));
            this.AddIngredient(Toners._SY1163, new IngredientInfo(IngredientType.Pigment, 1.67, ColorGroup.Yellow, Availability.VELIO, 38846, false, 0, 0, 0, 0, 1.0, "BELTALIO TIPAQUE YELLOW TY-50 BASE"));
            // Every entry from here on goes through UpdateIngredient, after all seven
            // AddIngredient calls. Within these calls the order follows the Toners keys
            // alphabetically, up to _SY5052.
            this.UpdateIngredient(Toners._SB0672, new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Blue, Availability.VELIO, 38802, false, 0, 0, 0, 0, 1.0, "POLYCON HELIOGEN BLUE L6700F BASE"));
            this.UpdateIngredient(Toners._SB0836, new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Blue, Availability.VELIO, 38803, false, 0, 0, 0, 0, 1.0, "BELTALIO CHOKSI BLUE15:3 BASE"));
            this.UpdateIngredient(Toners._SB0876, new IngredientInfo(IngredientType.Pigment, 1.69, ColorGroup.Blue, Availability.VELIO, 38804, false, 0, 0, 0, 0, 1.0, "BELTALIO BLUE 211 BASE"));
            this.UpdateIngredient(Toners._SB0879, new IngredientInfo(IngredientType.Pigment, 1.61, ColorGroup.BlueGreen, Availability.VELIO, 38805, false, 0, 0, 0, 0, 1.0, "BELTALIO TURQUOISE BLUE 424"));
            this.UpdateIngredient(Toners._SB1004, new IngredientInfo(IngredientType.Pigment, 1.66, ColorGroup.Blue, Availability.VELIO, 38806, false, 0, 0, 0, 0, 1.0, "BELTALIO BLUE 385 BASE"));
            this.UpdateIngredient(Toners._SB5572, new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Blue, Availability.VELIO, 38808, false, 0, 0, 0, 0, 1.0, "POLYCON HELIOGEN BLUE L6901F BASE"));
            this.UpdateIngredient(Toners._SB5644, new IngredientInfo(IngredientType.Pigment, 1.57, ColorGroup.Blue, Availability.VELIO, 38809, false, 0, 0, 0, 0, 1.0, "BELTALIO BLUE 385 BASE"));
            this.UpdateIngredient(Toners._SC0644, new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.VELIO, 38810, false, 0, 0, 0, 0, 1.0, "POLYCON SPECIAL BLACK 4 BASE"));
            this.UpdateIngredient(Toners._SC0845, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Black, Availability.VELIO, 38811, false, 0, 0, 0, 0, 1.0, "BELTALIO SPECIAL BLACK 4 BASE"));
            this.UpdateIngredient(Toners._SC5583, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Black, Availability.VELIO, 38812, false, 0, 0, 0, 0, 1.0, "BELTALIO PALIOGEN BLACK L0086 BASE"));
            this.UpdateIngredient(Toners._SG0831, new IngredientInfo(IngredientType.Pigment, 1.69, ColorGroup.Green, Availability.VELIO, 38813, false, 0, 0, 0, 0, 1.0, "BELTALIO CHROME OXIDE GREEN GN-M BASE"));
            this.UpdateIngredient(Toners._SG0837, new IngredientInfo(IngredientType.Pigment, 1.08, ColorGroup.Green, Availability.VELIO, 38814, false, 0, 0, 0, 0, 1.0, "BELTALIO CHOKSI GREEN G BASE"));
            this.UpdateIngredient(Toners._SG0875, new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.Green, Availability.VELIO, 38815, false, 0, 0, 0, 0, 1.0, "BELTALIO NEWPORT GREEN 187Z BASE"));
            this.UpdateIngredient(Toners._SG0996, new IngredientInfo(IngredientType.Pigment, 1.71, ColorGroup.Green, Availability.VELIO, 38816, false, 0, 0, 0, 0, 1.0, "BELTALIO SHERWOOD GREEN 5A BASE"));
            // _SG5568 has the largest first number in the table, 2.04; the next largest is
            // _SN0833's 1.92.
            this.UpdateIngredient(Toners._SG5568, new IngredientInfo(IngredientType.Pigment, 2.04, ColorGroup.Green, Availability.VELIO, 38817, false, 0, 0, 0, 0, 1.0, "BELTALIO GREEN 30C659 BASE"));
            this.UpdateIngredient(Toners._SN0833, new IngredientInfo(IngredientType.Pigment, 1.92, ColorGroup.Black, Availability.VELIO, 38818, false, 0, 0, 0, 0, 1.0, "BELTALIO BLACK IRON OXIDE 303T BASE"));
            // This is the IngredientInfo for _SN0971, the key that every DefineSubset call names
            // as its first trailing argument.
            this.UpdateIngredient(Toners._SN0971, new IngredientInfo(IngredientType.Pigment, 1.73, ColorGroup.Black, Availability.VELIO, 38819, false, 0, 0, 0, 0, 1.0, "BELTALIO BLACK 430 BASE"));
            this.UpdateIngredient(Toners._SN1337, new IngredientInfo(IngredientType.Pigment, 1.72, ColorGroup.Black, Availability.VELIO, 38820, false, 0, 0, 0, 0, 1.0, "BELTALIO BLACK 411A BASE"));
            this.UpdateIngredient(Toners._SN1806, new IngredientInfo(IngredientType.Pigment, 1.71, ColorGroup.Black, Availability.VELIO, 38821, false, 0, 0, 0, 0, 1.0, "BELTALIO BLACK 10C909Z BASE"));
            this.UpdateIngredient(Toners._SN5622, new IngredientInfo(IngredientType.Pigment, 1.72, ColorGroup.Black, Availability.VELIO, 38822, false, 0, 0, 0, 0, 1.0, "BELTALIO BLACK 411A BASE"));
            // _SQ0689 and the first-region _SQ1039 both use ColorGroup.OrangeRed, the only two
            // keys that do, and take the consecutive integers 38823 and 38824. One is updated and
            // the other added.
            this.UpdateIngredient(Toners._SQ0689, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.OrangeRed, Availability.VELIO, 38823, false, 0, 0, 0, 0, 1.0, "BELTALIO IRGAZIN ORANGE L2890HD BASE"));
            this.UpdateIngredient(Toners._SR0643, new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Red, Availability.VELIO, 38825, false, 0, 0, 0, 0, 1.0, "POLYCON CINQUASIA RED BASE"));
            this.UpdateIngredient(Toners._SR0681, new IngredientInfo(IngredientType.Pigment, 1.14, ColorGroup.Red, Availability.VELIO, 38826, false, 0, 0, 0, 0, 1.0, "POLYCON IRGAZIN RED 2030 BASE"));
            this.UpdateIngredient(Toners._SR0820, new IngredientInfo(IngredientType.Pigment, 1.71, ColorGroup.Red, Availability.VELIO, 38827, false, 0, 0, 0, 0, 1.0, "BELTALIO RED OXIDE RO8097 BASE"));
            this.UpdateIngredient(Toners._SR0821, new IngredientInfo(IngredientType.Pigment, 1.71, ColorGroup.Red, Availability.VELIO, 38828, false, 0, 0, 0, 0, 1.0, "BELTALIO RED OXIDE RO3097 BASE"));
            this.UpdateIngredient(Toners._SR0880, new IngredientInfo(IngredientType.Pigment, 1.71, ColorGroup.Red, Availability.VELIO, 38829, false, 0, 0, 0, 0, 1.0, "BELTALIO RED 110M BASE"));
            this.UpdateIngredient(Toners._SR0881, new IngredientInfo(IngredientType.Pigment, 1.71, ColorGroup.Red, Availability.VELIO, 38830, false, 0, 0, 0, 0, 1.0, "BELTALIO RED 130M BASE"));
            this.UpdateIngredient(Toners._SR0882, new IngredientInfo(IngredientType.Pigment, 1.72, ColorGroup.Red, Availability.VELIO, 38831, false, 0, 0, 0, 0, 1.0, "BELTALIO RED 180M BASE"));
            this.UpdateIngredient(Toners._SR0977, new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Red, Availability.VELIO, 38832, false, 0, 0, 0, 0, 1.0, "BELTALIO CINILEX RED SR2P BASE"));
            this.UpdateIngredient(Toners._SR1211, new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Red, Availability.VELIO, 38833, false, 0, 0, 0, 0, 1.0, "BELTALIO HOSTAPERM PINK E BASE"));
            // _ST5201's entry uses 1.8, slightly below the three white entries in the
            // AddIngredient group, and takes 38837, which directly follows their 38834 to 38836.
            this.UpdateIngredient(Toners._ST5201, new IngredientInfo(IngredientType.Pigment, 1.8, ColorGroup.White, Availability.VELIO, 38837, false, 0, 0, 0, 0, 1.0, "POLYCON TRONOX CR-880 WHITE BASE"));
            this.UpdateIngredient(Toners._SV0835, new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Violet, Availability.VELIO, 38838, false, 0, 0, 0, 0, 1.0, "BELTALIO CHOKSI VIOLET 23 BASE"));
            this.UpdateIngredient(Toners._SY0840, new IngredientInfo(IngredientType.Pigment, 1.37, ColorGroup.Yellow, Availability.VELIO, 38839, false, 0, 0, 0, 0, 1.0, "BELTALIO YELLOW OXIDE 420 BASE"));
            this.UpdateIngredient(Toners._SY0859, new IngredientInfo(IngredientType.Pigment, 1.49, ColorGroup.Yellow, Availability.VELIO, 38840, false, 0, 0, 0, 0, 1.0, "POLYCON BAYFERROX YELLOW 420 BASE"));
            this.UpdateIngredient(Toners._SY0860, new IngredientInfo(IngredientType.Pigment, 1.68, ColorGroup.Yellow, Availability.VELIO, 38841, false, 0, 0, 0, 0, 1.0, "BELTALIO HONEY YELLOW 193 BASE"));
            this.UpdateIngredient(Toners._SY0873, new IngredientInfo(IngredientType.Pigment, 1.73, ColorGroup.Yellow, Availability.VELIO, 38842, false, 0, 0, 0, 0, 1.0, "BELTALIO FERRO TAN V-9117 BASE"));
            this.UpdateIngredient(Toners._SY0878, new IngredientInfo(IngredientType.Pigment, 1.77, ColorGroup.Yellow, Availability.VELIO, 38843, false, 0, 0, 0, 0, 1.0, "BELTALIO DCC YELLOW 2094 BASE"));
            this.UpdateIngredient(Toners._SY0951, new IngredientInfo(IngredientType.Pigment, 1.69, ColorGroup.Yellow, Availability.VELIO, 38844, false, 0, 0, 0, 0, 1.0, "BELTALIO BRIGHT GOLDEN YELLOW V-9118 BASE"));
            this.UpdateIngredient(Toners._SY1827, new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.Yellow, Availability.VELIO, 38847, false, 0, 0, 0, 0, 1.0, "BELTALIO DCC YELLOW 3GLM BASE"));
            this.UpdateIngredient(Toners._SY5052, new IngredientInfo(IngredientType.Pigment, 1.75, ColorGroup.Yellow, Availability.VELIO, 38848, false, 0, 0, 0, 0, 1.0, "BELTALIO DCC YELLOW 2GLMA BASE"));

            // This entry sits outside the alphabetical sequence. Its integer 40463 lies outside
            // the consecutive 38802 to 38848 run, and its description is the only one in mixed
            // case.
            this.UpdateIngredient(Toners._SC5614, new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.VELIO, 40463, false, 0, 0, 0, 0, 1.0, "Beltalio Carbon Black Monarch 280 Base"));
        }

        /// <summary>
        /// Initializes the Subset Collection for this Data Product.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Recipe list must have search critiera associated with them.
            this.DefineSubset("Non Premium",
                new string[]
                {
                    Toners._SB0672,
                    Toners._SB0836,
                    Toners._SB0876,
                    Toners._SB1004,
                    Toners._SB5572,
                    Toners._SB5644,
                    Toners._SC0644,
                    Toners._SC0845,
                    Toners._SG0837,
                    Toners._SG0875,
                    Toners._SG0996,
                    Toners._SG5568,
                    Toners._SN0833,
                    Toners._SN0971,
                    Toners._SN1337,
                    Toners._SN1806,
                    Toners._SN5622,
                    Toners._SQ0689,
                    Toners._SR0643,
                    Toners._SR0681,
                    Toners._SR0820,
                    Toners._SR0821,
                    Toners._SR0880,
                    Toners._SR0881,
                    Toners._SR0882,
                    Toners._SR0977,
                    Toners._SR1211,
                    Toners._ST5201,
                    Toners._SV0835,
                    Toners._SY0860,
                    Toners._SY0873,
                    Toners._SY0878,
                    Toners._SY0951,
                    Toners._SY1827,
                    Toners._SY5052,
					Toners._SC5614
                }, PhysicalModel.KubelkaMunk, Toners._SN0971, Toners._ST5201);

            // CAS 1050 lists 25 keys and is the only subset that includes _SC5583. Like the other
            // subsets it passes PhysicalModel.KubelkaMunk with _SN0971 and _ST5201 as the trailing
            // keys, and both of those keys are members of its own list.
            this.DefineSubset("CAS 1050",
                new string[]
                {
                    Toners._SB0672,
                    Toners._SB1004,
                    Toners._SB5644,
                    Toners._SC0644,
                    Toners._SC0845,
                    Toners._SC5583,
                    Toners._SG0831,
                    Toners._SG0875,
                    Toners._SG0996,
                    Toners._SG5568,
                    Toners._SN0833,
                    Toners._SN0971,
                    Toners._SN1337,
                    Toners._SN1806,
                    Toners._SN5622,
                    Toners._SR0820,
                    Toners._SR0821,
                    Toners._SR0880,
                    Toners._SR0881,
                    Toners._SR0882,
                    Toners._ST5201,
                    Toners._SY0860,
                    Toners._SY0873,
                    Toners._SY0951,
                    Toners._SY1827
                }, PhysicalModel.KubelkaMunk, Toners._SN0971, Toners._ST5201);

            // Backing coat is the largest subset at 37 keys. It is Non Premium's 36 keys minus
            // _SB1004 and _SB5644, plus _SG0831, _SY0840 and _SY0859. It shares Non Premium's
            // model and trailing keys.
            this.DefineSubset("Backing coat",
                new string[]
                {
                    Toners._SB0672,
                    Toners._SB0836,
                    Toners._SB0876,
                    Toners._SB5572,
                    Toners._SC0644,
                    Toners._SC0845,
                    Toners._SG0831,
                    Toners._SG0837,
                    Toners._SG0875,
                    Toners._SG0996,
                    Toners._SG5568,
                    Toners._SN0833,
                    Toners._SN0971,
                    Toners._SN1337,
                    Toners._SN1806,
                    Toners._SN5622,
                    Toners._SQ0689,
                    Toners._SR0643,
                    Toners._SR0681,
                    Toners._SR0820,
                    Toners._SR0821,
                    Toners._SR0880,
                    Toners._SR0881,
                    Toners._SR0882,
                    Toners._SR0977,
                    Toners._SR1211,
                    Toners._ST5201,
                    Toners._SV0835,
                    Toners._SY0840,
                    Toners._SY0859,
                    Toners._SY0860,
                    Toners._SY0873,
                    Toners._SY0878,
                    Toners._SY0951,
                    Toners._SY1827,
                    Toners._SY5052,
					Toners._SC5614
                }, PhysicalModel.KubelkaMunk, Toners._SN0971, Toners._ST5201);

            // Premium's 22 keys are CAS 1050's 25 minus _SB0672, _SC0644, _SC0845 and _SC5583,
            // plus _SB0876. As a result Premium lists no SC key, and all of its ColorGroup.Black
            // entries are SN keys.
            this.DefineSubset("Premium",
                new string[]
                {
                    Toners._SB0876,
                    Toners._SB1004,
                    Toners._SB5644,
                    Toners._SG0831,
                    Toners._SG0875,
                    Toners._SG0996,
                    Toners._SG5568,
                    Toners._SN0833,
                    Toners._SN0971,
                    Toners._SN1337,
                    Toners._SN1806,
                    Toners._SN5622,
                    Toners._SR0820,
                    Toners._SR0821,
                    Toners._SR0880,
                    Toners._SR0881,
                    Toners._SR0882,
                    Toners._ST5201,
                    Toners._SY0860,
                    Toners._SY0873,
                    Toners._SY0951,
                    Toners._SY1827
                }, PhysicalModel.KubelkaMunk, Toners._SN0971, Toners._ST5201);
        }
    }
}
