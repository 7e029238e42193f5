/*
 * Defines the product family numbered 1270. A static constructor loads an embedded resource named
 * after that number into a byte array and shifts its contents. Every instance wraps that array in
 * a fresh memory stream to build the base class's decode context, and the instance constructor
 * also registers a formulation-settings type. Two overrides fill in the catalogue: one registers
 * each ingredient code with its fixed data, and the other defines a single subset from codes taken
 * from the nested Toners constants. The ingredient codes appear as literals in one place and as
 * constants in the other, so the two lists have to agree.
 */
using System;
using System.IO;
using System.Reflection;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and registration, even if the
    /// assembly as a whole is marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class PrimeBasecoatFamily : ProductFamily
    {
        /// <summary>
        /// Holds the resource bytes after the shift done in the static constructor. Being static,
        /// it is loaded once per application domain, and every instance reads this same array
        /// through its own MemoryStream. Anything that writes through one of those streams would
        /// change what later instances decode.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is created. Any exception thrown here, including
        /// the one for a missing resource, reaches callers wrapped in a TypeInitializationException
        /// and leaves the type unusable for the rest of the application domain.
        /// </summary>
        static PrimeBasecoatFamily()
        {
            // Produces "1270.product", reusing the family number that is also given to the base
            // constructor. The name must match the manifest resource name exactly, with no
            // namespace prefix added.
            var resourceName = String.Format("{0}.product", 1270);
            // GetExecutingAssembly returns the assembly holding this class, so the resource must
            // be embedded there. The using block disposes the stream once the bytes have been
            // copied out.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // A null stream means no resource of that name exists. It is turned into a
                // descriptive exception here instead of a later NullReferenceException.
                if (stream == null)
                {
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
                }

                // The array is sized to the whole resource, so the shift below works over the full
                // length.
                ProductStream = new byte[stream.Length];
                // Fills the array with a single Read call, starting at offset 0 of both the stream
                // and the array.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from index 8 onward down to index 2, overwriting bytes 2 to 7.
                // Array.Copy treats the overlapping source and destination as if they went through
                // a temporary buffer, so the moved data is not corrupted. Bytes 0 and 1 stay as
                // read, and the last six bytes keep their old values because nothing is copied
                // onto them. For a 20-byte resource, indices 8 to 19 become indices 2 to 13, and
                // indices 14 to 19 are unchanged. A resource shorter than 8 bytes makes the length
                // negative, and Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the family factory, can create the
        /// family. The base receives the family number, the display name, a short code and a decode
        /// context. That context reads a new stream positioned at the start of the shared bytes, so
        /// instances never share a stream position.
        /// </summary>
        internal PrimeBasecoatFamily()
            : base(1270, "Prime Basecoat Family", "PRIBCPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Registers PrimeBasecoatFamilyFormulationSettings as the implementation for
            // IFormulationSettings through the base class's service registration. This happens
            // only after the base constructor has run with the decode context.
            RegisterServiceByType<IFormulationSettings, PrimeBasecoatFamilyFormulationSettings>();
        }

        /// <summary>
        /// Registers every ingredient of the family by its code, with one UpdateIngredient call per
        /// code, grouped by IngredientType. The groups are a blending-coat additive, a converter
        /// and matting agent, then flakes, pigments and standard carriers. All codes are distinct,
        /// every entry is Availability.Active, and each code has a matching constant in Toners. The
        /// integer argument rises by one per entry from 5241 to 5310, and no value is repeated.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The codes here are written as literals rather than through Toners. Renaming a code
            // therefore means changing both this string and its constant; otherwise
            // InitializeSubsets would name a code that this method never registered.
            UpdateIngredient("FR-1000", new IngredientInfo(IngredientType.BlendingCoatAdditive, 0.94D, ColorGroup.Clear, Availability.Active, 5241, false, 0D, 0, 0D, 0D, 0.58D, "Converter"));
            UpdateIngredient("FR-1900", new IngredientInfo(IngredientType.ConverterAndMattingAgent, 1.031D, ColorGroup.Clear, Availability.Active, 5242, false, 0D, 0, 0D, 0D, 1.29D, "Matt Agent"));
            // Flake entries run from here through XC-3202 and all use ColorGroup.MetallicMica. The
            // XC code sits among the FRC codes because of its type, not its prefix.
            UpdateIngredient("FRC-101", new IngredientInfo(IngredientType.Flake, 0.983D, ColorGroup.MetallicMica, Availability.Active, 5243, false, 0D, 0, 0D, 0D, 1D, "Metallic extra coarse"));
            UpdateIngredient("FRC-102", new IngredientInfo(IngredientType.Flake, 0.996D, ColorGroup.MetallicMica, Availability.Active, 5244, false, 0D, 0, 0D, 0D, 1D, "Metallic extra coarse"));
            UpdateIngredient("FRC-200", new IngredientInfo(IngredientType.Flake, 0.983D, ColorGroup.MetallicMica, Availability.Active, 5245, false, 0D, 0, 0D, 0D, 1D, "Metallic sparkle"));
            UpdateIngredient("FRC-201", new IngredientInfo(IngredientType.Flake, 0.965D, ColorGroup.MetallicMica, Availability.Active, 5246, false, 0D, 0, 0D, 0D, 1D, "Metallic coarse"));
            UpdateIngredient("FRC-202", new IngredientInfo(IngredientType.Flake, 0.963D, ColorGroup.MetallicMica, Availability.Active, 5247, false, 0D, 0, 0D, 0D, 1D, "Metallic sparkle"));
            UpdateIngredient("FRC-203", new IngredientInfo(IngredientType.Flake, 0.966D, ColorGroup.MetallicMica, Availability.Active, 5248, false, 0D, 0, 0D, 0D, 1D, "Metallic sparkle"));
            UpdateIngredient("FRC-204", new IngredientInfo(IngredientType.Flake, 0.959D, ColorGroup.MetallicMica, Availability.Active, 5249, false, 0D, 0, 0D, 0D, 1D, "Metallic sparkle"));
            UpdateIngredient("FRC-205", new IngredientInfo(IngredientType.Flake, 0.96D, ColorGroup.MetallicMica, Availability.Active, 5250, false, 0D, 0, 0D, 0D, 1D, "Metallic fine"));
            UpdateIngredient("FRC-206", new IngredientInfo(IngredientType.Flake, 0.956D, ColorGroup.MetallicMica, Availability.Active, 5251, false, 0D, 0, 0D, 0D, 1.29D, "Metallic fine"));
            UpdateIngredient("FRC-207", new IngredientInfo(IngredientType.Flake, 0.976D, ColorGroup.MetallicMica, Availability.Active, 5252, false, 0D, 0, 0D, 0D, 1D, "Metallic fine"));
            UpdateIngredient("FRC-208", new IngredientInfo(IngredientType.Flake, 0.986D, ColorGroup.MetallicMica, Availability.Active, 5253, false, 0D, 0, 0D, 0D, 1D, "Metallic sparkle coarse"));
            UpdateIngredient("FRC-209", new IngredientInfo(IngredientType.Flake, 0.99D, ColorGroup.MetallicMica, Availability.Active, 5254, false, 0D, 0, 0D, 0D, 1D, "Metallic sparkle coarse"));
            UpdateIngredient("FRC-301", new IngredientInfo(IngredientType.Flake, 0.954D, ColorGroup.MetallicMica, Availability.Active, 5255, false, 0D, 0, 0D, 0D, 1D, "Metallic fine bright"));
            UpdateIngredient("FRC-5203", new IngredientInfo(IngredientType.Flake, 0.968D, ColorGroup.MetallicMica, Availability.Active, 5256, false, 0D, 0, 0D, 0D, 2.64D, "Yellow (orange) Metallic"));
            UpdateIngredient("XC-3202", new IngredientInfo(IngredientType.Flake, 0.951D, ColorGroup.MetallicMica, Availability.Active, 5257, false, 0D, 0, 0D, 0D, 2.65D, "Red Metallic"));
            // Pigment entries run from here through XP-7035. The XP codes follow the FRP codes and
            // use the same argument pattern.
            UpdateIngredient("FRP-101", new IngredientInfo(IngredientType.Pigment, 0.991D, ColorGroup.WhiteLight, Availability.Active, 5258, false, 0D, 0, 0D, 0D, 1.12D, "White"));
            UpdateIngredient("FRP-102", new IngredientInfo(IngredientType.Pigment, 0.975D, ColorGroup.WhiteLight, Availability.Active, 5259, false, 0D, 0, 0D, 0D, 1.12D, "White"));
            UpdateIngredient("FRP-103", new IngredientInfo(IngredientType.Pigment, 0.966D, ColorGroup.WhiteLight, Availability.Active, 5260, false, 0D, 0, 0D, 0D, 1.12D, "White"));
            UpdateIngredient("FRP-104", new IngredientInfo(IngredientType.Pigment, 1.011D, ColorGroup.WhiteLight, Availability.Active, 5261, false, 0D, 0, 0D, 0D, 1.12D, "White"));
            UpdateIngredient("FRP-301", new IngredientInfo(IngredientType.Pigment, 0.971D, ColorGroup.RedMiddle, Availability.Active, 5262, false, 0D, 0, 0D, 0D, 1.12D, "Red"));
            UpdateIngredient("FRP-302", new IngredientInfo(IngredientType.Pigment, 0.98D, ColorGroup.RedMiddle, Availability.Active, 5263, false, 0D, 0, 0D, 0D, 1.12D, "Red"));
            UpdateIngredient("FRP-304", new IngredientInfo(IngredientType.Pigment, 0.969D, ColorGroup.RedMiddle, Availability.Active, 5264, false, 0D, 0, 0D, 0D, 1.51D, "Red"));
            UpdateIngredient("FRP-305", new IngredientInfo(IngredientType.Pigment, 0.976D, ColorGroup.RedMiddle, Availability.Active, 5265, false, 0D, 0, 0D, 0D, 1.12D, "Red"));
            UpdateIngredient("FRP-501", new IngredientInfo(IngredientType.Pigment, 0.969D, ColorGroup.RedMiddle, Availability.Active, 5266, false, 0D, 0, 0D, 0D, 1.12D, "Gold"));
            UpdateIngredient("FRP-502", new IngredientInfo(IngredientType.Pigment, 0.974D, ColorGroup.Amber, Availability.Active, 5267, false, 0D, 0, 0D, 0D, 1.12D, "Gold"));
            UpdateIngredient("FRP-601", new IngredientInfo(IngredientType.Pigment, 0.968D, ColorGroup.GreenMiddle, Availability.Active, 5268, false, 0D, 0, 0D, 0D, 1.12D, "Green"));
            UpdateIngredient("FRP-603", new IngredientInfo(IngredientType.Pigment, 0.966D, ColorGroup.GreenMiddle, Availability.Active, 5269, false, 0D, 0, 0D, 0D, 1.12D, "Green"));
            UpdateIngredient("FRP-701", new IngredientInfo(IngredientType.Pigment, 0.968D, ColorGroup.BlueMiddle, Availability.Active, 5270, false, 0D, 0, 0D, 0D, 1.12D, "Blue"));
            UpdateIngredient("FRP-702", new IngredientInfo(IngredientType.Pigment, 0.97D, ColorGroup.BlueMiddle, Availability.Active, 5271, false, 0D, 0, 0D, 0D, 1.12D, "Blue"));
            UpdateIngredient("FRP-801", new IngredientInfo(IngredientType.Pigment, 0.965D, ColorGroup.BluishRedMiddle, Availability.Active, 5272, false, 0D, 0, 0D, 0D, 1.12D, "Violet"));
            UpdateIngredient("XP-1005", new IngredientInfo(IngredientType.Pigment, 1.009D, ColorGroup.WhiteLight, Availability.Active, 5273, false, 0D, 0, 0D, 0D, 9.02D, "White"));
            UpdateIngredient("XP-303", new IngredientInfo(IngredientType.Pigment, 0.968D, ColorGroup.RedMiddle, Availability.Active, 5274, false, 0D, 0, 0D, 0D, 1.51D, "Red"));
            UpdateIngredient("XP-3055", new IngredientInfo(IngredientType.Pigment, 1D, ColorGroup.BrownMiddle, Availability.Active, 5275, false, 0D, 0, 0D, 0D, 9.02D, "Brown"));
            UpdateIngredient("XP-3065", new IngredientInfo(IngredientType.Pigment, 1D, ColorGroup.RedMiddle, Availability.Active, 5276, false, 0D, 0, 0D, 0D, 9.02D, "Red"));
            UpdateIngredient("XP-7035", new IngredientInfo(IngredientType.Pigment, 1.008D, ColorGroup.BlueMiddle, Availability.Active, 5277, false, 0D, 0, 0D, 0D, 9.02D, "Blue"));
            // Standard carrier entries run from here to the end of the method, ordered by code,
            // except that XS-1306 is placed just before FRS-1306.
            UpdateIngredient("FRS-1102", new IngredientInfo(IngredientType.StandardCarrier, 1.258D, ColorGroup.WhiteLight, Availability.Active, 5278, false, 0D, 0, 0D, 0D, 1.13D, "White"));
            UpdateIngredient("FRS-1104", new IngredientInfo(IngredientType.StandardCarrier, 1.02D, ColorGroup.WhiteLight, Availability.Active, 5279, false, 0D, 0, 0D, 0D, 1.79D, "White"));
            UpdateIngredient("FRS-1201", new IngredientInfo(IngredientType.StandardCarrier, 1.02D, ColorGroup.BlackMiddle, Availability.Active, 5280, false, 0D, 0, 0D, 0D, 1.24D, "Black"));
            UpdateIngredient("FRS-1202", new IngredientInfo(IngredientType.StandardCarrier, 0.975D, ColorGroup.BlackMiddle, Availability.Active, 5281, false, 0D, 0, 0D, 0D, 1D, "Black"));
            UpdateIngredient("FRS-1203", new IngredientInfo(IngredientType.StandardCarrier, 0.988D, ColorGroup.BlackMiddle, Availability.Active, 5282, false, 0D, 0, 0D, 0D, 1D, "Black"));
            UpdateIngredient("FRS-1300", new IngredientInfo(IngredientType.StandardCarrier, 0.976D, ColorGroup.RedMiddle, Availability.Active, 5284, false, 0D, 0, 0D, 0D, 1.2D, "Red"));
            UpdateIngredient("FRS-1301", new IngredientInfo(IngredientType.StandardCarrier, 0.999D, ColorGroup.RedMiddle, Availability.Active, 5285, false, 0D, 0, 0D, 0D, 1D, "Red"));
            UpdateIngredient("FRS-1302", new IngredientInfo(IngredientType.StandardCarrier, 1.009D, ColorGroup.RedMiddle, Availability.Active, 5286, false, 0D, 0, 0D, 0D, 1D, "Red"));
            UpdateIngredient("FRS-1303", new IngredientInfo(IngredientType.StandardCarrier, 1.021D, ColorGroup.RedMiddle, Availability.Active, 5287, false, 0D, 0, 0D, 0D, 1D, "Red"));
            UpdateIngredient("FRS-1304", new IngredientInfo(IngredientType.StandardCarrier, 0.993D, ColorGroup.RedMiddle, Availability.Active, 5288, false, 0D, 0, 0D, 0D, 1.22D, "Red"));
            UpdateIngredient("FRS-1305", new IngredientInfo(IngredientType.StandardCarrier, 0.961D, ColorGroup.RedMiddle, Availability.Active, 5289, false, 0D, 0, 0D, 0D, 1.2D, "Red"));
            UpdateIngredient("XS-1306", new IngredientInfo(IngredientType.StandardCarrier, 0.97D, ColorGroup.RedMiddle, Availability.Active, 5290, false, 0D, 0, 0D, 0D, 1.79D, "Red"));
            UpdateIngredient("FRS-1306", new IngredientInfo(IngredientType.StandardCarrier, 0.976D, ColorGroup.RedMiddle, Availability.Active, 5291, false, 0D, 0, 0D, 0D, 1.75D, "Red"));
            UpdateIngredient("FRS-1307", new IngredientInfo(IngredientType.StandardCarrier, 0.97D, ColorGroup.RedMiddle, Availability.Active, 5292, false, 0D, 0, 0D, 0D, 1.79D, "Red"));
            UpdateIngredient("FRS-1312", new IngredientInfo(IngredientType.StandardCarrier, 0.957D, ColorGroup.RedMiddle, Availability.Active, 5293, false, 0D, 0, 0D, 0D, 1.79D, "Red"));
            UpdateIngredient("FRS-1313", new IngredientInfo(IngredientType.StandardCarrier, 0.971D, ColorGroup.RedMiddle, Availability.Active, 5294, false, 0D, 0, 0D, 0D, 1.54D, "Red"));
            UpdateIngredient("FRS-1402", new IngredientInfo(IngredientType.StandardCarrier, 0.978D, ColorGroup.OrangeMiddle, Availability.Active, 5295, false, 0D, 0, 0D, 0D, 1D, "Orange"));
            UpdateIngredient("FRS-1500", new IngredientInfo(IngredientType.StandardCarrier, 0.963D, ColorGroup.YellowMiddle, Availability.Active, 5296, false, 0D, 0, 0D, 0D, 1D, "Yellow"));
            UpdateIngredient("FRS-1504", new IngredientInfo(IngredientType.StandardCarrier, 1.03D, ColorGroup.YellowMiddle, Availability.Active, 5297, false, 0D, 0, 0D, 0D, 1D, "Yellow"));
            UpdateIngredient("FRS-1505", new IngredientInfo(IngredientType.StandardCarrier, 1.014D, ColorGroup.YellowMiddle, Availability.Active, 5298, false, 0D, 0, 0D, 0D, 1D, "Yellow"));
            UpdateIngredient("FRS-1506", new IngredientInfo(IngredientType.StandardCarrier, 0.966D, ColorGroup.YellowMiddle, Availability.Active, 5299, false, 0D, 0, 0D, 0D, 1D, "Yellow"));
            UpdateIngredient("FRS-1507", new IngredientInfo(IngredientType.StandardCarrier, 0.973D, ColorGroup.YellowMiddle, Availability.Active, 5300, false, 0D, 0, 0D, 0D, 1D, "Yellow"));
            UpdateIngredient("FRS-1600", new IngredientInfo(IngredientType.StandardCarrier, 0.957D, ColorGroup.YellowMiddle, Availability.Active, 5301, false, 0D, 0, 0D, 0D, 1.79D, "Yellow"));
            UpdateIngredient("FRS-1601", new IngredientInfo(IngredientType.StandardCarrier, 0.985D, ColorGroup.GreenMiddle, Availability.Active, 5302, false, 0D, 0, 0D, 0D, 1.2D, "Green"));
            UpdateIngredient("FRS-1602", new IngredientInfo(IngredientType.StandardCarrier, 1.006D, ColorGroup.GreenMiddle, Availability.Active, 5303, false, 0D, 0, 0D, 0D, 1.22D, "Green"));
            UpdateIngredient("FRS-1700", new IngredientInfo(IngredientType.StandardCarrier, 0.958D, ColorGroup.BlueMiddle, Availability.Active, 5304, false, 0D, 0, 0D, 0D, 1.2D, "Blue"));
            UpdateIngredient("FRS-1701", new IngredientInfo(IngredientType.StandardCarrier, 0.964D, ColorGroup.BlueMiddle, Availability.Active, 5305, false, 0D, 0, 0D, 0D, 1D, "Blue"));
            UpdateIngredient("FRS-1702", new IngredientInfo(IngredientType.StandardCarrier, 0.954D, ColorGroup.BlueMiddle, Availability.Active, 5306, false, 0D, 0, 0D, 0D, 1D, "Blue"));
            UpdateIngredient("FRS-1703", new IngredientInfo(IngredientType.StandardCarrier, 0.967D, ColorGroup.BlueMiddle, Availability.Active, 5307, false, 0D, 0, 0D, 0D, 1D, "Blue"));
            UpdateIngredient("FRS-1704", new IngredientInfo(IngredientType.StandardCarrier, 0.964D, ColorGroup.BlueMiddle, Availability.Active, 5308, false, 0D, 0, 0D, 0D, 1.5D, "Blue"));
            UpdateIngredient("FRS-1705", new IngredientInfo(IngredientType.StandardCarrier, 1.097D, ColorGroup.BlueMiddle, Availability.Active, 5309, false, 0D, 0, 0D, 0D, 1.5D, "Blue"));
            UpdateIngredient("FRS-1801", new IngredientInfo(IngredientType.StandardCarrier, 0.96D, ColorGroup.BluishRedMiddle, Availability.Active, 5310, false, 0D, 0, 0D, 0D, 1.2D, "Violet"));
        }

        /// <summary>
        /// Defines the single subset of this family, named "Prime BC Solid", with the Solid
        /// physical model. Every code it passes comes from Toners, so each one names an ingredient
        /// registered in InitializeIngredients.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // FR-1000 goes in as an array argument, so more codes can be added to that list
            // without changing the call's shape. FRS-1202 and FRS-1102 are passed as separate
            // arguments after the physical model.
            DefineSubset("Prime BC Solid", new[] { Toners._FR_1000 }, PhysicalModel.Solid, Toners._FRS_1202, Toners._FRS_1102);
        }

        /// <summary>
        /// Gives each ingredient code a compile-time name: the identifier is the code with a
        /// leading underscore and its hyphen turned into an underscore, because C# identifiers
        /// cannot contain hyphens. Being const, the values are copied into every place that uses
        /// them at compile time, and internal limits their use to this assembly.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants are grouped by prefix (FR, FRC, FRP, FRS, then the X codes) rather than in
            /// InitializeIngredients order. As a result, the XC-3202 and XS-1306 constants appear
            /// at the end.
            /// </summary>
            internal const String _FR_1000 = "FR-1000";
            internal const String _FR_1900 = "FR-1900";
            internal const String _FRC_101 = "FRC-101";
            internal const String _FRC_102 = "FRC-102";
            internal const String _FRC_200 = "FRC-200";
            internal const String _FRC_201 = "FRC-201";
            internal const String _FRC_202 = "FRC-202";
            internal const String _FRC_203 = "FRC-203";
            internal const String _FRC_204 = "FRC-204";
            internal const String _FRC_205 = "FRC-205";
            internal const String _FRC_206 = "FRC-206";
            internal const String _FRC_207 = "FRC-207";
            internal const String _FRC_208 = "FRC-208";
            internal const String _FRC_209 = "FRC-209";
            internal const String _FRC_301 = "FRC-301";
            internal const String _FRC_5203 = "FRC-5203";
            internal const String _FRP_101 = "FRP-101";
            internal const String _FRP_102 = "FRP-102";
            internal const String _FRP_103 = "FRP-103";
            internal const String _FRP_104 = "FRP-104";
            internal const String _FRP_301 = "FRP-301";
            internal const String _FRP_302 = "FRP-302";
            internal const String _FRP_304 = "FRP-304";
            internal const String _FRP_305 = "FRP-305";
            internal const String _FRP_501 = "FRP-501";
            internal const String _FRP_502 = "FRP-502";
            internal const String _FRP_601 = "FRP-601";
            internal const String _FRP_603 = "FRP-603";
            internal const String _FRP_701 = "FRP-701";
            internal const String _FRP_702 = "FRP-702";
            internal const String _FRP_801 = "FRP-801";
            internal const String _FRS_1102 = "FRS-1102";
            internal const String _FRS_1104 = "FRS-1104";
            internal const String _FRS_1201 = "FRS-1201";
            internal const String _FRS_1202 = "FRS-1202";
            internal const String _FRS_1203 = "FRS-1203";
            internal const String _FRS_1300 = "FRS-1300";
            internal const String _FRS_1301 = "FRS-1301";
            internal const String _FRS_1302 = "FRS-1302";
            internal const String _FRS_1303 = "FRS-1303";
            internal const String _FRS_1304 = "FRS-1304";
            internal const String _FRS_1305 = "FRS-1305";
            internal const String _FRS_1306 = "FRS-1306";
            internal const String _FRS_1307 = "FRS-1307";
            internal const String _FRS_1312 = "FRS-1312";
            internal const String _FRS_1313 = "FRS-1313";
            internal const String _FRS_1402 = "FRS-1402";
            internal const String _FRS_1500 = "FRS-1500";
            internal const String _FRS_1504 = "FRS-1504";
            internal const String _FRS_1505 = "FRS-1505";
            internal const String _FRS_1506 = "FRS-1506";
            internal const String _FRS_1507 = "FRS-1507";
            internal const String _FRS_1600 = "FRS-1600";
            internal const String _FRS_1601 = "FRS-1601";
            internal const String _FRS_1602 = "FRS-1602";
            internal const String _FRS_1700 = "FRS-1700";
            internal const String _FRS_1701 = "FRS-1701";
            internal const String _FRS_1702 = "FRS-1702";
            internal const String _FRS_1703 = "FRS-1703";
            internal const String _FRS_1704 = "FRS-1704";
            internal const String _FRS_1705 = "FRS-1705";
            internal const String _FRS_1801 = "FRS-1801";
            internal const String _XC_3202 = "XC-3202";
            internal const String _XP_1005 = "XP-1005";
            internal const String _XP_303 = "XP-303";
            internal const String _XP_3055 = "XP-3055";
            internal const String _XP_3065 = "XP-3065";
            internal const String _XP_7035 = "XP-7035";
            internal const String _XS_1306 = "XS-1306";
        }
    }
}
