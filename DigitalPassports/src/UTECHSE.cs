/*
 * Describes one product to the ZENBEZAProduct base. The constructor hands it the numeric
 * identifier 190, a display name and a short code, and registers UTECHSEFormulationSettings as its
 * IFormulationSettings service; two properties return fixed values. InitializeIngredients adds 73
 * ingredients keyed by code, with sequence numbers 17363 to 17435 in call order.
 * InitializeConversionFactors adds a factor of 1.0 from each of the same 73 codes to itself and
 * throws if any addition returns false. The nested Toners class supplies those codes as string
 * constants for the conversion calls. Neither Initialize method is called in this class itself.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Objects of this class represent a ZENBEZA product known as
    /// CALMEFEN SE.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class UTECHSE : ZENBEZAProduct
    {
        /// <summary>
        /// The base constructor receives the numeric identifier, the display name and the short
        /// code for this product. The formulation-settings service is registered here, during
        /// construction, so every instance carries it from the start.
        /// </summary>
        internal UTECHSE()
            : base(190,
                   "CALMEFEN SE",
                   "UTSE")
        {
            // Register the specialized IFormulationSettings implementation for this product.
            RegisterServiceByType<IFormulationSettings, UTECHSEFormulationSettings>();
        }

        /// <summary>
        /// Always true for this product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The value is fixed, so every instance reports the same result regardless of its
            // state.
            get { return true; }
        }

        /// <summary>
        /// The official date on which this product was introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each read, with no time part and
            // DateTimeKind.Unspecified. Comparisons against UTC or local times therefore see it as
            // a plain calendar date.
            get { return new DateTime(2019, 2, 19);  }
        }

        /// <summary>
        /// The ingredient key is the first argument, and each key must also appear in Toners and in
        /// InitializeConversionFactors. The third numeric argument after the colour group runs
        /// 17363 to 17435 without gaps, in the order the calls appear here. Inserting an ingredient
        /// in the middle without renumbering would break that sequence.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Every entry in this method passes Availability.Enabled, false as the sixth argument,
            // 0.0 as the seventh, 0U as the eighth and 0.00 as the tenth. Entries differ only in
            // type, the second number, colour group, sequence number, the ninth and final numbers,
            // and the description.
            AddIngredient("T221", new IngredientInfo(IngredientType.Pigment, 1.165, ColorGroup.SignalColors, Availability.Enabled, 17363, false, 0.0, 0U, 0.0, 0.00, 1.0, "TP Yellow oxide"));
            AddIngredient("T224", new IngredientInfo(IngredientType.Pigment, 1.029, ColorGroup.SignalColors, Availability.Enabled, 17364, false, 0.0, 0U, 0.0, 0.00, 1.0, "Lemon Yellow LF"));
            // ColorGroup.SignalColors is the largest group here, with 16 entries. It runs from
            // these three yellows through the bronze, copper, russet and gold micas and most U
            // yellows to U940 Pearl Gold.
            AddIngredient("T226", new IngredientInfo(IngredientType.Pigment, 1.023, ColorGroup.SignalColors, Availability.Enabled, 17365, false, 0.0, 0U, 0.0, 0.00, 1.0, "Green Yellow"));
            // T247 is the only entry in ColorGroup.Blues. U678 and U970 use BluesAndViolets
            // instead, and the mica T410 is in Achromatic, so the group cannot be inferred from a
            // description containing "blue".
            AddIngredient("T247", new IngredientInfo(IngredientType.Pigment, 1.018, ColorGroup.Blues, Availability.Enabled, 17366, false, 0.0, 0U, 0.0, 0.00, 1.0, "Blue"));
            // ColorGroup.ReddishAndPurple holds five entries: T251, T273, U766, U727 and U724.
            // ColorGroup.Oranges appears only on T411, while T283 and T287 use Reds.
            AddIngredient("T251", new IngredientInfo(IngredientType.Pigment, 1.022, ColorGroup.ReddishAndPurple, Availability.Enabled, 17367, false, 0.0, 0U, 0.0, 0.00, 1.0, "Golden Maroon"));
            AddIngredient("T273", new IngredientInfo(IngredientType.Pigment, 1.029, ColorGroup.ReddishAndPurple, Availability.Enabled, 17368, false, 0.0, 0U, 0.0, 0.00, 1.0, "Q Red"));
            AddIngredient("T275", new IngredientInfo(IngredientType.Pigment, 1.028, ColorGroup.Reds, Availability.Enabled, 17369, false, 0.0, 0U, 0.0, 0.00, 1.0, "Perindo Red"));
            AddIngredient("T283", new IngredientInfo(IngredientType.Pigment, 1.027, ColorGroup.Reds, Availability.Enabled, 17370, false, 0.0, 0U, 0.0, 0.00, 1.0, "Perm Orange"));
            AddIngredient("T287", new IngredientInfo(IngredientType.Pigment, 1.073, ColorGroup.Reds, Availability.Enabled, 17371, false, 0.0, 0U, 0.0, 0.00, 1.0, "Moly Orange LF"));
            // T216 and U818 share the description "Sparkle Metallic", and T321, T323 and T325 are
            // all "Aluminum". Descriptions are not unique, so lookups must use the code key, not
            // the text.
            AddIngredient("T216", new IngredientInfo(IngredientType.Metal, 1.05, ColorGroup.Achromatic, Availability.Enabled, 17372, false, 0.0, 0U, 0.0, 0.00, 1.0, "Sparkle Metallic"));
            // T321, T323 and T325 differ only in code, sequence number and second number. The
            // second number rises 1.023, 1.057, 1.09 as the code rises.
            AddIngredient("T321", new IngredientInfo(IngredientType.Metal, 1.023, ColorGroup.Achromatic, Availability.Enabled, 17373, false, 0.0, 0U, 0.0, 0.00, 1.0, "Aluminum"));
            AddIngredient("T323", new IngredientInfo(IngredientType.Metal, 1.057, ColorGroup.Achromatic, Availability.Enabled, 17374, false, 0.0, 0U, 0.0, 0.00, 1.0, "Aluminum"));
            AddIngredient("T325", new IngredientInfo(IngredientType.Metal, 1.09, ColorGroup.Achromatic, Availability.Enabled, 17375, false, 0.0, 0U, 0.0, 0.00, 1.0, "Aluminum"));
            // The eleven micas T401 to T411 pass second numbers from 3.1 to 3.6. That is far above
            // every other entry, whose largest is U100 at 1.797. The MetalEffect pearls U910 to
            // U970 sit at 1.117 to 1.145, so the type alone does not set this number.
            AddIngredient("T401", new IngredientInfo(IngredientType.MetalEffect, 3.1, ColorGroup.PinkAndMagenta, Availability.Enabled, 17376, false, 0.0, 0U, 0.0, 0.00, 1.0, "Silver Mica"));
            AddIngredient("T402", new IngredientInfo(IngredientType.MetalEffect, 3.2, ColorGroup.White, Availability.Enabled, 17377, false, 0.0, 0U, 0.0, 0.00, 1.0, "White Mica"));
            AddIngredient("T403", new IngredientInfo(IngredientType.MetalEffect, 3.3, ColorGroup.SignalColors, Availability.Enabled, 17378, false, 0.0, 0U, 0.0, 0.00, 1.0, "Bronze mica"));
            AddIngredient("T404", new IngredientInfo(IngredientType.MetalEffect, 3.5, ColorGroup.SignalColors, Availability.Enabled, 17379, false, 0.0, 0U, 0.0, 0.00, 1.0, "Copper mica"));
            // T405 is one of five entries with ColorGroup.Unknown, together with U550, U673, U565
            // and U653. The group is set per entry here and is not derived from the description.
            AddIngredient("T405", new IngredientInfo(IngredientType.MetalEffect, 3.4, ColorGroup.Unknown, Availability.Enabled, 17380, false, 0.0, 0U, 0.0, 0.00, 1.0, "Blue green mica"));
            AddIngredient("T406", new IngredientInfo(IngredientType.MetalEffect, 3.6, ColorGroup.SignalColors, Availability.Enabled, 17381, false, 0.0, 0U, 0.0, 0.00, 1.0, "Russet Mica"));
            AddIngredient("T407", new IngredientInfo(IngredientType.MetalEffect, 3.3, ColorGroup.SignalColors, Availability.Enabled, 17382, false, 0.0, 0U, 0.0, 0.00, 1.0, "Gold mica"));
            AddIngredient("T408", new IngredientInfo(IngredientType.MetalEffect, 3.3, ColorGroup.Reds, Availability.Enabled, 17383, false, 0.0, 0U, 0.0, 0.00, 1.0, "Red Mica"));
            // T409 and U950 are the only ColorGroup.Greens entries. The green-shade pigments U550
            // and U565 are in Unknown.
            AddIngredient("T409", new IngredientInfo(IngredientType.MetalEffect, 3.4, ColorGroup.Greens, Availability.Enabled, 17384, false, 0.0, 0U, 0.0, 0.00, 1.0, "Green Mica"));
            AddIngredient("T410", new IngredientInfo(IngredientType.MetalEffect, 3.3, ColorGroup.Achromatic, Availability.Enabled, 17385, false, 0.0, 0U, 0.0, 0.00, 1.0, "Blue mica"));
            AddIngredient("T411", new IngredientInfo(IngredientType.MetalEffect, 3.4, ColorGroup.Oranges, Availability.Enabled, 17386, false, 0.0, 0U, 0.0, 0.00, 1.0, "Orange Mica"));
            // ColorGroup.NotApplicable is used only by the non-colour types: the Additive entries
            // T885, U460F and U050, the base T888, the four Variable entries and F100. Every entry
            // of those types uses it.
            AddIngredient("T885", new IngredientInfo(IngredientType.Additive, 1.118, ColorGroup.NotApplicable, Availability.Enabled, 17387, false, 0.0, 0U, 0.0, 0.00, 1.0, "Flop Control"));
            // T888 is the only PearlescentAndMetallicBase entry. It is also one of four entries
            // whose second number is below 1.0, the others being U99 at 0.909, U350 at 0.944 and
            // U460F at 0.99.
            AddIngredient("T888", new IngredientInfo(IngredientType.PearlescentAndMetallicBase, 0.979, ColorGroup.NotApplicable, Availability.Enabled, 17388, false, 0.0, 0U, 0.0, 0.00, 1.0, "Met Spacer"));
            // The Variable entries (U500, U99, U280, U350) are the only ones with a non-zero ninth
            // argument: 0.54, 0.16, 0.56 and 0.53. Every other ingredient passes 0.0 there.
            AddIngredient("U500", new IngredientInfo(IngredientType.Variable, 1.0, ColorGroup.NotApplicable, Availability.Enabled, 17389, false, 0.0, 0U, 0.54, 0.00, 1.0, "Binder"));
            // U99, U280, U460F and U050 pass 0.8 as the final number instead of the usual 1.0.
            AddIngredient("U99", new IngredientInfo(IngredientType.Variable, 0.909, ColorGroup.NotApplicable, Availability.Enabled, 17390, false, 0.0, 0U, 0.16, 0.00, 0.8, "Reducer"));
            // U99 and U280 are the only two entries that combine a non-zero ninth number with a
            // final number of 0.8.
            AddIngredient("U280", new IngredientInfo(IngredientType.Variable, 1.149, ColorGroup.NotApplicable, Availability.Enabled, 17391, false, 0.0, 0U, 0.56, 0.00, 0.8, "Binder"));
            // The description "Binder" appears on four entries of two types: U500, U280 and U350
            // are Variable and U050 is Additive. Neither type nor description alone picks out one
            // binder.
            AddIngredient("U350", new IngredientInfo(IngredientType.Variable, 0.944, ColorGroup.NotApplicable, Availability.Enabled, 17392, false, 0.0, 0U, 0.53, 0.00, 1.0, "Binder"));
            // U460F is the only five-character key and U99 the only three-character one. The
            // matching Toners constants _U460F and _U99 must carry exactly the same text, because
            // the conversion list refers to ingredients only through those constants.
            AddIngredient("U460F", new IngredientInfo(IngredientType.Additive, 0.99, ColorGroup.NotApplicable, Availability.Enabled, 17393, false, 0.0, 0U, 0.0, 0.00, 0.8, "460 Flex Blender"));
            // U110 and U100 are the only Pigment entries in ColorGroup.White; T402 and U910 share
            // the group as MetalEffect entries. U100, added later at 17426, has a second number of
            // 1.797, the largest of any Pigment.
            AddIngredient("U110", new IngredientInfo(IngredientType.Pigment, 1.25, ColorGroup.White, Availability.Enabled, 17394, false, 0.0, 0U, 0.0, 0.00, 1.0, "White"));
            // ColorGroup.Black holds exactly three entries, U140, U160 and U161, and all of them
            // are Pigment entries.
            AddIngredient("U140", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Black, Availability.Enabled, 17395, false, 0.0, 0U, 0.0, 0.00, 1.0, "Deep black"));
            AddIngredient("U160", new IngredientInfo(IngredientType.Pigment, 1.029, ColorGroup.Black, Availability.Enabled, 17396, false, 0.0, 0U, 0.0, 0.00, 1.0, "Mixing black"));
            // U235 is one of the pigments that pass 1.35 as the final number. The others are U231,
            // U348, U450, U272, U727, U326, U456 and U724.
            AddIngredient("U235", new IngredientInfo(IngredientType.Pigment, 1.054, ColorGroup.Reds, Availability.Enabled, 17397, false, 0.0, 0U, 0.0, 0.00, 1.35, "Orange Red"));
            // Sequence numbers follow the order of the calls, not the order of the codes. U235
            // gets 17397, U239 gets 17398 and U231 gets 17399, so U231 ends up with a higher
            // number than U235 despite its lower code.
            AddIngredient("U239", new IngredientInfo(IngredientType.Pigment, 1.287, ColorGroup.Reds, Availability.Enabled, 17398, false, 0.0, 0U, 0.0, 0.00, 1.0, "Red oxide"));
            AddIngredient("U231", new IngredientInfo(IngredientType.Pigment, 1.074, ColorGroup.Reds, Availability.Enabled, 17399, false, 0.0, 0U, 0.0, 0.00, 1.35, "Bright Red"));
            AddIngredient("U437", new IngredientInfo(IngredientType.Pigment, 1.255, ColorGroup.SignalColors, Availability.Enabled, 17400, false, 0.0, 0U, 0.0, 0.00, 1.0, "Yellow oxide"));
            AddIngredient("U348", new IngredientInfo(IngredientType.Pigment, 1.158, ColorGroup.SignalColors, Availability.Enabled, 17401, false, 0.0, 0U, 0.0, 0.00, 1.35, "Orange yellow"));
            AddIngredient("U550", new IngredientInfo(IngredientType.Pigment, 1.079, ColorGroup.Unknown, Availability.Enabled, 17402, false, 0.0, 0U, 0.0, 0.00, 1.0, "Yellow Shade Green"));
            AddIngredient("U673", new IngredientInfo(IngredientType.Pigment, 1.062, ColorGroup.Unknown, Availability.Enabled, 17403, false, 0.0, 0U, 0.0, 0.00, 1.0, "Red Shade Blue"));
            AddIngredient("U766", new IngredientInfo(IngredientType.Pigment, 1.027, ColorGroup.ReddishAndPurple, Availability.Enabled, 17404, false, 0.0, 0U, 0.0, 0.00, 1.0, "Blue Shade Violet"));
            // U161, U240, U438 and U457 are the four entries described as transparent, and they
            // take the consecutive numbers 17405 to 17408.
            AddIngredient("U161", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Black, Availability.Enabled, 17405, false, 0.0, 0U, 0.0, 0.00, 1.0, "Mixing black transparent"));
            AddIngredient("U240", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Reds, Availability.Enabled, 17406, false, 0.0, 0U, 0.0, 0.00, 1.0, "Red oxide transparent"));
            AddIngredient("U438", new IngredientInfo(IngredientType.Pigment, 1.045, ColorGroup.SignalColors, Availability.Enabled, 17407, false, 0.0, 0U, 0.0, 0.00, 1.0, "Bright yellow oxide transparent"));
            AddIngredient("U457", new IngredientInfo(IngredientType.Pigment, 1.058, ColorGroup.SignalColors, Availability.Enabled, 17408, false, 0.0, 0U, 0.0, 0.00, 1.0, "Bright yellow transparent"));
            AddIngredient("U328", new IngredientInfo(IngredientType.Pigment, 1.08, ColorGroup.Reds, Availability.Enabled, 17409, false, 0.0, 0U, 0.0, 0.00, 1.0, "Brown red oxide"));
            AddIngredient("U436", new IngredientInfo(IngredientType.Pigment, 1.074, ColorGroup.SignalColors, Availability.Enabled, 17410, false, 0.0, 0U, 0.0, 0.00, 1.0, "Dark yellow oxide"));
            AddIngredient("U439", new IngredientInfo(IngredientType.Pigment, 1.051, ColorGroup.SignalColors, Availability.Enabled, 17411, false, 0.0, 0U, 0.0, 0.00, 1.0, "Yellow Orange"));
            AddIngredient("U678", new IngredientInfo(IngredientType.Pigment, 1.037, ColorGroup.BluesAndViolets, Availability.Enabled, 17412, false, 0.0, 0U, 0.0, 0.00, 1.0, "Violet Shade Blue"));
            // The seven Metal entries U806 to U818 take 17413 to 17419 in code order, with second
            // numbers between 1.078 and 1.087. With T216, T321, T323 and T325 they make eleven
            // Metal entries in all.
            AddIngredient("U806", new IngredientInfo(IngredientType.Metal, 1.085, ColorGroup.Achromatic, Availability.Enabled, 17413, false, 0.0, 0U, 0.0, 0.00, 1.0, "Metallic extra fine"));
            AddIngredient("U808", new IngredientInfo(IngredientType.Metal, 1.078, ColorGroup.Achromatic, Availability.Enabled, 17414, false, 0.0, 0U, 0.0, 0.00, 1.0, "Metallic fine, bright"));
            AddIngredient("U810", new IngredientInfo(IngredientType.Metal, 1.081, ColorGroup.Achromatic, Availability.Enabled, 17415, false, 0.0, 0U, 0.0, 0.00, 1.0, "Fine Metallic"));
            AddIngredient("U812", new IngredientInfo(IngredientType.Metal, 1.085, ColorGroup.Achromatic, Availability.Enabled, 17416, false, 0.0, 0U, 0.0, 0.00, 1.0, "Medium Metallic"));
            AddIngredient("U814", new IngredientInfo(IngredientType.Metal, 1.085, ColorGroup.Achromatic, Availability.Enabled, 17417, false, 0.0, 0U, 0.0, 0.00, 1.0, "Coarse Metallic"));
            AddIngredient("U816", new IngredientInfo(IngredientType.Metal, 1.085, ColorGroup.Achromatic, Availability.Enabled, 17418, false, 0.0, 0U, 0.0, 0.00, 1.0, "Very Coarse Metallic"));
            AddIngredient("U818", new IngredientInfo(IngredientType.Metal, 1.087, ColorGroup.Achromatic, Availability.Enabled, 17419, false, 0.0, 0U, 0.0, 0.00, 1.0, "Sparkle Metallic"));
            // The pearls are called in the order U910, U940, U950, U920. As a result U920 has a
            // higher sequence number (17423) than U940 (17421). The fifth pearl, U970, comes much
            // later at 17434.
            AddIngredient("U910", new IngredientInfo(IngredientType.MetalEffect, 1.117, ColorGroup.White, Availability.Enabled, 17420, false, 0.0, 0U, 0.0, 0.00, 1.0, "Pearl white"));
            AddIngredient("U940", new IngredientInfo(IngredientType.MetalEffect, 1.12, ColorGroup.SignalColors, Availability.Enabled, 17421, false, 0.0, 0U, 0.0, 0.00, 1.0, "Pearl Gold"));
            AddIngredient("U950", new IngredientInfo(IngredientType.MetalEffect, 1.125, ColorGroup.Greens, Availability.Enabled, 17422, false, 0.0, 0U, 0.0, 0.00, 1.0, "Pearl Green"));
            AddIngredient("U920", new IngredientInfo(IngredientType.MetalEffect, 1.125, ColorGroup.Reds, Availability.Enabled, 17423, false, 0.0, 0U, 0.0, 0.00, 1.0, "Pearl red"));
            // U450 is listed after the pearls but is a Pigment with a final number of 1.35. The
            // pigments that carry 1.35 are scattered through the list rather than grouped
            // together.
            AddIngredient("U450", new IngredientInfo(IngredientType.Pigment, 1.119, ColorGroup.SignalColors, Availability.Enabled, 17424, false, 0.0, 0U, 0.0, 0.00, 1.35, "Medium Yellow"));
            AddIngredient("U050", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.NotApplicable, Availability.Enabled, 17425, false, 0.0, 0U, 0.0, 0.00, 0.8, "Binder"));
            AddIngredient("U100", new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.White, Availability.Enabled, 17426, false, 0.0, 0U, 0.0, 0.00, 1.0, "White High Strength"));
            AddIngredient("U272", new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.Reds, Availability.Enabled, 17427, false, 0.0, 0U, 0.0, 0.00, 1.35, "Red Maroon"));
            AddIngredient("U727", new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.ReddishAndPurple, Availability.Enabled, 17428, false, 0.0, 0U, 0.0, 0.00, 1.35, "Violet red"));
            AddIngredient("U326", new IngredientInfo(IngredientType.Pigment, 1.116, ColorGroup.Reds, Availability.Enabled, 17429, false, 0.0, 0U, 0.0, 0.00, 1.35, "Dark orange"));
            // U456 has a second number of 1.455, which is second only to U100 among the Pigment
            // entries.
            AddIngredient("U456", new IngredientInfo(IngredientType.Pigment, 1.455, ColorGroup.SignalColors, Availability.Enabled, 17430, false, 0.0, 0U, 0.0, 0.00, 1.35, "Bright yellow"));
            AddIngredient("U565", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Unknown, Availability.Enabled, 17431, false, 0.0, 0U, 0.0, 0.00, 1.0, "Blue Shade Green"));
            AddIngredient("U653", new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Unknown, Availability.Enabled, 17432, false, 0.0, 0U, 0.0, 0.00, 1.0, "Green Shade Blue"));
            AddIngredient("U724", new IngredientInfo(IngredientType.Pigment, 1.052, ColorGroup.ReddishAndPurple, Availability.Enabled, 17433, false, 0.0, 0U, 0.0, 0.00, 1.35, "Bright maroon"));
            // U970 is the last ingredient with the ordinary argument pattern. Only F100 follows
            // it, taking the final sequence number 17435.
            AddIngredient("U970", new IngredientInfo(IngredientType.MetalEffect, 1.145, ColorGroup.BluesAndViolets, Availability.Enabled, 17434, false, 0.0, 0U, 0.0, 0.00, 1.0, "Pearl blue"));
            // F100 is the only ingredient of type NaturalMatting, and the only one whose final
            // number is 0.00 rather than 0.8, 1.0 or 1.35.
            AddIngredient("F100", new IngredientInfo(IngredientType.NaturalMatting, 1.293, ColorGroup.NotApplicable, Availability.Enabled, 17435, false, 0.0, 0U, 0.0, 0.00, 0.00, "Flatting Agent"));
        }

        /// <summary>
        /// Each call maps a code to itself with factor 1.0. The calls sit inside a bool array
        /// initializer, so C# evaluates all 73 of them in order before Contains(false) runs. A call
        /// that returns false does not stop the later ones; the exception comes only after the
        /// whole list has been added. For example, if exactly one of the 73 elements is false, the
        /// LINQ Contains returns true and the method throws.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // DO NOT REMOVE DUPLICATE CHECK
            if (new bool[] {
            AddConversionFactor(Toners._F100, Toners._F100, 1.0, true),
            AddConversionFactor(Toners._T216, Toners._T216, 1.0, true),
            AddConversionFactor(Toners._T221, Toners._T221, 1.0, true),
            AddConversionFactor(Toners._T224, Toners._T224, 1.0, true),
            AddConversionFactor(Toners._T226, Toners._T226, 1.0, true),
            AddConversionFactor(Toners._T247, Toners._T247, 1.0, true),
            AddConversionFactor(Toners._T251, Toners._T251, 1.0, true),
            AddConversionFactor(Toners._T273, Toners._T273, 1.0, true),
            AddConversionFactor(Toners._T275, Toners._T275, 1.0, true),
            AddConversionFactor(Toners._T283, Toners._T283, 1.0, true),
            AddConversionFactor(Toners._T287, Toners._T287, 1.0, true),
            AddConversionFactor(Toners._T321, Toners._T321, 1.0, true),
            AddConversionFactor(Toners._T323, Toners._T323, 1.0, true),
            AddConversionFactor(Toners._T325, Toners._T325, 1.0, true),
            AddConversionFactor(Toners._T401, Toners._T401, 1.0, true),
            AddConversionFactor(Toners._T402, Toners._T402, 1.0, true),
            AddConversionFactor(Toners._T403, Toners._T403, 1.0, true),
            AddConversionFactor(Toners._T404, Toners._T404, 1.0, true),
            AddConversionFactor(Toners._T405, Toners._T405, 1.0, true),
            AddConversionFactor(Toners._T406, Toners._T406, 1.0, true),
            AddConversionFactor(Toners._T407, Toners._T407, 1.0, true),
            AddConversionFactor(Toners._T408, Toners._T408, 1.0, true),
            AddConversionFactor(Toners._T409, Toners._T409, 1.0, true),
            AddConversionFactor(Toners._T410, Toners._T410, 1.0, true),
            AddConversionFactor(Toners._T411, Toners._T411, 1.0, true),
            AddConversionFactor(Toners._T885, Toners._T885, 1.0, true),
            AddConversionFactor(Toners._T888, Toners._T888, 1.0, true),
            AddConversionFactor(Toners._U050, Toners._U050, 1.0, true),
            AddConversionFactor(Toners._U100, Toners._U100, 1.0, true),
            AddConversionFactor(Toners._U110, Toners._U110, 1.0, true),
            AddConversionFactor(Toners._U140, Toners._U140, 1.0, true),
            AddConversionFactor(Toners._U160, Toners._U160, 1.0, true),
            AddConversionFactor(Toners._U161, Toners._U161, 1.0, true),
            AddConversionFactor(Toners._U231, Toners._U231, 1.0, true),
            AddConversionFactor(Toners._U235, Toners._U235, 1.0, true),
            AddConversionFactor(Toners._U239, Toners._U239, 1.0, true),
            AddConversionFactor(Toners._U240, Toners._U240, 1.0, true),
            AddConversionFactor(Toners._U272, Toners._U272, 1.0, true),
            AddConversionFactor(Toners._U280, Toners._U280, 1.0, true),
            AddConversionFactor(Toners._U326, Toners._U326, 1.0, true),
            AddConversionFactor(Toners._U328, Toners._U328, 1.0, true),
            AddConversionFactor(Toners._U348, Toners._U348, 1.0, false),
            AddConversionFactor(Toners._U350, Toners._U350, 1.0, true),
            AddConversionFactor(Toners._U436, Toners._U436, 1.0, true),
            AddConversionFactor(Toners._U437, Toners._U437, 1.0, true),
            AddConversionFactor(Toners._U438, Toners._U438, 1.0, true),
            AddConversionFactor(Toners._U439, Toners._U439, 1.0, true),
            AddConversionFactor(Toners._U450, Toners._U450, 1.0, true),
            AddConversionFactor(Toners._U456, Toners._U456, 1.0, true),
            AddConversionFactor(Toners._U457, Toners._U457, 1.0, true),
            AddConversionFactor(Toners._U460F, Toners._U460F, 1.0, true),
            AddConversionFactor(Toners._U500, Toners._U500, 1.0, true),
            AddConversionFactor(Toners._U550, Toners._U550, 1.0, true),
            AddConversionFactor(Toners._U565, Toners._U565, 1.0, true),
            AddConversionFactor(Toners._U653, Toners._U653, 1.0, true),
            AddConversionFactor(Toners._U673, Toners._U673, 1.0, true),
            AddConversionFactor(Toners._U678, Toners._U678, 1.0, true),
            AddConversionFactor(Toners._U724, Toners._U724, 1.0, true),
            AddConversionFactor(Toners._U727, Toners._U727, 1.0, true),
            AddConversionFactor(Toners._U766, Toners._U766, 1.0, true),
            AddConversionFactor(Toners._U806, Toners._U806, 1.0, true),
            AddConversionFactor(Toners._U808, Toners._U808, 1.0, true),
            AddConversionFactor(Toners._U810, Toners._U810, 1.0, true),
            AddConversionFactor(Toners._U812, Toners._U812, 1.0, true),
            AddConversionFactor(Toners._U814, Toners._U814, 1.0, true),
            AddConversionFactor(Toners._U816, Toners._U816, 1.0, true),
            AddConversionFactor(Toners._U818, Toners._U818, 1.0, true),
            AddConversionFactor(Toners._U910, Toners._U910, 1.0, true),
            AddConversionFactor(Toners._U920, Toners._U920, 1.0, true),
            AddConversionFactor(Toners._U940, Toners._U940, 1.0, true),
            AddConversionFactor(Toners._U950, Toners._U950, 1.0, true),
            AddConversionFactor(Toners._U970, Toners._U970, 1.0, true),
            AddConversionFactor(Toners._U99, Toners._U99, 1.0, true),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// These constants name the same codes that InitializeIngredients passes as string
        /// literals. Renaming a constant does not rename the ingredient key, so the two must be
        /// edited together. Otherwise a conversion factor can refer to a code that has no
        /// ingredient.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants follow the same ordinal order as the conversion list, with _U99 last,
            /// so matching entries line up when the two are compared side by side.
            /// </summary>
            internal const string _F100 = "F100";
            /// <summary>
            /// This shows the ordinal, character-by-character order in action. "T216" and "T221"
            /// match on T and 2, then 1 is below 2, so _T216 comes first.
            /// </summary>
            internal const string _T216 = "T216";
            internal const string _T221 = "T221";
            internal const string _T224 = "T224";
            internal const string _T226 = "T226";
            internal const string _T247 = "T247";
            internal const string _T251 = "T251";
            internal const string _T273 = "T273";
            internal const string _T275 = "T275";
            internal const string _T283 = "T283";
            /// <summary>
            /// After _T287 the T codes continue with the 3xx metals, then the 4xx micas, then the
            /// 8xx entries, because the second character decides the order from here on.
            /// </summary>
            internal const string _T287 = "T287";
            internal const string _T321 = "T321";
            internal const string _T323 = "T323";
            internal const string _T325 = "T325";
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
            /// <summary>
            /// The U codes start here because every T code sorts before every U code on the first
            /// character. Within the U codes, "U050" comes first because 0 is the lowest second
            /// character present.
            /// </summary>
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
            /// _U460F falls between _U457 and _U500 in ordinal order. Against "U457", the third
            /// character 6 beats 5. Against "U500", the second character 4 is below 5.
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
            /// Being const, each of these is replaced by its literal text wherever it is used.
            /// InitializeConversionFactors therefore passes the same plain strings that
            /// InitializeIngredients uses as keys.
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
            /// _U99 ends the list even though 99 is numerically the smallest U code. Ordinally,
            /// "U99" meets "U970" on its third character, 9 against 7, so it sorts after every
            /// other U code here.
            /// </summary>
            internal const string _U99 = "U99";
        }
    }
}
