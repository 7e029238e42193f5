/*
 * Builds product family 1068 from an embedded data file and hard-coded ingredient and subset
 * tables. The static constructor reads resource "1068.product" into a shared byte array and shifts
 * its bytes in place. Each instance then wraps that array in a new MemoryStream inside a
 * DecodeContext for the ProductFamily base. InitializeIngredients records an IngredientInfo per
 * toner id, and InitializeSubsets groups ids into four named subsets. Two use PhysicalModel.GGB
 * with trailing toners 140 and 110 and differ only by 190 versus 191. Two use PhysicalModel.Kowa
 * with 160 and 120, and Interior swaps 80 for 90 and 91.
 */
namespace JALRILIX.Products
{
    using System;
    using System.IO;
    using System.Reflection;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// GG BC single stage product family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GGBCsinglestageFamily : ProductFamily
    {
        /// <summary>
        /// Represents the product stream.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Constructor, loads the product file 
        /// into the byte stream (extract from resources).
        /// </summary>
        static GGBCsinglestageFamily()
        {
            // GetManifestResourceStream matches this string against the full manifest resource
            // name, so the embedded file must be registered under exactly "1068.product"; any
            // other name returns null and reaches the throw below.
            var filename = "1068.product";
            // The static constructor runs once, before the first instance is created or a static
            // member is used, and the using block disposes the resource stream once its bytes are
            // held in ProductStream, so nothing keeps the resource open afterwards.
            using (var stream = Assembly.
                GetExecutingAssembly().
                GetManifestResourceStream(filename))
            {
                // An exception thrown from a static constructor reaches callers as a
                // TypeInitializationException wrapping it, and the type then stays unusable, so
                // every later attempt to construct this family fails the same way.
                if (stream == null)
                {
                    // The message carries the resource name that was looked up; the false and null
                    // arguments go to ProductProfileInitializationException as given.
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", filename), false, default(int?));
                }

                // The array is sized from the resource stream's Length, so it holds the whole
                // embedded file, including the leading bytes that the shift below overwrites.
                GGBCsinglestageFamily.ProductStream = new byte[stream.Length];
                // A single Read call copies the resource into the array starting at index 0.
                stream.Read(GGBCsinglestageFamily.ProductStream, 0, GGBCsinglestageFamily.ProductStream.Length);

                // Moves everything from index 8 onward down to index 2, keeping bytes 0 and 1 and
                // overwriting 2 through 7; Array.Copy treats overlapping source and destination as
                // if the source were copied first. The array keeps its length, so its last six
                // bytes keep their earlier values. Example: a 20-byte resource copies indexes 8–19
                // onto 2–13 and leaves 14–19 unchanged. Fewer than 8 bytes makes the length
                // argument negative and Array.Copy throws.
                Array.Copy(GGBCsinglestageFamily.ProductStream, 8, GGBCsinglestageFamily.ProductStream, 2, GGBCsinglestageFamily.ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        internal GGBCsinglestageFamily()
            : base(1068, "GG BC single stage Family", "GGBCSSPF",
                   new DecodeContext(new MemoryStream(GGBCsinglestageFamily.ProductStream)))
        {
            // Each instance's DecodeContext reads through its own MemoryStream, and
            // MemoryStream(byte[]) wraps the shared ProductStream array rather than copying it, so
            // read positions are separate per instance while the bytes are shared. This call then
            // registers GGBCsinglestageFamilyFormulationSettings as the type for
            // IFormulationSettings on this instance.
            this.RegisterServiceByType<IFormulationSettings, GGBCsinglestageFamilyFormulationSettings>();
        }

        /// <summary>
        /// Lists all known ingredients for this formulation engine.
        /// </summary>
        protected override void InitializeIngredients()
        {

            // _83, _677, _95HG, _95SG, _95LG and _680 go through AddIngredient, and every later
            // entry goes through UpdateIngredient. In each IngredientInfo the first argument is
            // the IngredientType, the third the ColorGroup, the fourth the Availability, and the
            // last the description text.
            this.AddIngredient(Toners._83,
                 new IngredientInfo(IngredientType.Binder,
                 0.99,
                 ColorGroup.Neutral,
                Availability.Standard,
                87,
                false,
                0.0,
                0,
                0,
                0,
                0.51, "Semi Gloss Binder"));

            // _677 shares the description "Violet transp." with _680 and _679, and _83 shares
            // "Semi Gloss Binder" with _95SG, so descriptions do not identify an ingredient; the
            // Toners id passed first is the key.
            this.AddIngredient(Toners._677,
                 new IngredientInfo(IngredientType.Color,
                 0.979,
                 ColorGroup.VioletBrilliant,
                Availability.Standard,
                89,
                false,
                0.0,
                0,
                0,
                0,
                1, "Violet transp."));


            // _95HG is the only Varnish entry in this method and the only one with a non-zero
            // ninth IngredientInfo argument (0.46); every other entry passes 0 in that position.
            this.AddIngredient(Toners._95HG,
                 new IngredientInfo(IngredientType.Varnish,
                 1.026,
                 ColorGroup.Neutral,
                 Availability.Standard,
                18266,
                false,
                0.0,
                0,
                0.46,
                0,
                0.51, "Single stage converter"));

            // The fifth arguments of the six added entries (87, 89, 18266, 18267, 18268, 31153) do
            // not match any fifth argument in the UpdateIngredient entries below, which run from 2
            // to 5098.
            this.AddIngredient(Toners._95SG,
                 new IngredientInfo(IngredientType.Binder,
                 1.155,
                 ColorGroup.Neutral,
                 Availability.Standard,
                 18267,
                 false,
                 0.0,
                 0,
                 0,
                 0,
                 0.51, "Semi Gloss Binder"));

            // _95LG and _85 both read "Satin binder" but differ in the second argument (1.17
            // versus 1.028) and in the fifth (18268 versus 86).
            this.AddIngredient(Toners._95LG,
                 new IngredientInfo(IngredientType.Binder,
                 1.17,
                 ColorGroup.Neutral,
                 Availability.Standard,
                 18268,
                 false,
                 0.0,
                 0,
                 0,
                 0,
                 0.51, "Satin binder"));

            // _680 differs from _677 only in the second argument (0.98 versus 0.979) and the
            // fifth; both keep IngredientType.Color, ColorGroup.VioletBrilliant and a final value
            // of 1.
            this.AddIngredient(Toners._680,
                 new IngredientInfo(IngredientType.Color,
                 0.98,
                 ColorGroup.VioletBrilliant,
                Availability.Standard,
                31153,
                false,
                0.0,
                0,
                0,
                0,
                1, "Violet transp."));

            // From here each entry is one line, listed in ascending order of the fifth argument,
            // from 2 up to 5098 with gaps. Every entry here passes false and zeros in the sixth to
            // tenth positions. Only the type, second number, color group, availability, fifth
            // number, final number and description vary.
            this.UpdateIngredient(Toners._110, new IngredientInfo(IngredientType.Color, 1.14, ColorGroup.White, Availability.Standard, 2, false, 0.0, 0, 0, 0, 0.51, "White"));
            // _140 here and _110 above are the toners passed as the two trailing arguments of both
            // STD subsets, while the KM and Interior subsets pass _160 and _120 in those
            // positions.
            this.UpdateIngredient(Toners._140, new IngredientInfo(IngredientType.Color, 0.97, ColorGroup.Black, Availability.Standard, 3, false, 0.0, 0, 0, 0, 0.53, "Deep black"));
            this.UpdateIngredient(Toners._160, new IngredientInfo(IngredientType.Color, 0.978, ColorGroup.Black, Availability.Standard, 4, false, 0.0, 0, 0, 0, 0.51, "Mixing black"));
            // _190 and _191 are the only ColorSweetner entries; the STD 190 subset lists _190, and
            // the STD 191 subset lists _191 in its place.
            this.UpdateIngredient(Toners._190, new IngredientInfo(IngredientType.ColorSweetner, 0.975, ColorGroup.Neutral, Availability.Standard, 5, false, 0.0, 0, 0, 0, 0.67, "White grey transp."));
            this.UpdateIngredient(Toners._195, new IngredientInfo(IngredientType.Color, 1.0, ColorGroup.White, Availability.Standard, 6, false, 0.0, 0, 0, 0, 0.67, "White transparent"));
            // _198 is typed Pearl but grouped under ColorGroup.Black, unlike every other Pearl
            // entry, which uses White, Red, Orange, GreenTorquoise, BlueGreen, Blue or Violet.
            this.UpdateIngredient(Toners._198, new IngredientInfo(IngredientType.Pearl, 0.984, ColorGroup.Black, Availability.Standard, 7, false, 0.0, 0, 0, 0, 0.67, "Graphite"));
            this.UpdateIngredient(Toners._231, new IngredientInfo(IngredientType.Color, 1.01, ColorGroup.Red, Availability.Standard, 8, false, 0.0, 0, 0, 0, 1.18, "Brilliant Red"));
            this.UpdateIngredient(Toners._232, new IngredientInfo(IngredientType.Color, 0.964, ColorGroup.Red, Availability.Standard, 9, false, 0.0, 0, 0, 0, 1.18, "Red transp."));
            this.UpdateIngredient(Toners._239, new IngredientInfo(IngredientType.Color, 1.124, ColorGroup.Red, Availability.Standard, 11, false, 0.0, 0, 0, 0, 0.67, "Red (orange)"));
            this.UpdateIngredient(Toners._271, new IngredientInfo(IngredientType.Color, 1.0, ColorGroup.Red, Availability.Standard, 12, false, 0.0, 0, 0, 0, 1.18, "Red (violet) transp."));
            this.UpdateIngredient(Toners._279, new IngredientInfo(IngredientType.Color, 0.979, ColorGroup.Red, Availability.Standard, 13, false, 0.0, 0, 0, 0, 1.18, "Red (violet) transp."));
            this.UpdateIngredient(Toners._325, new IngredientInfo(IngredientType.Color, 1.017, ColorGroup.Red, Availability.Standard, 14, false, 0.0, 0, 0, 0, 1.18, "Orange (red)"));
            this.UpdateIngredient(Toners._328, new IngredientInfo(IngredientType.Color, 1.043, ColorGroup.Red, Availability.Standard, 15, false, 0.0, 0, 0, 0, 0.82, "Orange (red) transp."));
            this.UpdateIngredient(Toners._348, new IngredientInfo(IngredientType.Color, 1.032, ColorGroup.Orange, Availability.Standard, 16, false, 0.0, 0, 0, 0, 1.18, "Orange (yellow)"));
            // LowPriority availability appears on _431, _678, _811U, _925N, _952M, _954H, _326 and
            // _833G, and none of these ids is listed in any of the four subsets.
            this.UpdateIngredient(Toners._431, new IngredientInfo(IngredientType.Color, 0.98, ColorGroup.Orange, Availability.LowPriority, 17, false, 0.0, 0, 0, 0, 1.18, "Yellow (green) transp."));
            this.UpdateIngredient(Toners._436, new IngredientInfo(IngredientType.Color, 1.033, ColorGroup.Orange, Availability.Standard, 18, false, 0.0, 0, 0, 0, 1.0, "Yellow (orange) transp."));
            this.UpdateIngredient(Toners._437, new IngredientInfo(IngredientType.Color, 1.1, ColorGroup.Orange, Availability.Standard, 19, false, 0.0, 0, 0, 0, 0.82, "Yellow (orange)"));
            this.UpdateIngredient(Toners._439, new IngredientInfo(IngredientType.Color, 1.003, ColorGroup.Orange, Availability.Standard, 20, false, 0.0, 0, 0, 0, 1.36, "Yellow (orange) transp."));
            this.UpdateIngredient(Toners._452, new IngredientInfo(IngredientType.Color, 1.001, ColorGroup.Orange, Availability.Standard, 21, false, 0.0, 0, 0, 0, 1.18, "Yellow (green)"));
            this.UpdateIngredient(Toners._455, new IngredientInfo(IngredientType.Color, 1.108, ColorGroup.Orange, Availability.Standard, 22, false, 0.0, 0, 0, 0, 1.18, "Yellow (green)"));
            this.UpdateIngredient(Toners._550, new IngredientInfo(IngredientType.Color, 1.04, ColorGroup.GreenTorquoise, Availability.Standard, 23, false, 0.0, 0, 0, 0, 1.0, "Green (yellow) transp."));
            this.UpdateIngredient(Toners._564, new IngredientInfo(IngredientType.Color, 1.013, ColorGroup.GreenTorquoise, Availability.Standard, 24, false, 0.0, 0, 0, 0, 1.0, "Green (blue) transp."));
            this.UpdateIngredient(Toners._652, new IngredientInfo(IngredientType.Color, 0.972, ColorGroup.BlueGreen, Availability.Standard, 25, false, 0.0, 0, 0, 0, 1.0, "Blue (green) transp."));
            // _671 and _652 share the description "Blue (green) transp." but sit in different
            // color groups, VioletBrilliant for _671 and BlueGreen for _652.
            this.UpdateIngredient(Toners._671, new IngredientInfo(IngredientType.Color, 0.973, ColorGroup.VioletBrilliant, Availability.Standard, 26, false, 0.0, 0, 0, 0, 1.0, "Blue (green) transp."));
            this.UpdateIngredient(Toners._673, new IngredientInfo(IngredientType.Color, 0.986, ColorGroup.VioletBrilliant, Availability.Standard, 27, false, 0.0, 0, 0, 0, 1.0, "Blue (violet) transp."));
            this.UpdateIngredient(Toners._678, new IngredientInfo(IngredientType.Color, 0.973, ColorGroup.VioletBrilliant, Availability.LowPriority, 28, false, 0.0, 0, 0, 0, 1.0, "Blue (violet)"));
            this.UpdateIngredient(Toners._725, new IngredientInfo(IngredientType.Color, 0.98, ColorGroup.Violet, Availability.Standard, 30, false, 0.0, 0, 0, 0, 1.18, "Violet (red) transp."));
            this.UpdateIngredient(Toners._726, new IngredientInfo(IngredientType.Color, 0.983, ColorGroup.Violet, Availability.Standard, 31, false, 0.0, 0, 0, 0, 1.18, "Violet (red) transp."));
            this.UpdateIngredient(Toners._766, new IngredientInfo(IngredientType.Color, 0.961, ColorGroup.Violet, Availability.Standard, 32, false, 0.0, 0, 0, 0, 1.0, "Violet (blue) transp."));
            // ColorGroup.None is used only by Metallic entries: the 811 series, _843H and _833G.
            this.UpdateIngredient(Toners._811B, new IngredientInfo(IngredientType.Metallic, 0.976, ColorGroup.None, Availability.Standard, 33, false, 0.0, 0, 0, 0, 1.0, "Metallic fine bright"));
            this.UpdateIngredient(Toners._811E, new IngredientInfo(IngredientType.Metallic, 0.974, ColorGroup.None, Availability.Standard, 34, false, 0.0, 0, 0, 0, 0.79, "Metallic fine"));
            this.UpdateIngredient(Toners._811J, new IngredientInfo(IngredientType.Metallic, 0.976, ColorGroup.None, Availability.Standard, 35, false, 0.0, 0, 0, 0, 1.0, "Metallic sparkle"));
            this.UpdateIngredient(Toners._811M, new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.None, Availability.Standard, 36, false, 0.0, 0, 0, 0, 1.0, "Metallic sparkle coarse"));
            this.UpdateIngredient(Toners._811R, new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.None, Availability.Standard, 38, false, 0.0, 0, 0, 0, 0.79, "Metallic extra coarse"));
            this.UpdateIngredient(Toners._811U, new IngredientInfo(IngredientType.Metallic, 0.985, ColorGroup.None, Availability.LowPriority, 39, false, 0.0, 0, 0, 0, 1.0, "Metallic glitter"));
            this.UpdateIngredient(Toners._843H, new IngredientInfo(IngredientType.Metallic, 0.98, ColorGroup.None, Availability.Standard, 41, false, 0.0, 0, 0, 0, 1.0, "Yellow (orange) metallic"));
            this.UpdateIngredient(Toners._911M, new IngredientInfo(IngredientType.Pearl, 0.99, ColorGroup.White, Availability.Standard, 42, false, 0.0, 0, 0, 0, 1.0, "White pearl"));
            this.UpdateIngredient(Toners._914C, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.White, Availability.Standard, 43, false, 0.0, 0, 0, 0, 1.18, "White pearl, extra fine"));
            this.UpdateIngredient(Toners._914F, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.White, Availability.Standard, 44, false, 0.0, 0, 0, 0, 1.0, "White pearl, fine"));
            this.UpdateIngredient(Toners._922M, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Red, Availability.Standard, 45, false, 0.0, 0, 0, 0, 1.0, "Red (orange) pearl"));
            this.UpdateIngredient(Toners._925M, new IngredientInfo(IngredientType.Pearl, 0.991, ColorGroup.Red, Availability.Standard, 46, false, 0.0, 0, 0, 0, 1.18, "Red (violet) pearl"));
            this.UpdateIngredient(Toners._925N, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Red, Availability.LowPriority, 47, false, 0.0, 0, 0, 0, 1.18, "Red (orange) pearl"));
            this.UpdateIngredient(Toners._933F, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.Orange, Availability.Standard, 48, false, 0.0, 0, 0, 0, 1.18, "Copper (red) pearl fine"));
            this.UpdateIngredient(Toners._933M, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Orange, Availability.Standard, 49, false, 0.0, 0, 0, 0, 1.18, "Copper (red) pearl"));
            this.UpdateIngredient(Toners._941F, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.Orange, Availability.Standard, 50, false, 0.0, 0, 0, 0, 1.18, "Yellow (green) pearl"));
            this.UpdateIngredient(Toners._941M, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Orange, Availability.Standard, 51, false, 0.0, 0, 0, 0, 1.0, "Yellow (green) pearl"));
            this.UpdateIngredient(Toners._943M, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Orange, Availability.Standard, 52, false, 0.0, 0, 0, 0, 1.18, "Yellow (orange) pearl"));
            this.UpdateIngredient(Toners._951F, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.GreenTorquoise, Availability.Standard, 53, false, 0.0, 0, 0, 0, 1.18, "Green (yellow) pearl fine"));
            this.UpdateIngredient(Toners._952M, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.GreenTorquoise, Availability.LowPriority, 54, false, 0.0, 0, 0, 0, 1.18, "Green (blue) pearl"));
            this.UpdateIngredient(Toners._954H, new IngredientInfo(IngredientType.Pearl, 0.993, ColorGroup.GreenTorquoise, Availability.LowPriority, 55, false, 0.0, 0, 0, 0, 1.18, "Green (blue) pearl"));
            this.UpdateIngredient(Toners._954M, new IngredientInfo(IngredientType.Pearl, 0.993, ColorGroup.GreenTorquoise, Availability.Standard, 56, false, 0.0, 0, 0, 0, 1.18, "Green (yellow) pearl"));
            this.UpdateIngredient(Toners._954S, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.GreenTorquoise, Availability.Standard, 57, false, 0.0, 0, 0, 0, 1.0, "Green (yellow) pearl"));
            this.UpdateIngredient(Toners._975S, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Violet, Availability.Standard, 60, false, 0.0, 0, 0, 0, 1.0, "Violet (blue) pearl"));
            this.UpdateIngredient(Toners._811P, new IngredientInfo(IngredientType.Metallic, 0.976, ColorGroup.None, Availability.Standard, 61, false, 0.0, 0, 0, 0, 1.0, "Metallic coarse"));
            this.UpdateIngredient(Toners._235, new IngredientInfo(IngredientType.Color, 1.02, ColorGroup.Red, Availability.Standard, 62, false, 0.0, 0, 0, 0, 1.36, "Red (orange) transp."));
            this.UpdateIngredient(Toners._326, new IngredientInfo(IngredientType.Color, 1.004, ColorGroup.Red, Availability.LowPriority, 63, false, 0.0, 0, 0, 0, 1.36, "Orange (red)"));
            // _90 and _91 are the two Binder entries that the GGBC SS Interior subset lists in
            // place of _80; both also appear in the two STD subsets.
            this.UpdateIngredient(Toners._90, new IngredientInfo(IngredientType.Binder, 0.957, ColorGroup.Neutral, Availability.Standard, 65, false, 0.0, 0, 0, 0, 0.51, "Interior convertor gloss"));
            this.UpdateIngredient(Toners._91, new IngredientInfo(IngredientType.Binder, 0.987, ColorGroup.Neutral, Availability.Standard, 66, false, 0.0, 0, 0, 0, 0.51, "Interior convertor matt"));
            // _70 and _80 are the only BaseCarrier entries; _80 appears in both STD subsets and in
            // KM, while _70 is listed in none.
            this.UpdateIngredient(Toners._70, new IngredientInfo(IngredientType.BaseCarrier, 0.9, ColorGroup.Neutral, Availability.Standard, 67, false, 0.0, 0, 0, 0, 0.67, "Transparancy Enhancer."));
            // _191 is the only entry marked Availability.SpecialOrder.
            this.UpdateIngredient(Toners._191, new IngredientInfo(IngredientType.ColorSweetner, 1.006, ColorGroup.Neutral, Availability.SpecialOrder, 68, false, 0.0, 0, 0, 0, 0.67, "White grey transp. extra strong"));
            this.UpdateIngredient(Toners._911H, new IngredientInfo(IngredientType.Pearl, 0.956, ColorGroup.White, Availability.Standard, 69, false, 0.0, 0, 0, 0, 1.18, "White sparkle"));
            this.UpdateIngredient(Toners._941H, new IngredientInfo(IngredientType.Pearl, 0.942, ColorGroup.Orange, Availability.Standard, 70, false, 0.0, 0, 0, 0, 1.18, "Yellow (green) sparkle"));
            this.UpdateIngredient(Toners._923H, new IngredientInfo(IngredientType.Pearl, 0.958, ColorGroup.Red, Availability.Standard, 71, false, 0.0, 0, 0, 0, 1.18, "Red (orange) sparkle"));
            this.UpdateIngredient(Toners._922F, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.Red, Availability.Standard, 73, false, 0.0, 0, 0, 0, 1.18, "Red (orange) pearl fine"));
            this.UpdateIngredient(Toners._961H, new IngredientInfo(IngredientType.Pearl, 0.942, ColorGroup.BlueGreen, Availability.Standard, 74, false, 0.0, 0, 0, 0, 1.18, "Blue (green) sparkle"));
            // _120 has the largest second argument in the table (1.397) and is the toner passed as
            // the last trailing argument of the KM and Interior subsets.
            this.UpdateIngredient(Toners._120, new IngredientInfo(IngredientType.Color, 1.397, ColorGroup.White, Availability.Standard, 75, false, 0.0, 0, 0, 0, 0.53, "White high strength"));
            this.UpdateIngredient(Toners._951H, new IngredientInfo(IngredientType.Pearl, 0.939, ColorGroup.GreenTorquoise, Availability.Standard, 76, false, 0.0, 0, 0, 0, 1.18, "Green (yellow) sparkle"));
            this.UpdateIngredient(Toners._964R, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.BlueGreen, Availability.Standard, 77, false, 0.0, 0, 0, 0, 1.0, "Blue (green) pearl"));
            this.UpdateIngredient(Toners._833G, new IngredientInfo(IngredientType.Metallic, 1.0, ColorGroup.None, Availability.LowPriority, 79, false, 0.0, 0, 0, 0, 1.18, "Copper (red) metallic"));
            this.UpdateIngredient(Toners._954G, new IngredientInfo(IngredientType.Pearl, 0.991, ColorGroup.BlueGreen, Availability.Standard, 80, false, 0.0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            this.UpdateIngredient(Toners._964H, new IngredientInfo(IngredientType.Pearl, 0.991, ColorGroup.Blue, Availability.Standard, 83, false, 0.0, 0, 0, 0, 1.25, "Blue (green) pearl fine"));
            // _80's "Single stage convertor" matches _95HG's "Single stage converter" except for
            // spelling, yet the two entries differ in type: BaseCarrier for _80 and Varnish for
            // _95HG.
            this.UpdateIngredient(Toners._80, new IngredientInfo(IngredientType.BaseCarrier, 0.904, ColorGroup.Neutral, Availability.Standard, 85, false, 0.0, 0, 0, 0, 0.51, "Single stage convertor"));
            this.UpdateIngredient(Toners._85, new IngredientInfo(IngredientType.Binder, 1.028, ColorGroup.Neutral, Availability.Standard, 86, false, 0.0, 0, 0, 0, 0.51, "Satin binder"));
            this.UpdateIngredient(Toners._432, new IngredientInfo(IngredientType.Color, 0.976, ColorGroup.Orange, Availability.Standard, 88, false, 0.0, 0, 0, 0, 1.0, "Yellow (green) transp."));
            // The last three entries jump to fifth-argument values 329, 1325 and 5098, the largest
            // among the UpdateIngredient calls.
            this.UpdateIngredient(Toners._679, new IngredientInfo(IngredientType.Color, 0.98, ColorGroup.VioletBrilliant, Availability.Standard, 329, false, 0.0, 0, 0, 0, 1.0, "Violet transp."));
            this.UpdateIngredient(Toners._952N, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.GreenTorquoise, Availability.Standard, 1325, false, 0.0, 0, 0, 0, 1.18, "Green (blue) pearl"));
            // _196 shares "White transparent" with _195, but unlike _195 it is not listed in any
            // subset.
            this.UpdateIngredient(Toners._196, new IngredientInfo(IngredientType.Color, 0.99, ColorGroup.White, Availability.Standard, 5098, false, 0.0, 0, 0, 0, 0.67, "White transparent"));
        }

        /// <summary>
        /// Initializes the product family subsets.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // GGBC SS STD 190
            base.DefineSubset("GGBC SS STD 190",new[]
                {
                    Toners._952N, Toners._80, Toners._964H, Toners._954G, Toners._964R,
                    Toners._951H, Toners._961H, Toners._922F, Toners._923H, Toners._941H,
                    Toners._911H, Toners._91, Toners._90, Toners._235, Toners._811P, Toners._975S,
                    Toners._954S, Toners._954M, Toners._951F, Toners._943M, Toners._941M,
                 Toners._941F, Toners._933M, Toners._933F, Toners._925M, Toners._922M, Toners._914F,
                    Toners._914C, Toners._911M, Toners._843H, Toners._811R, Toners._811M, Toners._811J,
                    Toners._811E, Toners._811B, Toners._766, Toners._726, Toners._725, Toners._673,
                    Toners._671, Toners._652, Toners._564, Toners._550, Toners._455, Toners._452,
                    Toners._439, Toners._437, Toners._436, Toners._348, Toners._328, Toners._279,
                    Toners._271, Toners._239, Toners._232, Toners._231, Toners._198, Toners._195,
                    Toners._190, Toners._160, Toners._140, Toners._110, Toners._432, Toners._679
                }, PhysicalModel.GGB, Toners._140, Toners._110);

            // GGBC SS STD 191
            base.DefineSubset("GGBC SS STD 191", new[]
                {
                    Toners._952N, Toners._80, Toners._964H, Toners._954G, Toners._964R,
                    Toners._951H, Toners._961H, Toners._922F, Toners._923H, Toners._941H,
                    Toners._911H, Toners._191, Toners._91, Toners._90, Toners._235, Toners._811P, Toners._975S,
                    Toners._954S, Toners._954M, Toners._951F, Toners._943M, Toners._941M,
                 Toners._941F, Toners._933M, Toners._933F, Toners._925M, Toners._922M, Toners._914F,
                    Toners._914C, Toners._911M, Toners._843H, Toners._811R, Toners._811M, Toners._811J,
                    Toners._811E, Toners._811B, Toners._766, Toners._726, Toners._725, Toners._673,
                    Toners._671, Toners._652, Toners._564, Toners._550, Toners._455, Toners._452,
                    Toners._439, Toners._437, Toners._436, Toners._348, Toners._328, Toners._279,
                    Toners._271, Toners._239, Toners._232, Toners._231, Toners._198, Toners._195,
                    Toners._160, Toners._140, Toners._110, Toners._432, Toners._679
                }, PhysicalModel.GGB, Toners._140, Toners._110);

            // GGBC SS STD KM
            base.DefineSubset("GGBC SS STD KM", new[]
                {Toners._80, Toners._120, Toners._235, Toners._766, Toners._726, Toners._725,
                    Toners._673, Toners._671, Toners._652, Toners._564, Toners._550, Toners._455,
                    Toners._452, Toners._437, Toners._348, Toners._325, Toners._279, Toners._271,
                    Toners._239, Toners._231, Toners._160, Toners._140, Toners._110, Toners._679}, PhysicalModel.Kowa,
                    Toners._160,
                    Toners._120);

            // GGBC SS Interior
            base.DefineSubset("GGBC SS Interior", new[]
                {
                    Toners._120,
                    Toners._91,
                    Toners._90,
                    Toners._235,
                    Toners._766,
                    Toners._726,
                    Toners._725,
                    Toners._673,
                    Toners._671,
                    Toners._652,
                    Toners._564,
                    Toners._550,
                    Toners._455,
                    Toners._452,
                    Toners._437,
                    Toners._348,
                    Toners._325,
                    Toners._279,
                    Toners._271,
                    Toners._239,
                    Toners._231,
                    Toners._160,
                    Toners._140,
                    Toners._110,
                    Toners._679
                }, PhysicalModel.Kowa,
                    Toners._160,
                    Toners._120);


        }

        #region Nested type: Toners

        /// <summary>
        /// Defines nested structure for toners/ingredients, 
        /// this class is just a convinience to avoid typos in subset definitions
        /// and all the string ids can be changed in this structure.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its name without the leading underscore, which is there
            /// because a C# identifier cannot begin with a digit; the ingredient and subset calls
            /// receive the string value, not the name.
            /// </summary>
            internal const string _110 = "110";
            /// <summary>
            /// Being const, these values are substituted into each referencing expression at
            /// compile time, so changing a string here changes every AddIngredient,
            /// UpdateIngredient and DefineSubset call that uses it once the assembly is rebuilt.
            /// </summary>
            internal const string _120 = "120";

            internal const string _140 = "140";
            internal const string _160 = "160";
            internal const string _190 = "190";
            internal const string _191 = "191";

            internal const string _195 = "195";
            internal const string _196 = "196";
            internal const string _198 = "198";
            internal const string _231 = "231";
            internal const string _232 = "232";
            internal const string _235 = "235";
            internal const string _239 = "239";
            internal const string _271 = "271";
            internal const string _279 = "279";
            internal const string _325 = "325";
            internal const string _326 = "326";
            internal const string _328 = "328";
            internal const string _348 = "348";
            internal const string _431 = "431";
            internal const string _432 = "432";
            internal const string _436 = "436";
            internal const string _437 = "437";
            internal const string _439 = "439";
            internal const string _452 = "452";
            internal const string _455 = "455";
            internal const string _550 = "550";
            internal const string _564 = "564";
            internal const string _652 = "652";
            internal const string _671 = "671";
            internal const string _673 = "673";
            internal const string _677 = "677";
            internal const string _678 = "678";
            internal const string _679 = "679";
            internal const string _680 = "680";
            /// <summary>
            /// The constants are ordered by their string values rather than numerically, which is
            /// why _70 follows _680 and _80 follows _766.
            /// </summary>
            internal const string _70 = "70";
            internal const string _725 = "725";
            internal const string _726 = "726";
            internal const string _766 = "766";
            internal const string _80 = "80";
            /// <summary>
            /// Ids with a letter suffix stay plain strings with the suffix as part of the key, so
            /// 811B, 811E and 811P are distinct ingredients with separate IngredientInfo entries.
            /// </summary>
            internal const string _811B = "811B";
            internal const string _811E = "811E";
            internal const string _811J = "811J";
            internal const string _811M = "811M";
            internal const string _811P = "811P";
            internal const string _811R = "811R";
            internal const string _811U = "811U";
            /// <summary>
            /// _83 sits after _811U and before _833G because "811U" &lt; "83" &lt; "833G" in string
            /// order.
            /// </summary>
            internal const string _83 = "83";
            internal const string _833G = "833G";
            internal const string _843H = "843H";
            internal const string _85 = "85";
            internal const string _90 = "90";
            internal const string _91 = "91";
            internal const string _911H = "911H";
            internal const string _911M = "911M";
            internal const string _914C = "914C";
            internal const string _914F = "914F";
            internal const string _922F = "922F";
            internal const string _922M = "922M";
            internal const string _923H = "923H";
            internal const string _925M = "925M";
            internal const string _925N = "925N";
            internal const string _933F = "933F";
            internal const string _933M = "933M";
            internal const string _941F = "941F";
            internal const string _941H = "941H";
            internal const string _941M = "941M";
            internal const string _943M = "943M";
            internal const string _951F = "951F";
            internal const string _951H = "951H";
            internal const string _952M = "952M";
            internal const string _952N = "952N";
            internal const string _954G = "954G";
            internal const string _954H = "954H";
            internal const string _954M = "954M";
            internal const string _954S = "954S";
            /// <summary>
            /// _95HG, _95LG and _95SG are three of the six ids registered through AddIngredient;
            /// the others are _83, _677 and _680.
            /// </summary>
            internal const string _95HG = "95HG";
            internal const string _95LG = "95LG";
            internal const string _95SG = "95SG";
            internal const string _961H = "961H";
            internal const string _964H = "964H";
            internal const string _964R = "964R";
            /// <summary>
            /// Adding a toner means a constant here, an entry in InitializeIngredients, and a
            /// listing in each subset that should offer it; the subset arrays in this class spell
            /// ids only through these constants.
            /// </summary>
            internal const string _975S = "975S";
        }

        #endregion

    }

}
