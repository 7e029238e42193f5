/*
 * Describes one product family, numbered 1753, to the base ProductFamily machinery. A static
 * constructor reads the embedded resource "1753.product" once into a shared byte array and strips
 * its header in place before any instance exists. Each instance constructor then gives the base
 * class a DecodeContext over a new MemoryStream on that array, and registers
 * OWSBCNFamilyFormulationSettings as the IFormulationSettings service. The InitializeIngredients
 * override supplies ninety ingredient codes, each with its IngredientInfo, and InitializeSubsets
 * defines none. The nested Toners class repeats each of those ninety codes as a string constant.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using System.Reflection;
using System.IO;

namespace JALRILIX.Products
{
    /// <summary>
    /// Product family for ...
    /// Customer: OW
    /// Market: N/A
    /// Color group(s): N/A
    /// Service code: 1753
    /// Product code: SB CN
    /// Product family file: N/A
    ///</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class OWSBCNFamily : ProductFamily
    {
        /// <summary>
        /// Holds the whole product resource after the header shift, shared by every instance.
        /// Readonly stops the reference from being replaced after the static constructor, but not
        /// the bytes from being changed. Each instance wraps this same array in its own
        /// MemoryStream, so the stream positions stay independent while the data is shared.
        /// </summary>
        private static readonly Byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is built or ProductStream is read. An exception
        /// thrown here reaches callers wrapped in a TypeInitializationException, and later uses of
        /// the type fail the same way. A missing or malformed resource therefore makes the whole
        /// family unusable, not just one call.
        /// </summary>
        static OWSBCNFamily()
        {
            //
            // Load the product profile from assembly resource
            //
            string name = "1753.product";
            // The resource name must match the manifest name exactly, including any namespace
            // prefix the build adds. GetManifestResourceStream returns null rather than throwing
            // when no resource has that name, which is why the check below is needed. The using
            // block disposes the stream once the bytes have been copied out.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            {
                if (null == stream)
                {
                    // Turns a missing resource into a ProductProfileInitializationException whose
                    // message carries the name that was looked up, so the failure says which
                    // resource was absent.
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", name));
                }
                // The buffer is sized from the stream's full length, so the entire resource is
                // held in memory for the life of the type. Length is a long, which C# accepts as
                // an array size.
                ProductStream = new Byte[stream.Length];
                // After the read, the header is removed in place: bytes from offset 8 onward move
                // down to offset 2, and the first two bytes stay. The array keeps its length. For
                // a 20-byte resource, bytes 8 to 19 land at 2 to 13, and positions 14 to 19 keep
                // what they already held. Array.Copy handles the overlapping ranges as if through
                // a temporary buffer. A resource shorter than eight bytes gives a negative length,
                // and Array.Copy throws.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Cut off the header line for fractal parsing
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Constructor of ProductFamily object
        /// </summary>
        internal OWSBCNFamily()
            : base(1753, "OW SB CN Family", "OWSBCNPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            //
            // Register the formulation settings
            //
            RegisterServiceByType<IFormulationSettings, OWSBCNFamilyFormulationSettings>();
        }

        // IProductFamily protected members

        /// <summary>
        /// Performs specifc steps to initialize the ProductFamily's raw material definitions.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call maps an ingredient code to an IngredientInfo built from an IngredientType,
            // a decimal value, a ColorGroup, an Availability, an integer, a fixed tail of
            // arguments and a description. Entries are told apart by their code string, which is
            // the key passed to AddIngredient. Descriptions may repeat across codes.
            AddIngredient("7E003", new IngredientInfo(IngredientType.Solvent, 0.87, ColorGroup.Special, Availability.Available, 33311, false, 0.0, 0, 0.0, 0.0, 1.0, "N-Butyl Acetate"));
            // Every entry in this method passes Availability.Available and the same tail: false,
            // 0.0, 0, 0.0, 0.0, 1.0. Entries therefore differ only in code, type, first value,
            // colour group, integer and description.
            AddIngredient("5AG60", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.Neutral, Availability.Available, 33312, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE L-63914"));
            AddIngredient("5AA97", new IngredientInfo(IngredientType.Extender, 1.45, ColorGroup.Neutral, Availability.Available, 33313, false, 0.0, 0, 0.0, 0.0, 1.0, "SSPJ 9970"));
            // Vehicles take ColorGroup.Special, as solvents, additives and resin solids do. Only
            // extenders use Neutral, and only tints and pearl-effect tints take a named colour
            // such as Black, Blue or White.
            AddIngredient("P821AW-CJS-666", new IngredientInfo(IngredientType.Vehicle, 0.96, ColorGroup.Special, Availability.Available, 33314, false, 0.0, 0, 0.0, 0.0, 1.0, "AW BRIGHT SILVER INTERMEDIATE CLEAR"));
            AddIngredient("P50-BJS-10095", new IngredientInfo(IngredientType.Tint, 1.01, ColorGroup.Black, Availability.Available, 33315, false, 0.0, 0, 0.0, 0.0, 1.0, "GU BLACK PASTE"));
            AddIngredient("P50-AJS-10130", new IngredientInfo(IngredientType.Tint, 1.02, ColorGroup.Blue, Availability.Available, 33316, false, 0.0, 0, 0.0, 0.0, 1.0, "GU BLUE PASTE"));
            AddIngredient("P50-VJS-10138", new IngredientInfo(IngredientType.Tint, 1.0, ColorGroup.Violet, Availability.Available, 33317, false, 0.0, 0, 0.0, 0.0, 1.0, "GU VIOLET PASTE"));
            AddIngredient("7E019", new IngredientInfo(IngredientType.Solvent, 0.97, ColorGroup.Special, Availability.Available, 33318, false, 0.0, 0, 0.0, 0.0, 1.0, "PMA"));
            AddIngredient("5AB50", new IngredientInfo(IngredientType.Extender, 1.43, ColorGroup.Neutral, Availability.Available, 33319, false, 0.0, 0, 0.0, 0.0, 1.0, "DONGLIANG PREMIER 4691-1"));
            AddIngredient("P50-CJS-10143", new IngredientInfo(IngredientType.Vehicle, 0.96, ColorGroup.Special, Availability.Available, 33320, false, 0.0, 0, 0.0, 0.0, 1.0, "AW BS Basecoat Intermediate Clear"));
            // This entry and P50-VJS-1984 further down share the description "Gu Violet Paste",
            // but their codes, first values (1.01 and 1.0) and integers differ. They are
            // registered as two separate ingredients.
            AddIngredient("P50AI-VJS-1984", new IngredientInfo(IngredientType.Tint, 1.01, ColorGroup.Violet, Availability.Available, 33321, false, 0.0, 0, 0.0, 0.0, 1.0, "Gu Violet Paste"));
            // Pearl-effect tints in this list carry first values from 2.65 (5P973) to 3.9 (5A676).
            // Tints lie between 0.96 and 1.64, and solvents between 0.81 and 1.09.
            AddIngredient("5P687", new IngredientInfo(IngredientType.PearleffectTint, 3.15, ColorGroup.White, Availability.Available, 33322, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 111 WR Fine Satin Silver"));
            AddIngredient("5P709", new IngredientInfo(IngredientType.PearleffectTint, 3.15, ColorGroup.Blue, Availability.Available, 33323, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 221 WR Satin Blue"));
            AddIngredient("5A056", new IngredientInfo(IngredientType.Extender, 1.59, ColorGroup.Neutral, Availability.Available, 33324, false, 0.0, 0, 0.0, 0.0, 1.0, "AN-0620N"));
            AddIngredient("5A847", new IngredientInfo(IngredientType.Extender, 1.68, ColorGroup.Neutral, Availability.Available, 33325, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9806"));
            AddIngredient("P50-YJS-10137", new IngredientInfo(IngredientType.Tint, 1.11, ColorGroup.Yellow, Availability.Available, 33326, false, 0.0, 0, 0.0, 0.0, 1.0, "GU ORANGE YELLOW PASTE"));
            // 6S028, 6S178 and 6M013 are the only entries typed ResinSolid. The first two share
            // the first value 1.9, and 6M013 has 1.17.
            AddIngredient("6S028", new IngredientInfo(IngredientType.ResinSolid, 1.9, ColorGroup.Special, Availability.Available, 33327, false, 0.0, 0, 0.0, 0.0, 1.0, "Acematt OK 412"));
            AddIngredient("P50-RJS-10092", new IngredientInfo(IngredientType.Tint, 1.01, ColorGroup.Red, Availability.Available, 33328, false, 0.0, 0, 0.0, 0.0, 1.0, "GU RED PASTE"));
            AddIngredient("P821AW-CJS-665", new IngredientInfo(IngredientType.Vehicle, 0.99, ColorGroup.Special, Availability.Available, 33329, false, 0.0, 0, 0.0, 0.0, 1.0, "AW-COAT SOLID INTERMEDIATE CLEAR"));
            // The integer argument rises by one per entry from 33311 up to 33329 on the entry
            // before this one. It resumes at 33348 here and rises by one through to 33418 on the
            // last entry, so no two entries share an integer.
            AddIngredient("6S178", new IngredientInfo(IngredientType.ResinSolid, 1.9, ColorGroup.Special, Availability.Available, 33348, false, 0.0, 0, 0.0, 0.0, 1.0, "Acematt OK 607"));
            AddIngredient("5AD19", new IngredientInfo(IngredientType.Extender, 1.55, ColorGroup.Neutral, Availability.Available, 33349, false, 0.0, 0, 0.0, 0.0, 1.0, "TX 634"));
            AddIngredient("5PB45", new IngredientInfo(IngredientType.PearleffectTint, 3.1, ColorGroup.White, Availability.Available, 33350, false, 0.0, 0, 0.0, 0.0, 1.0, "EXTERIOR GREEN SATIN KC9231-SW"));
            AddIngredient("5P711", new IngredientInfo(IngredientType.PearleffectTint, 3.05, ColorGroup.Blue, Availability.Available, 33351, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 225 WR Pearl Blue"));
            AddIngredient("5AD36", new IngredientInfo(IngredientType.Extender, 1.55, ColorGroup.Neutral, Availability.Available, 33352, false, 0.0, 0, 0.0, 0.0, 1.0, "TX 125"));
            AddIngredient("5AE62", new IngredientInfo(IngredientType.Extender, 1.42, ColorGroup.Neutral, Availability.Available, 33353, false, 0.0, 0, 0.0, 0.0, 1.0, "XY-1002"));
            AddIngredient("5P678", new IngredientInfo(IngredientType.PearleffectTint, 3.05, ColorGroup.Yellow, Availability.Available, 33354, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 201 WR Satin Gold"));
            AddIngredient("6M013", new IngredientInfo(IngredientType.ResinSolid, 1.17, ColorGroup.Special, Availability.Available, 33355, false, 0.0, 0, 0.0, 0.0, 1.0, "Sunpmma-S50"));
            AddIngredient("5AD12", new IngredientInfo(IngredientType.Extender, 1.55, ColorGroup.Neutral, Availability.Available, 33356, false, 0.0, 0, 0.0, 0.0, 1.0, "TX 815"));
            AddIngredient("5AD15", new IngredientInfo(IngredientType.Extender, 1.55, ColorGroup.Neutral, Availability.Available, 33357, false, 0.0, 0, 0.0, 0.0, 1.0, "TX 639"));
            AddIngredient("5P656", new IngredientInfo(IngredientType.PearleffectTint, 2.85, ColorGroup.White, Availability.Available, 33358, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 103 WR Silver Pearl"));
            // This entry has the highest first value among the Tint entries, 1.64. The other tints
            // lie between 0.96 and 1.12.
            AddIngredient("P50-WJS-10131", new IngredientInfo(IngredientType.Tint, 1.64, ColorGroup.White, Availability.Available, 33359, false, 0.0, 0, 0.0, 0.0, 1.0, "GU WHITE PASTE"));
            AddIngredient("2AB21", new IngredientInfo(IngredientType.Vehicle, 0.9, ColorGroup.Special, Availability.Available, 33360, false, 0.0, 0, 0.0, 0.0, 1.0, "OUTA BM-18E"));
            AddIngredient("7K008", new IngredientInfo(IngredientType.Solvent, 0.95, ColorGroup.Special, Availability.Available, 33361, false, 0.0, 0, 0.0, 0.0, 1.0, "Cyclohexanone Tech"));
            AddIngredient("7E009", new IngredientInfo(IngredientType.Solvent, 1.09, ColorGroup.Special, Availability.Available, 33362, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixed Dibasic Ester(MDBE)/SMDBE"));
            AddIngredient("7E002", new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Special, Availability.Available, 33363, false, 0.0, 0, 0.0, 0.0, 1.0, "Ethyl Acetate"));
            AddIngredient("5AG73", new IngredientInfo(IngredientType.Extender, 1.04, ColorGroup.Neutral, Availability.Available, 33364, false, 0.0, 0, 0.0, 0.0, 1.0, "ZE8108A-VMP ALUMINUM SUSPENSION"));
            AddIngredient("5AG74", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.Neutral, Availability.Available, 33365, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE VMP-10610PM"));
            // The type argument alone sets the IngredientType, whatever the description says.
            // 2M112, 2M136 and 8X038 are registered as Additives, while 2M098, also described as
            // Cymel, is registered as a Vehicle.
            AddIngredient("2M112", new IngredientInfo(IngredientType.Additive, 1.2, ColorGroup.Special, Availability.Available, 33366, false, 0.0, 0, 0.0, 0.0, 1.0, "Cymel 303LF"));
            AddIngredient("8U018", new IngredientInfo(IngredientType.Additive, 1.07, ColorGroup.Special, Availability.Available, 33367, false, 0.0, 0, 0.0, 0.0, 1.0, "Tinuvin 1130"));
            AddIngredient("8U025", new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Special, Availability.Available, 33368, false, 0.0, 0, 0.0, 0.0, 1.0, "Tinuvin 123"));
            AddIngredient("5AD20", new IngredientInfo(IngredientType.Extender, 1.4, ColorGroup.Neutral, Availability.Available, 33369, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIUM PASTE STAPA ZP 10778"));
            AddIngredient("5AD33", new IngredientInfo(IngredientType.Extender, 1.55, ColorGroup.Neutral, Availability.Available, 33370, false, 0.0, 0, 0.0, 0.0, 1.0, "TX 541"));
            AddIngredient("P50-XJS-10099", new IngredientInfo(IngredientType.Additive, 0.88, ColorGroup.Special, Availability.Available, 33371, false, 0.0, 0, 0.0, 0.0, 1.0, "DISPARLON 6900-20X (30%) SOLUTION"));
            AddIngredient("P50-BJS-10151", new IngredientInfo(IngredientType.Tint, 0.96, ColorGroup.Black, Availability.Available, 33372, false, 0.0, 0, 0.0, 0.0, 1.0, "GU BLACK BASE"));
            // 5P651 and 5P712 both describe a satin green pearl-effect tint, with first values 3.1
            // and 3.15. They stay distinct ingredients because their codes differ.
            AddIngredient("5P651", new IngredientInfo(IngredientType.PearleffectTint, 3.1, ColorGroup.Green, Availability.Available, 33373, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD231 Satin Green"));
            AddIngredient("5P900", new IngredientInfo(IngredientType.PearleffectTint, 2.75, ColorGroup.Blue, Availability.Available, 33374, false, 0.0, 0, 0.0, 0.0, 1.0, "AXION SHIMMERING BLUE AX-781B"));
            // 5A746 is typed Extender with the Neutral group even though its first value, 3.6,
            // sits in the range of the pearl-effect tints. Only the type argument decides how it
            // is classed.
            AddIngredient("5A746", new IngredientInfo(IngredientType.Extender, 3.6, ColorGroup.Neutral, Availability.Available, 33375, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-25 SW Cosmic Turquoise"));
            AddIngredient("5P710", new IngredientInfo(IngredientType.PearleffectTint, 3.1, ColorGroup.Violet, Availability.Available, 33376, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 223 WR Satin Purple"));
            AddIngredient("P50-VJS-1984", new IngredientInfo(IngredientType.Tint, 1.0, ColorGroup.Violet, Availability.Available, 33377, false, 0.0, 0, 0.0, 0.0, 1.0, "Gu Violet Paste"));
            AddIngredient("3ZC15", new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Special, Availability.Available, 33378, false, 0.0, 0, 0.0, 0.0, 1.0, "Synthoester HD-165"));
            AddIngredient("7G004", new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Special, Availability.Available, 33379, false, 0.0, 0, 0.0, 0.0, 1.0, "Glycol Ether EB/Butyl Cellosolve"));
            AddIngredient("5AD28", new IngredientInfo(IngredientType.Extender, 1.0, ColorGroup.Neutral, Availability.Available, 33380, false, 0.0, 0, 0.0, 0.0, 1.0, "DECOMET VP/13187"));
            AddIngredient("3ZK29", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Special, Availability.Available, 33381, false, 0.0, 0, 0.0, 0.0, 1.0, "PB-2360"));
            AddIngredient("P50-CJS-350", new IngredientInfo(IngredientType.Additive, 0.9, ColorGroup.Special, Availability.Available, 33382, false, 0.0, 0, 0.0, 0.0, 1.0, "CAB 381-20 SOLUTION (10%)"));
            AddIngredient("P50-CJS-630", new IngredientInfo(IngredientType.Additive, 0.93, ColorGroup.Special, Availability.Available, 33383, false, 0.0, 0, 0.0, 0.0, 1.0, "CAB 381-2 20% SOLUTION"));
            AddIngredient("P821AW-CJS-10721", new IngredientInfo(IngredientType.Vehicle, 1.68, ColorGroup.Special, Availability.Available, 33384, false, 0.0, 0, 0.0, 0.0, 1.0, "AW BASO4 PASTE"));
            AddIngredient("2M136", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Special, Availability.Available, 33385, false, 0.0, 0, 0.0, 0.0, 1.0, "Cymel 1156"));
            AddIngredient("2M098", new IngredientInfo(IngredientType.Vehicle, 1.08, ColorGroup.Special, Availability.Available, 33386, false, 0.0, 0, 0.0, 0.0, 1.0, "CYMEL 1168"));
            AddIngredient("7E022", new IngredientInfo(IngredientType.Solvent, 0.93, ColorGroup.Special, Availability.Available, 33387, false, 0.0, 0, 0.0, 0.0, 1.0, "BUTYL CELLOSOLVE ACETATE(PU GRADE)/E.B(B"));
            AddIngredient("P50-XJS-382", new IngredientInfo(IngredientType.Additive, 0.9, ColorGroup.Special, Availability.Available, 33388, false, 0.0, 0, 0.0, 0.0, 1.0, "v"));
            AddIngredient("7A003", new IngredientInfo(IngredientType.Solvent, 0.81, ColorGroup.Special, Availability.Available, 33389, false, 0.0, 0, 0.0, 0.0, 1.0, "N-Butanol"));
            AddIngredient("8S095", new IngredientInfo(IngredientType.Additive, 0.93, ColorGroup.Special, Availability.Available, 33390, false, 0.0, 0, 0.0, 0.0, 1.0, "BYK 306"));
            AddIngredient("7K004", new IngredientInfo(IngredientType.Solvent, 0.81, ColorGroup.Special, Availability.Available, 33391, false, 0.0, 0, 0.0, 0.0, 1.0, "Diisobutyl Ketone(DIBK)"));
            AddIngredient("7R005", new IngredientInfo(IngredientType.Solvent, 0.88, ColorGroup.Special, Availability.Available, 33392, false, 0.0, 0, 0.0, 0.0, 1.0, "Aromatic 100"));
            AddIngredient("P50AE-XJS-1859", new IngredientInfo(IngredientType.Additive, 0.87, ColorGroup.Special, Availability.Available, 33393, false, 0.0, 0, 0.0, 0.0, 1.0, "C8H201A tra SOLU COND 8H201 50%"));
            AddIngredient("7R003", new IngredientInfo(IngredientType.Solvent, 0.87, ColorGroup.Special, Availability.Available, 33394, false, 0.0, 0, 0.0, 0.0, 1.0, "Xylene"));
            AddIngredient("8HD37", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Special, Availability.Available, 33395, false, 0.0, 0, 0.0, 0.0, 1.0, "ADHERANT APW"));
            AddIngredient("8X038", new IngredientInfo(IngredientType.Additive, 1.0, ColorGroup.Special, Availability.Available, 33396, false, 0.0, 0, 0.0, 0.0, 1.0, "CYMEL NF 2000 CROSSLINKING AGENT/2000A"));
            // Codes may contain parentheses, as here. The string is used as the key unchanged,
            // while the matching Toners constant spells the parentheses as underscores.
            AddIngredient("P20016072(J)", new IngredientInfo(IngredientType.Tint, 1.12, ColorGroup.White, Availability.Available, 33397, false, 0.0, 0, 0.0, 0.0, 1.0, "B6T193 WHI DISP CL60 MT700HD"));
            AddIngredient("1V273", new IngredientInfo(IngredientType.Vehicle, 0.93, ColorGroup.Special, Availability.Available, 33398, false, 0.0, 0, 0.0, 0.0, 1.0, "BM-18M"));
            AddIngredient("7K002", new IngredientInfo(IngredientType.Solvent, 0.804, ColorGroup.Special, Availability.Available, 33399, false, 0.0, 0, 0.0, 0.0, 1.0, "Methyl Ethyl Ketone"));
            AddIngredient("5AA16", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.Neutral, Availability.Available, 33400, false, 0.0, 0, 0.0, 0.0, 1.0, "STARBRITE 6108EAC ALUMINUM DISPERSION"));
            AddIngredient("5AA93", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.Neutral, Availability.Available, 33401, false, 0.0, 0, 0.0, 0.0, 1.0, "TX111"));
            AddIngredient("5P047", new IngredientInfo(IngredientType.PearleffectTint, 3.2, ColorGroup.White, Availability.Available, 33402, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9111 Rutile Fine Satin WR"));
            AddIngredient("5AD44", new IngredientInfo(IngredientType.Extender, 1.55, ColorGroup.Neutral, Availability.Available, 33403, false, 0.0, 0, 0.0, 0.0, 1.0, "ALUMINIIUM PASTE TX 122"));
            AddIngredient("P821AW-CJS-10780", new IngredientInfo(IngredientType.Vehicle, 1.07, ColorGroup.Special, Availability.Available, 33404, false, 0.0, 0, 0.0, 0.0, 1.0, "AW-Coat Solid Intermedia Clear"));
            AddIngredient("5A242", new IngredientInfo(IngredientType.Extender, 1.42, ColorGroup.Neutral, Availability.Available, 33405, false, 0.0, 0, 0.0, 0.0, 1.0, "Aluminum Slurry 108"));
            AddIngredient("5UD21", new IngredientInfo(IngredientType.Tint, 1.0, ColorGroup.Black, Availability.Available, 33406, false, 0.0, 0, 0.0, 0.0, 1.0, "SSAP BLACK B-780"));
            AddIngredient("5P719", new IngredientInfo(IngredientType.PearleffectTint, 3.05, ColorGroup.Yellow, Availability.Available, 33407, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 323 WR Royal Satin"));
            // 5A676 shares the 5A prefix of the extenders but is typed PearleffectTint. Selecting
            // by code prefix and selecting by IngredientType therefore give different sets.
            AddIngredient("5A676", new IngredientInfo(IngredientType.PearleffectTint, 3.9, ColorGroup.White, Availability.Available, 33408, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-10SW"));
            AddIngredient("5A582", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.Neutral, Availability.Available, 33409, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-9808"));
            AddIngredient("5AD71", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.Neutral, Availability.Available, 33410, false, 0.0, 0, 0.0, 0.0, 1.0, "FD-5060"));
            AddIngredient("5P216", new IngredientInfo(IngredientType.PearleffectTint, 3.25, ColorGroup.Blue, Availability.Available, 33411, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-23 SW Blue"));
            AddIngredient("5AD16", new IngredientInfo(IngredientType.Extender, 1.55, ColorGroup.Neutral, Availability.Available, 33412, false, 0.0, 0, 0.0, 0.0, 1.0, "TX 524"));
            AddIngredient("5AE34", new IngredientInfo(IngredientType.Extender, 1.55, ColorGroup.Neutral, Availability.Available, 33413, false, 0.0, 0, 0.0, 0.0, 1.0, "TX 527"));
            AddIngredient("5P716", new IngredientInfo(IngredientType.PearleffectTint, 3.2, ColorGroup.Yellow, Availability.Available, 33414, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 303 WR Royal Gold"));
            AddIngredient("P50AE-CJS-2339", new IngredientInfo(IngredientType.Additive, 1.03, ColorGroup.Special, Availability.Available, 33415, false, 0.0, 0, 0.0, 0.0, 1.0, "C9239 TRA CLBS MATT MATTPASTE FOR BC"));
            AddIngredient("5A861", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.Neutral, Availability.Available, 33416, false, 0.0, 0, 0.0, 0.0, 1.0, "LX-8528S"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.PearleffectTint, 2.65, ColorGroup.White, Availability.Available, 33417, false, 0.0, 0, 0.0, 0.0, 1.0, "Axion Rutile Shimmering White AX-901B"));
            // With this last entry, the method has registered ninety codes, each matched one for
            // one by a constant in Toners.
            AddIngredient("5P712", new IngredientInfo(IngredientType.PearleffectTint, 3.15, ColorGroup.Green, Availability.Available, 33418, false, 0.0, 0, 0.0, 0.0, 1.0, "FWD 231 WR Satin Green"));
        }

        /// <summary>
        /// Performs specfic steps to initialize the ProductFamily's ingredient subset definitions.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }

        /// <summary>
        /// Ingredient bundles
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is a code registered in InitializeIngredients. Its name is
            /// that code with a leading underscore, and every hyphen or parenthesis turned into an
            /// underscore, because C# identifiers cannot start with a digit or contain those
            /// characters. For example, "P50-AJS-10130" becomes _P50_AJS_10130. Nothing ties a
            /// constant to its AddIngredient call, so changing a code in one place leaves the other
            /// out of step.
            /// </summary>
            internal const string _1V273 = "1V273";
            internal const string _2AB21 = "2AB21";
            internal const string _2M098 = "2M098";
            internal const string _2M112 = "2M112";
            internal const string _2M136 = "2M136";
            internal const string _3ZC15 = "3ZC15";
            internal const string _3ZK29 = "3ZK29";
            /// <summary>
            /// Constants beginning _5A cover both Extender and PearleffectTint ingredients (see
            /// _5A676), so the name alone does not tell the type.
            /// </summary>
            internal const string _5A056 = "5A056";
            internal const string _5A242 = "5A242";
            internal const string _5A582 = "5A582";
            internal const string _5A676 = "5A676";
            internal const string _5A746 = "5A746";
            internal const string _5A847 = "5A847";
            internal const string _5A861 = "5A861";
            internal const string _5AA16 = "5AA16";
            internal const string _5AA93 = "5AA93";
            internal const string _5AA97 = "5AA97";
            internal const string _5AB50 = "5AB50";
            internal const string _5AD12 = "5AD12";
            internal const string _5AD15 = "5AD15";
            internal const string _5AD16 = "5AD16";
            internal const string _5AD19 = "5AD19";
            internal const string _5AD20 = "5AD20";
            internal const string _5AD28 = "5AD28";
            internal const string _5AD33 = "5AD33";
            internal const string _5AD36 = "5AD36";
            internal const string _5AD44 = "5AD44";
            internal const string _5AD71 = "5AD71";
            internal const string _5AE34 = "5AE34";
            internal const string _5AE62 = "5AE62";
            internal const string _5AG60 = "5AG60";
            internal const string _5AG73 = "5AG73";
            internal const string _5AG74 = "5AG74";
            /// <summary>
            /// The constants are listed in ordinal order of their names, not grouped by ingredient
            /// type, so pearl-effect codes such as this one sit between extender and tint codes.
            /// </summary>
            internal const string _5P047 = "5P047";
            internal const string _5P216 = "5P216";
            internal const string _5P651 = "5P651";
            internal const string _5P656 = "5P656";
            internal const string _5P678 = "5P678";
            internal const string _5P687 = "5P687";
            internal const string _5P709 = "5P709";
            internal const string _5P710 = "5P710";
            internal const string _5P711 = "5P711";
            internal const string _5P712 = "5P712";
            internal const string _5P716 = "5P716";
            internal const string _5P719 = "5P719";
            internal const string _5P900 = "5P900";
            internal const string _5P973 = "5P973";
            internal const string _5PB45 = "5PB45";
            internal const string _5UD21 = "5UD21";
            internal const string _6M013 = "6M013";
            internal const string _6S028 = "6S028";
            internal const string _6S178 = "6S178";
            /// <summary>
            /// Every code starting with 7 is registered as a Solvent, and every Solvent in
            /// InitializeIngredients has such a code. The twelve constants from here to _7R005 are
            /// the full solvent set.
            /// </summary>
            internal const string _7A003 = "7A003";
            internal const string _7E002 = "7E002";
            internal const string _7E003 = "7E003";
            internal const string _7E009 = "7E009";
            internal const string _7E019 = "7E019";
            internal const string _7E022 = "7E022";
            internal const string _7G004 = "7G004";
            internal const string _7K002 = "7K002";
            internal const string _7K004 = "7K004";
            internal const string _7K008 = "7K008";
            internal const string _7R003 = "7R003";
            internal const string _7R005 = "7R005";
            internal const string _8HD37 = "8HD37";
            internal const string _8S095 = "8S095";
            internal const string _8U018 = "8U018";
            internal const string _8U025 = "8U025";
            internal const string _8X038 = "8X038";
            /// <summary>
            /// The name ends with an underscore because the closing parenthesis is replaced too.
            /// The value keeps "(J)" exactly as registered.
            /// </summary>
            internal const string _P20016072_J_ = "P20016072(J)";
            /// <summary>
            /// P50AE and P50AI names sort before _P50_ names because 'A' precedes '_' in ordinal
            /// order, which is why these three come first among the P50 codes.
            /// </summary>
            internal const string _P50AE_CJS_2339 = "P50AE-CJS-2339";
            internal const string _P50AE_XJS_1859 = "P50AE-XJS-1859";
            /// <summary>
            /// This constant and _P50_VJS_1984 hold the codes of the two ingredients described as
            /// "Gu Violet Paste". Choosing one or the other selects a different IngredientInfo.
            /// </summary>
            internal const string _P50AI_VJS_1984 = "P50AI-VJS-1984";
            internal const string _P50_AJS_10130 = "P50-AJS-10130";
            internal const string _P50_BJS_10095 = "P50-BJS-10095";
            internal const string _P50_BJS_10151 = "P50-BJS-10151";
            internal const string _P50_CJS_10143 = "P50-CJS-10143";
            internal const string _P50_CJS_350 = "P50-CJS-350";
            internal const string _P50_CJS_630 = "P50-CJS-630";
            internal const string _P50_RJS_10092 = "P50-RJS-10092";
            internal const string _P50_VJS_10138 = "P50-VJS-10138";
            internal const string _P50_VJS_1984 = "P50-VJS-1984";
            internal const string _P50_WJS_10131 = "P50-WJS-10131";
            internal const string _P50_XJS_10099 = "P50-XJS-10099";
            internal const string _P50_XJS_382 = "P50-XJS-382";
            internal const string _P50_YJS_10137 = "P50-YJS-10137";
            /// <summary>
            /// Ordinal order puts _10721 and _10780 before _665 and _666, since names compare
            /// character by character and '1' precedes '6'.
            /// </summary>
            internal const string _P821AW_CJS_10721 = "P821AW-CJS-10721";
            internal const string _P821AW_CJS_10780 = "P821AW-CJS-10780";
            internal const string _P821AW_CJS_665 = "P821AW-CJS-665";
            /// <summary>
            /// The last of ninety constants, one for each AddIngredient call.
            /// </summary>
            internal const string _P821AW_CJS_666 = "P821AW-CJS-666";
        }
    }
}
