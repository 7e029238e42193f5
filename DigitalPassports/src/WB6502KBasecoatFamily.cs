/*
 * Loads one product family's data and ingredient table. A static constructor runs once per
 * AppDomain, before any instance exists. It reads a named embedded resource into a shared byte
 * array and shifts its contents in place. Each instance constructor wraps that array in a new
 * MemoryStream inside a DecodeContext, hands it to the ProductFamily base with a number, a display
 * name and a short code, and then maps IFormulationSettings to a family-specific settings type.
 * InitializeIngredients registers 276 keyed IngredientInfo records, InitializeSubsets adds
 * nothing, and the nested Toners class holds a string constant for every key.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this type from COM clients even when the assembly as a whole is
    /// COM-visible. The class is sealed, so its overrides are final for this family. Its only
    /// instance constructor is internal, so instances come only from inside this assembly or its
    /// friend assemblies. Every instance reads the same static ProductStream, so the embedded
    /// resource is loaded and shifted once per AppDomain however many instances are built.
    /// </summary>
    [ComVisible(false)]
    public sealed class WB6502KBasecoatFamily : ProductFamily
    {
        #region Private Fields

        /// <summary>
        /// Holds the resource bytes after the in-place shift done by the static constructor. It is
        /// assigned once there and shared by every instance. readonly fixes only the reference, not
        /// the contents. MemoryStream(byte[]) wraps the array without copying it, so anything
        /// written into the array, directly or through such a stream, is seen by every instance
        /// that decodes it later.
        /// </summary>
        private static readonly byte[] ProductStream;

        #endregion

        #region Setup

        /// <summary>
        /// Runs once, before the first instance is created or any static member is touched. If it
        /// throws, the runtime wraps the error in TypeInitializationException. Every later use of
        /// the type then fails the same way for the life of the AppDomain. So a missing or
        /// too-short resource makes the whole family unusable, not just one instance, and the real
        /// cause sits in InnerException.
        /// </summary>
        static WB6502KBasecoatFamily()
        {
            // GetManifestResourceStream matches this name exactly and case-sensitively against the
            // names embedded in the executing assembly, so the resource must carry precisely this
            // logical name. The number at its start is the same number passed as the first
            // base-constructor argument below.
            const string resourceName = "1498.product";
            // get formulation data from embedded resource and clean it up
            using (var resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null, not an exception, when no resource has
                // the requested name. This check turns that null into an exception whose message
                // names the resource looked for. Because it is thrown inside the static
                // constructor, callers see it as the inner exception of a
                // TypeInitializationException. The two trailing constructor arguments are passed
                // through unchanged.
                if (resourceStream == null)
                    throw new ProductProfileInitializationException(
                        string.Format(
                            "Cannot locate K&S data product file in assembly resource with name {0}.",
                            resourceName), false, null);
                // The buffer is sized from the stream's full Length, so it is meant to hold the
                // whole resource, header bytes included. An empty resource yields a zero-length
                // array, which then fails at the Array.Copy step because its count, Length - 8,
                // would be negative.
                ProductStream = new byte[resourceStream.Length];
                // Asks for the full Length in one Read call, starting at position 0 and filling
                // from index 0. The using block disposes the resource stream once this and the
                // copy below are done, so ProductStream is the only place the bytes live
                // afterwards.
                resourceStream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from index 8 to the end so that it starts at index 2, inside
                // the same array. Array.Copy handles overlapping ranges as if the source were
                // first copied to a temporary buffer, so the overlap does not corrupt the moved
                // bytes. The array keeps its length. For a 20-byte resource, bytes 8..19 (12
                // bytes) land at 2..13, bytes 0 and 1 stay as read, and bytes 14..19 keep their
                // original values. A resource shorter than 8 bytes makes the count negative, and
                // Array.Copy throws ArgumentOutOfRangeException.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Passes four values to ProductFamily: a number equal to the resource name's prefix, a
        /// display name, a short code, and a DecodeContext over a new MemoryStream on the shared
        /// ProductStream. Each instance gets its own stream object, with its own read position
        /// starting at 0. The bytes behind every stream are the same array. The base constructor
        /// completes before the body below runs.
        /// </summary>
        internal WB6502KBasecoatFamily()
            : base(1498, "WB 650 2K Basecoat Family", "WB650BPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Maps IFormulationSettings to the family-specific settings type through the base
            // class's type registration. Because this sits in the constructor body, the mapping is
            // added after the base constructor has run and before the new instance is returned.
            // Every instance therefore has it registered once construction finishes.
            RegisterServiceByType<IFormulationSettings, WB6502KBasecoatFamilyFormulationSettings>();
        }

        #endregion

        #region Protected Methods Overriding Base Class

        /// <summary>
        /// Registers the family's ingredients with one AddIngredient call per key, 276 calls and no
        /// branching, so the resulting set is fixed at compile time. In every call the fourth
        /// argument is InFormula, the sixth is false, the seventh, eighth and tenth are 0, and the
        /// eleventh is 1. Only the key, type, second argument, ColorGroup, fifth argument, ninth
        /// argument and text vary. The fifth argument is distinct on each row and rises in call
        /// order, so new rows should use an unused value.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Across the whole method, the ninth IngredientInfo argument is nonzero only on
            // Additive rows, and every Additive row has one. Those rows take 0.1 here and in the
            // later group ending at P60-XJS-188, 0.05 in the group from 8T541, and 0.15 in the
            // group from 6M150. 8A033 carries 37700, the lowest fifth argument in the method. The
            // next 162 rows take every value up to 37862 in steps of one.
            AddIngredient("8A033", new IngredientInfo(IngredientType.Additive, 0.89, ColorGroup.Clear, Availability.InFormula, 37700, false, 0, 0, 0.1, 0, 1, "DMEA"));
            AddIngredient("8T601", new IngredientInfo(IngredientType.Additive, 1.06, ColorGroup.Clear, Availability.InFormula, 37701, false, 0, 0, 0.1, 0, 1, "TAFIGEL PUR 42"));
            // P60-CJS-191 and 4W462 have the same second argument, ColorGroup and final text, and
            // differ only in key and fifth argument. The text argument is therefore not unique
            // across rows, and only the key string distinguishes them. Several later rows, such as
            // the P650-CJS group, repeat texts as well.
            AddIngredient("P60-CJS-191", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Clear, Availability.InFormula, 37702, false, 0, 0, 0.1, 0, 1, "40 AQH 810 Solution"));
            AddIngredient("4W462", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Clear, Availability.InFormula, 37703, false, 0, 0, 0.1, 0, 1, "40 AQH 810 Solution"));
            AddIngredient("6Z226", new IngredientInfo(IngredientType.Additive, 2.1, ColorGroup.Clear, Availability.InFormula, 37704, false, 0, 0, 0.1, 0, 1, "Minix BK-60N"));
            // These are two of the three LowerVariability rows; the third is 6S017 further down.
            // All three use ColorGroup.Clear and 0 in the ninth argument.
            AddIngredient("6S178", new IngredientInfo(IngredientType.LowerVariability, 1.9, ColorGroup.Clear, Availability.InFormula, 37705, false, 0, 0, 0, 0, 1, "Acematt OK 607"));
            AddIngredient("6S325", new IngredientInfo(IngredientType.LowerVariability, 2, ColorGroup.Clear, Availability.InFormula, 37706, false, 0, 0, 0, 0, 1, "NIPSIL E-1011"));
            // The MedVariability rows run without a break through 5AF76: 22 rows with fifth
            // arguments 37707 to 37728. Every one uses ColorGroup.White, and no other row in the
            // method has this type. Their second arguments range from 1.05 (5AG36) to 1.7 (5A324).
            AddIngredient("5AD50", new IngredientInfo(IngredientType.MedVariability, 1.45, ColorGroup.White, Availability.InFormula, 37707, false, 0, 0, 0, 0, 1, "SBC AQJ9070B5A"));
            AddIngredient("5A033", new IngredientInfo(IngredientType.MedVariability, 1.4, ColorGroup.White, Availability.InFormula, 37708, false, 0, 0, 0, 0, 1, "Hydrolan 2197"));
            AddIngredient("5AF62", new IngredientInfo(IngredientType.MedVariability, 1.3, ColorGroup.White, Availability.InFormula, 37709, false, 0, 0, 0, 0, 1, "L90084"));
            AddIngredient("5AD38", new IngredientInfo(IngredientType.MedVariability, 1.45, ColorGroup.White, Availability.InFormula, 37710, false, 0, 0, 0, 0, 1, "SBC AQJ6813 B3B"));
            AddIngredient("5A324", new IngredientInfo(IngredientType.MedVariability, 1.7, ColorGroup.White, Availability.InFormula, 37711, false, 0, 0, 0, 0, 1, "Hydrolan 801"));
            AddIngredient("5AD21", new IngredientInfo(IngredientType.MedVariability, 1.45, ColorGroup.White, Availability.InFormula, 37712, false, 0, 0, 0, 0, 1, "SBC AQJ6820 B3B"));
            AddIngredient("5A325", new IngredientInfo(IngredientType.MedVariability, 1.4, ColorGroup.White, Availability.InFormula, 37713, false, 0, 0, 0, 0, 1, "Hydrolan 501"));
            AddIngredient("5AG26", new IngredientInfo(IngredientType.MedVariability, 1.3, ColorGroup.White, Availability.InFormula, 37714, false, 0, 0, 0, 0, 1, "SBC AQJ6829"));
            AddIngredient("5A876", new IngredientInfo(IngredientType.MedVariability, 1.65, ColorGroup.White, Availability.InFormula, 37715, false, 0, 0, 0, 0, 1, "Hydrolan 214"));
            AddIngredient("5AD62", new IngredientInfo(IngredientType.MedVariability, 1.45, ColorGroup.White, Availability.InFormula, 37716, false, 0, 0, 0, 0, 1, "SBC AQJ6843 B3B"));
            AddIngredient("5AD68", new IngredientInfo(IngredientType.MedVariability, 1.3, ColorGroup.White, Availability.InFormula, 37717, false, 0, 0, 0, 0, 1, "SBC AQJ6852 B3B"));
            AddIngredient("5AG41", new IngredientInfo(IngredientType.MedVariability, 1.12, ColorGroup.White, Availability.InFormula, 37718, false, 0, 0, 0, 0, 1, "PBC03WA"));
            AddIngredient("5AG36", new IngredientInfo(IngredientType.MedVariability, 1.05, ColorGroup.White, Availability.InFormula, 37719, false, 0, 0, 0, 0, 1, "PR1066NHC"));
            AddIngredient("5AG39", new IngredientInfo(IngredientType.MedVariability, 1.5, ColorGroup.White, Availability.InFormula, 37720, false, 0, 0, 0, 0, 1, "POW 106NHC"));
            AddIngredient("5AH01", new IngredientInfo(IngredientType.MedVariability, 1.21, ColorGroup.White, Availability.InFormula, 37721, false, 0, 0, 0, 0, 1, "SBC AQJ 6909P"));
            AddIngredient("5AH02", new IngredientInfo(IngredientType.MedVariability, 1.25, ColorGroup.White, Availability.InFormula, 37722, false, 0, 0, 0, 0, 1, "SBC AQJ6920P"));
            AddIngredient("5AF27", new IngredientInfo(IngredientType.MedVariability, 1.44, ColorGroup.White, Availability.InFormula, 37723, false, 0, 0, 0, 0, 1, "JS-568"));
            AddIngredient("5AG89", new IngredientInfo(IngredientType.MedVariability, 1.3, ColorGroup.White, Availability.InFormula, 37724, false, 0, 0, 0, 0, 1, "SBC AQJ6911P"));
            AddIngredient("5AG90", new IngredientInfo(IngredientType.MedVariability, 1.3, ColorGroup.White, Availability.InFormula, 37725, false, 0, 0, 0, 0, 1, "SBC AQJ6915P"));
            AddIngredient("5AH08", new IngredientInfo(IngredientType.MedVariability, 1.4, ColorGroup.White, Availability.InFormula, 37726, false, 0, 0, 0, 0, 1, "ZP11194"));
            AddIngredient("5AH09", new IngredientInfo(IngredientType.MedVariability, 1.4, ColorGroup.White, Availability.InFormula, 37727, false, 0, 0, 0, 0, 1, "ZP11195"));
            AddIngredient("5AF76", new IngredientInfo(IngredientType.MedVariability, 1.3, ColorGroup.White, Availability.InFormula, 37728, false, 0, 0, 0, 0, 1, "SBC AQJ9010"));
            // The HighVariability rows start here and run unbroken through 5PA51, 103 rows; 5P967
            // and 5P671 appear later. Unlike the MedVariability block, they spread over Mixed,
            // Red, Blue, Black, Gold, Green, Violet, Wine, Brown and White. Their second argument
            // spans 2.5 (5P874) to 4 (5PA00), and 4 is the highest value in the method.
            AddIngredient("5P512", new IngredientInfo(IngredientType.HighVariability, 2.9, ColorGroup.Mixed, Availability.InFormula, 37729, false, 0, 0, 0, 0, 1, "R-900M"));
            AddIngredient("5P474", new IngredientInfo(IngredientType.HighVariability, 3, ColorGroup.Mixed, Availability.InFormula, 37730, false, 0, 0, 0, 0, 1, "R-900D"));
            AddIngredient("5P989", new IngredientInfo(IngredientType.HighVariability, 2.65, ColorGroup.Mixed, Availability.InFormula, 37731, false, 0, 0, 0, 0, 1, "AX-901K"));
            AddIngredient("5P983", new IngredientInfo(IngredientType.HighVariability, 3.2, ColorGroup.Mixed, Availability.InFormula, 37732, false, 0, 0, 0, 0, 1, "C-901K"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.HighVariability, 2.65, ColorGroup.Mixed, Availability.InFormula, 37733, false, 0, 0, 0, 0, 1, "AX-901B"));
            AddIngredient("5P489", new IngredientInfo(IngredientType.HighVariability, 3.25, ColorGroup.Mixed, Availability.InFormula, 37734, false, 0, 0, 0, 0, 1, "C-109D"));
            AddIngredient("5P880", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Mixed, Availability.InFormula, 37735, false, 0, 0, 0, 0, 1, "C-109B"));
            AddIngredient("5PA00", new IngredientInfo(IngredientType.HighVariability, 4, ColorGroup.Red, Availability.InFormula, 37736, false, 0, 0, 0, 0, 1, "AE-660K"));
            AddIngredient("5PB01", new IngredientInfo(IngredientType.HighVariability, 3.9, ColorGroup.Blue, Availability.InFormula, 37737, false, 0, 0, 0, 0, 1, "AE-781K"));
            AddIngredient("5PA96", new IngredientInfo(IngredientType.HighVariability, 3.6, ColorGroup.Mixed, Availability.InFormula, 37738, false, 0, 0, 0, 0, 1, "AE-901K-OP"));
            AddIngredient("5P900", new IngredientInfo(IngredientType.HighVariability, 2.75, ColorGroup.Blue, Availability.InFormula, 37739, false, 0, 0, 0, 0, 1, "AX-781B"));
            AddIngredient("5P931", new IngredientInfo(IngredientType.HighVariability, 3.35, ColorGroup.Black, Availability.InFormula, 37740, false, 0, 0, 0, 0, 1, "C-119D"));
            AddIngredient("5P782", new IngredientInfo(IngredientType.HighVariability, 3.65, ColorGroup.Black, Availability.InFormula, 37741, false, 0, 0, 0, 0, 1, "C-118K"));
            AddIngredient("5P697", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Black, Availability.InFormula, 37742, false, 0, 0, 0, 0, 1, "C-119S"));
            AddIngredient("5P910", new IngredientInfo(IngredientType.HighVariability, 3.95, ColorGroup.Gold, Availability.InFormula, 37743, false, 0, 0, 0, 0, 1, "ME2040PS"));
            AddIngredient("5P911", new IngredientInfo(IngredientType.HighVariability, 3.95, ColorGroup.Gold, Availability.InFormula, 37744, false, 0, 0, 0, 0, 1, "ME2025PS"));
            AddIngredient("5P775", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Mixed, Availability.InFormula, 37745, false, 0, 0, 0, 0, 1, "FWD6005"));
            AddIngredient("5P800", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Mixed, Availability.InFormula, 37746, false, 0, 0, 0, 0, 1, "FWD6003"));
            AddIngredient("5P672", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Mixed, Availability.InFormula, 37747, false, 0, 0, 0, 0, 1, "FWD6002"));
            AddIngredient("5P700", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Gold, Availability.InFormula, 37748, false, 0, 0, 0, 0, 1, "FWD 300 Pearlescent Gold"));
            AddIngredient("5P645", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Gold, Availability.InFormula, 37749, false, 0, 0, 0, 0, 1, "FWD201"));
            AddIngredient("5P675", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Gold, Availability.InFormula, 37750, false, 0, 0, 0, 0, 1, "FWD205"));
            AddIngredient("5P644", new IngredientInfo(IngredientType.HighVariability, 3.15, ColorGroup.Blue, Availability.InFormula, 37751, false, 0, 0, 0, 0, 1, "FWD221"));
            AddIngredient("5P673", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37752, false, 0, 0, 0, 0, 1, "FWD225"));
            AddIngredient("5P676", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Red, Availability.InFormula, 37753, false, 0, 0, 0, 0, 1, "FWD211"));
            AddIngredient("5P757", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Red, Availability.InFormula, 37754, false, 0, 0, 0, 0, 1, "FWD217"));
            // The final text of 5P651 repeats its own key, as does the text of P622-CJS-457
            // further down. So the text is not always a separate description and should not be
            // parsed as one.
            AddIngredient("5P651", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Green, Availability.InFormula, 37755, false, 0, 0, 0, 0, 1, "5P651"));
            AddIngredient("5P754", new IngredientInfo(IngredientType.HighVariability, 3.15, ColorGroup.Green, Availability.InFormula, 37756, false, 0, 0, 0, 0, 1, "FWD235"));
            AddIngredient("5P698", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Violet, Availability.InFormula, 37757, false, 0, 0, 0, 0, 1, "FWD223"));
            AddIngredient("5P831", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Violet, Availability.InFormula, 37758, false, 0, 0, 0, 0, 1, "FWD219"));
            AddIngredient("5P679", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Red, Availability.InFormula, 37759, false, 0, 0, 0, 0, 1, "FWD524"));
            AddIngredient("5P750", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Red, Availability.InFormula, 37760, false, 0, 0, 0, 0, 1, "FWD504"));
            AddIngredient("5P898", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Wine, Availability.InFormula, 37761, false, 0, 0, 0, 0, 1, "FWD522"));
            AddIngredient("5P666", new IngredientInfo(IngredientType.HighVariability, 2.9, ColorGroup.Wine, Availability.InFormula, 37762, false, 0, 0, 0, 0, 1, "FWD502"));
            AddIngredient("5P806", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Wine, Availability.InFormula, 37763, false, 0, 0, 0, 0, 1, "FWD520"));
            AddIngredient("5P772", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Wine, Availability.InFormula, 37764, false, 0, 0, 0, 0, 1, "FWD500"));
            AddIngredient("5P773", new IngredientInfo(IngredientType.HighVariability, 3, ColorGroup.Red, Availability.InFormula, 37765, false, 0, 0, 0, 0, 1, "FWD525"));
            AddIngredient("5P755", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Red, Availability.InFormula, 37766, false, 0, 0, 0, 0, 1, "FWD323"));
            AddIngredient("5P702", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Gold, Availability.InFormula, 37767, false, 0, 0, 0, 0, 1, "FWD303"));
            AddIngredient("5P941", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37768, false, 0, 0, 0, 0, 1, "FWD422B"));
            AddIngredient("5P701", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Blue, Availability.InFormula, 37769, false, 0, 0, 0, 0, 1, "FWD425B"));
            AddIngredient("5P753", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Blue, Availability.InFormula, 37770, false, 0, 0, 0, 0, 1, "FWD427"));
            AddIngredient("5P805", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Violet, Availability.InFormula, 37771, false, 0, 0, 0, 0, 1, "FWD419B"));
            AddIngredient("5P653", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Brown, Availability.InFormula, 37772, false, 0, 0, 0, 0, 1, "FWD401"));
            AddIngredient("5P654", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Brown, Availability.InFormula, 37773, false, 0, 0, 0, 0, 1, "FWD402"));
            AddIngredient("5PB64", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37774, false, 0, 0, 0, 0, 1, "FWD9224BOT"));
            AddIngredient("5P573", new IngredientInfo(IngredientType.HighVariability, 2.9, ColorGroup.Red, Availability.InFormula, 37775, false, 0, 0, 0, 0, 1, "F10-51"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.HighVariability, 3.2, ColorGroup.Gold, Availability.InFormula, 37776, false, 0, 0, 0, 0, 1, "M40-58SW"));
            AddIngredient("5P311", new IngredientInfo(IngredientType.HighVariability, 2.7, ColorGroup.White, Availability.InFormula, 37777, false, 0, 0, 0, 0, 1, "T20-01"));
            AddIngredient("5P612", new IngredientInfo(IngredientType.HighVariability, 2.8, ColorGroup.White, Availability.InFormula, 37778, false, 0, 0, 0, 0, 1, "T20-02"));
            AddIngredient("5P523", new IngredientInfo(IngredientType.HighVariability, 2.7, ColorGroup.White, Availability.InFormula, 37779, false, 0, 0, 0, 0, 1, "T20-03"));
            AddIngredient("5P614", new IngredientInfo(IngredientType.HighVariability, 2.7, ColorGroup.White, Availability.InFormula, 37780, false, 0, 0, 0, 0, 1, "T20-04"));
            AddIngredient("5P548", new IngredientInfo(IngredientType.HighVariability, 3.15, ColorGroup.Brown, Availability.InFormula, 37781, false, 0, 0, 0, 0, 1, "9612SW"));
            AddIngredient("5P330", new IngredientInfo(IngredientType.HighVariability, 2.9, ColorGroup.Brown, Availability.InFormula, 37782, false, 0, 0, 0, 0, 1, "9602SW"));
            AddIngredient("5P874", new IngredientInfo(IngredientType.HighVariability, 2.5, ColorGroup.Mixed, Availability.InFormula, 37783, false, 0, 0, 0, 0, 1, "Miraval 95311"));
            AddIngredient("5P779", new IngredientInfo(IngredientType.HighVariability, 3.2, ColorGroup.Red, Availability.InFormula, 37784, false, 0, 0, 0, 0, 1, "Pyrisma T40-21 Red SW"));
            // 5AB92 shares the 5A prefix of the MedVariability keys above, yet is registered as
            // HighVariability. In this method the type is given explicitly on each row, and key
            // prefixes do not map one to one onto IngredientType values.
            AddIngredient("5AB92", new IngredientInfo(IngredientType.HighVariability, 3.8, ColorGroup.Mixed, Availability.InFormula, 37785, false, 0, 0, 0, 0, 1, "Xirallic T61-10SW"));
            // Every row from 5PB39 through 5PA51 takes 3.1 as its second argument. Among these
            // rows only the key, ColorGroup, fifth argument and text differ.
            AddIngredient("5PB39", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37786, false, 0, 0, 0, 0, 1, "KC9111-WR EXTERIOR FINE SATIN"));
            AddIngredient("5PB21", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37787, false, 0, 0, 0, 0, 1, "KC9119-SW EXTERIOR POLAR WHITE"));
            AddIngredient("5PA40", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37788, false, 0, 0, 0, 0, 1, "KC 9103-SW EXTERIOR STERLING SILVER"));
            AddIngredient("5PA31", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37789, false, 0, 0, 0, 0, 1, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient("5PA39", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37790, false, 0, 0, 0, 0, 1, "KC 9153WR"));
            AddIngredient("5PA80", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37791, false, 0, 0, 0, 0, 1, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            AddIngredient("5PB19", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37792, false, 0, 0, 0, 0, 1, "KC9201-SW EXTERIOR GOLD SATIN"));
            AddIngredient("5P914", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37793, false, 0, 0, 0, 0, 1, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            AddIngredient("5PB20", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37794, false, 0, 0, 0, 0, 1, "KC9221-SW EXTERIOR BLUE SATIN"));
            AddIngredient("5P915", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37795, false, 0, 0, 0, 0, 1, "EXTERIOR BLUE PEARL KC9225-SW"));
            AddIngredient("5PB07", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37796, false, 0, 0, 0, 0, 1, "KC9211-SW"));
            AddIngredient("5PB23", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37797, false, 0, 0, 0, 0, 1, "KC9215-SW EXTERIOR RED PIGMENT"));
            AddIngredient("5PB38", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37798, false, 0, 0, 0, 0, 1, "KC9217-SW"));
            AddIngredient("5PB45", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Green, Availability.InFormula, 37799, false, 0, 0, 0, 0, 1, "KC9231-SW EXTEIOR GREEN SATIN"));
            AddIngredient("5PB35", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Green, Availability.InFormula, 37800, false, 0, 0, 0, 0, 1, "KC9235-SW EXTERIOR GREEN PEARL"));
            AddIngredient("5PB28", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37801, false, 0, 0, 0, 0, 1, "KC9223-SW EXTERIOR VIOLET SATIN"));
            AddIngredient("5PB25", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Violet, Availability.InFormula, 37802, false, 0, 0, 0, 0, 1, "KC9219-SW EXTERIOR VIOLET PEARL"));
            AddIngredient("5PB36", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37803, false, 0, 0, 0, 0, 1, "KC9524-SW"));
            AddIngredient("5P916", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37804, false, 0, 0, 0, 0, 1, "EXTERIOR WINE RED KC9504-SW"));
            AddIngredient("5PB37", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Wine, Availability.InFormula, 37805, false, 0, 0, 0, 0, 1, "KC9522-SW"));
            AddIngredient("5PB27", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Wine, Availability.InFormula, 37806, false, 0, 0, 0, 0, 1, "KC9502-SW"));
            AddIngredient("5PB44", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Wine, Availability.InFormula, 37807, false, 0, 0, 0, 0, 1, "KC9520-SW"));
            AddIngredient("5PB24", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Wine, Availability.InFormula, 37808, false, 0, 0, 0, 0, 1, "KC9500-SW"));
            AddIngredient("5PB52", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37809, false, 0, 0, 0, 0, 1, "KC9505-SW"));
            AddIngredient("5PB46", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37810, false, 0, 0, 0, 0, 1, "KC9323-SW"));
            AddIngredient("5PB40", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37811, false, 0, 0, 0, 0, 1, "KC9303-WR"));
            AddIngredient("5PB26", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37812, false, 0, 0, 0, 0, 1, "EXTERIOR FINE SATIN KC9108-SW"));
            AddIngredient("5PA63", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37813, false, 0, 0, 0, 0, 1, "KC820M5-Red Pearl High chroma SW"));
            AddIngredient("5PA59", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37814, false, 0, 0, 0, 0, 1, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient("5P858", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37815, false, 0, 0, 0, 0, 1, "Exterior Green Brigh Gold KC9307 SW"));
            AddIngredient("5PA92", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37816, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            AddIngredient("5PB22", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37817, false, 0, 0, 0, 0, 1, "SyaKarp 835R5-SW"));
            AddIngredient("5PB18", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Green, Availability.InFormula, 37818, false, 0, 0, 0, 0, 1, "SyaKarp 835R7-SW"));
            AddIngredient("5PB47", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Violet, Availability.InFormula, 37819, false, 0, 0, 0, 0, 1, "SyaKarp 835R3-SW"));
            AddIngredient("5PA91", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37820, false, 0, 0, 0, 0, 1, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            AddIngredient("5PB49", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37821, false, 0, 0, 0, 0, 1, "XillaMaya F60-51 SW Radiant Red"));
            AddIngredient("5PB48", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Wine, Availability.InFormula, 37822, false, 0, 0, 0, 0, 1, "XillaMaya F60-50 SW Fireside Copper"));
            AddIngredient("5PB34", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37823, false, 0, 0, 0, 0, 1, "XillaMaya T60-20 SW Sunbeam Gold"));
            AddIngredient("5PA35", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Green, Availability.InFormula, 37824, false, 0, 0, 0, 0, 1, "XillaMaya T60-24 SW Stellar Green"));
            AddIngredient("5PB51", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Green, Availability.InFormula, 37825, false, 0, 0, 0, 0, 1, "XillaMaya T60-25 SW Cosmic Turquoise"));
            AddIngredient("5PA86", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Red, Availability.InFormula, 37826, false, 0, 0, 0, 0, 1, "XillaMaya T60-21 SW Solaris Red"));
            AddIngredient("5PB50", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Blue, Availability.InFormula, 37827, false, 0, 0, 0, 0, 1, "XillaMaya T60-23 SW Galaxy Blue"));
            AddIngredient("5PB33", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37828, false, 0, 0, 0, 0, 1, "XillaMaya T60-10 SW Crystal Silver"));
            AddIngredient("5PB54", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Mixed, Availability.InFormula, 37829, false, 0, 0, 0, 0, 1, "T50-10"));
            AddIngredient("5PB62", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.White, Availability.InFormula, 37830, false, 0, 0, 0, 0, 1, "KC19818D"));
            AddIngredient("5PA51", new IngredientInfo(IngredientType.HighVariability, 3.1, ColorGroup.Gold, Availability.InFormula, 37831, false, 0, 0, 0, 0, 1, "KC9302-SW"));
            // The Toner rows run from here through 5UC56: 29 rows with fifth arguments 37832 to
            // 37860. The other Toner rows are the P650-BJS keys and P650-WJS-10028 further down.
            // 5XS71 is the only row in the method that uses ColorGroup.Orange.
            AddIngredient("5XS89", new IngredientInfo(IngredientType.Toner, 1.15, ColorGroup.Black, Availability.InFormula, 37832, false, 0, 0, 0, 0, 1, "BLACK WBKT787"));
            AddIngredient("5XS83", new IngredientInfo(IngredientType.Toner, 1.15, ColorGroup.Gold, Availability.InFormula, 37833, false, 0, 0, 0, 0, 1, "Yellow WYT757"));
            AddIngredient("5XS87", new IngredientInfo(IngredientType.Toner, 1.55, ColorGroup.Red, Availability.InFormula, 37834, false, 0, 0, 0, 0, 1, "Red WRT781"));
            AddIngredient("5XS86", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Red, Availability.InFormula, 37835, false, 0, 0, 0, 0, 1, "Red WRT788"));
            AddIngredient("5XS90", new IngredientInfo(IngredientType.Toner, 1.12, ColorGroup.Red, Availability.InFormula, 37836, false, 0, 0, 0, 0, 1, "Red WRT789"));
            AddIngredient("5XS85", new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.Red, Availability.InFormula, 37837, false, 0, 0, 0, 0, 1, "Red WR726"));
            AddIngredient("5XS84", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Red, Availability.InFormula, 37838, false, 0, 0, 0, 0, 1, "Red WR727"));
            AddIngredient("5XS88", new IngredientInfo(IngredientType.Toner, 1.21, ColorGroup.Blue, Availability.InFormula, 37839, false, 0, 0, 0, 0, 1, "Blue WBT415"));
            AddIngredient("5XT81", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.Blue, Availability.InFormula, 37840, false, 0, 0, 0, 0, 1, "BLUE WBT416"));
            AddIngredient("5XS82", new IngredientInfo(IngredientType.Toner, 1.23, ColorGroup.Green, Availability.InFormula, 37841, false, 0, 0, 0, 0, 1, "Green WG779"));
            AddIngredient("5XS81", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Violet, Availability.InFormula, 37842, false, 0, 0, 0, 0, 1, "Purple WV732B"));
            AddIngredient("5XS70", new IngredientInfo(IngredientType.Toner, 1.55, ColorGroup.Gold, Availability.InFormula, 37843, false, 0, 0, 0, 0, 1, "Yellow WYT 782"));
            AddIngredient("5XS71", new IngredientInfo(IngredientType.Toner, 1.55, ColorGroup.Orange, Availability.InFormula, 37844, false, 0, 0, 0, 0, 1, "Orange WOT 783"));
            AddIngredient("5XT82", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.InFormula, 37845, false, 0, 0, 0, 0, 1, "RED WRE756"));
            AddIngredient("5XT83", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Gold, Availability.InFormula, 37846, false, 0, 0, 0, 0, 1, "YELLOW WY658"));
            AddIngredient("5XT84", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Black, Availability.InFormula, 37847, false, 0, 0, 0, 0, 1, "BLACK WBK887"));
            AddIngredient("5XT85", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.InFormula, 37848, false, 0, 0, 0, 0, 1, "RED WR672"));
            // Keys switch from the five-character form to the longer hyphenated form inside the
            // Toner group, so key shape and IngredientType vary independently. Each hyphenated key
            // has a constant in Toners with the hyphens turned into underscores, for example
            // _P60_BJS_184.
            AddIngredient("P60-BJS-184", new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.Black, Availability.InFormula, 37849, false, 0, 0, 0, 0, 1, "WB Super Black"));
            AddIngredient("P60-BJS-189", new IngredientInfo(IngredientType.Toner, 1.15, ColorGroup.Black, Availability.InFormula, 37850, false, 0, 0, 0, 0, 1, "WB Black paste"));
            AddIngredient("5XT72", new IngredientInfo(IngredientType.Toner, 1.2, ColorGroup.Blue, Availability.InFormula, 37851, false, 0, 0, 0, 0, 1, "COLANYL BLUE B2G 132-CN"));
            AddIngredient("5X125", new IngredientInfo(IngredientType.Toner, 1.98, ColorGroup.Gold, Availability.InFormula, 37852, false, 0, 0, 0, 0, 1, "COLANYL OXIDE YELLOW R 132-CN"));
            AddIngredient("5UF77", new IngredientInfo(IngredientType.Toner, 1.26, ColorGroup.Black, Availability.InFormula, 37853, false, 0, 0, 0, 0, 1, "Colanyl Black N131-CN"));
            AddIngredient("5UB84", new IngredientInfo(IngredientType.Toner, 1.16, ColorGroup.Violet, Availability.InFormula, 37854, false, 0, 0, 0, 0, 1, "Colanyl Violet RL 131-CN"));
            AddIngredient("5X088", new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.Red, Availability.InFormula, 37855, false, 0, 0, 0, 0, 1, "COLANYL RED FGR 131-CN"));
            AddIngredient("5UB86", new IngredientInfo(IngredientType.Toner, 1.115, ColorGroup.Red, Availability.InFormula, 37856, false, 0, 0, 0, 0, 1, "RED E3B 130-CN"));
            AddIngredient("5XM59", new IngredientInfo(IngredientType.Toner, 1.84, ColorGroup.Mixed, Availability.InFormula, 37857, false, 0, 0, 0, 0, 1, "COLANYL White TQ 100-CN"));
            AddIngredient("5U175", new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Gold, Availability.InFormula, 37858, false, 0, 0, 0, 0, 1, "Colanyl Yellow HR 130-CN"));
            AddIngredient("5UC55", new IngredientInfo(IngredientType.Toner, 2.2, ColorGroup.Red, Availability.InFormula, 37859, false, 0, 0, 0, 0, 1, "COLANYL OXIDE REDB 130-01-CN"));
            AddIngredient("5UC56", new IngredientInfo(IngredientType.Toner, 1.8, ColorGroup.Gold, Availability.InFormula, 37860, false, 0, 0, 0, 0, 1, "COLANYL OXIDE YELLOW R 131-01-CN"));
            // The PartialNats rows are 7G026 and 7Z040 here, 7G034 later, and the group from 8HE84
            // to 7G021. All of them use ColorGroup.Clear and 0 in the ninth argument, like every
            // non-Additive row.
            AddIngredient("7G026", new IngredientInfo(IngredientType.PartialNats, 0.95, ColorGroup.Clear, Availability.InFormula, 37861, false, 0, 0, 0, 0, 1, "DPM"));
            AddIngredient("7Z040", new IngredientInfo(IngredientType.PartialNats, 1, ColorGroup.Clear, Availability.InFormula, 37862, false, 0, 0, 0, 0, 1, "D.I water"));
            // The fifth argument jumps here from 37862 to 37921 and then rises by one per row
            // through 37998 at P685-CJS-213, 78 rows. 7E019 and 7A006 are the only MinWarnNats
            // rows in the method.
            AddIngredient("7E019", new IngredientInfo(IngredientType.MinWarnNats, 0.97, ColorGroup.Clear, Availability.InFormula, 37921, false, 0, 0, 0, 0, 1, "PMA"));
            // Every Additive row from here to P60-XJS-188 takes 0.1 as its ninth argument, as in
            // the opening group. These rows are interleaved with one LowerVariability row, one
            // MinWarnNats row, one PartialNats row and four WaterBased rows, each of which takes
            // 0.
            AddIngredient("2W355", new IngredientInfo(IngredientType.Additive, 1.1, ColorGroup.Clear, Availability.InFormula, 37922, false, 0, 0, 0.1, 0, 1, "IMPRANIL DL 2077/Bayhydrol UH 2898"));
            AddIngredient("2W539", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Clear, Availability.InFormula, 37923, false, 0, 0, 0.1, 0, 1, "RS W152"));
            AddIngredient("2W542", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Clear, Availability.InFormula, 37924, false, 0, 0, 0.1, 0, 1, "SH-3396"));
            AddIngredient("2W553", new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.Clear, Availability.InFormula, 37925, false, 0, 0, 0.1, 0, 1, "WRAD W9007"));
            // 6M232 shares its second argument, 1.47, with 6M069, 6M272 and 6M015 in the later
            // 0.15 group. It differs from them in the ninth argument: 0.1 against 0.15.
            AddIngredient("6M232", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Clear, Availability.InFormula, 37926, false, 0, 0, 0.1, 0, 1, "ALBEMARLE PERGOPAK M7"));
            AddIngredient("6S017", new IngredientInfo(IngredientType.LowerVariability, 2.2, ColorGroup.Clear, Availability.InFormula, 37927, false, 0, 0, 0, 0, 1, "Sylysia 250N"));
            AddIngredient("6S085", new IngredientInfo(IngredientType.Additive, 1.98, ColorGroup.Clear, Availability.InFormula, 37928, false, 0, 0, 0.1, 0, 1, "NIPSIL E-220A"));
            AddIngredient("6S328", new IngredientInfo(IngredientType.Additive, 1.13, ColorGroup.Clear, Availability.InFormula, 37929, false, 0, 0, 0.1, 0, 1, "AERODISP WR8520"));
            // 7A006 has the smallest second argument in the method, 0.79. With 5PA00's 4 at the
            // top, the shown second arguments span 0.79 to 4.
            AddIngredient("7A006", new IngredientInfo(IngredientType.MinWarnNats, 0.79, ColorGroup.Clear, Availability.InFormula, 37930, false, 0, 0, 0, 0, 1, "Isopropyl Alcohol"));
            AddIngredient("7G004", new IngredientInfo(IngredientType.Additive, 0.9, ColorGroup.Clear, Availability.InFormula, 37931, false, 0, 0, 0.1, 0, 1, "Glycol Ether EB/Butyl Cellosolve"));
            AddIngredient("7G034", new IngredientInfo(IngredientType.PartialNats, 0.91, ColorGroup.Clear, Availability.InFormula, 37932, false, 0, 0, 0, 0, 1, "Dowanol DPNB Glycol Ether"));
            AddIngredient("7M690", new IngredientInfo(IngredientType.Additive, 1.11, ColorGroup.Clear, Availability.InFormula, 37933, false, 0, 0, 0.1, 0, 1, "UA-101"));
            AddIngredient("8E890", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Clear, Availability.InFormula, 37934, false, 0, 0, 0.1, 0, 1, "BYK 192"));
            AddIngredient("8H077", new IngredientInfo(IngredientType.Additive, 1.03, ColorGroup.Clear, Availability.InFormula, 37935, false, 0, 0, 0.1, 0, 1, "Tego Glide 100"));
            AddIngredient("8H287", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Clear, Availability.InFormula, 37936, false, 0, 0, 0.1, 0, 1, "Surfynol 104E surfactant"));
            AddIngredient("8HE85", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Clear, Availability.InFormula, 37937, false, 0, 0, 0.1, 0, 1, "ADD-080"));
            AddIngredient("8S043", new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Clear, Availability.InFormula, 37938, false, 0, 0, 0.1, 0, 1, "TEGO TWIN 4100"));
            AddIngredient("8S102", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Clear, Availability.InFormula, 37939, false, 0, 0, 0.1, 0, 1, "TEGO GLIDE 410"));
            AddIngredient("8S241", new IngredientInfo(IngredientType.Additive, 1.06, ColorGroup.Clear, Availability.InFormula, 37940, false, 0, 0, 0.1, 0, 1, "BYK-348"));
            AddIngredient("8S388", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Clear, Availability.InFormula, 37941, false, 0, 0, 0.1, 0, 1, "Tego Airex 902W"));
            AddIngredient("8S470", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Clear, Availability.InFormula, 37942, false, 0, 0, 0.1, 0, 1, "Tego Wet 280"));
            AddIngredient("8S516", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Clear, Availability.InFormula, 37943, false, 0, 0, 0.1, 0, 1, "BYK-349"));
            AddIngredient("8T605", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Clear, Availability.InFormula, 37944, false, 0, 0, 0.1, 0, 1, "Deurheo WT-102"));
            AddIngredient("8T668", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Clear, Availability.InFormula, 37945, false, 0, 0, 0.1, 0, 1, "ACRYSOL RM-998 RHEOLOGY MODIFIER"));
            AddIngredient("8T669", new IngredientInfo(IngredientType.Additive, 1.14, ColorGroup.Clear, Availability.InFormula, 37946, false, 0, 0, 0.1, 0, 1, "VP DISP WF 7620"));
            AddIngredient("8U210", new IngredientInfo(IngredientType.Additive, 1.1, ColorGroup.Clear, Availability.InFormula, 37947, false, 0, 0, 0.1, 0, 1, "IRGACURE 4265/JRCURE 1265"));
            AddIngredient("P60-CJS-122", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Clear, Availability.InFormula, 37948, false, 0, 0, 0.1, 0, 1, "500 Intermediate Clear"));
            AddIngredient("P60-CJS-123", new IngredientInfo(IngredientType.Additive, 0.97, ColorGroup.Clear, Availability.InFormula, 37949, false, 0, 0, 0.1, 0, 1, "50-8T616"));
            AddIngredient("P60-CJS-158", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Clear, Availability.InFormula, 37950, false, 0, 0, 0.1, 0, 1, "50-1130"));
            // The WaterBased rows begin here. Every WaterBased row in the method uses
            // ColorGroup.Clear and 0 in the ninth argument. P60-CJS-159 and P60-CJS-169 carry the
            // same text but different second arguments, 1.04 and 1.02.
            AddIngredient("P60-CJS-159", new IngredientInfo(IngredientType.WaterBased, 1.04, ColorGroup.Clear, Availability.InFormula, 37951, false, 0, 0, 0, 0, 1, "WB Basecoat Intermediate"));
            AddIngredient("P60-CJS-169", new IngredientInfo(IngredientType.WaterBased, 1.02, ColorGroup.Clear, Availability.InFormula, 37952, false, 0, 0, 0, 0, 1, "WB Basecoat Intermediate"));
            AddIngredient("P60-CJS-183", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Clear, Availability.InFormula, 37953, false, 0, 0, 0.1, 0, 1, "2Z204 Solution"));
            AddIngredient("P60-CJS-190", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Clear, Availability.InFormula, 37954, false, 0, 0, 0.1, 0, 1, "30-633E Solution"));
            AddIngredient("P60-CJS-197", new IngredientInfo(IngredientType.Additive, 0.96, ColorGroup.Clear, Availability.InFormula, 37955, false, 0, 0, 0.1, 0, 1, "25-P2100W Intermedia"));
            AddIngredient("P60-CJS-204", new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.Clear, Availability.InFormula, 37956, false, 0, 0, 0.1, 0, 1, "70-WRAD9000 Clear"));
            AddIngredient("P60-CJS-207", new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Clear, Availability.InFormula, 37957, false, 0, 0, 0.1, 0, 1, "10-Bentone DE Thickener"));
            AddIngredient("P60-CJS-208", new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Clear, Availability.InFormula, 37958, false, 0, 0, 0.1, 0, 1, "WT-102 BASE"));
            AddIngredient("P60-CJS-213", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 37959, false, 0, 0, 0, 0, 1, "WB 2K Basecoat Intermediate V1"));
            AddIngredient("P60-CJS-215", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 37960, false, 0, 0, 0, 0, 1, "WB 2K-TD Basecoat Base"));
            AddIngredient("P60-WJS-199", new IngredientInfo(IngredientType.Additive, 1.89, ColorGroup.Clear, Availability.InFormula, 37961, false, 0, 0, 0.1, 0, 1, "WB Baso4 Paste"));
            AddIngredient("P60-XJS-188", new IngredientInfo(IngredientType.Additive, 1.09, ColorGroup.Clear, Availability.InFormula, 37962, false, 0, 0, 0.1, 0, 1, "WB Additive"));
            // The constant for P622-CJS-389MJS keeps its trailing letters as _P622_CJS_389MJS.
            // This confirms that constant names are the key with '-' replaced by '_' and a leading
            // '_' added, and nothing else.
            AddIngredient("P622-CJS-389MJS", new IngredientInfo(IngredientType.WaterBased, 1.1, ColorGroup.Clear, Availability.InFormula, 37963, false, 0, 0, 0, 0, 1, "WB Velvet"));
            AddIngredient("P622-CJS-457", new IngredientInfo(IngredientType.WaterBased, 1.07, ColorGroup.Clear, Availability.InFormula, 37964, false, 0, 0, 0, 0, 1, "P622-CJS-457"));
            AddIngredient("P622-CJS-458", new IngredientInfo(IngredientType.WaterBased, 1.03, ColorGroup.Clear, Availability.InFormula, 37965, false, 0, 0, 0, 0, 1, "WB 2K PU HG Clear"));
            AddIngredient("P622-CJS-534", new IngredientInfo(IngredientType.WaterBased, 1.03, ColorGroup.Clear, Availability.InFormula, 37966, false, 0, 0, 0, 0, 1, "WB 2K PU Monocoat Intermediate V2"));
            AddIngredient("P622-CJS-624", new IngredientInfo(IngredientType.WaterBased, 1.04, ColorGroup.Clear, Availability.InFormula, 37967, false, 0, 0, 0, 0, 1, "WB 2K PU Monocoat Base V3"));
            AddIngredient("P622-CJS-652", new IngredientInfo(IngredientType.WaterBased, 1.12, ColorGroup.Clear, Availability.InFormula, 37968, false, 0, 0, 0, 0, 1, "WB SF-LG"));
            AddIngredient("P622-CJS-653", new IngredientInfo(IngredientType.WaterBased, 1.06, ColorGroup.Clear, Availability.InFormula, 37969, false, 0, 0, 0, 0, 1, "WB SF-HG"));
            // The P650-BJS Toner rows all use ColorGroup.Black. P650-BJS-10066 and P650-BJS-10119
            // share the same text but differ in second argument, 1.13 and 1.12.
            AddIngredient("P650-BJS-10027", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Black, Availability.InFormula, 37970, false, 0, 0, 0, 0, 1, "WB KB PRIMER PASTE"));
            AddIngredient("P650-BJS-10066", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Black, Availability.InFormula, 37971, false, 0, 0, 0, 0, 1, "WB KB Black Paste"));
            AddIngredient("P650-BJS-10068", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Black, Availability.InFormula, 37972, false, 0, 0, 0, 0, 1, "WB KB Black Basecoat"));
            AddIngredient("P650-BJS-10119", new IngredientInfo(IngredientType.Toner, 1.12, ColorGroup.Black, Availability.InFormula, 37973, false, 0, 0, 0, 0, 1, "WB KB Black Paste"));
            // Five of these six P650-CJS WaterBased rows share one text, and P650-CJS-10065 has
            // its own. Their second arguments run from 1.02 to 1.06.
            AddIngredient("P650-CJS-10022", new IngredientInfo(IngredientType.WaterBased, 1.04, ColorGroup.Clear, Availability.InFormula, 37974, false, 0, 0, 0, 0, 1, "WB KB Basecoat Clear"));
            AddIngredient("P650-CJS-10038", new IngredientInfo(IngredientType.WaterBased, 1.06, ColorGroup.Clear, Availability.InFormula, 37975, false, 0, 0, 0, 0, 1, "WB KB Basecoat Clear"));
            AddIngredient("P650-CJS-10042", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 37976, false, 0, 0, 0, 0, 1, "WB KB Basecoat Clear"));
            AddIngredient("P650-CJS-10065", new IngredientInfo(IngredientType.WaterBased, 1.02, ColorGroup.Clear, Availability.InFormula, 37977, false, 0, 0, 0, 0, 1, "WB KB Primer Clear"));
            AddIngredient("P650-CJS-10084", new IngredientInfo(IngredientType.WaterBased, 1.04, ColorGroup.Clear, Availability.InFormula, 37978, false, 0, 0, 0, 0, 1, "WB KB Basecoat Clear"));
            AddIngredient("P650-CJS-10204", new IngredientInfo(IngredientType.WaterBased, 1.03, ColorGroup.Clear, Availability.InFormula, 37979, false, 0, 0, 0, 0, 1, "WB KB Basecoat Clear"));
            // P650-WJS-10028 and P650-BJS-10027 carry the same text. Only the key, ColorGroup
            // (Mixed against Black), second argument and fifth argument tell them apart.
            AddIngredient("P650-WJS-10028", new IngredientInfo(IngredientType.Toner, 1.79, ColorGroup.Mixed, Availability.InFormula, 37980, false, 0, 0, 0, 0, 1, "WB KB PRIMER PASTE"));
            // P680-CJS-10063 and P680-CJS-10017 hold the two largest second arguments among the
            // WaterBased rows, 1.47 and 1.36. Every other WaterBased row stays at or below 1.23.
            AddIngredient("P680-CJS-0002", new IngredientInfo(IngredientType.WaterBased, 1.1, ColorGroup.Clear, Availability.InFormula, 37981, false, 0, 0, 0, 0, 1, "WB UV Clear(matt)"));
            AddIngredient("P680-CJS-0003", new IngredientInfo(IngredientType.WaterBased, 1.1, ColorGroup.Clear, Availability.InFormula, 37982, false, 0, 0, 0, 0, 1, "WB UV Clear(HG)"));
            AddIngredient("P680-CJS-10013", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 37983, false, 0, 0, 0, 0, 1, "WB KB UV HG Clear"));
            AddIngredient("P680-CJS-10017", new IngredientInfo(IngredientType.WaterBased, 1.36, ColorGroup.Clear, Availability.InFormula, 37984, false, 0, 0, 0, 0, 1, "WB KB UV LG Clear"));
            AddIngredient("P680-CJS-10048", new IngredientInfo(IngredientType.WaterBased, 1.07, ColorGroup.Clear, Availability.InFormula, 37985, false, 0, 0, 0, 0, 1, "WB KB UV HG Clear"));
            AddIngredient("P680-CJS-10058", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 37986, false, 0, 0, 0, 0, 1, "WB KB UV HG Clear"));
            AddIngredient("P680-CJS-10063", new IngredientInfo(IngredientType.WaterBased, 1.47, ColorGroup.Clear, Availability.InFormula, 37987, false, 0, 0, 0, 0, 1, "WB KB UV LG Clear"));
            AddIngredient("P680-CJS-10102", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 37988, false, 0, 0, 0, 0, 1, "WB KB UV HG Clear-I"));
            AddIngredient("P680-CJS-10103", new IngredientInfo(IngredientType.WaterBased, 1.23, ColorGroup.Clear, Availability.InFormula, 37989, false, 0, 0, 0, 0, 1, "WB KB UV LG Clear-I"));
            AddIngredient("P680-CJS-10104", new IngredientInfo(IngredientType.WaterBased, 1.23, ColorGroup.Clear, Availability.InFormula, 37990, false, 0, 0, 0, 0, 1, "WB KB UV LG Clear-II"));
            AddIngredient("P680KA-CJS-10079", new IngredientInfo(IngredientType.WaterBased, 1.06, ColorGroup.Clear, Availability.InFormula, 37991, false, 0, 0, 0, 0, 1, "WB KB UV MG Clear"));
            AddIngredient("P680KA-CJS-10080", new IngredientInfo(IngredientType.WaterBased, 1.09, ColorGroup.Clear, Availability.InFormula, 37992, false, 0, 0, 0, 0, 1, "WB KB UV LG Clear"));
            AddIngredient("P680KA-CJS-10090", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 37993, false, 0, 0, 0, 0, 1, "WB KB UV MG Clear"));
            AddIngredient("P680KA-CJS-10091", new IngredientInfo(IngredientType.WaterBased, 1.08, ColorGroup.Clear, Availability.InFormula, 37994, false, 0, 0, 0, 0, 1, "WB KB UV LG Clear"));
            AddIngredient("P685-CJS-181", new IngredientInfo(IngredientType.WaterBased, 1.07, ColorGroup.Clear, Availability.InFormula, 37995, false, 0, 0, 0, 0, 1, "WB UV Monocoat Intermedia"));
            AddIngredient("P685-CJS-182", new IngredientInfo(IngredientType.WaterBased, 1.06, ColorGroup.Clear, Availability.InFormula, 37996, false, 0, 0, 0, 0, 1, "WB UV Monocoat Intermedia"));
            AddIngredient("P685-CJS-212", new IngredientInfo(IngredientType.WaterBased, 1.06, ColorGroup.Clear, Availability.InFormula, 37997, false, 0, 0, 0, 0, 1, "WB UV Monocoat MG Clear"));
            AddIngredient("P685-CJS-213", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 37998, false, 0, 0, 0, 0, 1, "WB UV Monocoat HG Clear"));
            // From here the fifth argument leaves the one-step run. 38537 and 38538 are used on
            // these two rows, then steps of two from 40840 to 40858, from 41085 to 41119 and from
            // 42671 to 42677, ending at 42809. 5P967 matches 5P697 in type, ColorGroup.Black,
            // second argument 2.95 and text, but not in key or fifth argument.
            AddIngredient("5P967", new IngredientInfo(IngredientType.HighVariability, 2.95, ColorGroup.Black, Availability.InFormula, 38537, false, 0, 0, 0, 0, 1, "C-119S"));
            AddIngredient("P60-CJS-182", new IngredientInfo(IngredientType.WaterBased, 1.04, ColorGroup.Clear, Availability.InFormula, 38538, false, 0, 0, 0, 0, 1, "WB 2K Basecoat Intermediate"));
            // 2W550 and 2W551 write their second argument as 1.10. As a double literal this is the
            // same value as 1.1, so the trailing zero has no effect.
            AddIngredient("8HE84", new IngredientInfo(IngredientType.PartialNats, 0.97, ColorGroup.Clear, Availability.InFormula, 40840, false, 0, 0, 0, 0, 1, "Asland 738C"));
            AddIngredient("2W459", new IngredientInfo(IngredientType.PartialNats, 1.03, ColorGroup.Clear, Availability.InFormula, 40842, false, 0, 0, 0, 0, 1, "RS7610"));
            AddIngredient("2W550", new IngredientInfo(IngredientType.PartialNats, 1.10, ColorGroup.Clear, Availability.InFormula, 40844, false, 0, 0, 0, 0, 1, "RS7611U"));
            AddIngredient("2W551", new IngredientInfo(IngredientType.PartialNats, 1.10, ColorGroup.Clear, Availability.InFormula, 40846, false, 0, 0, 0, 0, 1, "RS-7612U"));
            AddIngredient("7G021", new IngredientInfo(IngredientType.PartialNats, 0.91, ColorGroup.Clear, Availability.InFormula, 40848, false, 0, 0, 0, 0, 1, "PM"));
            // The five rows 8T541 through 8X421 take 0.05 as their ninth argument, the smallest
            // nonzero value it takes anywhere in the method. 8T344's second argument, 1.023, is
            // one of three values written with three decimals.
            AddIngredient("8T541", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Clear, Availability.InFormula, 40850, false, 0, 0, 0.05, 0, 1, "R-299"));
            AddIngredient("8T344", new IngredientInfo(IngredientType.Additive, 1.023, ColorGroup.Clear, Availability.InFormula, 40852, false, 0, 0, 0.05, 0, 1, "R-350D"));
            AddIngredient("6S020", new IngredientInfo(IngredientType.Additive, 1.2, ColorGroup.Clear, Availability.InFormula, 40854, false, 0, 0, 0.05, 0, 1, "K-500"));
            AddIngredient("8U051", new IngredientInfo(IngredientType.Additive, 1.69, ColorGroup.Clear, Availability.InFormula, 40856, false, 0, 0, 0.05, 0, 1, "1173"));
            AddIngredient("8X421", new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Clear, Availability.InFormula, 40858, false, 0, 0, 0.05, 0, 1, "CX-100"));
            // 5P671 is a HighVariability row placed after the PartialNats and Additive groups, not
            // beside the other 5P keys. The call order here follows the fifth argument, not the
            // key. The constants in Toners, by contrast, follow key order.
            AddIngredient("5P671", new IngredientInfo(IngredientType.HighVariability, 3.05, ColorGroup.Red, Availability.InFormula, 41085, false, 0, 0, 0, 0, 1, "FWD302 SATIN GOLD"));
            // The 18 Additive rows from 6M150 through 8EF20 take 0.15 as their ninth argument, the
            // largest value used there. 6M150 through 6M017 all share 0.86 as their second
            // argument.
            AddIngredient("6M150", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Clear, Availability.InFormula, 41087, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 325S"));
            AddIngredient("6M101", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Clear, Availability.InFormula, 41089, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 270S"));
            AddIngredient("6M114", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Clear, Availability.InFormula, 41091, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200SF"));
            AddIngredient("6M018", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Clear, Availability.InFormula, 41093, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200S"));
            AddIngredient("6M017", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Clear, Availability.InFormula, 41095, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 140S"));
            // 6M013 through 6M201 all take 1.17 as their second argument. Rows whose numeric
            // fields match are told apart only by key, fifth argument and text.
            AddIngredient("6M013", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.InFormula, 41097, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S50"));
            AddIngredient("6M188", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.InFormula, 41099, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S100"));
            AddIngredient("6M147", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.InFormula, 41101, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S150"));
            AddIngredient("6M167", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.InFormula, 41103, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S200"));
            AddIngredient("6M034", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.InFormula, 41105, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S250"));
            AddIngredient("6M187", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.InFormula, 41107, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S300"));
            AddIngredient("6M008", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.InFormula, 41109, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S400"));
            AddIngredient("6M201", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.InFormula, 41111, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S500"));
            AddIngredient("6M069", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Clear, Availability.InFormula, 41113, false, 0, 0, 0.15, 0, 1, "PERGOPAK M4"));
            AddIngredient("6M272", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Clear, Availability.InFormula, 41115, false, 0, 0, 0.15, 0, 1, "PERGOPAK M5"));
            AddIngredient("6M015", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Clear, Availability.InFormula, 41117, false, 0, 0, 0.15, 0, 1, "PERGOPAK M3"));
            // The key 60-CJS-219 has no leading P, so it is a different string from every P60-CJS
            // key above. Its constant is _60_CJS_219, and it sorts among the digit-led values in
            // Toners.
            AddIngredient("60-CJS-219", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Clear, Availability.InFormula, 41119, false, 0, 0, 0.15, 0, 1, "8T668(50)"));
            AddIngredient("8EF20", new IngredientInfo(IngredientType.Additive, 1.1, ColorGroup.Clear, Availability.InFormula, 42671, false, 0, 0, 0.15, 0, 1, "TEGO DISERS 655"));
            // The last four rows are WaterBased with ColorGroup.Clear. 650-CJS-10267 and
            // 650-CJS-10285 also lack a leading P, so they do not equal any P650-CJS key. 42673
            // here follows 8EF20's 42671 in the step-of-two run.
            AddIngredient("650-CJS-10267", new IngredientInfo(IngredientType.WaterBased, 1.04, ColorGroup.Clear, Availability.InFormula, 42673, false, 0, 0, 0, 0, 1, "WB KB Basecoat Clear"));
            AddIngredient("60-CJS-229", new IngredientInfo(IngredientType.WaterBased, 1.1, ColorGroup.Clear, Availability.InFormula, 42675, false, 0, 0, 0, 0, 1, "WB 60-221 Matt Base"));
            AddIngredient("60-CJS-221", new IngredientInfo(IngredientType.WaterBased, 1.05, ColorGroup.Clear, Availability.InFormula, 42677, false, 0, 0, 0, 0, 1, "WB 2K Basecoat Base"));
            // This is the final row and carries 42809, the largest fifth argument in the method.
            // Its second argument, 1.044, is one of three written with three decimals, alongside
            // 1.115 for 5UB86 and 1.023 for 8T344.
            AddIngredient("650-CJS-10285", new IngredientInfo(IngredientType.WaterBased, 1.044, ColorGroup.Clear, Availability.InFormula, 42809, false, 0, 0, 0, 0, 1, "WB KB Clear"));
        }

        /// <summary>
        /// The empty body means calling this hook has no effect for this family, so it defines no
        /// subsets. Any subsets added later would go in this body.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // No Subsets
        }

        #endregion

        #region Ingredient Constants

        /// <summary>
        /// Holds one compile-time string constant for each key passed to AddIngredient, 276 in all,
        /// matched one for one. Despite the class name, it includes keys registered as Additive,
        /// WaterBased, PartialNats and every other IngredientType, not only Toner rows. Values are
        /// listed in ascending ordinal order, unlike the AddIngredient calls. Because they are
        /// const, each value is copied into the referencing code at compile time, so a changed
        /// value takes effect only after that code is rebuilt.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// C# identifiers cannot start with a digit or contain '-'. Each name is therefore the
            /// key with '_' in front and every '-' replaced by '_': "2W355" becomes _2W355, and
            /// "P60-CJS-122" becomes _P60_CJS_122. Following this rule keeps the constant for any
            /// key predictable.
            /// </summary>
            internal const string _2W355 = "2W355";
            internal const string _2W459 = "2W459";
            internal const string _2W539 = "2W539";
            internal const string _2W542 = "2W542";
            internal const string _2W550 = "2W550";
            internal const string _2W551 = "2W551";
            internal const string _2W553 = "2W553";
            internal const string _4W462 = "4W462";
            /// <summary>
            /// The 5A values follow _4W462 because ordinal comparison checks character codes from
            /// the left, and '4' sorts before '5'. Within the block, digits sort before uppercase
            /// letters, so _5A876 precedes _5AB92 at index 2.
            /// </summary>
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
            /// _5P311 follows _5AH09 because at index 1 'A' (65) sorts before 'P' (80). The 5P
            /// block therefore comes after every 5A value.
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
            /// _5PA00 follows _5P989 because at index 2 'A' sorts after every digit. For the same
            /// reason, all 5PB values follow the last 5PA value, _5PA96.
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
            /// _5U175 precedes _5UB84 because '1' sorts before 'B' at index 2. The same rule places
            /// _5X088 and _5X125 ahead of _5XM59 and of the 5XS and 5XT values.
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
            /// "60-CJS-219" follows "5XT85" because '5' &lt; '6' at index 0. It precedes
            /// "650-CJS-10267" because at index 1 '0' &lt; '5'. Among the 60-CJS values, 219
            /// precedes 221 because '1' &lt; '2' at index 8.
            /// </summary>
            internal const string _60_CJS_219 = "60-CJS-219";
            internal const string _60_CJS_221 = "60-CJS-221";
            internal const string _60_CJS_229 = "60-CJS-229";
            internal const string _650_CJS_10267 = "650-CJS-10267";
            internal const string _650_CJS_10285 = "650-CJS-10285";
            /// <summary>
            /// _6M008 follows _650_CJS_10285 because at index 1 'M' sorts after '5'. The 6M values
            /// end at _6M272, and the 6S values and _6Z226 come next.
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
            internal const string _6M232 = "6M232";
            internal const string _6M272 = "6M272";
            internal const string _6S017 = "6S017";
            internal const string _6S020 = "6S020";
            internal const string _6S085 = "6S085";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            internal const string _6S328 = "6S328";
            internal const string _6Z226 = "6Z226";
            internal const string _7A006 = "7A006";
            internal const string _7E019 = "7E019";
            internal const string _7G004 = "7G004";
            internal const string _7G021 = "7G021";
            internal const string _7G026 = "7G026";
            internal const string _7G034 = "7G034";
            internal const string _7M690 = "7M690";
            internal const string _7Z040 = "7Z040";
            /// <summary>
            /// The 8 values start here. _8HE84 and _8HE85 come after _8H287 because at index 2 the
            /// digit '2' sorts before 'E'.
            /// </summary>
            internal const string _8A033 = "8A033";
            internal const string _8E890 = "8E890";
            internal const string _8EF20 = "8EF20";
            internal const string _8H077 = "8H077";
            internal const string _8H287 = "8H287";
            internal const string _8HE84 = "8HE84";
            internal const string _8HE85 = "8HE85";
            internal const string _8S043 = "8S043";
            internal const string _8S102 = "8S102";
            internal const string _8S241 = "8S241";
            internal const string _8S388 = "8S388";
            internal const string _8S470 = "8S470";
            internal const string _8S516 = "8S516";
            internal const string _8T344 = "8T344";
            internal const string _8T541 = "8T541";
            internal const string _8T601 = "8T601";
            internal const string _8T605 = "8T605";
            internal const string _8T668 = "8T668";
            internal const string _8T669 = "8T669";
            internal const string _8U051 = "8U051";
            internal const string _8U210 = "8U210";
            internal const string _8X421 = "8X421";
            /// <summary>
            /// Values with a leading 'P' come after every digit-led value, since 'P' (80) is above
            /// '0'..'9' (48..57). _P60_BJS_184 therefore follows _8X421.
            /// </summary>
            internal const string _P60_BJS_184 = "P60-BJS-184";
            internal const string _P60_BJS_189 = "P60-BJS-189";
            internal const string _P60_CJS_122 = "P60-CJS-122";
            internal const string _P60_CJS_123 = "P60-CJS-123";
            internal const string _P60_CJS_158 = "P60-CJS-158";
            internal const string _P60_CJS_159 = "P60-CJS-159";
            internal const string _P60_CJS_169 = "P60-CJS-169";
            internal const string _P60_CJS_182 = "P60-CJS-182";
            internal const string _P60_CJS_183 = "P60-CJS-183";
            internal const string _P60_CJS_190 = "P60-CJS-190";
            internal const string _P60_CJS_191 = "P60-CJS-191";
            internal const string _P60_CJS_197 = "P60-CJS-197";
            internal const string _P60_CJS_204 = "P60-CJS-204";
            internal const string _P60_CJS_207 = "P60-CJS-207";
            internal const string _P60_CJS_208 = "P60-CJS-208";
            internal const string _P60_CJS_213 = "P60-CJS-213";
            internal const string _P60_CJS_215 = "P60-CJS-215";
            internal const string _P60_WJS_199 = "P60-WJS-199";
            internal const string _P60_XJS_188 = "P60-XJS-188";
            /// <summary>
            /// _P622_CJS_389MJS precedes _P622_CJS_457 because comparison stops at the first
            /// differing character, '3' against '4'. Trailing letters and overall length do not
            /// matter.
            /// </summary>
            internal const string _P622_CJS_389MJS = "P622-CJS-389MJS";
            internal const string _P622_CJS_457 = "P622-CJS-457";
            internal const string _P622_CJS_458 = "P622-CJS-458";
            internal const string _P622_CJS_534 = "P622-CJS-534";
            internal const string _P622_CJS_624 = "P622-CJS-624";
            internal const string _P622_CJS_652 = "P622-CJS-652";
            internal const string _P622_CJS_653 = "P622-CJS-653";
            /// <summary>
            /// The P650-BJS values precede P650-CJS and P650-WJS because 'B' &lt; 'C' &lt; 'W' at
            /// index 5.
            /// </summary>
            internal const string _P650_BJS_10027 = "P650-BJS-10027";
            internal const string _P650_BJS_10066 = "P650-BJS-10066";
            internal const string _P650_BJS_10068 = "P650-BJS-10068";
            internal const string _P650_BJS_10119 = "P650-BJS-10119";
            internal const string _P650_CJS_10022 = "P650-CJS-10022";
            internal const string _P650_CJS_10038 = "P650-CJS-10038";
            internal const string _P650_CJS_10042 = "P650-CJS-10042";
            internal const string _P650_CJS_10065 = "P650-CJS-10065";
            internal const string _P650_CJS_10084 = "P650-CJS-10084";
            internal const string _P650_CJS_10204 = "P650-CJS-10204";
            internal const string _P650_WJS_10028 = "P650-WJS-10028";
            /// <summary>
            /// _P680_CJS_0002 precedes _P680_CJS_10013 because '0' &lt; '1' at the first character
            /// after "CJS-". Numeric size plays no part, so the four-digit 0002 and 0003 sort ahead
            /// of the five-digit values.
            /// </summary>
            internal const string _P680_CJS_0002 = "P680-CJS-0002";
            internal const string _P680_CJS_0003 = "P680-CJS-0003";
            internal const string _P680_CJS_10013 = "P680-CJS-10013";
            internal const string _P680_CJS_10017 = "P680-CJS-10017";
            internal const string _P680_CJS_10048 = "P680-CJS-10048";
            internal const string _P680_CJS_10058 = "P680-CJS-10058";
            internal const string _P680_CJS_10063 = "P680-CJS-10063";
            internal const string _P680_CJS_10102 = "P680-CJS-10102";
            internal const string _P680_CJS_10103 = "P680-CJS-10103";
            internal const string _P680_CJS_10104 = "P680-CJS-10104";
            /// <summary>
            /// The P680KA values come after every P680- value because at index 4 '-' (45) sorts
            /// before 'K' (75).
            /// </summary>
            internal const string _P680KA_CJS_10079 = "P680KA-CJS-10079";
            internal const string _P680KA_CJS_10080 = "P680KA-CJS-10080";
            internal const string _P680KA_CJS_10090 = "P680KA-CJS-10090";
            internal const string _P680KA_CJS_10091 = "P680KA-CJS-10091";
            /// <summary>
            /// The P685 values come last: at index 3, '5' sorts after the '0' shared by both P680
            /// forms. They therefore follow even the P680KA values.
            /// </summary>
            internal const string _P685_CJS_181 = "P685-CJS-181";
            internal const string _P685_CJS_182 = "P685-CJS-182";
            internal const string _P685_CJS_212 = "P685-CJS-212";
            /// <summary>
            /// _P685_CJS_213 holds the greatest value in the list and matches the key of the
            /// P685-CJS-213 row, whose fifth argument, 37998, ends the one-step run.
            /// </summary>
            internal const string _P685_CJS_213 = "P685-CJS-213";
        }

        #endregion
    }
}
