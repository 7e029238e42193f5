/*
 * Defines product family 1706, registered under the name "SF SBC Basecoat Mixing Line Family", by
 * combining an embedded data resource with a written-out ingredient catalogue. When the type first
 * loads, the static constructor reads the resource "1706.product" into one shared byte array and
 * shifts its contents in place. Every instance then wraps a fresh memory stream over that array in
 * a DecodeContext and hands it to the ProductFamily base, together with the family number, name
 * and short code. The two overrides give the base class the ingredient entries and the single "KM
 * STD" subset, naming every ingredient through the string constants of the nested Toners class.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using Fractal = SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM exposure even when the assembly as a whole is
    /// COM-visible. Being sealed, no subclass can override the ingredient and subset definitions
    /// below.
    /// </summary>
    [ComVisible(false)]
    public sealed class SFSBCBasecoatMixingLineFamily : ProductFamily
    {
        /// <summary>
        /// Each ingredient code is a constant whose identifier is the code with a leading
        /// underscore and the hyphen turned into an underscore, because a C# identifier can neither
        /// start with a digit nor contain a hyphen; for example _728_0002 holds "728-0002". Each
        /// constant here is used exactly once, either by AddIngredient or by UpdateIngredient, so a
        /// constant added here has no effect until a registration call names it.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The 719 series has 21 codes, all registered through AddIngredient; all but 719-0159
            /// are Metallic entries in ColorGroup.NonColor.
            /// </summary>
            internal const string _719_0030 = "719-0030";
            internal const string _719_0032 = "719-0032";
            internal const string _719_0034 = "719-0034";
            internal const string _719_0037 = "719-0037";
            internal const string _719_0038 = "719-0038";
            internal const string _719_0039 = "719-0039";
            internal const string _719_0040 = "719-0040";
            internal const string _719_0054 = "719-0054";
            internal const string _719_0056 = "719-0056";
            internal const string _719_0057 = "719-0057";
            internal const string _719_0060 = "719-0060";
            internal const string _719_0069 = "719-0069";
            internal const string _719_0114 = "719-0114";
            internal const string _719_0141 = "719-0141";
            internal const string _719_0146 = "719-0146";
            internal const string _719_0147 = "719-0147";
            internal const string _719_0149 = "719-0149";
            internal const string _719_0155 = "719-0155";
            internal const string _719_0157 = "719-0157";
            internal const string _719_0159 = "719-0159";
            internal const string _719_0162 = "719-0162";
            /// <summary>
            /// The 728 series has 93 codes and covers Binder, NonPigment, Metallic and Pearl
            /// entries; every member of the KM STD subset comes from its low-numbered part.
            /// </summary>
            internal const string _728_0001 = "728-0001";
            internal const string _728_0002 = "728-0002";
            internal const string _728_0003 = "728-0003";
            internal const string _728_0004 = "728-0004";
            internal const string _728_0006 = "728-0006";
            internal const string _728_0007 = "728-0007";
            internal const string _728_0008 = "728-0008";
            internal const string _728_0011 = "728-0011";
            internal const string _728_0013 = "728-0013";
            internal const string _728_0014 = "728-0014";
            internal const string _728_0015 = "728-0015";
            internal const string _728_0017 = "728-0017";
            internal const string _728_0018 = "728-0018";
            internal const string _728_0019 = "728-0019";
            internal const string _728_0020 = "728-0020";
            internal const string _728_0022 = "728-0022";
            internal const string _728_0023 = "728-0023";
            internal const string _728_0025 = "728-0025";
            internal const string _728_0026 = "728-0026";
            internal const string _728_0027 = "728-0027";
            internal const string _728_0030 = "728-0030";
            internal const string _728_0032 = "728-0032";
            internal const string _728_0034 = "728-0034";
            internal const string _728_0037 = "728-0037";
            internal const string _728_0038 = "728-0038";
            internal const string _728_0039 = "728-0039";
            internal const string _728_0040 = "728-0040";
            internal const string _728_0041 = "728-0041";
            internal const string _728_0042 = "728-0042";
            internal const string _728_0043 = "728-0043";
            internal const string _728_0044 = "728-0044";
            internal const string _728_0045 = "728-0045";
            internal const string _728_0046 = "728-0046";
            internal const string _728_0048 = "728-0048";
            internal const string _728_0049 = "728-0049";
            internal const string _728_0050 = "728-0050";
            internal const string _728_0052 = "728-0052";
            internal const string _728_0056 = "728-0056";
            internal const string _728_0060 = "728-0060";
            internal const string _728_0064 = "728-0064";
            internal const string _728_0065 = "728-0065";
            internal const string _728_0066 = "728-0066";
            internal const string _728_0069 = "728-0069";
            internal const string _728_0071 = "728-0071";
            internal const string _728_0075 = "728-0075";
            internal const string _728_0077 = "728-0077";
            internal const string _728_0083 = "728-0083";
            internal const string _728_0088 = "728-0088";
            internal const string _728_0095 = "728-0095";
            internal const string _728_0097 = "728-0097";
            internal const string _728_0098 = "728-0098";
            internal const string _728_0105 = "728-0105";
            internal const string _728_0107 = "728-0107";
            internal const string _728_0109 = "728-0109";
            internal const string _728_0110 = "728-0110";
            internal const string _728_0114 = "728-0114";
            internal const string _728_0118 = "728-0118";
            internal const string _728_0121 = "728-0121";
            internal const string _728_0122 = "728-0122";
            internal const string _728_0123 = "728-0123";
            internal const string _728_0130 = "728-0130";
            internal const string _728_0131 = "728-0131";
            internal const string _728_0133 = "728-0133";
            internal const string _728_0134 = "728-0134";
            internal const string _728_0137 = "728-0137";
            internal const string _728_0138 = "728-0138";
            internal const string _728_0141 = "728-0141";
            internal const string _728_0143 = "728-0143";
            internal const string _728_0144 = "728-0144";
            internal const string _728_0146 = "728-0146";
            internal const string _728_0156 = "728-0156";
            internal const string _728_0160 = "728-0160";
            internal const string _728_0161 = "728-0161";
            internal const string _728_0163 = "728-0163";
            internal const string _728_0164 = "728-0164";
            /// <summary>
            /// From 728-2001 through 728-3000, every code is registered as a Binder in
            /// ColorGroup.Clear, including the three labelled "Converter".
            /// </summary>
            internal const string _728_2001 = "728-2001";
            internal const string _728_2101 = "728-2101";
            internal const string _728_2102 = "728-2102";
            internal const string _728_2103 = "728-2103";
            internal const string _728_2104 = "728-2104";
            internal const string _728_2105 = "728-2105";
            internal const string _728_2107 = "728-2107";
            internal const string _728_2108 = "728-2108";
            internal const string _728_2109 = "728-2109";
            internal const string _728_2110 = "728-2110";
            internal const string _728_2111 = "728-2111";
            internal const string _728_2112 = "728-2112";
            internal const string _728_2113 = "728-2113";
            internal const string _728_2114 = "728-2114";
            internal const string _728_2200 = "728-2200";
            internal const string _728_2201 = "728-2201";
            internal const string _728_2202 = "728-2202";
            internal const string _728_3000 = "728-3000";
            /// <summary>
            /// The three 781 codes are the only TransparentExtender entries; all are
            /// ColorGroup.Clear and labelled "Silica paste".
            /// </summary>
            internal const string _781_8126 = "781-8126";
            internal const string _781_8127 = "781-8127";
            internal const string _781_8128 = "781-8128";
        }

        /// <summary>
        /// Holds the resource bytes after the in-place shift. It is assigned once by the static
        /// constructor and then shared by every instance. readonly fixes only the reference and not
        /// the contents, so changing the bytes after load would change what later instances pass to
        /// their DecodeContext.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance or static member is used. Any exception thrown
        /// here, including the one for a missing resource, leaves the type unusable: that access
        /// and every later one fails with a TypeInitializationException wrapping the original
        /// error.
        /// </summary>
        static SFSBCBasecoatMixingLineFamily()
        {
            // GetManifestResourceStream matches names exactly and case-sensitively, so this string
            // must equal the embedded resource's manifest name. The 1706 in it is the same family
            // number that the instance constructor passes to the base.
            const string ResourceName = "1706.product";

            // GetExecutingAssembly returns the assembly that contains this class, so the resource
            // has to be embedded there and not in a calling assembly. The using block disposes the
            // resource stream once its bytes are copied out.
            using (System.IO.Stream memoryStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName))
            {
                // GetManifestResourceStream returns null rather than throwing when no resource has
                // that name, so this check turns that case into a
                // ProductProfileInitializationException whose message names the resource.
                if (null == memoryStream)
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", ResourceName), false, null);

                // The array is sized to the whole resource, so its length equals the resource
                // length and stays fixed from here on.
                ProductStream = new byte[memoryStream.Length];
                memoryStream.Read(ProductStream, 0, ProductStream.Length);
                // Moves the bytes from offset 8 onward down to offset 2 within the same array.
                // Array.Copy treats overlapping ranges as if the source were copied out first, so
                // no byte is overwritten before it is read. Bytes 0 and 1 keep their values and
                // the length is unchanged, so the last six bytes still hold their earlier values.
                // For a 20-byte resource, bytes 8 to 19 land at 2 to 13, and bytes 14 to 19 stay
                // as they were. A resource shorter than 8 bytes gives a negative count, and
                // Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the family. Passes the family number
        /// 1706, the display name, the short code "SFSBCBPF" and a DecodeContext over a new
        /// MemoryStream on the shared array to ProductFamily. Each instance gets its own stream
        /// position over the same bytes. The static constructor has finished before this runs, so
        /// ProductStream is already filled.
        /// </summary>
        internal SFSBCBasecoatMixingLineFamily()
            : base(1706, "SF SBC Basecoat Mixing Line Family", "SFSBCBPF", new DecodeContext(new System.IO.MemoryStream(ProductStream)))
        {
            // Pairs the IFormulationSettings service with
            // SFSBCBasecoatMixingLineFamilyFormulationSettings for this family; it runs after the
            // base constructor has completed.
            RegisterServiceByType<IFormulationSettings, SFSBCBasecoatMixingLineFamilyFormulationSettings>();
        }

        /// <summary>
        /// Registers the family's ingredients with the base class. Every IngredientInfo follows one
        /// pattern: an IngredientType, a decimal value, a ColorGroup, Availability.Current, an
        /// integer, then the fixed run false, 0d, 0u, 0d, 0d, 1d, and finally a text label. Only
        /// the type, the decimal, the group, the integer and the label differ between entries.
        /// Within each block, the calls appear in ascending order of their integer argument and not
        /// in code order.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // 728-0001 carries 18504, the lowest integer in either block. No integer repeats
            // across the two blocks, and the two sets interleave: 18505, the next value, belongs
            // to 728-0002 in the UpdateIngredient block.
            base.AddIngredient(Toners._728_0001, new IngredientInfo(IngredientType.Binder, 0.933, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18504, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_0003, new IngredientInfo(IngredientType.NonPigment, 1.151, Fractal.ColorGroup.White, Fractal.Availability.Current, 18506, false, 0d, 0u, 0d, 0d, 1d, "White"));
            base.AddIngredient(Toners._728_0007, new IngredientInfo(IngredientType.NonPigment, 1.012, Fractal.ColorGroup.Magenta, Fractal.Availability.Current, 18509, false, 0d, 0u, 0d, 0d, 1d, "Violet"));
            base.AddIngredient(Toners._728_0008, new IngredientInfo(IngredientType.NonPigment, 1.012, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18510, false, 0d, 0u, 0d, 0d, 1d, "red"));
            base.AddIngredient(Toners._728_0013, new IngredientInfo(IngredientType.NonPigment, 0.96, Fractal.ColorGroup.Brown, Fractal.Availability.Current, 18512, false, 0d, 0u, 0d, 0d, 1d, "Brown"));
            base.AddIngredient(Toners._728_0018, new IngredientInfo(IngredientType.NonPigment, 0.994, Fractal.ColorGroup.Yellow, Fractal.Availability.Current, 18516, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
            // Every Metallic entry in the family, both here and in the 719 series, uses
            // ColorGroup.NonColor. These silvers therefore differ only in code, decimal, integer
            // and label.
            base.AddIngredient(Toners._728_0030, new IngredientInfo(IngredientType.Metallic, 1.061, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18525, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0032, new IngredientInfo(IngredientType.Metallic, 1.061, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18536, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0034, new IngredientInfo(IngredientType.Metallic, 1.061, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18537, false, 0d, 0u, 0d, 0d, 1d, "Silver metallic"));
            base.AddIngredient(Toners._728_0037, new IngredientInfo(IngredientType.Metallic, 1.068, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18538, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0038, new IngredientInfo(IngredientType.Metallic, 1.034, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18539, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0039, new IngredientInfo(IngredientType.Metallic, 1.061, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18540, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0040, new IngredientInfo(IngredientType.Metallic, 1.064, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18541, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            // Pearl entries in ColorGroup.NonColor are the ones labelled plain "pearl"/"Pearl" or
            // golden/gold pearl; the other pearls carry a colour group.
            base.AddIngredient(Toners._728_0041, new IngredientInfo(IngredientType.Pearl, 1.003, Fractal.ColorGroup.White, Fractal.Availability.Current, 18542, false, 0d, 0u, 0d, 0d, 1d, "white pearl"));
            base.AddIngredient(Toners._728_0042, new IngredientInfo(IngredientType.Pearl, 1.001, Fractal.ColorGroup.White, Fractal.Availability.Current, 18543, false, 0d, 0u, 0d, 0d, 1d, "White Pearl"));
            base.AddIngredient(Toners._728_0043, new IngredientInfo(IngredientType.Pearl, 1.003, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18544, false, 0d, 0u, 0d, 0d, 1d, "pearl"));
            base.AddIngredient(Toners._728_0044, new IngredientInfo(IngredientType.Pearl, 1.003, Fractal.ColorGroup.Brown, Fractal.Availability.Current, 18545, false, 0d, 0u, 0d, 0d, 1d, "Brown"));
            base.AddIngredient(Toners._728_0045, new IngredientInfo(IngredientType.Pearl, 1.003, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18546, false, 0d, 0u, 0d, 0d, 1d, "Red pearl"));
            base.AddIngredient(Toners._728_0046, new IngredientInfo(IngredientType.Pearl, 1.006, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18547, false, 0d, 0u, 0d, 0d, 1d, "Red Pearl"));
            base.AddIngredient(Toners._728_0048, new IngredientInfo(IngredientType.Pearl, 1.003, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18548, false, 0d, 0u, 0d, 0d, 1d, "Greenish blue Pearl"));
            base.AddIngredient(Toners._728_0049, new IngredientInfo(IngredientType.Pearl, 1.003, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18549, false, 0d, 0u, 0d, 0d, 1d, "Blue pearl"));
            base.AddIngredient(Toners._728_0050, new IngredientInfo(IngredientType.Pearl, 0.995, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18550, false, 0d, 0u, 0d, 0d, 1d, "Golden pearl"));
            base.AddIngredient(Toners._728_0052, new IngredientInfo(IngredientType.Pearl, 0.986, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18551, false, 0d, 0u, 0d, 0d, 1d, "Golden pearl"));
            base.AddIngredient(Toners._728_0056, new IngredientInfo(IngredientType.Metallic, 1.064, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18552, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0060, new IngredientInfo(IngredientType.Metallic, 1.078, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18554, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0064, new IngredientInfo(IngredientType.NonPigment, 0.98, Fractal.ColorGroup.Brown, Fractal.Availability.Current, 18556, false, 0d, 0u, 0d, 0d, 1d, "Brown"));
            base.AddIngredient(Toners._728_0066, new IngredientInfo(IngredientType.Pearl, 1.003, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18558, false, 0d, 0u, 0d, 0d, 1d, "Blue Pearl"));
            base.AddIngredient(Toners._728_0069, new IngredientInfo(IngredientType.Metallic, 1.071, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18559, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0075, new IngredientInfo(IngredientType.Pearl, 1.001, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18561, false, 0d, 0u, 0d, 0d, 1d, "Golden pearl"));
            base.AddIngredient(Toners._728_0077, new IngredientInfo(IngredientType.Pearl, 1.005, Fractal.ColorGroup.Green, Fractal.Availability.Current, 18562, false, 0d, 0u, 0d, 0d, 1d, "Green pearl"));
            base.AddIngredient(Toners._728_0083, new IngredientInfo(IngredientType.NonPigment, 0.965, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18564, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
            base.AddIngredient(Toners._728_0088, new IngredientInfo(IngredientType.NonPigment, 1.0, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18565, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
            base.AddIngredient(Toners._728_0095, new IngredientInfo(IngredientType.Pearl, 1.006, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18566, false, 0d, 0u, 0d, 0d, 1d, "Blue pearl"));
            // The integers jump here from 18566 to 18666. The value 18665 in between belongs to
            // 728-0097, which is registered in the UpdateIngredient block.
            base.AddIngredient(Toners._728_0098, new IngredientInfo(IngredientType.Metallic, 1.05, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18666, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0105, new IngredientInfo(IngredientType.NonPigment, 0.938, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18667, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
            base.AddIngredient(Toners._728_0107, new IngredientInfo(IngredientType.Pearl, 1.007, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18668, false, 0d, 0u, 0d, 0d, 1d, "Pearl"));
            base.AddIngredient(Toners._728_0114, new IngredientInfo(IngredientType.Metallic, 1.039, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18671, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0123, new IngredientInfo(IngredientType.Pearl, 1.004, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18675, false, 0d, 0u, 0d, 0d, 1d, "Gold pearl"));
            base.AddIngredient(Toners._728_0130, new IngredientInfo(IngredientType.Pearl, 1.01, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18676, false, 0d, 0u, 0d, 0d, 1d, "Xirallic red"));
            base.AddIngredient(Toners._728_0131, new IngredientInfo(IngredientType.Pearl, 1.01, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18677, false, 0d, 0u, 0d, 0d, 1d, "Pearl"));
            base.AddIngredient(Toners._728_0134, new IngredientInfo(IngredientType.NonPigment, 1.02, Fractal.ColorGroup.Yellow, Fractal.Availability.Current, 18679, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
            base.AddIngredient(Toners._728_0138, new IngredientInfo(IngredientType.Pearl, 1.01, Fractal.ColorGroup.White, Fractal.Availability.Current, 18681, false, 0d, 0u, 0d, 0d, 1d, "Xirallic white"));
            base.AddIngredient(Toners._728_0141, new IngredientInfo(IngredientType.Metallic, 1.064, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18682, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0143, new IngredientInfo(IngredientType.NonPigment, 0.936, Fractal.ColorGroup.Green, Fractal.Availability.Current, 18683, false, 0d, 0u, 0d, 0d, 1d, "Green"));
            base.AddIngredient(Toners._728_0144, new IngredientInfo(IngredientType.Pearl, 1.01, Fractal.ColorGroup.Green, Fractal.Availability.Current, 18684, false, 0d, 0u, 0d, 0d, 1d, "Xirallic green"));
            base.AddIngredient(Toners._728_0146, new IngredientInfo(IngredientType.Metallic, 1.08, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18685, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._728_0160, new IngredientInfo(IngredientType.NonPigment, 0.964, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18688, false, 0d, 0u, 0d, 0d, 1d, "Red"));
            base.AddIngredient(Toners._728_0161, new IngredientInfo(IngredientType.NonPigment, 0.99, Fractal.ColorGroup.Purple, Fractal.Availability.Current, 18689, false, 0d, 0u, 0d, 0d, 1d, "Violet"));
            // The 728-2xxx binders start here. Together with 728-0001 and 728-3000, they are the
            // only Binder entries.
            base.AddIngredient(Toners._728_2001, new IngredientInfo(IngredientType.Binder, 0.985, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18690, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2101, new IngredientInfo(IngredientType.Binder, 0.934, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18691, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2102, new IngredientInfo(IngredientType.Binder, 0.966, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18692, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2103, new IngredientInfo(IngredientType.Binder, 0.959, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18693, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2104, new IngredientInfo(IngredientType.Binder, 0.956, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18694, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2105, new IngredientInfo(IngredientType.Binder, 0.95, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18695, false, 0d, 0u, 0d, 0d, 1d, "binder"));
            // Labelled "Converter" but registered with IngredientType.Binder like its neighbours,
            // so the three converters fall under Binder wherever ingredients are grouped by
            // IngredientType.
            base.AddIngredient(Toners._728_2107, new IngredientInfo(IngredientType.Binder, 0.931, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18696, false, 0d, 0u, 0d, 0d, 1d, "Converter"));
            base.AddIngredient(Toners._728_2108, new IngredientInfo(IngredientType.Binder, 0.931, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18697, false, 0d, 0u, 0d, 0d, 1d, "Converter"));
            base.AddIngredient(Toners._728_2109, new IngredientInfo(IngredientType.Binder, 0.932, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18698, false, 0d, 0u, 0d, 0d, 1d, "Converter"));
            base.AddIngredient(Toners._728_2110, new IngredientInfo(IngredientType.Binder, 0.919, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18699, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2111, new IngredientInfo(IngredientType.Binder, 0.892, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18700, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2112, new IngredientInfo(IngredientType.Binder, 0.916, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18701, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2113, new IngredientInfo(IngredientType.Binder, 0.942, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18702, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            // 728-3000 is registered before 728-2114 because its integer, 18703, is the smaller of
            // the two.
            base.AddIngredient(Toners._728_3000, new IngredientInfo(IngredientType.Binder, 0.952, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18703, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2114, new IngredientInfo(IngredientType.Binder, 0.886, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18704, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            // 728-0163 is a White NonPigment entry added here. Unlike the white 728-0002, it is
            // not a member of the KM STD subset.
            base.AddIngredient(Toners._728_0163, new IngredientInfo(IngredientType.NonPigment, 1.397, Fractal.ColorGroup.White, Fractal.Availability.Current, 18705, false, 0d, 0u, 0d, 0d, 1d, "white"));
            // The 728-2200 to 728-2202 binders follow the white 728-0163 because their integers,
            // 18706 to 18708, come after its 18705.
            base.AddIngredient(Toners._728_2200, new IngredientInfo(IngredientType.Binder, 1.121, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18706, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2201, new IngredientInfo(IngredientType.Binder, 1.19, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18707, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._728_2202, new IngredientInfo(IngredientType.Binder, 1.175, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18708, false, 0d, 0u, 0d, 0d, 1d, "Binder"));
            base.AddIngredient(Toners._719_0030, new IngredientInfo(IngredientType.Metallic, 1.045, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18710, false, 0d, 0u, 0d, 0d, 1d, "Silver"));
            base.AddIngredient(Toners._719_0032, new IngredientInfo(IngredientType.Metallic, 1.047, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18711, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0034, new IngredientInfo(IngredientType.Metallic, 1.047, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18712, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0037, new IngredientInfo(IngredientType.Metallic, 1.054, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18713, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0038, new IngredientInfo(IngredientType.Metallic, 1.015, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18714, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0039, new IngredientInfo(IngredientType.Metallic, 1.045, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18715, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0040, new IngredientInfo(IngredientType.Metallic, 1.048, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18716, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0054, new IngredientInfo(IngredientType.Metallic, 1.028, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18717, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0056, new IngredientInfo(IngredientType.Metallic, 1.049, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18718, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0057, new IngredientInfo(IngredientType.Metallic, 1.028, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18719, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0060, new IngredientInfo(IngredientType.Metallic, 1.063, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18720, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0069, new IngredientInfo(IngredientType.Metallic, 1.056, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18721, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0114, new IngredientInfo(IngredientType.Metallic, 1.024, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18723, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0141, new IngredientInfo(IngredientType.Metallic, 1.049, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18724, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0146, new IngredientInfo(IngredientType.Metallic, 1.066, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18725, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0147, new IngredientInfo(IngredientType.Metallic, 1.049, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18726, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0155, new IngredientInfo(IngredientType.Metallic, 1.045, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18727, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._719_0157, new IngredientInfo(IngredientType.Metallic, 1.035, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18728, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            // 719-0159 is the one 719 code that is not Metallic: it is NonPigment in
            // ColorGroup.Orange.
            base.AddIngredient(Toners._719_0159, new IngredientInfo(IngredientType.NonPigment, 1.011, Fractal.ColorGroup.Orange, Fractal.Availability.Current, 18729, false, 0d, 0u, 0d, 0d, 1d, "orange"));
            base.AddIngredient(Toners._719_0162, new IngredientInfo(IngredientType.Metallic, 1.055, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18730, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            // 719-0149 comes after 719-0162 because its integer, 18731, follows 18730.
            base.AddIngredient(Toners._719_0149, new IngredientInfo(IngredientType.Metallic, 1.049, Fractal.ColorGroup.NonColor, Fractal.Availability.Current, 18731, false, 0d, 0u, 0d, 0d, 1d, "silver"));
            base.AddIngredient(Toners._728_0017, new IngredientInfo(IngredientType.NonPigment, 0.975, Fractal.ColorGroup.Brown, Fractal.Availability.Current, 18733, false, 0d, 0u, 0d, 0d, 1d, "Brown"));
            base.AddIngredient(Toners._728_0019, new IngredientInfo(IngredientType.NonPigment, 0.974, Fractal.ColorGroup.Yellow, Fractal.Availability.Current, 18735, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
            base.AddIngredient(Toners._728_0022, new IngredientInfo(IngredientType.NonPigment, 1.056, Fractal.ColorGroup.Yellow, Fractal.Availability.Current, 18737, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
            // The integers jump from 18737 to 18948 here. The three 781 pastes are the last and
            // highest-numbered entries of the add block.
            base.AddIngredient(Toners._781_8126, new IngredientInfo(IngredientType.TransparentExtender, 1.012, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18948, false, 0d, 0u, 0d, 0d, 1d, "Silica paste"));
            base.AddIngredient(Toners._781_8127, new IngredientInfo(IngredientType.TransparentExtender, 1.008, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18949, false, 0d, 0u, 0d, 0d, 1d, "Silica paste"));
            base.AddIngredient(Toners._781_8128, new IngredientInfo(IngredientType.TransparentExtender, 1.186, Fractal.ColorGroup.Clear, Fractal.Availability.Current, 18950, false, 0d, 0u, 0d, 0d, 1d, "Silica paste"));
            // From here on, every call uses UpdateIngredient instead of AddIngredient. These 23
            // codes are exactly the members of the KM STD subset, in the same order as in
            // InitializeSubsets, and none of them is passed to AddIngredient above. Adding or
            // dropping an entry here without the matching change in the subset list puts the two
            // lists out of step.
            base.UpdateIngredient(Toners._728_0002, new IngredientInfo(IngredientType.NonPigment, 1.232, Fractal.ColorGroup.White, Fractal.Availability.Current, 18505, false, 0d, 0u, 0d, 0d, 1d, "White"));
            // 728-0004 here and 728-0002 just above, labelled "Black" and "White", are also the
            // two single codes passed to DefineSubset after the subset list.
            base.UpdateIngredient(Toners._728_0004, new IngredientInfo(IngredientType.NonPigment, 0.962, Fractal.ColorGroup.Black, Fractal.Availability.Current, 18507, false, 0d, 0u, 0d, 0d, 1d, "Black"));
            base.UpdateIngredient(Toners._728_0006, new IngredientInfo(IngredientType.NonPigment, 0.94, Fractal.ColorGroup.Black, Fractal.Availability.Current, 18508, false, 0d, 0u, 0d, 0d, 1d, "Black"));
            base.UpdateIngredient(Toners._728_0011, new IngredientInfo(IngredientType.NonPigment, 1.131, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18511, false, 0d, 0u, 0d, 0d, 1d, "Red"));
            base.UpdateIngredient(Toners._728_0014, new IngredientInfo(IngredientType.NonPigment, 0.956, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18513, false, 0d, 0u, 0d, 0d, 1d, "Red"));
            base.UpdateIngredient(Toners._728_0023, new IngredientInfo(IngredientType.NonPigment, 0.998, Fractal.ColorGroup.Green, Fractal.Availability.Current, 18520, false, 0d, 0u, 0d, 0d, 1d, "Green"));
            base.UpdateIngredient(Toners._728_0065, new IngredientInfo(IngredientType.NonPigment, 1.011, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18557, false, 0d, 0u, 0d, 0d, 1d, "Red"));
            base.UpdateIngredient(Toners._728_0071, new IngredientInfo(IngredientType.NonPigment, 1.265, Fractal.ColorGroup.Yellow, Fractal.Availability.Current, 18560, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
            // 728-0097's integer, 18665, fills the gap the add block leaves between 18566 and
            // 18666.
            base.UpdateIngredient(Toners._728_0097, new IngredientInfo(IngredientType.NonPigment, 0.971, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18665, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
            base.UpdateIngredient(Toners._728_0109, new IngredientInfo(IngredientType.NonPigment, 0.969, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18669, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
            base.UpdateIngredient(Toners._728_0110, new IngredientInfo(IngredientType.NonPigment, 0.939, Fractal.ColorGroup.Black, Fractal.Availability.Current, 18670, false, 0d, 0u, 0d, 0d, 1d, "Black"));
            base.UpdateIngredient(Toners._728_0118, new IngredientInfo(IngredientType.NonPigment, 1.029, Fractal.ColorGroup.Orange, Fractal.Availability.Current, 18672, false, 0d, 0u, 0d, 0d, 1d, "Orange"));
            base.UpdateIngredient(Toners._728_0121, new IngredientInfo(IngredientType.NonPigment, 0.972, Fractal.ColorGroup.Magenta, Fractal.Availability.Current, 18673, false, 0d, 0u, 0d, 0d, 1d, "Magenta"));
            base.UpdateIngredient(Toners._728_0122, new IngredientInfo(IngredientType.NonPigment, 0.992, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18674, false, 0d, 0u, 0d, 0d, 1d, "Red"));
            base.UpdateIngredient(Toners._728_0133, new IngredientInfo(IngredientType.NonPigment, 0.977, Fractal.ColorGroup.Yellow, Fractal.Availability.Current, 18678, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
            base.UpdateIngredient(Toners._728_0137, new IngredientInfo(IngredientType.NonPigment, 0.968, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18680, false, 0d, 0u, 0d, 0d, 1d, "Red"));
            base.UpdateIngredient(Toners._728_0156, new IngredientInfo(IngredientType.NonPigment, 0.987, Fractal.ColorGroup.Black, Fractal.Availability.Current, 18686, false, 0d, 0u, 0d, 0d, 1d, "Black"));
            // 728-0164's integer, 18709, sits between the binders' 18708 and the first 719
            // metallic's 18710. This shows that the add and update blocks draw from one shared
            // integer sequence.
            base.UpdateIngredient(Toners._728_0164, new IngredientInfo(IngredientType.NonPigment, 0.995, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18709, false, 0d, 0u, 0d, 0d, 1d, "red"));
            base.UpdateIngredient(Toners._728_0015, new IngredientInfo(IngredientType.NonPigment, 0.965, Fractal.ColorGroup.Red, Fractal.Availability.Current, 18732, false, 0d, 0u, 0d, 0d, 1d, "pink"));
            base.UpdateIngredient(Toners._728_0020, new IngredientInfo(IngredientType.NonPigment, 1.11, Fractal.ColorGroup.Yellow, Fractal.Availability.Current, 18736, false, 0d, 0u, 0d, 0d, 1d, "Yellow"));
            base.UpdateIngredient(Toners._728_0025, new IngredientInfo(IngredientType.NonPigment, 0.956, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18738, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
            base.UpdateIngredient(Toners._728_0026, new IngredientInfo(IngredientType.NonPigment, 0.966, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18741, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
            base.UpdateIngredient(Toners._728_0027, new IngredientInfo(IngredientType.NonPigment, 0.938, Fractal.ColorGroup.Blue, Fractal.Availability.Current, 18742, false, 0d, 0u, 0d, 0d, 1d, "Blue"));
        }

        /// <summary>
        /// Defines the family's single ingredient subset through the base class's DefineSubset.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Creates the subset "KM STD" from the 23 codes registered by UpdateIngredient, in
            // that same order, using PhysicalModel.LinearPolynomial. The two trailing arguments,
            // 728-0004 and 728-0002, are both members of the list and are the entries labelled
            // "Black" and "White". Every code is referenced through Toners, so a mistyped name
            // fails at compile time rather than becoming an unknown code string.
            DefineSubset("KM STD",
                         new string[]
                         {
                             Toners._728_0002, Toners._728_0004, Toners._728_0006, Toners._728_0011, Toners._728_0014, Toners._728_0023, Toners._728_0065,
                             Toners._728_0071, Toners._728_0097, Toners._728_0109, Toners._728_0110, Toners._728_0118, Toners._728_0121, Toners._728_0122,
                             Toners._728_0133, Toners._728_0137, Toners._728_0156, Toners._728_0164, Toners._728_0015, Toners._728_0020, Toners._728_0025,
                             Toners._728_0026, Toners._728_0027
                         },
                         PhysicalModel.LinearPolynomial,
                         Toners._728_0004,
                         Toners._728_0002);
        }
    }
}
