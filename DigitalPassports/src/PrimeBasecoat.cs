/*
 * Defines the Prime Basecoat product on top of ZENBEZAProduct. The constructor passes the product
 * number, display name and short code to the base and binds this product's own formulation
 * settings type to IFormulationSettings. Two overrides of base hooks supply the catalogue.
 * InitializeIngredients adds one IngredientInfo per toner code, and InitializeConversionFactors
 * maps each code to itself at a factor of 1.0. The Toners class holds the codes as constants; the
 * conversion list is built from them, but the ingredient list spells the same codes out as
 * literals, so the two must be kept in step by hand.
 */
using SELROTEC.DDC.Fractal;

using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this type from COM callers and type libraries even if the assembly
    /// is COM-visible. Sealed stops further derivation, so the overrides below are final for this
    /// product.
    /// </summary>
    [ComVisible(false)]
    public sealed class PrimeBasecoat : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code inside this assembly, or one granted internal access, can create
        /// an instance. The base receives the product number 270, the display name and the short
        /// code in that order, and the base constructor finishes before the registration below
        /// runs.
        /// </summary>
        internal PrimeBasecoat() : base(270, "Prime Basecoat", "PRIBC")
        {
            // Binds IFormulationSettings to PrimeBasecoatFormulationSettings in the base's service
            // registry for this product, so a lookup of that interface gets the Prime Basecoat
            // type. It runs inside the constructor, before any caller can reach the new instance.
            RegisterServiceByType<IFormulationSettings, PrimeBasecoatFormulationSettings>();
        }

        #region Public Overrides of ZENBEZAProduct

        /// <summary>
        /// Fixed at true; no field or state of the instance can change it.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Builds a new DateTime from constant parts on every read, with the time at midnight and
        /// Kind left Unspecified. Changing the value means editing these arguments, since nothing
        /// else feeds it.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2017, 08, 29);
            }
        }

        #endregion


        /// <summary>
        /// Code strings for every ingredient this product registers, declared const so each
        /// reference compiles to the literal value. InitializeConversionFactors reads these
        /// constants, while InitializeIngredients repeats the same codes as string literals. A code
        /// renamed here must therefore also be renamed there, or the two lists stop matching.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Converter and matting agent codes, registered as the Converter and MatteAddative
            /// ingredient types.
            /// </summary>
            internal const String _FR_1000 = "FR-1000";
            internal const String _FR_1900 = "FR-1900";



            /// <summary>
            /// Metallic codes, the FRC series plus XC-3202, all registered as MetallicTonerSpecial.
            /// </summary>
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

            internal const String _XC_3202 = "XC-3202";



            /// <summary>
            /// Pigment codes, the FRP series plus the XP codes, all registered as PigmentToner.
            /// </summary>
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

            internal const String _XP_1005 = "XP-1005";

            internal const String _XP_303 = "XP-303";

            internal const String _XP_3055 = "XP-3055";

            internal const String _XP_3065 = "XP-3065";

            internal const String _XP_7035 = "XP-7035";



            /// <summary>
            /// Tone toner codes, the FRS series plus XS-1306, all registered as ToneTone.
            /// </summary>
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

            /// <summary>
            /// XS-1306 and FRS-1306 are distinct strings that share a number, so both are
            /// registered as separate ingredients and separate conversion ids.
            /// </summary>
            internal const String _XS_1306 = "XS-1306";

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
        }
        /// <summary>
        /// Adds each ingredient under its code string. The IngredientInfo arguments are the type, a
        /// numeric value, the colour group, availability, a distinct integer number, a flag, four
        /// further numbers and a text label. Every row here is Available, with the flag false and
        /// zeros in the four middle slots. Rows therefore differ only in type, the first and last
        /// numbers, colour group, integer number and label.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // FR-1000 and FR-1900 are the only Converter and MatteAddative rows, and the only ones
            // in ColorGroup.Clear.
            AddIngredient("FR-1000", new IngredientInfo(IngredientType.Converter, 0.94, ColorGroup.Clear, Availability.Available, 5241, false, 0.0d, 0, 0.00d, 0.00d, 0.58, "Converter"));
            AddIngredient("FR-1900", new IngredientInfo(IngredientType.MatteAddative, 1.031, ColorGroup.Clear, Availability.Available, 5242, false, 0.0d, 0, 0.00d, 0.00d, 1.29, "Matt Agent"));

            // The FRC codes and XC-3202 are all MetallicTonerSpecial with ColorGroup.None. They
            // are the only rows in this method without a colour group.
            AddIngredient("FRC-101", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.983, ColorGroup.None, Availability.Available, 5243, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic extra coarse"));
            AddIngredient("FRC-102", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.996, ColorGroup.None, Availability.Available, 5244, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic extra coarse"));

            AddIngredient("FRC-200", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.983, ColorGroup.None, Availability.Available, 5245, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic sparkle"));
            AddIngredient("FRC-201", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.965, ColorGroup.None, Availability.Available, 5246, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic coarse"));
            AddIngredient("FRC-202", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.963, ColorGroup.None, Availability.Available, 5247, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic sparkle") );
            AddIngredient("FRC-203", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.966, ColorGroup.None, Availability.Available, 5248, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic sparkle"));
            AddIngredient("FRC-204", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.959, ColorGroup.None, Availability.Available, 5249, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic sparkle"));
            AddIngredient("FRC-205", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.960, ColorGroup.None, Availability.Available, 5250, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic fine"));
            AddIngredient("FRC-206", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.956, ColorGroup.None, Availability.Available, 5251, false, 0.0d, 0, 0.00d, 0.00d, 1.29, "Metallic fine"));
            AddIngredient("FRC-207", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.976, ColorGroup.None, Availability.Available, 5252, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic fine"));

            AddIngredient("FRC-208", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.986, ColorGroup.None, Availability.Available, 5253, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic sparkle coarse"));
            AddIngredient("FRC-209", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.99, ColorGroup.None, Availability.Available, 5254, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic sparkle coarse"));

            AddIngredient("FRC-301", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.954, ColorGroup.None, Availability.Available, 5255, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Metallic fine bright"));

            // These two metallics carry ColorGroup.None like the other metallics, so their colour
            // appears only in the label text, not in the ColorGroup value.
            AddIngredient("FRC-5203", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.968, ColorGroup.None, Availability.Available, 5256, false, 0.0d, 0, 0.00d, 0.00d, 2.64, "Yellow (orange) Metallic"));
            AddIngredient("XC-3202", new IngredientInfo(IngredientType.MetallicTonerSpecial, 0.951, ColorGroup.None, Availability.Available, 5257, false, 0.0d, 0, 0.00d, 0.00d, 2.65, "Red Metallic"));

            // FRP and XP codes are PigmentToner rows. ColorGroup is set per row and not derived
            // from the label: the two Gold rows differ, with FRP-501 in Red and FRP-502 in Beige.
            AddIngredient("FRP-101", new IngredientInfo(IngredientType.PigmentToner, 0.991, ColorGroup.White, Availability.Available, 5258, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "White"));
            AddIngredient("FRP-102", new IngredientInfo(IngredientType.PigmentToner, 0.975, ColorGroup.White, Availability.Available, 5259, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "White"));
            AddIngredient("FRP-103", new IngredientInfo(IngredientType.PigmentToner, 0.966, ColorGroup.White, Availability.Available, 5260, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "White"));
            AddIngredient("FRP-104", new IngredientInfo(IngredientType.PigmentToner, 1.011, ColorGroup.White, Availability.Available, 5261, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "White"));

            AddIngredient("FRP-301", new IngredientInfo(IngredientType.PigmentToner, 0.971, ColorGroup.Red, Availability.Available, 5262, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Red"));
            AddIngredient("FRP-302", new IngredientInfo(IngredientType.PigmentToner, 0.98, ColorGroup.Red, Availability.Available, 5263, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Red"));
            AddIngredient("FRP-304", new IngredientInfo(IngredientType.PigmentToner, 0.969, ColorGroup.Red, Availability.Available, 5264, false, 0.0d, 0, 0.00d, 0.00d, 1.51, "Red"));
            AddIngredient("FRP-305", new IngredientInfo(IngredientType.PigmentToner, 0.976, ColorGroup.Red, Availability.Available, 5265, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Red"));

            AddIngredient("FRP-501", new IngredientInfo(IngredientType.PigmentToner, 0.969, ColorGroup.Red, Availability.Available, 5266, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Gold"));
            AddIngredient("FRP-502", new IngredientInfo(IngredientType.PigmentToner, 0.974, ColorGroup.Beige, Availability.Available, 5267, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Gold"));

            AddIngredient("FRP-601", new IngredientInfo(IngredientType.PigmentToner, 0.968, ColorGroup.Green, Availability.Available, 5268, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Green"));
            AddIngredient("FRP-603", new IngredientInfo(IngredientType.PigmentToner, 0.966, ColorGroup.Green, Availability.Available, 5269, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Green"));

            AddIngredient("FRP-701", new IngredientInfo(IngredientType.PigmentToner, 0.968, ColorGroup.Blue, Availability.Available, 5270, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Blue"));
            AddIngredient("FRP-702", new IngredientInfo(IngredientType.PigmentToner, 0.97, ColorGroup.Blue, Availability.Available, 5271, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Blue"));

            AddIngredient("FRP-801", new IngredientInfo(IngredientType.PigmentToner, 0.965, ColorGroup.Violet, Availability.Available, 5272, false, 0.0d, 0, 0.00d, 0.00d, 1.12, "Violet"));

            // The XP pigments share the PigmentToner type with the FRP ones, so only the code
            // prefix tells the two series apart.
            AddIngredient("XP-1005", new IngredientInfo(IngredientType.PigmentToner, 1.009, ColorGroup.White, Availability.Available, 5273, false, 0.0d, 0, 0.00d, 0.00d, 9.02, "White"));
            AddIngredient("XP-303", new IngredientInfo(IngredientType.PigmentToner, 0.968, ColorGroup.Red, Availability.Available, 5274, false, 0.0d, 0, 0.00d, 0.00d, 1.51, "Red"));
            AddIngredient("XP-3055", new IngredientInfo(IngredientType.PigmentToner, 1.0, ColorGroup.Brown, Availability.Available, 5275, false, 0.0d, 0, 0.00d, 0.00d, 9.02, "Brown"));
            AddIngredient("XP-3065", new IngredientInfo(IngredientType.PigmentToner, 1.0, ColorGroup.Red, Availability.Available, 5276, false, 0.0d, 0, 0.00d, 0.00d, 9.02, "Red"));
            AddIngredient("XP-7035", new IngredientInfo(IngredientType.PigmentToner, 1.008, ColorGroup.Blue, Availability.Available, 5277, false, 0.0d, 0, 0.00d, 0.00d, 9.02, "Blue"));

            // FRS codes plus XS-1306 are ToneTone rows. Their colour groups run White, Black, Red,
            // Orange, Yellow, Green, Blue and Violet in code order.
            AddIngredient("FRS-1102", new IngredientInfo(IngredientType.ToneTone, 1.258, ColorGroup.White, Availability.Available, 5278, false, 0.0d, 0, 0.00d, 0.00d, 1.13, "White"));
            AddIngredient("FRS-1104", new IngredientInfo(IngredientType.ToneTone, 1.020, ColorGroup.White, Availability.Available, 5279, false, 0.0d, 0, 0.00d, 0.00d, 1.79, "White"));

            AddIngredient("FRS-1201", new IngredientInfo(IngredientType.ToneTone, 1.020, ColorGroup.Black, Availability.Available, 5280, false, 0.0d, 0, 0.00d, 0.00d, 1.24, "Black"));
            AddIngredient("FRS-1202", new IngredientInfo(IngredientType.ToneTone, 0.975, ColorGroup.Black, Availability.Available, 5281, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Black"));
            AddIngredient("FRS-1203", new IngredientInfo(IngredientType.ToneTone, 0.988, ColorGroup.Black, Availability.Available, 5282, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Black"));

            AddIngredient("FRS-1300", new IngredientInfo(IngredientType.ToneTone, 0.976, ColorGroup.Red, Availability.Available, 5284, false, 0.0d, 0, 0.00d, 0.00d, 1.20, "Red"));
            AddIngredient("FRS-1301", new IngredientInfo(IngredientType.ToneTone, 0.999, ColorGroup.Red, Availability.Available, 5285, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Red"));
            AddIngredient("FRS-1302", new IngredientInfo(IngredientType.ToneTone, 1.009, ColorGroup.Red, Availability.Available, 5286, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Red"));
            AddIngredient("FRS-1303", new IngredientInfo(IngredientType.ToneTone, 1.021, ColorGroup.Red, Availability.Available, 5287, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Red"));
            AddIngredient("FRS-1304", new IngredientInfo(IngredientType.ToneTone, 0.993, ColorGroup.Red, Availability.Available, 5288, false, 0.0d, 0, 0.00d, 0.00d, 1.22, "Red"));
            AddIngredient("FRS-1305", new IngredientInfo(IngredientType.ToneTone, 0.961, ColorGroup.Red, Availability.Available, 5289, false, 0.0d, 0, 0.00d, 0.00d, 1.20, "Red"));
            // XS-1306 is added just before FRS-1306, the same position it takes in the ids array,
            // so the two lists keep one order.
            AddIngredient("XS-1306", new IngredientInfo(IngredientType.ToneTone, 0.970, ColorGroup.Red, Availability.Available, 5290, false, 0.0d, 0, 0.00d, 0.00d, 1.79, "Red"));

            AddIngredient("FRS-1306", new IngredientInfo(IngredientType.ToneTone, 0.976, ColorGroup.Red, Availability.Available, 5291, false, 0.0d, 0, 0.00d, 0.00d, 1.75, "Red"));
            AddIngredient("FRS-1307", new IngredientInfo(IngredientType.ToneTone, 0.970, ColorGroup.Red, Availability.Available, 5292, false, 0.0d, 0, 0.00d, 0.00d, 1.79, "Red"));

            AddIngredient("FRS-1312", new IngredientInfo(IngredientType.ToneTone, 0.957, ColorGroup.Red, Availability.Available, 5293, false, 0.0d, 0, 0.00d, 0.00d, 1.79, "Red"));
            AddIngredient("FRS-1313", new IngredientInfo(IngredientType.ToneTone, 0.971, ColorGroup.Red, Availability.Available, 5294, false, 0.0d, 0, 0.00d, 0.00d, 1.54, "Red"));

            AddIngredient("FRS-1402", new IngredientInfo(IngredientType.ToneTone, 0.978, ColorGroup.Orange, Availability.Available, 5295, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Orange"));

            AddIngredient("FRS-1500", new IngredientInfo(IngredientType.ToneTone, 0.963, ColorGroup.Yellow, Availability.Available, 5296, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Yellow"));
            AddIngredient("FRS-1504", new IngredientInfo(IngredientType.ToneTone, 1.030, ColorGroup.Yellow, Availability.Available, 5297, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Yellow"));
            AddIngredient("FRS-1505", new IngredientInfo(IngredientType.ToneTone, 1.014, ColorGroup.Yellow, Availability.Available, 5298, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Yellow"));
            AddIngredient("FRS-1506", new IngredientInfo(IngredientType.ToneTone, 0.966, ColorGroup.Yellow, Availability.Available, 5299, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Yellow"));
            AddIngredient("FRS-1507", new IngredientInfo(IngredientType.ToneTone, 0.973, ColorGroup.Yellow, Availability.Available, 5300, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Yellow"));

            AddIngredient("FRS-1600", new IngredientInfo(IngredientType.ToneTone, 0.957, ColorGroup.Yellow, Availability.Available, 5301, false, 0.0d, 0, 0.00d, 0.00d, 1.79, "Yellow"));

            AddIngredient("FRS-1601", new IngredientInfo(IngredientType.ToneTone, 0.985, ColorGroup.Green, Availability.Available, 5302, false, 0.0d, 0, 0.00d, 0.00d, 1.20, "Green"));
            AddIngredient("FRS-1602", new IngredientInfo(IngredientType.ToneTone, 1.006, ColorGroup.Green, Availability.Available, 5303, false, 0.0d, 0, 0.00d, 0.00d, 1.22, "Green"));

            AddIngredient("FRS-1700", new IngredientInfo(IngredientType.ToneTone, 0.958, ColorGroup.Blue, Availability.Available, 5304, false, 0.0d, 0, 0.00d, 0.00d, 1.20, "Blue"));
            AddIngredient("FRS-1701", new IngredientInfo(IngredientType.ToneTone, 0.964, ColorGroup.Blue, Availability.Available, 5305, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Blue"));
            AddIngredient("FRS-1702", new IngredientInfo(IngredientType.ToneTone, 0.954, ColorGroup.Blue, Availability.Available, 5306, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Blue"));
            AddIngredient("FRS-1703", new IngredientInfo(IngredientType.ToneTone, 0.967, ColorGroup.Blue, Availability.Available, 5307, false, 0.0d, 0, 0.00d, 0.00d, 1.00, "Blue"));
            AddIngredient("FRS-1704", new IngredientInfo(IngredientType.ToneTone, 0.964, ColorGroup.Blue, Availability.Available, 5308, false, 0.0d, 0, 0.00d, 0.00d, 1.50, "Blue"));
            AddIngredient("FRS-1705", new IngredientInfo(IngredientType.ToneTone, 1.097, ColorGroup.Blue, Availability.Available, 5309, false, 0.0d, 0, 0.00d, 0.00d, 1.50, "Blue"));
            AddIngredient("FRS-1801", new IngredientInfo(IngredientType.ToneTone, 0.960, ColorGroup.Violet, Availability.Available, 5310, false, 0.0d, 0, 0.00d, 0.00d, 1.20, "Violet"));
        }
        /// <summary>
        /// Registers one conversion factor for every Toners code, each from a code to that same
        /// code at 1.0. The fourth argument is true for every code except FRC-203. A false return
        /// from any call ends in an exception.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Lists every constant in Toners in the same order that InitializeIngredients adds
            // them. A code added to the ingredient list also needs adding here, or this method
            // gives it no conversion entry.
            String[] ids = { Toners._FR_1000, Toners._FR_1900, Toners._FRC_101, Toners._FRC_102, Toners._FRC_200, Toners._FRC_201, Toners._FRC_202, Toners._FRC_203, Toners._FRC_204, Toners._FRC_205, Toners._FRC_206, Toners._FRC_207, Toners._FRC_208, Toners._FRC_209, Toners._FRC_301, Toners._FRC_5203, Toners._XC_3202, Toners._FRP_101, Toners._FRP_102, Toners._FRP_103, Toners._FRP_104, Toners._FRP_301, Toners._FRP_302, Toners._FRP_304, Toners._FRP_305, Toners._FRP_501, Toners._FRP_502, Toners._FRP_601, Toners._FRP_603, Toners._FRP_701, Toners._FRP_702, Toners._FRP_801, Toners._XP_1005, Toners._XP_303, Toners._XP_3055, Toners._XP_3065, Toners._XP_7035, Toners._FRS_1102, Toners._FRS_1104, Toners._FRS_1201, Toners._FRS_1202, Toners._FRS_1203, Toners._FRS_1300, Toners._FRS_1301, Toners._FRS_1302, Toners._FRS_1303, Toners._FRS_1304, Toners._FRS_1305, Toners._XS_1306, Toners._FRS_1306, Toners._FRS_1307, Toners._FRS_1312, Toners._FRS_1313, Toners._FRS_1402, Toners._FRS_1500, Toners._FRS_1504, Toners._FRS_1505, Toners._FRS_1506, Toners._FRS_1507, Toners._FRS_1600, Toners._FRS_1601, Toners._FRS_1602, Toners._FRS_1700, Toners._FRS_1701, Toners._FRS_1702, Toners._FRS_1703, Toners._FRS_1704, Toners._FRS_1705, Toners._FRS_1801 };
            // ToArray forces every AddConversionFactor call to run before Contains checks the
            // results. On the lazy Select alone, Contains would stop at the first false and leave
            // the later codes unregistered. For example, if the third call returns false, the
            // array still holds all the results and every code has been attempted before Contains
            // finds the false.
            Boolean hasError = ids.Select(id => AddConversionFactor(id, id, 1.0d, id != Toners._FRC_203)).ToArray().Contains(false);
            // Any false result aborts with a plain Exception whose message reports a duplicate.
            // Nothing here removes the codes that were already registered before the throw.
            if (hasError) { throw new Exception("Duplicate conversion factor found."); }
        }
    }
}
