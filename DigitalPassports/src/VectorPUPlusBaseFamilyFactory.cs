/*
 * Registers the Vector PU Plus Base family and the factory that hands it out.
 * VectorPUPlusBaseFamilyFactory builds one shared VectorPUPlusBaseFamily and two product objects
 * in its static constructor and passes them to the ProductProfileFactory base on every
 * construction. VectorPUPlusBaseFamily reads an embedded resource into a byte array once per
 * process and rewrites its start in place. It then gives those bytes to the ProductFamily base
 * through a DecodeContext and registers a formulation-settings service type. Its overrides list
 * each ingredient code with its properties and group those codes into an "effect" subset and a
 * "solid" subset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// The number and name in the attribute repeat the private constants below and the ToString
    /// output, so changing one without the others leaves the attribute and the instance reporting
    /// different values.
    /// </summary>
    [ComVisible(false), ColorProductProfileFactoryInfo(1155, "Vector PU Plus Base Family")]
    public sealed class VectorPUPlusBaseFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Runs once, before the first instance or static member is used, so every factory instance
        /// shares this one family object and these same two product objects.
        /// </summary>
        static VectorPUPlusBaseFamilyFactory()
        {
            family = new VectorPUPlusBaseFamily();
            // The base constructor receives the products in this order, with VectorPUPlusBase
            // first.
            derived = new ZENBEZAProduct[] { new VectorPUPlusBase(), new DaltelorEasyBasecoat() };
        }

        /// <summary>
        /// derived.ToArray() copies the shared list into a fresh array on each call, so changes to
        /// that array do not reach the stored list. The family and product objects inside it are
        /// still shared.
        /// </summary>
        public VectorPUPlusBaseFamilyFactory()
            : base(family, derived.ToArray()) {}

        /// <summary>
        /// Static entry point that returns a new factory on each call; only the wrapper is new,
        /// while the family and products come from the static fields.
        /// </summary>
        public static ProductProfileFactory CreateFactory() 
        {
            return new VectorPUPlusBaseFamilyFactory();
        }

        protected override string Name {
            get { return name; }
        }

        protected override int Number {
            get { return number; }
        }

        /// <summary>
        /// Example: a Name of "Vector PU Plus Base Family" and a Number of 1155 give "Vector PU
        /// Plus Base Family (1155)".
        /// </summary>
        public override string ToString() {
            return string.Format("{0} ({1})", Name, Number);
        }

        private const int number = 1155;
        private const string name = "Vector PU Plus Base Family";
        /// <summary>
        /// In the shown code, these are written only by the static constructor.
        /// </summary>
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;
    }

    [ComVisible(false)]
    public sealed class VectorPUPlusBaseFamily : ProductFamily
    {
        /// <summary>
        /// ProductStream is already filled when this runs, because C# runs a type's static
        /// constructor before its first instance constructor. Each instance wraps the same byte
        /// array in its own MemoryStream, so decoding one family does not move the read position of
        /// another.
        /// </summary>
        internal VectorPUPlusBaseFamily()
            : base(number, name, uniqueName, new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Runs after the base constructor returns and maps IFormulationSettings to
            // VectorPUPlusBaseFamilyFormulationSettings for this family.
            this.RegisterServiceByType<IFormulationSettings, VectorPUPlusBaseFamilyFormulationSettings>();
        }

        /// <summary>
        /// Registers 64 ingredients, each keyed by its four-digit code string, with its
        /// IngredientType first, its ColorGroup third and its display name last. The fifth argument
        /// rises with every entry, from 1 up to 70, and then from 32863 to 32879 in steps of 4 for
        /// the five 39xx pearls.
        /// </summary>
        protected override void InitializeIngredients()
        {
            UpdateIngredient("0164", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.White, Availability.Normal, 1, false, 0, 0, 0, 0, 1, "Vektor Plus BS White"));
            UpdateIngredient("0165", new IngredientInfo(IngredientType.Toner, 1.4, ColorGroup.Black, Availability.Normal, 2, false, 0, 0, 0, 0, 1, "Vektor Plus Black HS"));
            UpdateIngredient("0166", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Blue, Availability.Normal, 3, false, 0, 0, 0, 0, 1, "Vektor Plus Blue HS"));
            UpdateIngredient("0013", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Green, Availability.Normal, 4, false, 0, 0, 0, 0, 1, "Green HS"));
            UpdateIngredient("0167", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Violet, Availability.Normal, 5, false, 0, 0, 0, 0, 1, "Vektor Plus Violet HS"));
            UpdateIngredient("0031", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Normal, 6, false, 0, 0, 0, 0, 1, "Red Oxide HS"));
            UpdateIngredient("0037", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Normal, 7, false, 0, 0, 0, 0, 1, "Strong Red"));
            UpdateIngredient("0168", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Normal, 10, false, 0, 0, 0, 0, 1, "Vektor Plus Red Violet"));
            UpdateIngredient("0169", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Normal, 11, false, 0, 0, 0, 0, 1, "Vektor Plus Pink"));
            UpdateIngredient("0050", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Orange, Availability.Normal, 12, false, 0, 0, 0, 0, 1, "Scarlet Orange"));
            UpdateIngredient("0051", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Normal, 13, false, 0, 0, 0, 0, 1, "HT Yellow"));
            UpdateIngredient("0073", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.White, Availability.Normal, 14, false, 0, 0, 0, 0, 1, "Frost Blue SE"));
            UpdateIngredient("0074", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.White, Availability.Normal, 15, false, 0, 0, 0, 0, 1, "Medium White Pearl SE"));
            UpdateIngredient("0075", new IngredientInfo(IngredientType.Pearl, 0.98, ColorGroup.Blue, Availability.Normal, 16, false, 0, 0, 0, 0, 1, "Blue Pearl Regular SE"));
            UpdateIngredient("0076", new IngredientInfo(IngredientType.Pearl, 0.97, ColorGroup.White, Availability.Normal, 17, false, 0, 0, 0, 0, 1, "White Fine Pearl SE"));
            UpdateIngredient("0077", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Yellow, Availability.Normal, 18, false, 0, 0, 0, 0, 1, "Regular Gold Pearl SE"));
            UpdateIngredient("0078", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Brown, Availability.Normal, 19, false, 0, 0, 0, 0, 1, "Pearl Copper Regular SE"));
            UpdateIngredient("0079", new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.Blue, Availability.Normal, 20, false, 0, 0, 0, 0, 1, "Fine Pearl Blue SE"));
            UpdateIngredient("0080", new IngredientInfo(IngredientType.Pearl, 0.98, ColorGroup.Green, Availability.Normal, 21, false, 0, 0, 0, 0, 1, "Green Medium Pearl SE"));
            UpdateIngredient("0082", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Blue, Availability.Normal, 22, false, 0, 0, 0, 0, 1, "Lake Blue NFS"));
            UpdateIngredient("0084", new IngredientInfo(IngredientType.Pearl, 1.18, ColorGroup.Green, Availability.Normal, 23, false, 0, 0, 0, 0, 1, "Green Bronze NFS"));
            UpdateIngredient("0088", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.Normal, 24, false, 0, 0, 0, 0, 1, "Red Oxide RS"));
            UpdateIngredient("0089", new IngredientInfo(IngredientType.Pearl, 0.98, ColorGroup.Red, Availability.Normal, 25, false, 0, 0, 0, 0, 1, "Fine Pearl Russet SE"));
            UpdateIngredient("0170", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Black, Availability.Normal, 26, false, 0, 0, 0, 0, 1, "Vektor Plus Black Reduced Strength"));
            UpdateIngredient("0093", new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Blue, Availability.Normal, 27, false, 0, 0, 0, 0, 1, "Blue - RS"));
            UpdateIngredient("0094", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Green, Availability.Normal, 28, false, 0, 0, 0, 0, 1, "Green RS"));
            UpdateIngredient("0095", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Normal, 29, false, 0, 0, 0, 0, 1, "Yellow Oxide R S"));
            // Has the same name as 0088 but is a separate code key, and it is in neither subset
            // defined below.
            UpdateIngredient("0096", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.Normal, 30, false, 0, 0, 0, 0, 1, "Red Oxide RS"));
            UpdateIngredient("0097", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Normal, 31, false, 0, 0, 0, 0, 1, "Sun Yellow - RS"));
            UpdateIngredient("0098", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Violet, Availability.Normal, 32, false, 0, 0, 0, 0, 1, "Reduced Violet"));
            UpdateIngredient("0101", new IngredientInfo(IngredientType.Pearl, 1.02, ColorGroup.Violet, Availability.Normal, 33, false, 0, 0, 0, 0, 1, "Violet Pearl Medium Se"));
            UpdateIngredient("0171", new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.Red, Availability.Normal, 34, false, 0, 0, 0, 0, 1, "Vektor Plus Bright Maroon HS"));
            UpdateIngredient("0103", new IngredientInfo(IngredientType.Pearl, 1.03, ColorGroup.Red, Availability.Normal, 35, false, 0, 0, 0, 0, 1, "Pearl Red SE"));
            UpdateIngredient("0104", new IngredientInfo(IngredientType.Pearl, 0.96, ColorGroup.White, Availability.Normal, 36, false, 0, 0, 0, 0, 1, "Pearl White Ultra Fine"));
            UpdateIngredient("0105", new IngredientInfo(IngredientType.Pearl, 0.96, ColorGroup.Red, Availability.Normal, 37, false, 0, 0, 0, 0, 1, "Fine Red Pearl SE"));
            UpdateIngredient("0174", new IngredientInfo(IngredientType.Toner, 1.12, ColorGroup.Blue, Availability.Normal, 40, false, 0, 0, 0, 0, 1, "Vektor Plus Versatile Blue NFS"));
            UpdateIngredient("0117", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Blue, Availability.Normal, 41, false, 0, 0, 0, 0, 1, "Versatile Cyan Blue"));
            UpdateIngredient("0131", new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Yellow, Availability.Normal, 44, false, 0, 0, 0, 0, 1, "Sun Fast R Yellow"));
            UpdateIngredient("0133", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Yellow, Availability.Normal, 45, false, 0, 0, 0, 0, 1, "Transoxide Yellow"));
            UpdateIngredient("0142", new IngredientInfo(IngredientType.Toner, 1.37, ColorGroup.Red, Availability.Normal, 46, false, 0, 0, 0, 0, 1, "Transoxide Red"));
            UpdateIngredient("0150", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Brown, Availability.Normal, 47, false, 0, 0, 0, 0, 1, "Perma Brown"));
            UpdateIngredient("0163", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Normal, 48, false, 0, 0, 0, 0, 1, "Sun Yellow HS"));
            // Codes 0410 to 0419 are all flakes, and every flake uses ColorGroup.None.
            UpdateIngredient("0413", new IngredientInfo(IngredientType.Flake, 0.94, ColorGroup.None, Availability.Normal, 49, false, 0, 0, 0, 0, 1, "Vektor Plus New Bright Medium Aluminum"));
            UpdateIngredient("0411", new IngredientInfo(IngredientType.Flake, 0.97, ColorGroup.None, Availability.Normal, 50, false, 0, 0, 0, 0, 1, "Vektor Plus Fine Aluminum"));
            UpdateIngredient("0412", new IngredientInfo(IngredientType.Flake, 0.97, ColorGroup.None, Availability.Normal, 51, false, 0, 0, 0, 0, 1, "Vektor Plus New Medium Aluminum"));
            UpdateIngredient("0415", new IngredientInfo(IngredientType.Flake, 0.97, ColorGroup.None, Availability.Normal, 52, false, 0, 0, 0, 0, 1, "Vektor Plus New Medium Coarse Aluminum"));
            UpdateIngredient("0416", new IngredientInfo(IngredientType.Flake, 0.99, ColorGroup.None, Availability.Normal, 53, false, 0, 0, 0, 0, 1, "Vektor Plus New Coarse Aluminum"));
            UpdateIngredient("0414", new IngredientInfo(IngredientType.Flake, 0.99, ColorGroup.None, Availability.Normal, 54, false, 0, 0, 0, 0, 1, "Vektor Plus New Bright Medium Fine Aluminum"));
            UpdateIngredient("0419", new IngredientInfo(IngredientType.Flake, 0.97, ColorGroup.None, Availability.Normal, 55, false, 0, 0, 0, 0, 1, "Vektor Plus Very Coarse Aluminum"));
            UpdateIngredient("0417", new IngredientInfo(IngredientType.Flake, 0.935, ColorGroup.None, Availability.Normal, 56, false, 0, 0, 0, 0, 1, "Shining Coarse Aluminum"));
            UpdateIngredient("0175", new IngredientInfo(IngredientType.Toner, 0.942, ColorGroup.Black, Availability.Normal, 58, false, 0, 0, 0, 0, 1, "Vektor Plus Versatile Blue Black"));
            // The only Additive entry; its ColorGroup is Undefined rather than the None used by
            // the flakes.
            UpdateIngredient("0091", new IngredientInfo(IngredientType.Additive, 0.937, ColorGroup.Undefined, Availability.Normal, 60, false, 0, 0, 0, 0, 1, "Tone conntroller"));
            UpdateIngredient("0122", new IngredientInfo(IngredientType.Toner, 0.938, ColorGroup.Red, Availability.Normal, 61, false, 0, 0, 0, 0, 1, "Reduced Red Violet"));
            UpdateIngredient("0121", new IngredientInfo(IngredientType.Toner, 0.938, ColorGroup.White, Availability.Normal, 62, false, 0, 0, 0, 0, 1, "Versatile Reduced White"));
            // The only Binder entry, and the only entry whose ninth argument is non-zero (0.45).
            UpdateIngredient("0099", new IngredientInfo(IngredientType.Binder, 0.94, ColorGroup.Undefined, Availability.Normal, 66, false, 0, 0, 0.45, 0, 1, "Basecoat Binder"));
            // 0118 and 0119 are registered here but appear in neither subset.
            UpdateIngredient("0118", new IngredientInfo(IngredientType.Toner, 0.933, ColorGroup.Red, Availability.Normal, 67, false, 0, 0, 0, 0, 1, "Versatile Strong Red"));
            UpdateIngredient("0119", new IngredientInfo(IngredientType.Toner, 0.938, ColorGroup.Yellow, Availability.Normal, 68, false, 0, 0, 0, 0, 1, "Veratile Pale Yellow"));
            UpdateIngredient("0418", new IngredientInfo(IngredientType.Flake, 0.947, ColorGroup.None, Availability.Normal, 69, false, 0, 0, 0, 0, 1, "Coarser Brighter"));
            UpdateIngredient("0410", new IngredientInfo(IngredientType.Flake, 0.964, ColorGroup.None, Availability.Normal, 70, false, 0, 0, 0, 0, 1, "Fine Aluminum"));
            // The five 39xx pearls differ from every other entry in the eleventh argument, which
            // is 2.5 instead of 1.
            UpdateIngredient("3954", new IngredientInfo(IngredientType.Pearl, 0.944, ColorGroup.Green, Availability.Normal, 32863, false, 0, 0, 0, 0, 2.5, "Green Xirallic"));
            UpdateIngredient("3926", new IngredientInfo(IngredientType.Pearl, 0.961, ColorGroup.Red, Availability.Normal, 32867, false, 0, 0, 0, 0, 2.5, "Red Xirallic"));
            UpdateIngredient("3968", new IngredientInfo(IngredientType.Pearl, 0.945, ColorGroup.Others, Availability.Normal, 32871, false, 0, 0, 0, 0, 2.5, "Blue Xirallic"));
            UpdateIngredient("3903", new IngredientInfo(IngredientType.Pearl, 0.941, ColorGroup.White, Availability.Normal, 32875, false, 0, 0, 0, 0, 2.5, "White Xirallic"));
            UpdateIngredient("3958", new IngredientInfo(IngredientType.Pearl, 0.945, ColorGroup.Yellow, Availability.Normal, 32879, false, 0, 0, 0, 0, 2.5, "Yellow Xirallic"));
        }

        /// <summary>
        /// Subsets refer to ingredients only by code, so each code here must match a key registered
        /// in InitializeIngredients. Both calls end with the same pair, 0165 and 0164, which are
        /// registered above as the black toner and the white toner.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // "effect" uses the KubelkaMunk model and lists every registered code except 0096,
            // 0118 and 0119. That includes the pearls, the flakes, the additive 0091 and the
            // binder 0099.
            DefineSubset("effect", 
            new string[] {
                "3954", "3926", "3968", "3903", "3958",
                "0164", "0165", "0166", "0013", "0167",
                "0031", "0037", "0168", "0169", "0050",
                "0051", "0073", "0074", "0075", "0076",
                "0077", "0078", "0079", "0080", "0082",
                "0084", "0088", "0089", "0170", "0093",
                "0094", "0095", "0097", "0098", "0101",
                "0171", "0103", "0104", "0105", "0174",
                "0117", "0131", "0133", "0142", "0150",
                "0163", "0413", "0411", "0412", "0415",
                "0416", "0414", "0419", "0417", "0175",
                "0091", "0122", "0121", "0099", "0418",
                "0410" }, PhysicalModel.KubelkaMunk, "0165", "0164");
            // "solid" uses the Solid model and holds 28 codes: toners plus the binder 0099, with
            // no pearl, flake or additive. DaltelorEasyBasecoatFormulationSettings looks up the
            // names "solid" and "effect" by string, so renaming either here changes what those
            // lookups find.
            DefineSubset("solid",
            new string[] {
                "0164", "0165", "0166", "0013", "0167",
                "0031", "0037", "0168", "0169", "0050",
                "0051", "0082", "0088", "0170", "0093",
                "0094", "0095", "0097", "0098", "0171",
                "0174", "0117", "0131", "0163", "0175",
                "0122", "0121", "0099" }, PhysicalModel.Solid, "0165", "0164");
        }

        /// <summary>
        /// Holds one string constant for each of the 64 registered codes, named by the code with a
        /// leading underscore because an identifier cannot start with a digit. Despite the class
        /// name, it also covers the pearls, flakes, additive and binder.
        /// </summary>
        internal static class Toners
        {
            internal const string
                _0013 = "0013",
                _0031 = "0031",
                _0037 = "0037",
                _0050 = "0050",
                _0051 = "0051",
                _0073 = "0073",
                _0074 = "0074",
                _0075 = "0075",
                _0076 = "0076",
                _0077 = "0077",
                _0078 = "0078",
                _0079 = "0079",
                _0080 = "0080",
                _0082 = "0082",
                _0084 = "0084",
                _0088 = "0088",
                _0089 = "0089",
                _0091 = "0091",
                _0093 = "0093",
                _0094 = "0094",
                _0095 = "0095",
                _0096 = "0096",
                _0097 = "0097",
                _0098 = "0098",
                _0099 = "0099",
                _0101 = "0101",
                _0103 = "0103",
                _0104 = "0104",
                _0105 = "0105",
                _0117 = "0117",
                _0118 = "0118",
                _0119 = "0119",
                _0121 = "0121",
                _0122 = "0122",
                _0131 = "0131",
                _0133 = "0133",
                _0142 = "0142",
                _0150 = "0150",
                _0163 = "0163",
                _0164 = "0164",
                _0165 = "0165",
                _0166 = "0166",
                _0167 = "0167",
                _0168 = "0168",
                _0169 = "0169",
                _0170 = "0170",
                _0171 = "0171",
                _0174 = "0174",
                _0175 = "0175",
                _0410 = "0410",
                _0411 = "0411",
                _0412 = "0412",
                _0413 = "0413",
                _0414 = "0414",
                _0415 = "0415",
                _0416 = "0416",
                _0417 = "0417",
                _0418 = "0418",
                _0419 = "0419",
                _3903 = "3903",
                _3926 = "3926",
                _3954 = "3954",
                _3958 = "3958",
                _3968 = "3968";
        }

        /// <summary>
        /// Holds the resource bytes after the in-place rewrite below; every family instance reads
        /// from this one array.
        /// </summary>
        private static readonly byte[] ProductStream;
        /// <summary>
        /// Manifest resource name, matched exactly against the resource names embedded in the
        /// executing assembly.
        /// </summary>
        private const String productName = "1155.product";

        /// <summary>
        /// Runs once per process, before the first instance is built. Any exception here, including
        /// the one thrown below, reaches callers as a TypeInitializationException, and every later
        /// use of the type fails the same way.
        /// </summary>
        static VectorPUPlusBaseFamily()
        {
            // GetExecutingAssembly returns the assembly that holds this code, so the resource must
            // be embedded in that same assembly.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productName))
            {
                if (stream == null) throw new ProductProfileInitializationException(
                    string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productName));
                // The array is sized from the stream's full length, so it has room for the whole
                // resource.
                ProductStream = new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves the bytes from index 8 to the end down so they start at index 2,
                // overwriting bytes 2 to 7; Array.Copy handles the overlap as if through a
                // temporary copy. The array keeps its length, and its last six bytes keep their
                // previous values. Example: for a 20-byte resource, bytes 8 to 19 land at 2 to 13,
                // bytes 0 and 1 stay in place, and bytes 14 to 19 are unchanged. A resource
                // shorter than 8 bytes makes the count negative, and Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Same number and name as the factory's constants; uniqueName is passed to the base
        /// constructor alongside them.
        /// </summary>
        const int number = 1155;
        const string name = "Vector PU Plus Base Family";
        const string uniqueName = "VecPBPF";
    }
}
