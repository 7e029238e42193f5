/*
 * Fills the Aerowave5001 ingredient table. InitializeIngredients is an override of a base-class
 * hook, and it makes one AddIngredient call per code. Each call pairs the code string with an
 * IngredientInfo that carries a type, a double, a colour group, an availability, an integer, a
 * flag, five more integers and a label. The same 61 codes are declared as constants in
 * Aerowave5001.Toners, and 59 of them are passed to AddConversionFactor in the other part of this
 * partial class. Adding or renaming a code therefore touches all three places.
 */
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
    public partial class Aerowave5001 {
        /// <summary>
        /// The codes are distinct within this method and the calls run in listed order. The integer
        /// after the availability is distinct for each entry and rises down the list. It runs from
        /// 3 to 65 for the first 58 entries, then 32796 to 33223 for the last three. Those last
        /// three (pigment, additive and varnish gloss corrector) are also the only ones whose last
        /// integer argument is 1 rather than 0.
        /// </summary>
        protected override void InitializeIngredients() {
            // toners
            this.AddIngredient("047423", new IngredientInfo(IngredientType.Binder, 1.598, ColorGroup.None, Availability.AN, 3, false, 0, 0, 0, 0, 0, "None"));
            // From here most entries are Toner rows whose ColorGroup and closing label are
            // separate arguments. The label is free text and need not echo the group, as 047500
            // (ColorGroup.BlueGreen, labelled "Blue Green") shows.
            this.AddIngredient("047456", new IngredientInfo(IngredientType.Toner, 2.863, ColorGroup.Green, Availability.Customer, 5, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient("047458", new IngredientInfo(IngredientType.Toner, 1.733, ColorGroup.Blue, Availability.Customer, 7, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("047489", new IngredientInfo(IngredientType.Toner, 2.196, ColorGroup.Green, Availability.Customer, 8, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient("047500", new IngredientInfo(IngredientType.Toner, 2.424, ColorGroup.BlueGreen, Availability.Customer, 9, false, 0, 0, 0, 0, 0, "Blue Green"));
            this.AddIngredient("047501", new IngredientInfo(IngredientType.Toner, 1.932, ColorGroup.Black, Availability.Customer, 10, false, 0, 0, 0, 0, 0, "Black"));
            this.AddIngredient("550127", new IngredientInfo(IngredientType.Toner, 1.229, ColorGroup.Yellow, Availability.Customer, 12, false, 0, 0, 0, 0, 0, ""));
            this.AddIngredient("550130", new IngredientInfo(IngredientType.Toner, 1.794, ColorGroup.Yellow, Availability.Customer, 13, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient("550159", new IngredientInfo(IngredientType.Toner, 1.129, ColorGroup.Yellow, Availability.Customer, 14, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient("550176", new IngredientInfo(IngredientType.Toner, 1.264, ColorGroup.Yellow, Availability.Customer, 15, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient("550204", new IngredientInfo(IngredientType.Toner, 1.633, ColorGroup.Yellow, Availability.Customer, 16, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient("550263", new IngredientInfo(IngredientType.Toner, 1.233, ColorGroup.Orange, Availability.Customer, 17, false, 0, 0, 0, 0, 0, "Orange"));
            this.AddIngredient("550338", new IngredientInfo(IngredientType.Toner, 1.229, ColorGroup.Red, Availability.Customer, 18, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("550360", new IngredientInfo(IngredientType.Toner, 1.148, ColorGroup.Red, Availability.Customer, 21, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("550380", new IngredientInfo(IngredientType.Toner, 1.116, ColorGroup.Red, Availability.Customer, 22, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("550410", new IngredientInfo(IngredientType.Toner, 1.148, ColorGroup.Red, Availability.Customer, 23, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("550421", new IngredientInfo(IngredientType.Toner, 1.165, ColorGroup.Red, Availability.Customer, 24, false, 0, 0, 0, 0, 0, "Red"));
            // This entry is grouped ColorGroup.Violet but labelled "Purple", so the label cannot
            // be used to infer the group argument.
            this.AddIngredient("550444", new IngredientInfo(IngredientType.Toner, 1.141, ColorGroup.Violet, Availability.Customer, 25, false, 0, 0, 0, 0, 0, "Purple"));
            this.AddIngredient("550508", new IngredientInfo(IngredientType.Toner, 2.117, ColorGroup.Red, Availability.Customer, 26, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("550509", new IngredientInfo(IngredientType.Toner, 1.469, ColorGroup.Red, Availability.Customer, 27, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("550644", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Blue, Availability.Customer, 28, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("550645", new IngredientInfo(IngredientType.Toner, 1.214, ColorGroup.Blue, Availability.Customer, 29, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("550646", new IngredientInfo(IngredientType.Toner, 1.167, ColorGroup.Blue, Availability.Customer, 30, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("550660", new IngredientInfo(IngredientType.Toner, 1.209, ColorGroup.Blue, Availability.Customer, 31, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("550793", new IngredientInfo(IngredientType.Toner, 1.5,   ColorGroup.Green, Availability.Customer, 32, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient("550795", new IngredientInfo(IngredientType.Toner, 1.313, ColorGroup.Green, Availability.Customer, 33, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient("550812", new IngredientInfo(IngredientType.Toner, 1.208, ColorGroup.Black, Availability.Customer, 34, false, 0, 0, 0, 0, 0, "Black"));
            this.AddIngredient("550819", new IngredientInfo(IngredientType.Toner, 1.06,  ColorGroup.Black, Availability.Customer, 35, false, 0, 0, 0, 0, 0, "Black"));
            this.AddIngredient("550901", new IngredientInfo(IngredientType.Toner, 2.121, ColorGroup.White, Availability.Customer, 36, false, 0, 0, 0, 0, 0, "White"));
            // The 0SP-prefixed codes mix letters and digits. That is one reason every code is held
            // as a string, and why their Toners constants need a leading underscore.
            this.AddIngredient("0SP140", new IngredientInfo(IngredientType.Toner, 1.144, ColorGroup.Black, Availability.Customer, 37, false, 0, 0, 0, 0, 0, "Black"));
            this.AddIngredient("0SP160", new IngredientInfo(IngredientType.Toner, 1.247, ColorGroup.Black, Availability.Customer, 38, false, 0, 0, 0, 0, 0, "Black"));
            this.AddIngredient("0SP231", new IngredientInfo(IngredientType.Toner, 1.255, ColorGroup.Red, Availability.Customer, 39, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("0SP232", new IngredientInfo(IngredientType.Toner, 1.204, ColorGroup.Red, Availability.Customer, 40, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("0SP234", new IngredientInfo(IngredientType.Toner, 1.151, ColorGroup.Brown, Availability.Customer, 41, false, 0, 0, 0, 0, 0, "Brown"));
            // This entry is grouped Red but labelled "Maroon", and 0SP726 below is grouped Violet
            // but labelled "Magenta". Editing either label leaves the ColorGroup argument
            // untouched.
            this.AddIngredient("0SP271", new IngredientInfo(IngredientType.Toner, 1.151, ColorGroup.Red, Availability.Customer, 42, false, 0, 0, 0, 0, 0, "Maroon"));
            this.AddIngredient("0SP275", new IngredientInfo(IngredientType.Toner, 1.175, ColorGroup.Red, Availability.Customer, 43, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("0SP324", new IngredientInfo(IngredientType.Toner, 1.265, ColorGroup.Orange, Availability.Customer, 44, false, 0, 0, 0, 0, 0, "Orange"));
            this.AddIngredient("0SP330", new IngredientInfo(IngredientType.Toner, 1.422, ColorGroup.Red, Availability.Customer, 45, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient("0SP348", new IngredientInfo(IngredientType.Toner, 1.270, ColorGroup.Yellow, Availability.Customer, 46, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient("0SP434", new IngredientInfo(IngredientType.Toner, 1.365, ColorGroup.Yellow, Availability.Customer, 47, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient("0SP439", new IngredientInfo(IngredientType.Toner, 1.315, ColorGroup.Yellow, Availability.Customer, 48, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient("0SP564", new IngredientInfo(IngredientType.Toner, 1.532, ColorGroup.Green, Availability.Customer, 49, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient("0SP565", new IngredientInfo(IngredientType.Toner, 1.390, ColorGroup.Green, Availability.Customer, 50, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient("0SP651", new IngredientInfo(IngredientType.Toner, 1.161, ColorGroup.Blue, Availability.Customer, 51, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("0SP652", new IngredientInfo(IngredientType.Toner, 1.229, ColorGroup.Blue, Availability.Customer, 52, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("0SP660", new IngredientInfo(IngredientType.Toner, 1.234, ColorGroup.Blue, Availability.Customer, 53, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("0SP672", new IngredientInfo(IngredientType.Toner, 1.254, ColorGroup.Blue, Availability.Customer, 54, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("0SP673", new IngredientInfo(IngredientType.Toner, 1.223, ColorGroup.Blue, Availability.Customer, 55, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("0SP678", new IngredientInfo(IngredientType.Toner, 1.132, ColorGroup.Blue, Availability.Customer, 56, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient("0SP723", new IngredientInfo(IngredientType.Toner, 1.195, ColorGroup.Violet, Availability.Customer, 57, false, 0, 0, 0, 0, 0, "Violet"));
            this.AddIngredient("0SP726", new IngredientInfo(IngredientType.Toner, 1.208, ColorGroup.Violet, Availability.Customer, 58, false, 0, 0, 0, 0, 0, "Magenta"));
            this.AddIngredient("0SP766", new IngredientInfo(IngredientType.Toner, 1.179, ColorGroup.Violet, Availability.Customer, 59, false, 0, 0, 0, 0, 0, "Violet"));
            // The two W-prefixed codes close the toner run. Like every toner row above, they use
            // Availability.Customer, zero for all five trailing integers, and false for the flag.
            this.AddIngredient("W00456", new IngredientInfo(IngredientType.Toner, 2.231, ColorGroup.Green, Availability.Customer, 60, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient("W00565", new IngredientInfo(IngredientType.Toner, 1.14,  ColorGroup.Black, Availability.Customer, 61, false, 0, 0, 0, 0, 0, "Black"));
            // Three gloss correctors follow, all with ColorGroup.None and the same label. 12175
            // and 12174 also share the double 1.063, so only the code and the sequence integer
            // tell them apart.
            this.AddIngredient("05125", new IngredientInfo(IngredientType.GlossCorrector, 1.046, ColorGroup.None, Availability.Customer, 62, false, 0, 0, 0, 0, 0, "Gloss corrector"));
            this.AddIngredient("12175", new IngredientInfo(IngredientType.GlossCorrector, 1.063, ColorGroup.None, Availability.Customer, 63, false, 0, 0, 0, 0, 0, "Gloss corrector"));
            this.AddIngredient("12174", new IngredientInfo(IngredientType.GlossCorrector, 1.063, ColorGroup.None, Availability.Customer, 64, false, 0, 0, 0, 0, 0, "Gloss corrector"));

            // This entry is registered with IngredientType.Toner and ColorGroup.White, and its
            // double argument is exactly 1.000. Together with 047423 it is one of only two entries
            // given Availability.AN, and it closes the run of low sequence integers at 65.
            this.AddIngredient("0SP110", new IngredientInfo(IngredientType.Toner,1.000, ColorGroup.White, Availability.AN, 65, false, 0, 0, 0, 0, 0, "White"));// Binder

            // pigment for AW5001 OT
            this.AddIngredient("5A875", new IngredientInfo(IngredientType.Pigment, 1.5, ColorGroup.Unknown, Availability.Customer, 32796, false, 0, 0, 0, 0, 1, "Pigment for AW5001 OT"));
            // additive for AW5001 OT
            this.AddIngredient("8E890", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.None, Availability.Customer, 32797, false, 0, 0, 0, 0, 1, "Additive for AW5001 OT"));
            // gloss corrector for the AW5001 varnish.
            // It has Availability.Customer so that it is identified as a gloss corrector but doesn't available in ZENBEZA
            this.AddIngredient("120176", new IngredientInfo(IngredientType.GlossCorrector, 1.102, ColorGroup.None, Availability.Customer, 33223, false, 0, 0, 0, 0, 1, "Gloss corrector"));
        }
    }
}
