/*
 * Defines one anti-slip product of the family and fills in its data. The constructor passes the
 * product id, name and code to the base class and registers two services: a formula conversion
 * handler and the product's formulation settings. InitializeIngredients lists each toner with its
 * type, color group, availability and other values. InitializeConversionFactors gives each of
 * those same 31 toners an identity factor of 1.0 to itself. The nested Toners class holds the
 * codes that both lists share, so the two lists stay keyed by the same constants.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// One anti-slip product registered under id 217 with code "ASN"; the id must match the one
    /// GetElnonexNon_Slip asks the family factory for, or that lookup returns null.
    /// </summary>
    [ComVisible(false)]
    public sealed class ElnonexNon_Slip : ZENBEZAProduct
    {
        /// <summary>
        /// Only code in this assembly can construct it. The base receives id 217, the display name
        /// and code "ASN"; GetElnonexNon_Slip asks the family factory for that same 217 and casts
        /// the result to this type.
        /// </summary>
        internal ElnonexNon_Slip()
            : base(217, "Elnonex Non-Slip", "ASN")
        {
            // The conversion handler is registered first, then IFormulationSettings is mapped to
            // ElnonexNon_SlipFormulationSettings, whose Context setter looks for a subset named
            // "ASN Available toners" on the product it is given.
            this.InitCustomRegistrations();
            this.RegisterServiceByType<IFormulationSettings, Products.ElnonexNon_SlipFormulationSettings>();
        }
        
        /// <summary>
        /// Registers ElnonexNonSlip_ConversionHandler as this product's
        /// FormulaConversionHandlerBase service; it is the one registration made here.
        /// </summary>
        private void InitCustomRegistrations()
        {
            this.RegisterServiceByType<FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.ElnonexNonSlip_ConversionHandler>();
        }
        
        /// <summary>
        /// Fixed at false and independent of any instance state.
        /// </summary>
        public sealed override bool IsPrimaryDerived { get { return false; } }
        
        /// <summary>
        /// A constant date; a fresh DateTime is built on each read, which is cheap because DateTime
        /// is a value type.
        /// </summary>
        public sealed override DateTime IntroductionDate { get { return new DateTime(2019, 10, 22); } }
        
        /// <summary>
        /// Registers 31 ingredients, each keyed by a Toners constant. IngredientInfo takes, in
        /// order: the ingredient type, a per-toner decimal value, the color group, the
        /// availability, an integer id that rises down the list, a flag that is false for every
        /// entry, five numeric fields and a display name. Names repeat, e.g. "Orange" appears four
        /// times, so only the code identifies a toner.
        /// </summary>
        protected sealed override void InitializeIngredients()
        {
            // The binder uses code 0A0000, the same string that
            // ElnonexNon_SlipFormulationSettings.BinderIngredient returns as a literal, so
            // changing one requires changing the other.
            base.AddIngredient(Toners._0A0000, new IngredientInfo(IngredientType.Binder, 1.021, ColorGroup.Clear, Availability.Available, 29609, false, 0.0, 0, 0.0, 0.0, 0.0, "clear binder"));
            // Five Secondary entries follow, all in ColorGroup.Other.
            base.AddIngredient(Toners._0A911M, new IngredientInfo(IngredientType.Secondary, 1.081, ColorGroup.Other, Availability.Available, 29610, false, 0.0, 0, 0.0, 0.0, 0.0, "Silver Diamond"));
            base.AddIngredient(Toners._0A911U, new IngredientInfo(IngredientType.Secondary, 1.254, ColorGroup.Other, Availability.Available, 29611, false, 0.0, 0, 0.0, 0.0, 0.0, "Silver Fine"));
            base.AddIngredient(Toners._0A911Z, new IngredientInfo(IngredientType.Secondary, 1.234, ColorGroup.Other, Availability.Available, 29612, false, 0.0, 0, 0.0, 0.0, 0.0, "Silver Coarse"));
            base.AddIngredient(Toners._0A933U, new IngredientInfo(IngredientType.Secondary, 1.24, ColorGroup.Other, Availability.Available, 29613, false, 0.0, 0, 0.0, 0.0, 0.0, "Gold Fine"));
            base.AddIngredient(Toners._0A988U, new IngredientInfo(IngredientType.Secondary, 1.257, ColorGroup.Other, Availability.Available, 29614, false, 0.0, 0, 0.0, 0.0, 0.0, "Grey/Silver Fine"));
            // Primary color toners. The color group, not the display name, carries the grouping:
            // for example, 000952 is in ColorGroup.Red although it is named "Transparent Oxide
            // Red", and 069101 is in ColorGroup.Ivory although it is named "White".
            base.AddIngredient(Toners._000030, new IngredientInfo(IngredientType.Primary, 1.301, ColorGroup.Red, Availability.Available, 29615, false, 0.0, 0, 0.0, 0.0, 0.0, "Red"));
            base.AddIngredient(Toners._000104, new IngredientInfo(IngredientType.Primary, 1.047, ColorGroup.Orange, Availability.Available, 29616, false, 0.0, 0, 0.0, 0.0, 0.0, "Orange"));
            base.AddIngredient(Toners._000105, new IngredientInfo(IngredientType.Primary, 1.035, ColorGroup.Orange, Availability.Available, 29617, false, 0.0, 0, 0.0, 0.0, 0.0, "Orange"));
            base.AddIngredient(Toners._000253, new IngredientInfo(IngredientType.Primary, 1.086, ColorGroup.Orange, Availability.Available, 29618, false, 0.0, 0, 0.0, 0.0, 0.0, "Orange"));
            base.AddIngredient(Toners._000262, new IngredientInfo(IngredientType.Primary, 1.03, ColorGroup.Red, Availability.Available, 29619, false, 0.0, 0, 0.0, 0.0, 0.0, "Red"));
            base.AddIngredient(Toners._000303, new IngredientInfo(IngredientType.Primary, 1.042, ColorGroup.Blue, Availability.Available, 29620, false, 0.0, 0, 0.0, 0.0, 0.0, "Blue"));
            base.AddIngredient(Toners._000335, new IngredientInfo(IngredientType.Primary, 1.357, ColorGroup.Yellow, Availability.Available, 29621, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow"));
            base.AddIngredient(Toners._000359, new IngredientInfo(IngredientType.Primary, 1.053, ColorGroup.Red, Availability.Available, 29622, false, 0.0, 0, 0.0, 0.0, 0.0, "Red"));
            base.AddIngredient(Toners._000361, new IngredientInfo(IngredientType.Primary, 1.076, ColorGroup.Yellow, Availability.Available, 29623, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow"));
            base.AddIngredient(Toners._000558, new IngredientInfo(IngredientType.Primary, 1.244, ColorGroup.Yellow, Availability.Available, 29624, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow"));
            base.AddIngredient(Toners._000575, new IngredientInfo(IngredientType.Primary, 1.037, ColorGroup.Blue, Availability.Available, 29625, false, 0.0, 0, 0.0, 0.0, 0.0, "Blue"));
            base.AddIngredient(Toners._000598, new IngredientInfo(IngredientType.Primary, 1.078, ColorGroup.Yellow, Availability.Available, 29626, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow"));
            base.AddIngredient(Toners._000732, new IngredientInfo(IngredientType.Primary, 1.051, ColorGroup.Green, Availability.Available, 29627, false, 0.0, 0, 0.0, 0.0, 0.0, "Green"));
            base.AddIngredient(Toners._000744, new IngredientInfo(IngredientType.Primary, 1.049, ColorGroup.Black, Availability.Available, 29628, false, 0.0, 0, 0.0, 0.0, 0.0, "Black"));
            base.AddIngredient(Toners._000807, new IngredientInfo(IngredientType.Primary, 1.024, ColorGroup.Black, Availability.Available, 29629, false, 0.0, 0, 0.0, 0.0, 0.0, "Black"));
            base.AddIngredient(Toners._000952, new IngredientInfo(IngredientType.Primary, 1.187, ColorGroup.Red, Availability.Available, 29630, false, 0.0, 0, 0.0, 0.0, 0.0, "Transparent Oxide Red"));
            base.AddIngredient(Toners._000956, new IngredientInfo(IngredientType.Primary, 1.035, ColorGroup.Magenta, Availability.Available, 29631, false, 0.0, 0, 0.0, 0.0, 0.0, "Magenta"));
            base.AddIngredient(Toners._000971, new IngredientInfo(IngredientType.Primary, 1.029, ColorGroup.Magenta, Availability.Available, 29632, false, 0.0, 0, 0.0, 0.0, 0.0, "Violet"));
            base.AddIngredient(Toners._000977, new IngredientInfo(IngredientType.Primary, 1.178, ColorGroup.Yellow, Availability.Available, 29633, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow"));
            base.AddIngredient(Toners._069101, new IngredientInfo(IngredientType.Primary, 1.335, ColorGroup.Ivory, Availability.Available, 29634, false, 0.0, 0, 0.0, 0.0, 0.0, "White"));
            // Four entries are typed Solvent, including the three named "Additive"; each has 1.0
            // in the second-to-last numeric field where the earlier color entries have 0.0.
            base.AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Solvent, 0.881, ColorGroup.Other, Availability.Available, 29637, false, 0.0, 0, 0.0, 0.0, 1.0, "Solvent"));
            base.AddIngredient(Toners._8T214, new IngredientInfo(IngredientType.Solvent, 1.13, ColorGroup.Other, Availability.Available, 29640, false, 0.0, 0, 0.0, 0.0, 1.0, "Additive"));
            base.AddIngredient(Toners._6V695, new IngredientInfo(IngredientType.Solvent, 2.56, ColorGroup.Other, Availability.Available, 29643, false, 0.0, 0, 0.0, 0.0, 1.0, "Additive"));
            base.AddIngredient(Toners._4W075, new IngredientInfo(IngredientType.Solvent, 1.47, ColorGroup.Other, Availability.Available, 29646, false, 0.0, 0, 0.0, 0.0, 1.0, "Additive"));
            // 000106 is added last, out of code order, and is the one Primary entry with 1.0 in
            // that second-to-last field; its integer id is also well above all the others.
            base.AddIngredient(Toners._000106, new IngredientInfo(IngredientType.Primary, 1.06, ColorGroup.Orange, Availability.Available, 30386, false, 0.0, 0, 0.0, 0.0, 1.0, "Orange"));
        }
        
        /// <summary>
        /// Each entry maps a toner to itself with factor 1.0, and each of the 31 ingredient codes
        /// above has exactly one such entry; every AddConversionFactor call returns a bool that is
        /// collected into an array.
        /// </summary>
        protected sealed override void InitializeConversionFactors()
        {
            // All 31 calls run while the array is built, before Contains is checked, so every
            // factor is attempted even if an earlier one fails. Any call that returns false then
            // makes this method throw a plain Exception with the duplicate message. For example,
            // if Toners._000030 were listed twice and the second call returned false, the first
            // would already be added and the exception would still leave this method.
            if (new bool[] {
                        base.AddConversionFactor(Toners._000030, Toners._000030, 1.0, true),
                        base.AddConversionFactor(Toners._000104, Toners._000104, 1.0, true),
                        base.AddConversionFactor(Toners._000105, Toners._000105, 1.0, true),
                        base.AddConversionFactor(Toners._000106, Toners._000106, 1.0, true),
                        base.AddConversionFactor(Toners._000253, Toners._000253, 1.0, true),
                        base.AddConversionFactor(Toners._000262, Toners._000262, 1.0, true),
                        base.AddConversionFactor(Toners._000303, Toners._000303, 1.0, true),
                        base.AddConversionFactor(Toners._000335, Toners._000335, 1.0, true),
                        base.AddConversionFactor(Toners._000359, Toners._000359, 1.0, true),
                        base.AddConversionFactor(Toners._000361, Toners._000361, 1.0, true),
                        base.AddConversionFactor(Toners._000558, Toners._000558, 1.0, true),
                        base.AddConversionFactor(Toners._000575, Toners._000575, 1.0, true),
                        base.AddConversionFactor(Toners._000598, Toners._000598, 1.0, true),
                        base.AddConversionFactor(Toners._000732, Toners._000732, 1.0, true),
                        base.AddConversionFactor(Toners._000744, Toners._000744, 1.0, true),
                        base.AddConversionFactor(Toners._000807, Toners._000807, 1.0, true),
                        base.AddConversionFactor(Toners._000952, Toners._000952, 1.0, true),
                        base.AddConversionFactor(Toners._000956, Toners._000956, 1.0, true),
                        base.AddConversionFactor(Toners._000971, Toners._000971, 1.0, true),
                        base.AddConversionFactor(Toners._000977, Toners._000977, 1.0, true),
                        base.AddConversionFactor(Toners._069101, Toners._069101, 1.0, true),
                        base.AddConversionFactor(Toners._0A0000, Toners._0A0000, 1.0, true),
                        base.AddConversionFactor(Toners._0A911M, Toners._0A911M, 1.0, true),
                        base.AddConversionFactor(Toners._0A911U, Toners._0A911U, 1.0, true),
                        base.AddConversionFactor(Toners._0A911Z, Toners._0A911Z, 1.0, true),
                        base.AddConversionFactor(Toners._0A933U, Toners._0A933U, 1.0, true),
                        base.AddConversionFactor(Toners._0A988U, Toners._0A988U, 1.0, true),
                        base.AddConversionFactor(Toners._4W075, Toners._4W075, 1.0, true),
                        base.AddConversionFactor(Toners._6V695, Toners._6V695, 1.0, true),
                        base.AddConversionFactor(Toners._7E003, Toners._7E003, 1.0, true),
                        base.AddConversionFactor(Toners._8T214, Toners._8T214, 1.0, true)}.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
        
        /// <summary>
        /// Toner codes shared by both lists. Each constant's name is its value with a leading
        /// underscore, because C# identifiers cannot begin with a digit. Using these constants
        /// rather than literals keeps the ingredient and conversion lists spelled identically.
        /// </summary>
        internal static class Toners
        {
            internal const string _000030 = "000030";
            internal const string _000104 = "000104";
            internal const string _000105 = "000105";
            internal const string _000106 = "000106";
            internal const string _000253 = "000253";
            internal const string _000262 = "000262";
            internal const string _000303 = "000303";
            internal const string _000335 = "000335";
            internal const string _000359 = "000359";
            internal const string _000361 = "000361";
            internal const string _000558 = "000558";
            internal const string _000575 = "000575";
            internal const string _000598 = "000598";
            internal const string _000732 = "000732";
            internal const string _000744 = "000744";
            internal const string _000807 = "000807";
            internal const string _000952 = "000952";
            internal const string _000956 = "000956";
            internal const string _000971 = "000971";
            internal const string _000977 = "000977";
            internal const string _069101 = "069101";
            internal const string _0A0000 = "0A0000";
            internal const string _0A911M = "0A911M";
            internal const string _0A911U = "0A911U";
            internal const string _0A911Z = "0A911Z";
            internal const string _0A933U = "0A933U";
            internal const string _0A988U = "0A988U";
            /// <summary>
            /// The last four codes are five characters long, and they are the Solvent-typed
            /// entries.
            /// </summary>
            internal const string _4W075 = "4W075";
            internal const string _6V695 = "6V695";
            internal const string _7E003 = "7E003";
            internal const string _8T214 = "8T214";
        }
    }
}
