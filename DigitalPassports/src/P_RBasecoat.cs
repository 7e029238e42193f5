/*
 * Defines one basecoat product on top of ZENBEZAProduct, together with the formulation settings it
 * registers for itself. The constructor passes a numeric id, a display name and a short name to
 * the base, and binds IFormulationSettings to P_RBasecoatFormulationSettings. The two protected
 * overrides supply the product's data through AddIngredient and AddConversionFactor.
 * InitializeIngredients registers each toner code, and InitializeConversionFactors maps codes from
 * other ranges onto those same codes, throwing if any mapping call returns false. The settings
 * class chooses its default subset names only when a product is assigned to Context, and keeps a
 * guessed name only if that product has a subset by that name.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM even if the assembly exposes its types by
    /// default. Because the class is sealed, the overrides below cannot be overridden further.
    /// </summary>
    [ComVisible(false)]
    public sealed class P_RBasecoat : ZENBEZAProduct
    {
        #region [ constructor(s) ]

        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly. The
        /// short name passed here is also the prefix of the effect subset name that
        /// P_RBasecoatFormulationSettings guesses.
        /// </summary>
        internal P_RBasecoat()
            : base(272, "P&R Basecoat", "P&RBC")
        {
            // Binds IFormulationSettings to P_RBasecoatFormulationSettings for this product, so a
            // request for formulation settings is answered by the class at the end of this file.
            RegisterServiceByType<IFormulationSettings, P_RBasecoatFormulationSettings>();
        }

        #endregion

        #region [ property IsPrimaryDerived ]

        /// <summary>
        /// Always returns false for this product; no data is consulted.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region [ property IntroductionDate ]

        /// <summary>
        /// Returns a constant date, built anew on each call; nothing else in this file reads it.
        /// </summary>
        public override DateTime IntroductionDate 
        {
            get
            {
                return new DateTime(2017, 8, 29);
            }
        }
        #endregion

        #region [ method InitializeIngredients ]

        /// <summary>
        /// Holds every toner code of this product as a compile-time constant, listed in numeric
        /// order rather than registration order. The same strings are written out literally in
        /// InitializeIngredients and InitializeConversionFactors, so renaming a code means changing
        /// it in all three places.
        /// </summary>
        internal static class Toners
        {
            internal const string _P_R_1005 = "P&R-1005";
            internal const string _P_R_1101 = "P&R-1101";
            internal const string _P_R_1102 = "P&R-1102";
            internal const string _P_R_1103 = "P&R-1103";
            internal const string _P_R_1104 = "P&R-1104";
            internal const string _P_R_1105 = "P&R-1105";
            internal const string _P_R_1106 = "P&R-1106";
            internal const string _P_R_1107 = "P&R-1107";
            internal const string _P_R_1108 = "P&R-1108";
            internal const string _P_R_1109 = "P&R-1109";
            internal const string _P_R_1111 = "P&R-1111";
            internal const string _P_R_1112 = "P&R-1112";
            internal const string _P_R_1113 = "P&R-1113";
            internal const string _P_R_1115 = "P&R-1115";
            internal const string _P_R_1116 = "P&R-1116";
            internal const string _P_R_1117 = "P&R-1117";
            internal const string _P_R_1118 = "P&R-1118";
            internal const string _P_R_1119 = "P&R-1119";
            internal const string _P_R_1120 = "P&R-1120";
            internal const string _P_R_1121 = "P&R-1121";
            internal const string _P_R_1122 = "P&R-1122";
            internal const string _P_R_1123 = "P&R-1123";
            internal const string _P_R_1124 = "P&R-1124";
            internal const string _P_R_1125 = "P&R-1125";
            internal const string _P_R_1126 = "P&R-1126";
            internal const string _P_R_1127 = "P&R-1127";
            internal const string _P_R_1129 = "P&R-1129";
            internal const string _P_R_1130 = "P&R-1130";
            internal const string _P_R_1131 = "P&R-1131";
            internal const string _P_R_1132 = "P&R-1132";
            internal const string _P_R_1133 = "P&R-1133";
            internal const string _P_R_1201 = "P&R-1201";
            internal const string _P_R_1202 = "P&R-1202";
            internal const string _P_R_1203 = "P&R-1203";
            internal const string _P_R_1204 = "P&R-1204";
            internal const string _P_R_1205 = "P&R-1205";
            internal const string _P_R_1206 = "P&R-1206";
            internal const string _P_R_1209 = "P&R-1209";
            internal const string _P_R_1210 = "P&R-1210";
            internal const string _P_R_1211 = "P&R-1211";
            internal const string _P_R_1301 = "P&R-1301";
            internal const string _P_R_1302 = "P&R-1302";
            internal const string _P_R_1303 = "P&R-1303";
            internal const string _P_R_1304 = "P&R-1304";
            internal const string _P_R_1305 = "P&R-1305";
            internal const string _P_R_1306 = "P&R-1306";
            internal const string _P_R_1307 = "P&R-1307";
            internal const string _P_R_1308 = "P&R-1308";
            internal const string _P_R_1309 = "P&R-1309";
            internal const string _P_R_1310 = "P&R-1310";
            internal const string _P_R_1311 = "P&R-1311";
            internal const string _P_R_1312 = "P&R-1312";
            internal const string _P_R_1313 = "P&R-1313";
            internal const string _P_R_1314 = "P&R-1314";
            internal const string _P_R_1315 = "P&R-1315";
            internal const string _P_R_3065 = "P&R-3065";
            internal const string _P_R_7035 = "P&R-7035";
        }

        /// <summary>
        /// Registers all toners, grouped as converter, matte agent, metallics, colors and bases.
        /// Each entry pairs a code with its IngredientType, a decimal value, its ColorGroup, its
        /// Availability, a numeric id and a text label. Every entry is Available and has false and
        /// zeros in the five middle arguments. The numeric ids rise strictly in registration order.
        /// The codes are the targets that InitializeConversionFactors maps onto, so a code changed
        /// here must change there too.
        /// </summary>
        protected override void InitializeIngredients()
        {

            // The converter and the matte agent come first and are both ColorGroup.Clear. They are
            // the only entries outside the METALLIC, COLOR and BASE types.
            AddIngredient("P&R-1126", new IngredientInfo(IngredientType.Converter, 0.94, ColorGroup.Clear, Availability.Available, 5241, false, 0.00, 0u, 0.00, 0.00, 0.58, "Converter"));

            AddIngredient("P&R-1125", new IngredientInfo(IngredientType.MatteAgent, 1.031, ColorGroup.Clear, Availability.Available, 5242, false, 0.00, 0u, 0.00, 0.00, 129, "Matt Agent"));

            // All metallic toners use ColorGroup.Grey. P&R-1209 is the only metallic whose label
            // names a hue and whose next-to-last value is not 1.
            AddIngredient("P&R-1201", new IngredientInfo(IngredientType.METALLIC, 0.983, ColorGroup.Grey, Availability.Available, 5243, false, 0.00, 0u, 0.00, 0.00, 1, "Metallic extra coarse"));

            AddIngredient("P&R-1202", new IngredientInfo(IngredientType.METALLIC, 0.983, ColorGroup.Grey, Availability.Available, 5245, false, 0.00, 0u, 0.00, 0.00, 1, "Metallic sparkle"));

            AddIngredient("P&R-1203", new IngredientInfo(IngredientType.METALLIC, 0.965, ColorGroup.Grey, Availability.Available, 5246, false, 0.00, 0u, 0.00, 0.00, 1, "Metallic coarse"));

            AddIngredient("P&R-1211", new IngredientInfo(IngredientType.METALLIC, 0.963, ColorGroup.Grey, Availability.Available, 5247, false, 0.00, 0u, 0.00, 0.00, 1, "Metallic sparkle"));

            AddIngredient("P&R-1204", new IngredientInfo(IngredientType.METALLIC, 0.960, ColorGroup.Grey, Availability.Available, 5250, false, 0.00, 0u, 0.00, 0.00, 1, "Metallic fine"));

            AddIngredient("P&R-1205", new IngredientInfo(IngredientType.METALLIC, 0.976, ColorGroup.Grey, Availability.Available, 5252, false, 0.00, 0u, 0.00, 0.00, 1, "Metallic fine"));

            AddIngredient("P&R-1210", new IngredientInfo(IngredientType.METALLIC, 0.99, ColorGroup.Grey, Availability.Available, 5254, false, 0.00, 0u, 0.00, 0.00, 1, "Metallic sparkle coarse"));

            AddIngredient("P&R-1206", new IngredientInfo(IngredientType.METALLIC, 0.954, ColorGroup.Grey, Availability.Available, 5255, false, 0.00, 0u, 0.00, 0.00, 1, "Metallic fine bright"));

            AddIngredient("P&R-1209", new IngredientInfo(IngredientType.METALLIC, 0.968, ColorGroup.Grey, Availability.Available, 5256, false, 0.00, 0u, 0.00, 0.00, 2.64, "Yellow (orange) Metallic"));

            // Color toners are grouped by ColorGroup, not by label. For example, the two entries
            // labelled Gold sit in Red and Beige.
            AddIngredient("P&R-1301", new IngredientInfo(IngredientType.COLOR, 0.991, ColorGroup.White, Availability.Available, 5258, false, 0.00, 0u, 0.00, 0.00, 1.12, "White"));

            AddIngredient("P&R-1315", new IngredientInfo(IngredientType.COLOR, 0.975, ColorGroup.White, Availability.Available, 5259, false, 0.00, 0u, 0.00, 0.00, 1.12, "White"));

            AddIngredient("P&R-1302", new IngredientInfo(IngredientType.COLOR, 0.966, ColorGroup.White, Availability.Available, 5260, false, 0.00, 0u, 0.00, 0.00, 1.12, "White"));

            AddIngredient("P&R-1303", new IngredientInfo(IngredientType.COLOR, 0.971, ColorGroup.Red, Availability.Available, 5262, false, 0.00, 0u, 0.00, 0.00, 1.12, "Red"));

            AddIngredient("P&R-1311", new IngredientInfo(IngredientType.COLOR, 0.98, ColorGroup.Red, Availability.Available, 5263, false, 0.00, 0u, 0.00, 0.00, 1.12, "Red"));

            AddIngredient("P&R-1312", new IngredientInfo(IngredientType.COLOR, 0.969, ColorGroup.Red, Availability.Available, 5264, false, 0.00, 0u, 0.00, 0.00, 1.51, "Red"));

            AddIngredient("P&R-1313", new IngredientInfo(IngredientType.COLOR, 0.976, ColorGroup.Red, Availability.Available, 5265, false, 0.00, 0u, 0.00, 0.00, 1.12, "Red"));

            AddIngredient("P&R-1304", new IngredientInfo(IngredientType.COLOR, 0.969, ColorGroup.Red, Availability.Available, 5266, false, 0.00, 0u, 0.00, 0.00, 1.12, "Gold"));

            AddIngredient("P&R-1305", new IngredientInfo(IngredientType.COLOR, 0.974, ColorGroup.Beige, Availability.Available, 5267, false, 0.00, 0u, 0.00, 0.00, 1.12, "Gold"));

            AddIngredient("P&R-1306", new IngredientInfo(IngredientType.COLOR, 0.968, ColorGroup.Green, Availability.Available, 5268, false, 0.00, 0u, 0.00, 0.00, 1.12, "Green"));

            AddIngredient("P&R-1314", new IngredientInfo(IngredientType.COLOR, 0.966, ColorGroup.Green, Availability.Available, 5269, false, 0.00, 0u, 0.00, 0.00, 1.12, "Green"));

            AddIngredient("P&R-1307", new IngredientInfo(IngredientType.COLOR, 0.968, ColorGroup.Blue, Availability.Available, 5270, false, 0.00, 0u, 0.00, 0.00, 1.12, "Blue"));

            AddIngredient("P&R-1310", new IngredientInfo(IngredientType.COLOR, 0.97, ColorGroup.Blue, Availability.Available, 5271, false, 0.00, 0u, 0.00, 0.00, 1.12, "Blue"));

            AddIngredient("P&R-1308", new IngredientInfo(IngredientType.COLOR, 0.965, ColorGroup.Violet, Availability.Available, 5272, false, 0.00, 0u, 0.00, 0.00, 1.12, "Violet"));

            // P&R-1005, P&R-3065 and P&R-7035 are the only colors with a second argument of at
            // least 1 and a next-to-last value of 9.02. Their conversion sources, like that of
            // P&R-1309, use the XP prefix.
            AddIngredient("P&R-1005", new IngredientInfo(IngredientType.COLOR, 1.009, ColorGroup.White, Availability.Available, 5273, false, 0.00, 0u, 0.00, 0.00, 9.02, "White"));

            AddIngredient("P&R-1309", new IngredientInfo(IngredientType.COLOR, 0.968, ColorGroup.Red, Availability.Available, 5274, false, 0.00, 0u, 0.00, 0.00, 1.51, "Red"));

            AddIngredient("P&R-3065", new IngredientInfo(IngredientType.COLOR, 1.000, ColorGroup.Red, Availability.Available, 5276, false, 0.00, 0u, 0.00, 0.00, 9.02, "Red"));

            AddIngredient("P&R-7035", new IngredientInfo(IngredientType.COLOR, 1.008, ColorGroup.Blue, Availability.Available, 5277, false, 0.00, 0u, 0.00, 0.00, 9.02, "Blue"));

            // Base toners are the largest group, with 28 entries spread over White, Black and
            // chromatic ColorGroups. P&R-1101 has the highest second-argument value of the whole
            // list.
            AddIngredient("P&R-1101", new IngredientInfo(IngredientType.BASE, 1.258, ColorGroup.White, Availability.Available, 5278, false, 0.00, 0u, 0.00, 0.00, 1.13, "White"));

            AddIngredient("P&R-1102", new IngredientInfo(IngredientType.BASE, 1.020, ColorGroup.White, Availability.Available, 5279, false, 0.00, 0u, 0.00, 0.00, 1.79, "White"));

            AddIngredient("P&R-1103", new IngredientInfo(IngredientType.BASE, 0.975, ColorGroup.Black, Availability.Available, 5281, false, 0.00, 0u, 0.00, 0.00, 1, "Black"));

            AddIngredient("P&R-1104", new IngredientInfo(IngredientType.BASE, 0.988, ColorGroup.Black, Availability.Available, 5282, false, 0.00, 0u, 0.00, 0.00, 1, "Black"));

            AddIngredient("P&R-1105", new IngredientInfo(IngredientType.BASE, 0.976, ColorGroup.Red, Availability.Available, 5284, false, 0.00, 0u, 0.00, 0.00, 1.20, "Red"));

            AddIngredient("P&R-1129", new IngredientInfo(IngredientType.BASE, 1.009, ColorGroup.Red, Availability.Available, 5286, false, 0.00, 0u, 0.00, 0.00, 1, "Red"));

            AddIngredient("P&R-1106", new IngredientInfo(IngredientType.BASE, 1.021, ColorGroup.Red, Availability.Available, 5287, false, 0.00, 0u, 0.00, 0.00, 1, "Red"));

            AddIngredient("P&R-1107", new IngredientInfo(IngredientType.BASE, 0.993, ColorGroup.Red, Availability.Available, 5288, false, 0.00, 0u, 0.00, 0.00, 1.22, "Red"));

            AddIngredient("P&R-1108", new IngredientInfo(IngredientType.BASE, 0.961, ColorGroup.Red, Availability.Available, 5289, false, 0.00, 0u, 0.00, 0.00, 1.20, "Red"));

            AddIngredient("P&R-1109", new IngredientInfo(IngredientType.BASE, 0.970, ColorGroup.Red, Availability.Available, 5290, false, 0.00, 0u, 0.00, 0.00, 1.79, "Red"));

            AddIngredient("P&R-1130", new IngredientInfo(IngredientType.BASE, 0.97, ColorGroup.Red, Availability.Available, 5292, false, 0.00, 0u, 0.00, 0.00, 1.79, "Red"));

            AddIngredient("P&R-1111", new IngredientInfo(IngredientType.BASE, 0.957, ColorGroup.Red, Availability.Available, 5293, false, 0.00, 0u, 0.00, 0.00, 1.79, "Red"));

            AddIngredient("P&R-1112", new IngredientInfo(IngredientType.BASE, 0.971, ColorGroup.Red, Availability.Available, 5294, false, 0.00, 0u, 0.00, 0.00, 1.54, "Red"));

            AddIngredient("P&R-1113", new IngredientInfo(IngredientType.BASE, 0.978, ColorGroup.Orange, Availability.Available, 5295, false, 0.00, 0u, 0.00, 0.00, 1.00, "Orange"));

            AddIngredient("P&R-1127", new IngredientInfo(IngredientType.BASE, 0.963, ColorGroup.Yellow, Availability.Available, 5296, false, 0.00, 0u, 0.00, 0.00, 1, "Yellow"));

            AddIngredient("P&R-1115", new IngredientInfo(IngredientType.BASE, 1.030, ColorGroup.Yellow, Availability.Available, 5297, false, 0.00, 0u, 0.00, 0.00, 1, "Yellow"));

            AddIngredient("P&R-1133", new IngredientInfo(IngredientType.BASE, 1.014, ColorGroup.Yellow, Availability.Available, 5298, false, 0.00, 0u, 0.00, 0.00, 1, "Yellow"));

            AddIngredient("P&R-1116", new IngredientInfo(IngredientType.BASE, 0.973, ColorGroup.Yellow, Availability.Available, 5300, false, 0.00, 0u, 0.00, 0.00, 1, "Yellow"));

            AddIngredient("P&R-1131", new IngredientInfo(IngredientType.BASE, 0.957, ColorGroup.Yellow, Availability.Available, 5301, false, 0.00, 0u, 0.00, 0.00, 1.79, "Yellow"));

            AddIngredient("P&R-1117", new IngredientInfo(IngredientType.BASE, 0.985, ColorGroup.Green, Availability.Available, 5302, false, 0.00, 0u, 0.00, 0.00, 1.20, "Green"));

            AddIngredient("P&R-1118", new IngredientInfo(IngredientType.BASE, 1.006, ColorGroup.Green, Availability.Available, 5303, false, 0.00, 0u, 0.00, 0.00, 1.22, "Green"));

            AddIngredient("P&R-1119", new IngredientInfo(IngredientType.BASE, 0.958, ColorGroup.Blue, Availability.Available, 5304, false, 0.00, 0u, 0.00, 0.00, 1.20, "Blue"));

            AddIngredient("P&R-1120", new IngredientInfo(IngredientType.BASE, 0.964, ColorGroup.Blue, Availability.Available, 5305, false, 0.00, 0u, 0.00, 0.00, 1, "Blue"));

            AddIngredient("P&R-1121", new IngredientInfo(IngredientType.BASE, 0.954, ColorGroup.Blue, Availability.Available, 5306, false, 0.00, 0u, 0.00, 0.00, 1, "Blue"));

            AddIngredient("P&R-1122", new IngredientInfo(IngredientType.BASE, 0.967, ColorGroup.Blue, Availability.Available, 5307, false, 0.00, 0u, 0.00, 0.00, 1, "Blue"));

            AddIngredient("P&R-1132", new IngredientInfo(IngredientType.BASE, 0.964, ColorGroup.Blue, Availability.Available, 5308, false, 0.00, 0u, 0.00, 0.00, 1.5, "Blue"));

            AddIngredient("P&R-1123", new IngredientInfo(IngredientType.BASE, 1.097, ColorGroup.Blue, Availability.Available, 5309, false, 0.00, 0u, 0.00, 0.00, 1.5, "Blue"));

            AddIngredient("P&R-1124", new IngredientInfo(IngredientType.BASE, 0.96, ColorGroup.Violet, Availability.Available, 5310, false, 0.00, 0u, 0.00, 0.00, 1.2, "Violet"));
        }

        #endregion

        #region [ method InitializeConversionFactors ]
        
        /// <summary>
        /// Maps codes from the FR, FRC, FRP, XP, FRS and XS ranges onto the toner codes registered
        /// in InitializeIngredients, in the same order. Every mapping uses factor 1 and the flag
        /// true. Each AddConversionFactor call returns a bool, and the results are collected into
        /// an array before being checked.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every element before Contains runs, so every mapping
            // is attempted even when an early one returns false. Contains(false) then reports
            // whether at least one call failed. Example: if the FRP-102 call returned false, the
            // remaining calls would still run, and the exception would be thrown afterwards.
            if(new []{
            AddConversionFactor("FR-1000", "P&R-1126", 1, true),
            AddConversionFactor("FR-1900", "P&R-1125", 1, true),
            AddConversionFactor("FRC-101", "P&R-1201", 1, true),
            AddConversionFactor("FRC-200", "P&R-1202", 1, true),
            AddConversionFactor("FRC-201", "P&R-1203", 1, true),
            AddConversionFactor("FRC-202", "P&R-1211", 1, true),
            AddConversionFactor("FRC-205", "P&R-1204", 1, true),
            AddConversionFactor("FRC-207", "P&R-1205", 1, true),
            AddConversionFactor("FRC-209", "P&R-1210", 1, true),
            AddConversionFactor("FRC-301", "P&R-1206", 1, true),
            AddConversionFactor("FRC-5203", "P&R-1209", 1, true),
            AddConversionFactor("FRP-101", "P&R-1301", 1, true),
            AddConversionFactor("FRP-102", "P&R-1315", 1, true),
            AddConversionFactor("FRP-103", "P&R-1302", 1, true),
            AddConversionFactor("FRP-301", "P&R-1303", 1, true),
            AddConversionFactor("FRP-302", "P&R-1311", 1, true),
            AddConversionFactor("FRP-304", "P&R-1312", 1, true),
            AddConversionFactor("FRP-305", "P&R-1313", 1, true),
            AddConversionFactor("FRP-501", "P&R-1304", 1, true),
            AddConversionFactor("FRP-502", "P&R-1305", 1, true),
            AddConversionFactor("FRP-601", "P&R-1306", 1, true),
            AddConversionFactor("FRP-603", "P&R-1314", 1, true),
            AddConversionFactor("FRP-701", "P&R-1307", 1, true),
            AddConversionFactor("FRP-702", "P&R-1310", 1, true),
            AddConversionFactor("FRP-801", "P&R-1308", 1, true),
            AddConversionFactor("XP-1005", "P&R-1005", 1, true),
            AddConversionFactor("XP-303", "P&R-1309", 1, true),
            AddConversionFactor("XP-3065", "P&R-3065", 1, true),
            AddConversionFactor("XP-7035", "P&R-7035", 1, true),
            AddConversionFactor("FRS-1102", "P&R-1101", 1, true),
            AddConversionFactor("FRS-1104", "P&R-1102", 1, true),
            AddConversionFactor("FRS-1202", "P&R-1103", 1, true),
            AddConversionFactor("FRS-1203", "P&R-1104", 1, true),
            AddConversionFactor("FRS-1300", "P&R-1105", 1, true),
            AddConversionFactor("FRS-1302", "P&R-1129", 1, true),
            AddConversionFactor("FRS-1303", "P&R-1106", 1, true),
            AddConversionFactor("FRS-1304", "P&R-1107", 1, true),
            AddConversionFactor("FRS-1305", "P&R-1108", 1, true),
            AddConversionFactor("XS-1306", "P&R-1109", 1, true),
            AddConversionFactor("FRS-1307", "P&R-1130", 1, true),
            AddConversionFactor("FRS-1312", "P&R-1111", 1, true),
            AddConversionFactor("FRS-1313", "P&R-1112", 1, true),
            AddConversionFactor("FRS-1402", "P&R-1113", 1, true),
            AddConversionFactor("FRS-1500", "P&R-1127", 1, true),
            AddConversionFactor("FRS-1504", "P&R-1115", 1, true),
            AddConversionFactor("FRS-1505", "P&R-1133", 1, true),
            AddConversionFactor("FRS-1507", "P&R-1116", 1, true),
            AddConversionFactor("FRS-1600", "P&R-1131", 1, true),
            AddConversionFactor("FRS-1601", "P&R-1117", 1, true),
            AddConversionFactor("FRS-1602", "P&R-1118", 1, true),
            AddConversionFactor("FRS-1700", "P&R-1119", 1, true),
            AddConversionFactor("FRS-1701", "P&R-1120", 1, true),
            AddConversionFactor("FRS-1702", "P&R-1121", 1, true),
            AddConversionFactor("FRS-1703", "P&R-1122", 1, true),
            AddConversionFactor("FRS-1704", "P&R-1132", 1, true),
            AddConversionFactor("FRS-1705", "P&R-1123", 1, true),
            AddConversionFactor("FRS-1801", "P&R-1124", 1, true)}.Contains(false))
            {
                // Any false result is reported as a duplicate. Because the throw comes after all
                // calls, the mappings that succeeded have already been added when the exception
                // propagates.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion      
    }

    #region [ class P_RBasecoatFormulationSettings ]

    /// <summary>
    /// Formula setting for  P_R Basecoat
    /// </summary>
    internal sealed class P_RBasecoatFormulationSettings : PrimeBasecoatFamilyFormulationSettings
    {
        #region [ property Context ]

        /// <summary>
        /// Backing field for Context, written only through the setter.
        /// </summary>
        private object context;
        /// <summary>
        /// Assigning Context also resolves the default subsets. DefaultSubsetKM and
        /// DefaultSubsetSSM stay null until a product that has the matching subset is assigned
        /// here.
        /// </summary>
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                // Only an ICPPProduct is probed. Any other value is stored but leaves both
                // defaults as they were, including values kept from an earlier assignment.
                if (value is JALRILIX.Common.ICPPProduct)
                {
                    // A guessed name is accepted only when GetSubset returns a subset for it.
                    // Example: for a product that has Prime BC Solid but not the effect subset,
                    // DefaultSubsetKM is set and DefaultSubsetSSM is left unchanged.
                    if (((JALRILIX.Common.ICPPProduct)value).GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    // This check is independent of the one above, so either default can be set
                    // without the other.
                    if (((JALRILIX.Common.ICPPProduct)value).GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// Candidate names tried by the Context setter. Field initializers run before any setter
        /// call, so these are in place in time. The effect name starts with this product's short
        /// name, while the solid name is the same one the Zalmevik settings use.
        /// </summary>
        private string guess_defaultSubsetKM = "Prime BC Solid";
        private string guess_defaultSubsetSSM = "P&RBC Prime BC Effect";
        #endregion

        #region [ property DefaultSubsetKM ]

        /// <summary>
        /// Null until the Context setter finds the KM subset; the property has no setter of its
        /// own.
        /// </summary>
        private string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        #endregion

        #region [ property DefaultSubsetSSM ]

        /// <summary>
        /// Follows the same rule as defaultSubsetKM, but is filled from the effect-subset guess.
        /// </summary>
        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        #endregion

        #region [ property BinderIngredient ]

        /// <summary>
        /// Always an empty string for this product, whatever Context holds.
        /// </summary>
        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }

        #endregion

    }

    #endregion
}
