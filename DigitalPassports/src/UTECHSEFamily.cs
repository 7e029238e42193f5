/*
 * Defines the SE product family with id 1190. A static constructor reads the embedded resource
 * "1190.product" once into a shared byte array and shifts its contents in place. Every instance
 * then hands that array to the base ProductFamily through a new DecodeContext over a MemoryStream,
 * and registers the SE formulation-settings type for the IFormulationSettings service.
 * InitializeIngredients adds 73 ingredients, each keyed by one code string from the nested Toners
 * class, while InitializeSubsets adds none. Because the static constructor finishes before any
 * instance is built, the array is always filled and shifted before DecodeContext sees it.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Specific instance of the ProductFamily implementation. The class represents the
    /// formulation rules for the SE family. At the core, this class is used to host the K&S data for this product family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class UTECHSEFamily : JALRILIX.Common.Entities.ProductFamily
    {
        /// <summary>
        /// Initializes static members of the <see cref="UTECHSEFamily"/> class by loading product file located in assembly.
        /// </summary>
        static UTECHSEFamily()
        {
            // load K&S data
            const string entry = "1190.product";
            // GetManifestResourceStream returns null rather than throwing when no resource has
            // this exact name, so the null check below is the only guard. The using block disposes
            // the resource stream once its bytes are in the array; the array outlives the stream.
            using (var ksStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(entry))
            {
                // Any exception escaping a static constructor, this one included, reaches callers
                // wrapped in a TypeInitializationException. The type then stays unusable for the
                // rest of the application domain, so every later use of UTECHSEFamily fails as
                // well.
                if (ksStream == null)
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", entry));

                // The array is sized to the full resource length, so it holds as many bytes as the
                // resource; an empty resource yields an empty array.
                ProductStream = new byte[ksStream.Length];

                // Read copies the resource bytes into the array starting at index 0, up to the
                // array's full length.
                ksStream.Read(ProductStream, 0, ProductStream.Length);

                // Array.Copy handles overlapping ranges as if the source were first set aside, so
                // moving later bytes to a lower index is well defined. Bytes from index 8 to the
                // end move down to start at index 2, bytes 0 and 1 stay, and the last six bytes
                // keep their old values, so the length is unchanged. With 20 bytes, indexes 8..19
                // (12 bytes) land at 2..13, and 14..19 are left as they were. A resource shorter
                // than 8 bytes makes the count negative, and ArgumentOutOfRangeException surfaces
                // as TypeInitializationException.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// The product product file binary data.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Initializes a new instance of the <see cref="UTECHSEFamily"/> class.
        /// </summary>
        internal UTECHSEFamily() :
            base(1190, "CALMEFEN SE Family", "UTSEPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Runs after the base constructor has received the DecodeContext. Each instance gets
            // its own MemoryStream, but MemoryStream(byte[]) uses the given array as its buffer
            // without copying it, so all instances read the same static ProductStream bytes. The
            // generic call pairs the IFormulationSettings service type with
            // UTECHSEFamilyFormulationSettings for this family.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, UTECHSEFamilyFormulationSettings>();
        }
        /// <summary>
        /// Use this method to add new ingredients to the product family collection.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call keys one IngredientInfo by a Toners code, and each of the 73 Toners
            // constants appears in exactly one call, so no code is added twice. The closing text
            // is not unique: "Binder" is used by U050, U500, U280 and U350, "Aluminum" by T321,
            // T323 and T325, and "Sparkle Metallic" by U818 and T216, so entries must be told
            // apart by code. The integer argument rises with every call in this method, from 17276
            // to 17362, with gaps.
            AddIngredient(Toners._U110, new IngredientInfo(IngredientType.Colorant, 1.25, ColorGroup.White, Availability.Available, 17276, false, 0, 0, 0, 0, 1, "White"));
            AddIngredient(Toners._U140, new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Black, Availability.Available, 17277, false, 0, 0, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._U160, new IngredientInfo(IngredientType.Colorant, 1.0290, ColorGroup.Black, Availability.Available, 17278, false, 0, 0, 0, 0, 1, "Mixing black"));
            // The last numeric argument is 1 for most entries. The value 1.35 appears only on
            // Colorant entries (U235, U231, U348, U450, U272, U727, U326, U456, U724), 0.8 appears
            // on U050, U99, U280 and U460F, and 0 appears only on F100.
            AddIngredient(Toners._U235, new IngredientInfo(IngredientType.Colorant, 1.0540, ColorGroup.Orange, Availability.Available, 17280, false, 0, 0, 0, 0, 1.35, "Orange Red"));
            AddIngredient(Toners._U239, new IngredientInfo(IngredientType.Colorant, 1.287, ColorGroup.Orange, Availability.Available, 17281, false, 0, 0, 0, 0, 1, "Red oxide"));
            AddIngredient(Toners._U231, new IngredientInfo(IngredientType.Colorant, 1.0740, ColorGroup.Orange, Availability.Available, 17282, false, 0, 0, 0, 0, 1.35, "Bright Red"));
            AddIngredient(Toners._U437, new IngredientInfo(IngredientType.Colorant, 1.2550, ColorGroup.Yellow, Availability.Available, 17286, false, 0, 0, 0, 0, 1, "Yellow oxide"));
            AddIngredient(Toners._U348, new IngredientInfo(IngredientType.Colorant, 1.1580, ColorGroup.Yellow, Availability.Available, 17287, false, 0, 0, 0, 0, 1.35, "Orange yellow"));
            AddIngredient(Toners._U550, new IngredientInfo(IngredientType.Colorant, 1.0790, ColorGroup.Green, Availability.Available, 17289, false, 0, 0, 0, 0, 1, "Yellow Shade Green"));
            AddIngredient(Toners._U673, new IngredientInfo(IngredientType.Colorant, 1.062, ColorGroup.Green, Availability.Available, 17292, false, 0, 0, 0, 0, 1, "Red Shade Blue"));
            AddIngredient(Toners._U766, new IngredientInfo(IngredientType.Colorant, 1.0270, ColorGroup.Purple, Availability.Available, 17293, false, 0, 0, 0, 0, 1, "Blue Shade Violet"));
            AddIngredient(Toners._U161, new IngredientInfo(IngredientType.Colorant, 1.0100, ColorGroup.Black, Availability.Available, 17295, false, 0, 0, 0, 0, 1, "Mixing black transparent"));
            AddIngredient(Toners._U240, new IngredientInfo(IngredientType.Colorant, 1.0500, ColorGroup.Orange, Availability.Available, 17296, false, 0, 0, 0, 0, 1, "Red oxide transparent"));
            AddIngredient(Toners._U438, new IngredientInfo(IngredientType.Colorant, 1.045, ColorGroup.Yellow, Availability.Available, 17297, false, 0, 0, 0, 0, 1, "Bright yellow oxide transparent"));
            AddIngredient(Toners._U457, new IngredientInfo(IngredientType.Colorant, 1.0580, ColorGroup.Yellow, Availability.Available, 17298, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));
            AddIngredient(Toners._U328, new IngredientInfo(IngredientType.Colorant, 1.0800, ColorGroup.Orange, Availability.Available, 17299, false, 0, 0, 0, 0, 1, "Brown red oxide"));
            AddIngredient(Toners._U436, new IngredientInfo(IngredientType.Colorant, 1.074, ColorGroup.Yellow, Availability.Available, 17300, false, 0, 0, 0, 0, 1, "Dark yellow oxide"));
            AddIngredient(Toners._U439, new IngredientInfo(IngredientType.Colorant, 1.0510, ColorGroup.Yellow, Availability.Available, 17301, false, 0, 0, 0, 0, 1, "Yellow Orange"));
            AddIngredient(Toners._U678, new IngredientInfo(IngredientType.Colorant, 1.0370, ColorGroup.Violet, Availability.Available, 17302, false, 0, 0, 0, 0, 1, "Violet Shade Blue"));
            // The metallic pigments U806 to U818 use ColorGroup.N_A, as do the T216, T321, T323
            // and T325 metallics and the T410 pearl further down.
            AddIngredient(Toners._U806, new IngredientInfo(IngredientType.MetallicPigment, 1.085, ColorGroup.N_A, Availability.Available, 17303, false, 0, 0, 0, 0, 1, "Metallic extra fine"));
            AddIngredient(Toners._U808, new IngredientInfo(IngredientType.MetallicPigment, 1.0780, ColorGroup.N_A, Availability.Available, 17304, false, 0, 0, 0, 0, 1, "Metallic fine, bright"));
            AddIngredient(Toners._U810, new IngredientInfo(IngredientType.MetallicPigment, 1.081, ColorGroup.N_A, Availability.Available, 17305, false, 0, 0, 0, 0, 1, "Fine Metallic"));
            AddIngredient(Toners._U812, new IngredientInfo(IngredientType.MetallicPigment, 1.085, ColorGroup.N_A, Availability.Available, 17306, false, 0, 0, 0, 0, 1, "Medium Metallic"));
            AddIngredient(Toners._U814, new IngredientInfo(IngredientType.MetallicPigment, 1.085, ColorGroup.N_A, Availability.Available, 17307, false, 0, 0, 0, 0, 1, "Coarse Metallic"));
            AddIngredient(Toners._U816, new IngredientInfo(IngredientType.MetallicPigment, 1.085, ColorGroup.N_A, Availability.Available, 17308, false, 0, 0, 0, 0, 1, "Very Coarse Metallic"));
            AddIngredient(Toners._U818, new IngredientInfo(IngredientType.MetallicPigment, 1.0870, ColorGroup.N_A, Availability.Available, 17309, false, 0, 0, 0, 0, 1, "Sparkle Metallic"));
            AddIngredient(Toners._U910, new IngredientInfo(IngredientType.PearlPigment, 1.117, ColorGroup.White, Availability.Available, 17310, false, 0, 0, 0, 0, 1, "Pearl white"));
            AddIngredient(Toners._U940, new IngredientInfo(IngredientType.PearlPigment, 1.1200, ColorGroup.Yellow, Availability.Available, 17311, false, 0, 0, 0, 0, 1, "Pearl Gold"));
            AddIngredient(Toners._U950, new IngredientInfo(IngredientType.PearlPigment, 1.125, ColorGroup.PearlGreen, Availability.Available, 17313, false, 0, 0, 0, 0, 1, "Pearl Green"));
            AddIngredient(Toners._U920, new IngredientInfo(IngredientType.PearlPigment, 1.1250, ColorGroup.Orange, Availability.Available, 17314, false, 0, 0, 0, 0, 1, "Pearl red"));
            AddIngredient(Toners._U450, new IngredientInfo(IngredientType.Colorant, 1.119, ColorGroup.Yellow, Availability.Available, 17316, false, 0, 0, 0, 0, 1.35, "Medium Yellow"));
            AddIngredient(Toners._U050, new IngredientInfo(IngredientType.Binder, 1.020, ColorGroup.Kraft, Availability.Available, 17317, false, 0, 0, 0, 0, 0.8, "Binder"));

            // This group of nine entries, U100 to U970, follows the same twelve-argument layout;
            // five of them end with 1.35.
            AddIngredient(Toners._U100, new IngredientInfo(IngredientType.Colorant, 1.79700, ColorGroup.White, Availability.Available, 17320, false, 0, 0, 0, 0, 1, "White High Strength"));
            AddIngredient(Toners._U272, new IngredientInfo(IngredientType.Colorant, 1.07200, ColorGroup.Orange, Availability.Available, 17321, false, 0, 0, 0, 0, 1.35, "Red Maroon"));
            AddIngredient(Toners._U727, new IngredientInfo(IngredientType.Colorant, 1.05500, ColorGroup.Purple, Availability.Available, 17322, false, 0, 0, 0, 0, 1.35, "Violet red"));
            AddIngredient(Toners._U326, new IngredientInfo(IngredientType.Colorant, 1.11600, ColorGroup.Orange, Availability.Available, 17323, false, 0, 0, 0, 0, 1.35, "Dark orange"));
            AddIngredient(Toners._U456, new IngredientInfo(IngredientType.Colorant, 1.455, ColorGroup.Yellow, Availability.Available, 17324, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
            AddIngredient(Toners._U565, new IngredientInfo(IngredientType.Colorant, 1.056, ColorGroup.Green, Availability.Available, 17325, false, 0, 0, 0, 0, 1, "Blue Shade Green"));
            AddIngredient(Toners._U653, new IngredientInfo(IngredientType.Colorant, 1.0560, ColorGroup.Green, Availability.Available, 17326, false, 0, 0, 0, 0, 1, "Green Shade Blue"));
            AddIngredient(Toners._U724, new IngredientInfo(IngredientType.Colorant, 1.0520, ColorGroup.Purple, Availability.Available, 17327, false, 0, 0, 0, 0, 1.35, "Bright maroon"));
            AddIngredient(Toners._U970, new IngredientInfo(IngredientType.PearlPigment, 1.145, ColorGroup.Violet, Availability.Available, 17328, false, 0, 0, 0, 0, 1, "Pearl blue"));

            // F100 is the only FlatingAgent-type entry.
            AddIngredient(Toners._F100, new IngredientInfo(IngredientType.FlatingAgent, 1.2930, ColorGroup.Kraft, Availability.Available, 17330, false, 0, 0, 0, 0, 0, "Flatting Agent"));
            AddIngredient(Toners._T221, new IngredientInfo(IngredientType.Colorant, 1.1650, ColorGroup.Yellow, Availability.Available, 17331, false, 0, 0, 0, 0, 1, "TP Yellow oxide"));
            AddIngredient(Toners._T224, new IngredientInfo(IngredientType.Colorant, 1.0290, ColorGroup.Yellow, Availability.Available, 17332, false, 0, 0, 0, 0, 1, "Lemon Yellow LF"));
            AddIngredient(Toners._T226, new IngredientInfo(IngredientType.Colorant, 1.0230, ColorGroup.Yellow, Availability.Available, 17333, false, 0, 0, 0, 0, 1, "Green Yellow"));
            AddIngredient(Toners._T247, new IngredientInfo(IngredientType.Colorant, 1.0180, ColorGroup.Blue, Availability.Available, 17334, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._T251, new IngredientInfo(IngredientType.Colorant, 1.0220, ColorGroup.Purple, Availability.Available, 17335, false, 0, 0, 0, 0, 1, "Golden Maroon"));
            AddIngredient(Toners._T273, new IngredientInfo(IngredientType.Colorant, 1.0290, ColorGroup.Purple, Availability.Available, 17336, false, 0, 0, 0, 0, 1, "Q Red"));
            AddIngredient(Toners._T275, new IngredientInfo(IngredientType.Colorant, 1.0280, ColorGroup.Orange, Availability.Available, 17337, false, 0, 0, 0, 0, 1, "Perindo Red"));
            AddIngredient(Toners._T283, new IngredientInfo(IngredientType.Colorant, 1.0270, ColorGroup.Orange, Availability.Available, 17338, false, 0, 0, 0, 0, 1, "Perm Orange"));
            AddIngredient(Toners._T287, new IngredientInfo(IngredientType.Colorant, 1.0730, ColorGroup.Orange, Availability.Available, 17339, false, 0, 0, 0, 0, 1, "Moly Orange LF"));
            AddIngredient(Toners._T216, new IngredientInfo(IngredientType.MetallicPigment, 1.05, ColorGroup.N_A, Availability.Available, 17340, false, 0, 0, 0, 0, 1, "Sparkle Metallic"));
            AddIngredient(Toners._T321, new IngredientInfo(IngredientType.MetallicPigment, 1.0230, ColorGroup.N_A, Availability.Available, 17341, false, 0, 0, 0, 0, 1, "Aluminum"));
            AddIngredient(Toners._T323, new IngredientInfo(IngredientType.MetallicPigment, 1.057, ColorGroup.N_A, Availability.Available, 17342, false, 0, 0, 0, 0, 1, "Aluminum"));
            AddIngredient(Toners._T325, new IngredientInfo(IngredientType.MetallicPigment, 1.09, ColorGroup.N_A, Availability.Available, 17343, false, 0, 0, 0, 0, 1, "Aluminum"));
            // The mica entries T401 to T411 have second arguments between 3.1 and 3.6, while every
            // other entry in this method lies between 0.909 and 1.797.
            AddIngredient(Toners._T401, new IngredientInfo(IngredientType.PearlPigment, 3.100, ColorGroup.Silver, Availability.Available, 17344, false, 0, 0, 0, 0, 1, "Silver Mica"));
            AddIngredient(Toners._T402, new IngredientInfo(IngredientType.PearlPigment, 3.2, ColorGroup.White, Availability.Available, 17345, false, 0, 0, 0, 0, 1, "White Mica"));
            AddIngredient(Toners._T403, new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.Yellow, Availability.Available, 17346, false, 0, 0, 0, 0, 1, "Bronze mica"));
            AddIngredient(Toners._T404, new IngredientInfo(IngredientType.PearlPigment, 3.5, ColorGroup.Yellow, Availability.Available, 17347, false, 0, 0, 0, 0, 1, "Copper mica"));
            AddIngredient(Toners._T405, new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Green, Availability.Available, 17348, false, 0, 0, 0, 0, 1, "Blue green mica"));
            AddIngredient(Toners._T406, new IngredientInfo(IngredientType.PearlPigment, 3.6, ColorGroup.Yellow, Availability.Available, 17349, false, 0, 0, 0, 0, 1, "Russet Mica"));
            AddIngredient(Toners._T407, new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.Yellow, Availability.Available, 17350, false, 0, 0, 0, 0, 1, "Gold mica"));
            AddIngredient(Toners._T408, new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.Orange, Availability.Available, 17351, false, 0, 0, 0, 0, 1, "Red Mica"));
            AddIngredient(Toners._T409, new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.PearlGreen, Availability.Available, 17352, false, 0, 0, 0, 0, 1, "Green Mica"));
            AddIngredient(Toners._T410, new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.N_A, Availability.Available, 17353, false, 0, 0, 0, 0, 1, "Blue mica"));
            AddIngredient(Toners._T411, new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.PearlOrange, Availability.Available, 17354, false, 0, 0, 0, 0, 1, "Orange Mica"));
            AddIngredient(Toners._T885, new IngredientInfo(IngredientType.Binder, 1.1180, ColorGroup.Kraft, Availability.Available, 17355, false, 0, 0, 0, 0, 1, "Flop Control"));
            // T888 is the only MetallicSpacer-type entry.
            AddIngredient(Toners._T888, new IngredientInfo(IngredientType.MetallicSpacer, 0.9790, ColorGroup.Kraft, Availability.Available, 17356, false, 0, 0, 0, 0, 1, "Met Spacer"));
            // The four Reducer-type entries (U500, U99, U280, U350) are the only ones whose ninth
            // argument is non-zero (0.54, 0.16, 0.56, 0.53). Three of them carry the text "Binder"
            // although their IngredientType is Reducer, while the Binder-type entries are U050,
            // T885 and U460F.
            AddIngredient(Toners._U500, new IngredientInfo(IngredientType.Reducer, 1.0000, ColorGroup.Kraft, Availability.Available, 17358, false, 0, 0, 0.54, 0, 1, "Binder"));
            AddIngredient(Toners._U99, new IngredientInfo(IngredientType.Reducer, 0.9090, ColorGroup.Kraft, Availability.Available, 17359, false, 0, 0, 0.16, 0, .8, "Reducer"));
            AddIngredient(Toners._U280, new IngredientInfo(IngredientType.Reducer, 1.1490, ColorGroup.Kraft, Availability.Available, 17360, false, 0, 0, 0.56, 0, .8, "Binder"));
            AddIngredient(Toners._U350, new IngredientInfo(IngredientType.Reducer, 0.9440, ColorGroup.Kraft, Availability.Available, 17361, false, 0, 0, 0.53, 0, 1, "Binder"));
            AddIngredient(Toners._U460F, new IngredientInfo(IngredientType.Binder, 0.99, ColorGroup.Kraft, Availability.Available, 17362, false, 0, 0, 0, 0, .8, "460 Flex Blender"));
        }

        /// <summary>
        /// Use this method to add new grouping to the product family collection.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }

        /// <summary>
        /// Holds the ingredient codes as compile-time string constants; each constant's value is
        /// its name without the leading underscore, and InitializeIngredients uses every one of
        /// them exactly once. Being internal, the constants are visible to other code in this
        /// assembly. As const fields, their values are copied into the reading code when it is
        /// compiled, so changing a value needs that code rebuilt.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants are grouped by leading letter and number; their order here has no effect,
            /// since InitializeIngredients adds entries in its own order.
            /// </summary>
            internal const string _F100 = "F100";
            internal const string _T216 = "T216";

            internal const string _T221 = "T221";
            internal const string _T224 = "T224";
            internal const string _T226 = "T226";

            internal const string _T247 = "T247";
            internal const string _T251 = "T251";

            internal const string _T273 = "T273";
            internal const string _T275 = "T275";
            internal const string _T283 = "T283";
            internal const string _T287 = "T287";

            internal const string _T321 = "T321";
            internal const string _T323 = "T323";
            internal const string _T325 = "T325";

            /// <summary>
            /// T401 to T411 are the eleven mica codes, all added as PearlPigment entries.
            /// </summary>
            internal const string _T401 = "T401";
            internal const string _T402 = "T402";
            internal const string _T403 = "T403";
            internal const string _T404 = "T404";
            internal const string _T405 = "T405";
            internal const string _T406 = "T406";
            internal const string _T407 = "T407";
            internal const string _T408 = "T408";
            internal const string _T409 = "T409";
            internal const string _T410 = "T410";
            internal const string _T411 = "T411";

            internal const string _T885 = "T885";
            internal const string _T888 = "T888";

            internal const string _U050 = "U050";
            internal const string _U100 = "U100";
            internal const string _U110 = "U110";

            internal const string _U140 = "U140";
            internal const string _U160 = "U160";
            internal const string _U161 = "U161";
            internal const string _U231 = "U231";
            internal const string _U235 = "U235";
            internal const string _U239 = "U239";
            internal const string _U240 = "U240";
            internal const string _U272 = "U272";
            internal const string _U280 = "U280";

            internal const string _U326 = "U326";

            internal const string _U328 = "U328";

            internal const string _U348 = "U348";
            internal const string _U350 = "U350";
            internal const string _U436 = "U436";
            internal const string _U437 = "U437";
            internal const string _U438 = "U438";
            internal const string _U439 = "U439";
            internal const string _U450 = "U450";
            internal const string _U456 = "U456";
            internal const string _U457 = "U457";

            /// <summary>
            /// U460F is the only code with a trailing letter; it is added last in
            /// InitializeIngredients as a Binder-type entry.
            /// </summary>
            internal const string _U460F = "U460F";

            internal const string _U500 = "U500";
            internal const string _U550 = "U550";
            internal const string _U565 = "U565";
            internal const string _U653 = "U653";
            internal const string _U673 = "U673";
            internal const string _U678 = "U678";
            internal const string _U724 = "U724";
            internal const string _U727 = "U727";
            internal const string _U766 = "U766";

            /// <summary>
            /// U806 to U818 are the seven MetallicPigment codes of the first ingredient group,
            /// added there in this same ascending order.
            /// </summary>
            internal const string _U806 = "U806";
            internal const string _U808 = "U808";
            internal const string _U810 = "U810";
            internal const string _U812 = "U812";
            internal const string _U814 = "U814";
            internal const string _U816 = "U816";
            internal const string _U818 = "U818";


            internal const string _U910 = "U910";
            internal const string _U920 = "U920";
            internal const string _U940 = "U940";
            internal const string _U950 = "U950";
            internal const string _U970 = "U970";
            /// <summary>
            /// U99 is the only code with two digits; its value is exactly "U99".
            /// </summary>
            internal const string _U99 = "U99";
        }
    }
}
