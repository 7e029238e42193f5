/*
 * Defines the only product of the 1115 family as tables handed to the ZENBEZAProduct base. The
 * constructor registers its formulation settings, InitializeIngredients adds fifty ingredients,
 * and InitializeConversionFactors maps each of the same fifty codes onto itself. Both tables take
 * their keys from the nested Toners constants, so an ingredient and its conversion factor always
 * share one key string. Conversion setup throws when any registration reports false, which stops
 * the product from being set up at all. The settings class registered here picks its default
 * subsets from a product once one is assigned to its Context.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Product 115 of the family that registers as 1115. The number given to the base constructor
    /// must match the one GetCALMEFEN460FlexSealerMM passes to GetDerivedProduct, or that lookup
    /// returns null.
    /// </summary>
    [ComVisible(false)]
    public sealed class CALMEFEN460FlexSealerMM
        : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product; the
        /// family factory builds one instance in its static derived list. The settings type
        /// registered here gets a product through its Context setter. It keeps each guessed default
        /// subset name only when that product's GetSubset returns non-null for it, so either
        /// default can stay null.
        /// </summary>
        internal CALMEFEN460FlexSealerMM() :
            base(115,
                 "CALMEFEN 460 Flex Sealer MM",
                 "U460")
        {
            // Settings
            RegisterServiceByType<IFormulationSettings, CALMEFEN460FlexSealerMMFormulationSettings>();
        }

        /// <summary>
        /// Fixed at true for every instance; the value depends on no state.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the date the product was introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new value is built from constant parts on each call, so every call returns an
            // equal value.
            get
            {
                return new DateTime(2014, 5, 10);
            }
        }

        /// <summary>
        /// Initialize Ingredients using ColorServer numbers.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Entries are registered in ascending code order up to U970, and then six more are
            // appended. The fifth argument counts up by one from 502 to 545 in that same order,
            // then jumps to 17599 for the appended six. Arguments six through ten are identical in
            // all fifty entries. The eleventh is 0.8 only for the two Binder entries and 1.35 or
            // 1.0 for the rest. Every code used here has a matching self-conversion in
            // InitializeConversionFactors.
            AddIngredient(Toners._U050, new IngredientInfo(IngredientType.Binder, 1.018, ColorGroup.Clear, Availability.Available, 502, false, 0.0, 0, 0.0, 0.0, 0.8, "Transparancy Enhancer"));
            // The two White pigments differ in the second argument, 1.797 here and 1.25 on the
            // next line, and in name.
            AddIngredient(Toners._U100, new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.White, Availability.Available, 503, false, 0.0, 0, 0.0, 0.0, 1.0, "White High Strength"));
            AddIngredient(Toners._U110, new IngredientInfo(IngredientType.Pigment, 1.25, ColorGroup.White, Availability.Available, 504, false, 0.0, 0, 0.0, 0.0, 1.0, "White"));
            // The Black group is U140 and U160 here, plus U161 among the appended entries at the
            // end.
            AddIngredient(Toners._U140, new IngredientInfo(IngredientType.Pigment, 1.036, ColorGroup.Black, Availability.Available, 505, false, 0.0, 0, 0.0, 0.0, 1.0, "Black Deep"));
            AddIngredient(Toners._U160, new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Black, Availability.Available, 506, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
            AddIngredient(Toners._U231, new IngredientInfo(IngredientType.Pigment, 1.076, ColorGroup.Red, Availability.Available, 507, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright Red"));
            AddIngredient(Toners._U235, new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Red, Availability.Available, 508, false, 0.0, 0, 0.0, 0.0, 1.35, "Orange red"));
            AddIngredient(Toners._U239, new IngredientInfo(IngredientType.Pigment, 1.289, ColorGroup.Red, Availability.Available, 509, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Oxide"));
            // Discontinued, but still registered. It has the same name, group and second argument
            // as U272 on the next line; apart from the sequence number, Availability is the only
            // difference.
            AddIngredient(Toners._U271, new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.Red, Availability.Discontinued, 510, false, 0.0, 0, 0.0, 0.0, 1.35, "Red Maroon"));
            AddIngredient(Toners._U272, new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.Red, Availability.Available, 511, false, 0.0, 0, 0.0, 0.0, 1.35, "Red Maroon"));
            // Pairs with U326 on the next line: same value and group, a name that differs only in
            // letter case, and Discontinued against Available.
            AddIngredient(Toners._U325, new IngredientInfo(IngredientType.Pigment, 1.116, ColorGroup.Red, Availability.Discontinued, 512, false, 0.0, 0, 0.0, 0.0, 1.35, "Dark orange"));
            AddIngredient(Toners._U326, new IngredientInfo(IngredientType.Pigment, 1.116, ColorGroup.Red, Availability.Available, 513, false, 0.0, 0, 0.0, 0.0, 1.35, "Dark Orange"));
            AddIngredient(Toners._U328, new IngredientInfo(IngredientType.Pigment, 1.083, ColorGroup.Red, Availability.Available, 514, false, 0.0, 0, 0.0, 0.0, 1.0, "Brown Red Oxide"));
            AddIngredient(Toners._U348, new IngredientInfo(IngredientType.Pigment, 1.158, ColorGroup.Yellow, Availability.Available, 515, false, 0.0, 0, 0.0, 0.0, 1.35, "Orange Yellow"));
            AddIngredient(Toners._U436, new IngredientInfo(IngredientType.Pigment, 1.078, ColorGroup.Yellow, Availability.Available, 516, false, 0.0, 0, 0.0, 0.0, 1.0, "Dark Yellow Oxide"));
            AddIngredient(Toners._U437, new IngredientInfo(IngredientType.Pigment, 1.256, ColorGroup.Yellow, Availability.Available, 517, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow Oxide"));
            AddIngredient(Toners._U439, new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.Yellow, Availability.Available, 518, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow Orange"));
            AddIngredient(Toners._U450, new IngredientInfo(IngredientType.Pigment, 1.123, ColorGroup.Yellow, Availability.Available, 519, false, 0.0, 0, 0.0, 0.0, 1.35, "Medium Yellow"));
            // Discontinued. U456 on the next line has the same name and group but a different
            // second argument: 1.481 here, 1.455 there.
            AddIngredient(Toners._U455, new IngredientInfo(IngredientType.Pigment, 1.481, ColorGroup.Yellow, Availability.Discontinued, 520, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright Yellow"));
            AddIngredient(Toners._U456, new IngredientInfo(IngredientType.Pigment, 1.455, ColorGroup.Yellow, Availability.Available, 521, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright Yellow"));
            // The second Binder with ColorGroup.Clear, beside U050. The settings class returns
            // U050, not this code, as its BinderIngredient.
            AddIngredient(Toners._U460F, new IngredientInfo(IngredientType.Binder, 0.988, ColorGroup.Clear, Availability.Available, 522, false, 0.0, 0, 0.0, 0.0, 0.8, "460 Flex Blender"));
            // From here through U673, the greens and blues use ColorGroup.Unassigned. U678 is the
            // first blue that carries ColorGroup.Blue.
            AddIngredient(Toners._U550, new IngredientInfo(IngredientType.Pigment, 1.079, ColorGroup.Unassigned, Availability.Available, 523, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow Shade Green"));
            // The Discontinued twin of U565, identical in every argument except Availability and
            // the sequence number.
            AddIngredient(Toners._U564, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Unassigned, Availability.Discontinued, 524, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue Shade Green"));
            AddIngredient(Toners._U565, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Unassigned, Availability.Available, 525, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue Shade Green"));
            // Discontinued. U653 on the next line keeps the name but has a different second
            // argument: 1.043 here, 1.056 there.
            AddIngredient(Toners._U652, new IngredientInfo(IngredientType.Pigment, 1.043, ColorGroup.Unassigned, Availability.Discontinued, 526, false, 0.0, 0, 0.0, 0.0, 1.0, "Green Shade Blue"));
            AddIngredient(Toners._U653, new IngredientInfo(IngredientType.Pigment, 1.056, ColorGroup.Unassigned, Availability.Available, 527, false, 0.0, 0, 0.0, 0.0, 1.0, "Green Shade Blue"));
            AddIngredient(Toners._U673, new IngredientInfo(IngredientType.Pigment, 1.062, ColorGroup.Unassigned, Availability.Available, 528, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Shade Blue"));
            AddIngredient(Toners._U678, new IngredientInfo(IngredientType.Pigment, 1.037, ColorGroup.Blue, Availability.Available, 529, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet Shade Blue"));
            AddIngredient(Toners._U724, new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.Violet, Availability.Available, 530, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright Maroon"));
            // U725 and U726 are Discontinued. Each has an Available neighbour with the same name,
            // group and value: U724 and U727.
            AddIngredient(Toners._U725, new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.Violet, Availability.Discontinued, 531, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright Maroon"));
            AddIngredient(Toners._U726, new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.Violet, Availability.Discontinued, 532, false, 0.0, 0, 0.0, 0.0, 1.35, "Violet Red"));
            AddIngredient(Toners._U727, new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.Violet, Availability.Available, 533, false, 0.0, 0, 0.0, 0.0, 1.35, "Violet Red"));
            AddIngredient(Toners._U766, new IngredientInfo(IngredientType.Pigment, 1.027, ColorGroup.Violet, Availability.Available, 534, false, 0.0, 0, 0.0, 0.0, 1.0, "Blu Shade Violet"));
            // The Metallic entries carry ColorGroup.None, while every Pearl entry below has a
            // color group.
            AddIngredient(Toners._U810, new IngredientInfo(IngredientType.Metallic, 1.077, ColorGroup.None, Availability.Available, 535, false, 0.0, 0, 0.0, 0.0, 1.0, "Fine Metallic"));
            AddIngredient(Toners._U812, new IngredientInfo(IngredientType.Metallic, 1.084, ColorGroup.None, Availability.Available, 536, false, 0.0, 0, 0.0, 0.0, 1.0, "Medium Metallic"));
            AddIngredient(Toners._U814, new IngredientInfo(IngredientType.Metallic, 1.084, ColorGroup.None, Availability.Available, 537, false, 0.0, 0, 0.0, 0.0, 1.0, "Coarse Metallic"));
            AddIngredient(Toners._U816, new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.None, Availability.Available, 538, false, 0.0, 0, 0.0, 0.0, 1.0, "Very Coarse Metallic"));
            AddIngredient(Toners._U818, new IngredientInfo(IngredientType.Metallic, 1.086, ColorGroup.None, Availability.Available, 539, false, 0.0, 0, 0.0, 0.0, 1.0, "Sparkle Metallic"));
            AddIngredient(Toners._U910, new IngredientInfo(IngredientType.Pearl, 1.118, ColorGroup.White, Availability.Available, 540, false, 0.0, 0, 0.0, 0.0, 1.0, "Pearl White"));
            AddIngredient(Toners._U920, new IngredientInfo(IngredientType.Pearl, 1.127, ColorGroup.Red, Availability.Available, 541, false, 0.0, 0, 0.0, 0.0, 1.0, "Pearl Red"));
            AddIngredient(Toners._U940, new IngredientInfo(IngredientType.Pearl, 1.123, ColorGroup.Yellow, Availability.Available, 542, false, 0.0, 0, 0.0, 0.0, 1.0, "Pearl Gold"));
            AddIngredient(Toners._U950, new IngredientInfo(IngredientType.Pearl, 1.125, ColorGroup.Green, Availability.Available, 543, false, 0.0, 0, 0.0, 0.0, 1.0, "Pearl Green"));
            // The Discontinued twin of U970 on the next line, with the same value, group and name.
            AddIngredient(Toners._U960, new IngredientInfo(IngredientType.Pearl, 1.145, ColorGroup.Blue, Availability.Discontinued, 544, false, 0.0, 0, 0.0, 0.0, 1.0, "Pearl Blue"));
            AddIngredient(Toners._U970, new IngredientInfo(IngredientType.Pearl, 1.145, ColorGroup.Blue, Availability.Available, 545, false, 0.0, 0, 0.0, 0.0, 1.0, "Pearl Blue"));
            // The six entries from here to the end break the ascending code order and use sequence
            // numbers 17599 to 17604. They are exactly the six codes whose AddConversionFactor
            // call passes true as its last argument. To keep the tables aligned, a code added here
            // also needs a Toners constant and a self-conversion.
            AddIngredient(Toners._U161, new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Black, Availability.Available, 17599, false, 0.0, 0, 0.0, 0.0, 1.0, "Black transparent"));
            AddIngredient(Toners._U240, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Red, Availability.Available, 17600, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Oxide transparent"));
            AddIngredient(Toners._U438, new IngredientInfo(IngredientType.Pigment, 1.045, ColorGroup.Yellow, Availability.Available, 17601, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow oxide transparent"));
            AddIngredient(Toners._U457, new IngredientInfo(IngredientType.Pigment, 1.058, ColorGroup.Yellow, Availability.Available, 17602, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow transparent"));
            AddIngredient(Toners._U806, new IngredientInfo(IngredientType.Metallic, 1.085, ColorGroup.None, Availability.Available, 17603, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic extra fine"));
            // This is the last registered ingredient. The marker below asks that new entries go
            // above it.
            AddIngredient(Toners._U808, new IngredientInfo(IngredientType.Metallic, 1.078, ColorGroup.None, Availability.Available, 17604, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic fine, bright"));
            /// DO NOT ADD ANY INGREDIENTS BELOW THIS LINE!!! ///
        }

        /// <summary>
        /// Initialize ConversionFactors using ColorServer numbers.
        /// All Colors will be converted via a 1:1 ratio.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call in order before
            // Contains(false) runs. All fifty registrations are therefore attempted even after one
            // returns false, and the exception comes only afterwards. For example, if the U240
            // call returned false, the calls from U271 through U970 would still run and the throw
            // would follow. Every entry maps a code to itself at ratio 1.0, listed in ascending
            // code order rather than ingredient order. The last argument is true only for U161,
            // U240, U438, U457, U806 and U808.
            if (new Boolean[]
            {
                   AddConversionFactor(Toners._U050, Toners._U050, 1.0, false),
                    AddConversionFactor(Toners._U100, Toners._U100, 1.0, false),
                    AddConversionFactor(Toners._U110, Toners._U110, 1.0, false),
                    AddConversionFactor(Toners._U140, Toners._U140, 1.0, false),
                    AddConversionFactor(Toners._U160, Toners._U160, 1.0, false),
                    AddConversionFactor(Toners._U161, Toners._U161, 1.0, true),
                    AddConversionFactor(Toners._U231, Toners._U231, 1.0, false),
                    AddConversionFactor(Toners._U235, Toners._U235, 1.0, false),
                    AddConversionFactor(Toners._U239, Toners._U239, 1.0, false),
                    AddConversionFactor(Toners._U240, Toners._U240, 1.0, true),
                    AddConversionFactor(Toners._U271, Toners._U271, 1.0, false),
                    AddConversionFactor(Toners._U272, Toners._U272, 1.0, false),
                    AddConversionFactor(Toners._U325, Toners._U325, 1.0, false),
                    AddConversionFactor(Toners._U326, Toners._U326, 1.0, false),
                    AddConversionFactor(Toners._U328, Toners._U328, 1.0, false),
                    AddConversionFactor(Toners._U348, Toners._U348, 1.0, false),
                    AddConversionFactor(Toners._U436, Toners._U436, 1.0, false),
                    AddConversionFactor(Toners._U437, Toners._U437, 1.0, false),
                    AddConversionFactor(Toners._U438, Toners._U438, 1.0, true),
                    AddConversionFactor(Toners._U439, Toners._U439, 1.0, false),
                    AddConversionFactor(Toners._U450, Toners._U450, 1.0, false),
                    AddConversionFactor(Toners._U455, Toners._U455, 1.0, false),
                    AddConversionFactor(Toners._U456, Toners._U456, 1.0, false),
                    AddConversionFactor(Toners._U457, Toners._U457, 1.0, true),
                    AddConversionFactor(Toners._U460F, Toners._U460F, 1.0, false),
                    AddConversionFactor(Toners._U550, Toners._U550, 1.0, false),
                    AddConversionFactor(Toners._U564, Toners._U564, 1.0, false),
                    AddConversionFactor(Toners._U565, Toners._U565, 1.0, false),
                    AddConversionFactor(Toners._U652, Toners._U652, 1.0, false),
                    AddConversionFactor(Toners._U653, Toners._U653, 1.0, false),
                    AddConversionFactor(Toners._U673, Toners._U673, 1.0, false),
                    AddConversionFactor(Toners._U678, Toners._U678, 1.0, false),
                    AddConversionFactor(Toners._U724, Toners._U724, 1.0, false),
                    AddConversionFactor(Toners._U725, Toners._U725, 1.0, false),
                    AddConversionFactor(Toners._U726, Toners._U726, 1.0, false),
                    AddConversionFactor(Toners._U727, Toners._U727, 1.0, false),
                    AddConversionFactor(Toners._U766, Toners._U766, 1.0, false),
                    AddConversionFactor(Toners._U806, Toners._U806, 1.0, true),
                    AddConversionFactor(Toners._U808, Toners._U808, 1.0, true),
                    AddConversionFactor(Toners._U810, Toners._U810, 1.0, false),
                    AddConversionFactor(Toners._U812, Toners._U812, 1.0, false),
                    AddConversionFactor(Toners._U814, Toners._U814, 1.0, false),
                    AddConversionFactor(Toners._U816, Toners._U816, 1.0, false),
                    AddConversionFactor(Toners._U818, Toners._U818, 1.0, false),
                    AddConversionFactor(Toners._U910, Toners._U910, 1.0, false),
                    AddConversionFactor(Toners._U920, Toners._U920, 1.0, false),
                    AddConversionFactor(Toners._U940, Toners._U940, 1.0, false),
                    AddConversionFactor(Toners._U950, Toners._U950, 1.0, false),
                    AddConversionFactor(Toners._U960, Toners._U960, 1.0, false),
                    AddConversionFactor(Toners._U970, Toners._U970, 1.0, false),

                /// DO NOT ADD ANY CONVERTIONS BELOW THIS LINE!!! ///
            }.Contains(false))
            {
                // This aborts product initialization entirely. If any AddConversionFactor call
                // returns false, no caller receives a partly set up product.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Each constant's value is its own name without the leading underscore. The same key
        /// string therefore reaches both AddIngredient and AddConversionFactor. The fifty constants
        /// match the fifty codes used in both tables one for one. A constant added here without
        /// table entries is registered nowhere in this class.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The settings class returns the literal "U050" as its BinderIngredient rather than
            /// this constant, so changing the value here would not change that string.
            /// </summary>
            internal const String _U050 = "U050";
            internal const String _U100 = "U100";
            internal const String _U110 = "U110";
            internal const String _U140 = "U140";
            internal const String _U160 = "U160";
            internal const String _U161 = "U161";
            internal const String _U231 = "U231";
            internal const String _U235 = "U235";
            internal const String _U239 = "U239";
            internal const String _U240 = "U240";
            internal const String _U271 = "U271";
            internal const String _U272 = "U272";
            internal const String _U325 = "U325";
            internal const String _U326 = "U326";
            internal const String _U328 = "U328";
            internal const String _U348 = "U348";
            internal const String _U436 = "U436";
            internal const String _U437 = "U437";
            internal const String _U438 = "U438";
            internal const String _U439 = "U439";
            internal const String _U450 = "U450";
            internal const String _U455 = "U455";
            internal const String _U456 = "U456";
            internal const String _U457 = "U457";
            /// <summary>
            /// The only code with a letter after its digits. It is passed as an ordinary string key
            /// like every other code.
            /// </summary>
            internal const String _U460F = "U460F";
            internal const String _U550 = "U550";
            internal const String _U564 = "U564";
            internal const String _U565 = "U565";
            internal const String _U652 = "U652";
            internal const String _U653 = "U653";
            internal const String _U673 = "U673";
            internal const String _U678 = "U678";
            internal const String _U724 = "U724";
            internal const String _U725 = "U725";
            internal const String _U726 = "U726";
            internal const String _U727 = "U727";
            internal const String _U766 = "U766";
            internal const String _U806 = "U806";
            internal const String _U808 = "U808";
            internal const String _U810 = "U810";
            internal const String _U812 = "U812";
            internal const String _U814 = "U814";
            internal const String _U816 = "U816";
            internal const String _U818 = "U818";
            internal const String _U910 = "U910";
            internal const String _U920 = "U920";
            internal const String _U940 = "U940";
            internal const String _U950 = "U950";
            internal const String _U960 = "U960";
            internal const String _U970 = "U970";
            /// DO NOT ADD ANY NAMES BELOW THIS LINE!!! ///
        }
    }
}
