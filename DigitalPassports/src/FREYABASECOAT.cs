/*
 * Defines one coating product's fixed catalogue for a formulation engine: a product record passed
 * to the ZENBEZAProduct base, its ingredient list, a table of conversion factors, and a set of
 * string constants for the ingredient codes. The constructor hands the base an identifier, a
 * display name and a short code, and binds the IFormulationSettings service to this product's own
 * settings type. The two protected overrides fill the base class's registries through
 * AddIngredient and AddConversionFactor; nothing in this class calls them, so when they run is
 * decided by the base. The ingredient list, the conversion table and the Toners class each hold
 * the same 73 codes, so adding, removing or renaming a code means editing all three together.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM exposure even if the assembly as a whole is COM
    /// visible. Sealed means no further product can derive from it, so the overrides below are the
    /// final behaviour for this product.
    /// </summary>
    [ComVisible(false)]
    public sealed class FREYABASECOAT : ZENBEZAProduct
    {
        #region Construction
        /// <summary>
        /// The constructor is internal, so only code inside this assembly can create the product.
        /// The three base arguments are passed through unchanged; this class does not read them
        /// again.
        /// </summary>
        internal FREYABASECOAT()
            : base(170, "FREYA BASECOAT", "FBC")
        {
            // The binding is made inside the constructor, so it is in place before any caller can
            // get hold of the instance. Code that asks this product for IFormulationSettings gets
            // the FREYABASECOATFormulationSettings type rather than whatever the base would
            // otherwise give.
            RegisterServiceByType<IFormulationSettings, FREYABASECOATFormulationSettings>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns a constant and reads no state, so the answer is the same for every instance and
        /// every call.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return true; }
        }

        /// <summary>
        /// A new DateTime is built on each read. The three-argument constructor gives midnight with
        /// DateTimeKind.Unspecified, so comparisons with UTC or local values ignore the kind.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2013, 9, 24); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Registers the product's 73 ingredients, one AddIngredient call per code. The list is not
        /// sorted by code: its order follows the fifth IngredientInfo argument, which rises
        /// strictly from 1 to 989 with gaps and never repeats. Every entry passes
        /// Availability.Available, false as the sixth argument, 0 as the seventh, ninth and tenth,
        /// and 1 as the eleventh. A new line placed out of step with that rising order would be the
        /// only break in the pattern.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Entries differ only in the code, the IngredientType, the second numeric value, the
            // ColorGroup, the rising fifth value, the uint eighth argument and an optional
            // trailing string. The uint is 0U everywhere except on four codes (FRP-702, FRS-1306,
            // XP-603 and FRS-1505). The trailing string appears on six entries.
            AddIngredient("FRS-1102", new IngredientInfo(IngredientType.NativeToner, 1.094, ColorGroup.Yellow, Availability.Available, 1, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1104", new IngredientInfo(IngredientType.NativeToner, 1.016, ColorGroup.Yellow, Availability.Available, 2, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1201", new IngredientInfo(IngredientType.NativeToner, 0.963, ColorGroup.Cyan, Availability.Available, 4, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1202", new IngredientInfo(IngredientType.NativeToner, 0.979, ColorGroup.Cyan, Availability.Available, 5, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1304", new IngredientInfo(IngredientType.NativeToner, 0.986, ColorGroup.Magenta, Availability.Available, 6, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1305", new IngredientInfo(IngredientType.NativeToner, 0.962, ColorGroup.Yellow2, Availability.Available, 7, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1307", new IngredientInfo(IngredientType.NativeToner, 0.956, ColorGroup.Yellow2, Availability.Available, 8, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1310", new IngredientInfo(IngredientType.NativeToner, 0.959, ColorGroup.Yellow2, Availability.Available, 9, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1311", new IngredientInfo(IngredientType.NativeToner, 0.967, ColorGroup.Yellow2, Availability.Available, 10, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1312", new IngredientInfo(IngredientType.NativeToner, 0.965, ColorGroup.Magenta, Availability.Available, 11, false, 0, 0U, 0, 0, 1));
            // First entry with the optional trailing string argument. The others are FRP-1900,
            // FRS-1313, FRC-209, FRP-304 and FRP-305; all other entries use the shorter overload.
            AddIngredient("FRS-1402", new IngredientInfo(IngredientType.NativeToner, 0.977, ColorGroup.Yellow2, Availability.Available, 13, false, 0, 0U, 0, 0, 1, "Orange"));
            AddIngredient("FRS-1504", new IngredientInfo(IngredientType.NativeToner, 1.03, ColorGroup.Black, Availability.Available, 16, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1506", new IngredientInfo(IngredientType.NativeToner, 0.967, ColorGroup.Black, Availability.Available, 17, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1507", new IngredientInfo(IngredientType.NativeToner, 0.98, ColorGroup.Black, Availability.Available, 18, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1600", new IngredientInfo(IngredientType.NativeToner, 0.953, ColorGroup.Black, Availability.Available, 20, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1700", new IngredientInfo(IngredientType.NativeToner, 0.96, ColorGroup.Magenta2, Availability.Available, 21, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1701", new IngredientInfo(IngredientType.NativeToner, 0.964, ColorGroup.Magenta2, Availability.Available, 22, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1801", new IngredientInfo(IngredientType.NativeToner, 0.949, ColorGroup.Magenta, Availability.Available, 25, false, 0, 0U, 0, 0, 1));
            // Only entry of type NativePaste. It and FRP-1000, the only ClearPaste entry, are the
            // two ingredients placed in ColorGroup.Transparent.
            AddIngredient("FRP-1900", new IngredientInfo(IngredientType.NativePaste, 1.023, ColorGroup.Transparent, Availability.Available, 26, false, 0, 0U, 0, 0, 1, "XC-1900 MAT AGENT"));
            AddIngredient("FRC-102", new IngredientInfo(IngredientType.Concentrate, 1.005, ColorGroup.DarkNR, Availability.Available, 28, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-200", new IngredientInfo(IngredientType.Concentrate, 1.009, ColorGroup.DarkNR, Availability.Available, 29, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-102", new IngredientInfo(IngredientType.Paste, 0.971, ColorGroup.Yellow, Availability.Available, 30, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-103", new IngredientInfo(IngredientType.Paste, 0.968, ColorGroup.Yellow, Availability.Available, 31, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-301", new IngredientInfo(IngredientType.Paste, 0.972, ColorGroup.Yellow2, Availability.Available, 32, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-302", new IngredientInfo(IngredientType.Paste, 0.98, ColorGroup.Yellow2, Availability.Available, 33, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-303", new IngredientInfo(IngredientType.Paste, 0.965, ColorGroup.Yellow2, Availability.Available, 34, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-502", new IngredientInfo(IngredientType.Paste, 0.973, ColorGroup.Black, Availability.Available, 36, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-701", new IngredientInfo(IngredientType.Paste, 0.966, ColorGroup.Magenta2, Availability.Available, 37, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-801", new IngredientInfo(IngredientType.Paste, 0.97, ColorGroup.Magenta, Availability.Available, 38, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-201", new IngredientInfo(IngredientType.Concentrate, 0.982, ColorGroup.DarkNR, Availability.Available, 39, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-203", new IngredientInfo(IngredientType.Concentrate, 0.964, ColorGroup.DarkNR, Availability.Available, 40, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-1000", new IngredientInfo(IngredientType.ClearPaste, 0.99, ColorGroup.Transparent, Availability.Available, 42, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-204", new IngredientInfo(IngredientType.Concentrate, 0.959, ColorGroup.DarkNR, Availability.Available, 44, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1300", new IngredientInfo(IngredientType.NativeToner, 0.967, ColorGroup.Yellow2, Availability.Available, 46, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1704", new IngredientInfo(IngredientType.NativeToner, 0.961, ColorGroup.Magenta2, Availability.Available, 48, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1705", new IngredientInfo(IngredientType.NativeToner, 1.111, ColorGroup.Magenta2, Availability.Available, 49, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1301", new IngredientInfo(IngredientType.NativeToner, 0.995, ColorGroup.Yellow2, Availability.Available, 53, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1313", new IngredientInfo(IngredientType.NativeToner, 0.968, ColorGroup.Yellow2, Availability.Available, 54, false, 0, 0U, 0, 0, 1, "Brown"));
            AddIngredient("FRS-1203", new IngredientInfo(IngredientType.NativeToner, 0.986, ColorGroup.Cyan, Availability.Available, 55, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1302", new IngredientInfo(IngredientType.NativeToner, 0.95, ColorGroup.Yellow2, Availability.Available, 56, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1303", new IngredientInfo(IngredientType.NativeToner, 1.013, ColorGroup.Yellow2, Availability.Available, 57, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1502", new IngredientInfo(IngredientType.NativeToner, 0.972, ColorGroup.Black, Availability.Available, 58, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-101", new IngredientInfo(IngredientType.Concentrate, 0.983, ColorGroup.DarkNR, Availability.Available, 59, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1500", new IngredientInfo(IngredientType.NativeToner, 0.958, ColorGroup.Black, Availability.Available, 60, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1601", new IngredientInfo(IngredientType.NativeToner, 0.99, ColorGroup.Blue, Availability.Available, 61, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1602", new IngredientInfo(IngredientType.NativeToner, 0.988, ColorGroup.Blue, Availability.Available, 62, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-501", new IngredientInfo(IngredientType.Paste, 0.967, ColorGroup.Black, Availability.Available, 63, false, 0, 0U, 0, 0, 1));
            // One of the four entries whose uint eighth argument is 1U rather than 0U. The other
            // three are FRS-1306, XP-603 and FRS-1505; nothing else in this file reads that value.
            AddIngredient("FRP-702", new IngredientInfo(IngredientType.Paste, 0.967, ColorGroup.Magenta2, Availability.Available, 64, false, 0, 1U, 0, 0, 1));
            AddIngredient("FRC-202", new IngredientInfo(IngredientType.Concentrate, 0.958, ColorGroup.DarkNR, Availability.Available, 65, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-601", new IngredientInfo(IngredientType.Paste, 0.969, ColorGroup.Blue, Availability.Available, 66, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRP-101", new IngredientInfo(IngredientType.Paste, 0.991, ColorGroup.Yellow, Availability.Available, 67, false, 0, 0U, 0, 0, 1));
            AddIngredient("XP-304", new IngredientInfo(IngredientType.Paste, 0.967, ColorGroup.Yellow2, Availability.Available, 68, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1703", new IngredientInfo(IngredientType.NativeToner, 0.967, ColorGroup.Magenta2, Availability.Available, 69, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-205", new IngredientInfo(IngredientType.Concentrate, 0.958, ColorGroup.DarkNR, Availability.Available, 70, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-206", new IngredientInfo(IngredientType.Concentrate, 0.965, ColorGroup.DarkNR, Availability.Available, 71, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-207", new IngredientInfo(IngredientType.Concentrate, 0.994, ColorGroup.DarkNR, Availability.Available, 72, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-2075", new IngredientInfo(IngredientType.Concentrate, 0.995, ColorGroup.DarkNR, Availability.Available, 73, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-208", new IngredientInfo(IngredientType.Concentrate, 1.005, ColorGroup.DarkNR, Availability.Available, 74, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-301", new IngredientInfo(IngredientType.Concentrate, 0.959, ColorGroup.DarkNR, Availability.Available, 75, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRC-303", new IngredientInfo(IngredientType.Concentrate, 0.953, ColorGroup.DarkNR, Availability.Available, 76, false, 0, 0U, 0, 0, 1));
            AddIngredient("XC-5203", new IngredientInfo(IngredientType.Concentrate, 0.952, ColorGroup.DarkNR, Availability.Available, 77, false, 0, 0U, 0, 0, 1));
            AddIngredient("FRS-1306", new IngredientInfo(IngredientType.NativeToner, 0.976, ColorGroup.Yellow2, Availability.Available, 78, false, 0, 1U, 0, 0, 1));
            AddIngredient("FRS-1702", new IngredientInfo(IngredientType.NativeToner, 0.963, ColorGroup.Magenta2, Availability.Available, 79, false, 0, 0U, 0, 0, 1));
            AddIngredient("XP-603", new IngredientInfo(IngredientType.Paste, 0.969, ColorGroup.Blue, Availability.Available, 80, false, 0, 1U, 0, 0, 1));
            AddIngredient("FRS-1505", new IngredientInfo(IngredientType.NativeToner, 0.977, ColorGroup.Black, Availability.Available, 81, false, 0, 1U, 0, 0, 1));
            AddIngredient("XP-303", new IngredientInfo(IngredientType.Paste, 0.965, ColorGroup.Yellow2, Availability.Available, 82, false, 0, 0U, 0, 0, 1));
            AddIngredient("XP-1005", new IngredientInfo(IngredientType.Paste, 0.991, ColorGroup.Yellow, Availability.Available, 83, false, 0, 0U, 0, 0, 1));
            AddIngredient("XP-3065", new IngredientInfo(IngredientType.Paste, 0.997, ColorGroup.Yellow2, Availability.Available, 84, false, 0, 0U, 0, 0, 1));
            AddIngredient("XP-7035", new IngredientInfo(IngredientType.Paste, 0.994, ColorGroup.Magenta2, Availability.Available, 85, false, 0, 0U, 0, 0, 1));
            AddIngredient("XS-1201", new IngredientInfo(IngredientType.NativeToner, 0.976, ColorGroup.Cyan, Availability.Available, 86, false, 0, 0U, 0, 0, 1));
            // The last three entries jump from 86 to 986, 987 and 989 in the rising fifth argument
            // and each carries a trailing string. They are also the only three codes whose
            // conversion factor below is registered with true as its last argument.
            AddIngredient("FRC-209", new IngredientInfo(IngredientType.Concentrate, 0.99, ColorGroup.DarkNR, Availability.Available, 986, false, 0, 0U, 0, 0, 1, "Middle Silver"));
            AddIngredient("FRP-304", new IngredientInfo(IngredientType.Paste, 0.971, ColorGroup.Yellow2, Availability.Available, 987, false, 0, 0U, 0, 0, 1, "Red"));
            AddIngredient("FRP-305", new IngredientInfo(IngredientType.Paste, 0.976, ColorGroup.Yellow2, Availability.Available, 989, false, 0, 0U, 0, 0, 1, "Red"));
        }

        /// <summary>
        /// Registers a conversion factor for every ingredient code, each mapping a code to itself
        /// with factor 1.0. The codes here are the same 73 as in InitializeIngredients, listed
        /// alphabetically rather than in ingredient order. FRC-209, FRP-304 and FRP-305 pass true
        /// as the fourth argument; every other entry passes false.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every element of the array initializer is evaluated left to right before Contains
            // runs, so all 73 AddConversionFactor calls always execute and a false result does not
            // stop later registrations. For example, if entry 43 returned false, entries 44 to 73
            // would still be added, and then the plain Exception is thrown. The message does not
            // name the failing code, so a caller sees only that at least one call returned false.
            // Contains here is the LINQ extension over the bool array. The trailing counters
            // number the entries 1 to 73 and need renumbering when an entry is inserted.
            if (new bool[]
                {
                AddConversionFactor("FRC-101", "FRC-101", 1.0, false), // 1
                AddConversionFactor("FRC-102", "FRC-102", 1.0, false), // 2
                AddConversionFactor("FRC-200", "FRC-200", 1.0, false), // 3
                AddConversionFactor("FRC-201", "FRC-201", 1.0, false), // 4
                AddConversionFactor("FRC-202", "FRC-202", 1.0, false), // 5
                AddConversionFactor("FRC-203", "FRC-203", 1.0, false), // 6
                AddConversionFactor("FRC-204", "FRC-204", 1.0, false), // 7
                AddConversionFactor("FRC-205", "FRC-205", 1.0, false), // 8
                AddConversionFactor("FRC-206", "FRC-206", 1.0, false), // 9
                AddConversionFactor("FRC-207", "FRC-207", 1.0, false), // 10
                AddConversionFactor("FRC-2075", "FRC-2075", 1.0, false), // 11
                AddConversionFactor("FRC-208", "FRC-208", 1.0, false), // 12
                AddConversionFactor("FRC-209", "FRC-209", 1.0, true), // 13
                AddConversionFactor("FRC-301", "FRC-301", 1.0, false), // 14
                AddConversionFactor("FRC-303", "FRC-303", 1.0, false), // 15
                AddConversionFactor("FRP-1000", "FRP-1000", 1.0, false), // 16
                AddConversionFactor("FRP-101", "FRP-101", 1.0, false), // 17
                AddConversionFactor("FRP-102", "FRP-102", 1.0, false), // 18
                AddConversionFactor("FRP-103", "FRP-103", 1.0, false), // 19
                AddConversionFactor("FRP-1900", "FRP-1900", 1.0, false), // 20
                AddConversionFactor("FRP-301", "FRP-301", 1.0, false), // 21
                AddConversionFactor("FRP-302", "FRP-302", 1.0, false), // 22
                AddConversionFactor("FRP-303", "FRP-303", 1.0, false), // 23
                AddConversionFactor("FRP-304", "FRP-304", 1.0, true), // 24
                AddConversionFactor("FRP-305", "FRP-305", 1.0, true), // 25
                AddConversionFactor("FRP-501", "FRP-501", 1.0, false), // 26
                AddConversionFactor("FRP-502", "FRP-502", 1.0, false), // 27
                AddConversionFactor("FRP-601", "FRP-601", 1.0, false), // 28
                AddConversionFactor("FRP-701", "FRP-701", 1.0, false), // 29
                AddConversionFactor("FRP-702", "FRP-702", 1.0, false), // 30
                AddConversionFactor("FRP-801", "FRP-801", 1.0, false), // 31
                AddConversionFactor("FRS-1102", "FRS-1102", 1.0, false), // 32
                AddConversionFactor("FRS-1104", "FRS-1104", 1.0, false), // 33
                AddConversionFactor("FRS-1201", "FRS-1201", 1.0, false), // 34
                AddConversionFactor("FRS-1202", "FRS-1202", 1.0, false), // 35
                AddConversionFactor("FRS-1203", "FRS-1203", 1.0, false), // 36
                AddConversionFactor("FRS-1300", "FRS-1300", 1.0, false), // 37
                AddConversionFactor("FRS-1301", "FRS-1301", 1.0, false), // 38
                AddConversionFactor("FRS-1302", "FRS-1302", 1.0, false), // 39
                AddConversionFactor("FRS-1303", "FRS-1303", 1.0, false), // 40
                AddConversionFactor("FRS-1304", "FRS-1304", 1.0, false), // 41
                AddConversionFactor("FRS-1305", "FRS-1305", 1.0, false), // 42
                AddConversionFactor("FRS-1306", "FRS-1306", 1.0, false), // 43
                AddConversionFactor("FRS-1307", "FRS-1307", 1.0, false), // 44
                AddConversionFactor("FRS-1310", "FRS-1310", 1.0, false), // 45
                AddConversionFactor("FRS-1311", "FRS-1311", 1.0, false), // 46
                AddConversionFactor("FRS-1312", "FRS-1312", 1.0, false), // 47
                AddConversionFactor("FRS-1313", "FRS-1313", 1.0, false), // 48
                AddConversionFactor("FRS-1402", "FRS-1402", 1.0, false), // 49
                AddConversionFactor("FRS-1500", "FRS-1500", 1.0, false), // 50
                AddConversionFactor("FRS-1502", "FRS-1502", 1.0, false), // 51
                AddConversionFactor("FRS-1504", "FRS-1504", 1.0, false), // 52
                AddConversionFactor("FRS-1505", "FRS-1505", 1.0, false), // 53
                AddConversionFactor("FRS-1506", "FRS-1506", 1.0, false), // 54
                AddConversionFactor("FRS-1507", "FRS-1507", 1.0, false), // 55
                AddConversionFactor("FRS-1600", "FRS-1600", 1.0, false), // 56
                AddConversionFactor("FRS-1601", "FRS-1601", 1.0, false), // 57
                AddConversionFactor("FRS-1602", "FRS-1602", 1.0, false), // 58
                AddConversionFactor("FRS-1700", "FRS-1700", 1.0, false), // 59
                AddConversionFactor("FRS-1701", "FRS-1701", 1.0, false), // 60
                AddConversionFactor("FRS-1702", "FRS-1702", 1.0, false), // 61
                AddConversionFactor("FRS-1703", "FRS-1703", 1.0, false), // 62
                AddConversionFactor("FRS-1704", "FRS-1704", 1.0, false), // 63
                AddConversionFactor("FRS-1705", "FRS-1705", 1.0, false), // 64
                AddConversionFactor("FRS-1801", "FRS-1801", 1.0, false), // 65
                AddConversionFactor("XC-5203", "XC-5203", 1.0, false), // 66
                AddConversionFactor("XP-1005", "XP-1005", 1.0, false), // 67
                AddConversionFactor("XP-303", "XP-303", 1.0, false), // 68
                AddConversionFactor("XP-304", "XP-304", 1.0, false), // 69
                AddConversionFactor("XP-3065", "XP-3065", 1.0, false), // 70
                AddConversionFactor("XP-603", "XP-603", 1.0, false), // 71
                AddConversionFactor("XP-7035", "XP-7035", 1.0, false), // 72
                AddConversionFactor("XS-1201", "XS-1201", 1.0, false) // 73

                }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
        #endregion

        #region Toners
        /// <summary>
        /// Compile-time constants for the same 73 codes used above, in the same alphabetical order
        /// as the conversion table. Despite the class name they cover every ingredient type,
        /// including pastes, native pastes and concentrates. Each name is the code with an
        /// underscore prefix and the hyphen replaced by an underscore. The methods above use string
        /// literals, not these constants, so the spellings must be kept matching by hand. Because
        /// the members are const, their values are copied into each call site at compile time.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The FRC concentrate codes come first, then FRP, FRS, and finally the XC, XP and XS
            /// codes, each group sorted as strings, so FRC-2075 sits between FRC-207 and FRC-208.
            /// </summary>
            internal const string _FRC_101 = "FRC-101";
            internal const string _FRC_102 = "FRC-102";
            internal const string _FRC_200 = "FRC-200";
            internal const string _FRC_201 = "FRC-201";
            internal const string _FRC_202 = "FRC-202";
            internal const string _FRC_203 = "FRC-203";
            internal const string _FRC_204 = "FRC-204";
            internal const string _FRC_205 = "FRC-205";
            internal const string _FRC_206 = "FRC-206";
            internal const string _FRC_207 = "FRC-207";
            internal const string _FRC_2075 = "FRC-2075";
            internal const string _FRC_208 = "FRC-208";
            internal const string _FRC_209 = "FRC-209";
            internal const string _FRC_301 = "FRC-301";
            internal const string _FRC_303 = "FRC-303";
            internal const string _FRP_1000 = "FRP-1000";
            internal const string _FRP_101 = "FRP-101";
            internal const string _FRP_102 = "FRP-102";
            internal const string _FRP_103 = "FRP-103";
            internal const string _FRP_1900 = "FRP-1900";
            internal const string _FRP_301 = "FRP-301";
            internal const string _FRP_302 = "FRP-302";
            internal const string _FRP_303 = "FRP-303";
            internal const string _FRP_304 = "FRP-304";
            internal const string _FRP_305 = "FRP-305";
            internal const string _FRP_501 = "FRP-501";
            internal const string _FRP_502 = "FRP-502";
            internal const string _FRP_601 = "FRP-601";
            internal const string _FRP_701 = "FRP-701";
            internal const string _FRP_702 = "FRP-702";
            internal const string _FRP_801 = "FRP-801";
            internal const string _FRS_1102 = "FRS-1102";
            internal const string _FRS_1104 = "FRS-1104";
            internal const string _FRS_1201 = "FRS-1201";
            internal const string _FRS_1202 = "FRS-1202";
            internal const string _FRS_1203 = "FRS-1203";
            internal const string _FRS_1300 = "FRS-1300";
            internal const string _FRS_1301 = "FRS-1301";
            internal const string _FRS_1302 = "FRS-1302";
            internal const string _FRS_1303 = "FRS-1303";
            internal const string _FRS_1304 = "FRS-1304";
            internal const string _FRS_1305 = "FRS-1305";
            internal const string _FRS_1306 = "FRS-1306";
            internal const string _FRS_1307 = "FRS-1307";
            internal const string _FRS_1310 = "FRS-1310";
            internal const string _FRS_1311 = "FRS-1311";
            internal const string _FRS_1312 = "FRS-1312";
            internal const string _FRS_1313 = "FRS-1313";
            internal const string _FRS_1402 = "FRS-1402";
            internal const string _FRS_1500 = "FRS-1500";
            internal const string _FRS_1502 = "FRS-1502";
            internal const string _FRS_1504 = "FRS-1504";
            internal const string _FRS_1505 = "FRS-1505";
            internal const string _FRS_1506 = "FRS-1506";
            internal const string _FRS_1507 = "FRS-1507";
            internal const string _FRS_1600 = "FRS-1600";
            internal const string _FRS_1601 = "FRS-1601";
            internal const string _FRS_1602 = "FRS-1602";
            internal const string _FRS_1700 = "FRS-1700";
            internal const string _FRS_1701 = "FRS-1701";
            internal const string _FRS_1702 = "FRS-1702";
            internal const string _FRS_1703 = "FRS-1703";
            internal const string _FRS_1704 = "FRS-1704";
            internal const string _FRS_1705 = "FRS-1705";
            internal const string _FRS_1801 = "FRS-1801";
            internal const string _XC_5203 = "XC-5203";
            internal const string _XP_1005 = "XP-1005";
            internal const string _XP_303 = "XP-303";
            internal const string _XP_304 = "XP-304";
            internal const string _XP_3065 = "XP-3065";
            internal const string _XP_603 = "XP-603";
            internal const string _XP_7035 = "XP-7035";
            /// <summary>
            /// Last of the 73 constants. A new code goes at its alphabetical place in this list,
            /// with matching entries in InitializeIngredients and InitializeConversionFactors.
            /// </summary>
            internal const string _XS_1201 = "XS-1201";
        }
        #endregion
    }
}
