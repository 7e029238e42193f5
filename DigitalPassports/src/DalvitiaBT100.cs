/*
 * Describes the Dalvitia BT 100 product as a ZENBEZAProduct with id 25 and short code BT100, bound
 * to DalvitiaBT100FormulationSettings. InitializeIngredients registers 21 T-prefixed toners.
 * InitializeConversionFactors links 19 Autocryl keys to those toners, each with its own factor.
 * The left-hand key strings must therefore match keys registered by Autocryl. T30 and T42 are
 * registered as ingredients and listed in Toners but have no conversion entry.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the Dalvitia BT 100 product.
    /// <remarks>Available are all information regarding the product as used in Digital Passports.</remarks>
    /// <remarks>Furthermore, the class provides access to Digital Passports related services.</remarks>
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DalvitiaBT100 : ZENBEZAProduct
    {
        /// <summary>
        /// Constructed only inside this assembly, through the family factory. The id 25 passed to
        /// the base is the same id that GetDalvitiaBT100 looks up, so the two must change together.
        /// </summary>
        internal DalvitiaBT100()
            : base(25, "Dalvitia BT 100", "BT100")
        {
            // Resolves the IFormulationSettings service to DalvitiaBT100FormulationSettings. Its
            // probed subset names start with BT100, matching the short code passed to the base
            // constructor.
            base.RegisterServiceByType<IFormulationSettings, DalvitiaBT100FormulationSettings>();
        }

        /// <summary>
        /// False here, while Autocryl, the source side of this product's conversion table, returns
        /// true.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Returns a new fixed DateTime on every read, with Unspecified kind and no time part.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2020, 2, 12); }
        }

        /// <summary>
        /// Uses the same positional IngredientInfo columns as Autocryl. The integer column runs
        /// consecutively from 31702 to 31722, one value per row, in row order.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // T01 is the only Matting_Paste row, and the conversion table maps Autocryl 444 onto
            // it.
            AddIngredient("T01", new IngredientInfo(IngredientType.Matting_Paste, 1.269, ColorGroup.Group_Independent, Availability.GlobalAvailable, 31702, false, 0.0, 0u, 0.0, 0.0, 1.0, "Matting paste"));
            AddIngredient("T11", new IngredientInfo(IngredientType.Solid, 1.290, ColorGroup.Group111_White, Availability.GlobalAvailable, 31703, false, 0.0, 0u, 0.0, 0.0, 0.8, "White"));
            AddIngredient("T21", new IngredientInfo(IngredientType.Solid, 0.967, ColorGroup.Group33_Black, Availability.GlobalAvailable, 31704, false, 0.0, 0u, 0.0, 0.0, 1.0, "Deep black"));
            AddIngredient("T22", new IngredientInfo(IngredientType.Solid, 0.983, ColorGroup.Group33_Black, Availability.GlobalAvailable, 31705, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black"));
            // T30 and T42 are the only Restricted rows. They are also the only two keys with no
            // conversion entry.
            AddIngredient("T30", new IngredientInfo(IngredientType.Solid, 1.045, ColorGroup.Group136_Red, Availability.Restricted, 31706, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red oxide"));
            AddIngredient("T31", new IngredientInfo(IngredientType.Solid, 0.996, ColorGroup.Group136_Red, Availability.GlobalAvailable, 31707, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red (orange)"));
            AddIngredient("T32", new IngredientInfo(IngredientType.Solid, 1.049, ColorGroup.Group136_Red, Availability.GlobalAvailable, 31708, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red (orange)"));
            AddIngredient("T41", new IngredientInfo(IngredientType.Solid, 0.976, ColorGroup.Independent, Availability.GlobalAvailable, 31709, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue (green)"));
            AddIngredient("T42", new IngredientInfo(IngredientType.Solid, 0.974, ColorGroup.Independent, Availability.Restricted, 31710, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue (violet)"));
            AddIngredient("T51", new IngredientInfo(IngredientType.Solid, 0.991, ColorGroup.Group79_Green, Availability.GlobalAvailable, 31711, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green (yellow)"));
            AddIngredient("T52", new IngredientInfo(IngredientType.Solid, 0.985, ColorGroup.Group103_Purple, Availability.GlobalAvailable, 31712, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green (blue)"));
            AddIngredient("T61", new IngredientInfo(IngredientType.Solid, 1.001, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 31713, false, 0.0, 0u, 0.0, 0.0, 1.35, "Light yellow"));
            AddIngredient("T62", new IngredientInfo(IngredientType.Solid, 1.106, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 31714, false, 0.0, 0u, 0.0, 0.0, 1.35, "Yellow (green)"));
            AddIngredient("T63", new IngredientInfo(IngredientType.Solid, 1.059, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 31715, false, 0.0, 0u, 0.0, 0.0, 1.35, "Yellow (orange)"));
            AddIngredient("T65", new IngredientInfo(IngredientType.Solid, 1.041, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 31716, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow (orange)"));
            AddIngredient("T71", new IngredientInfo(IngredientType.Solid, 0.998, ColorGroup.Group136_Red, Availability.GlobalAvailable, 31717, false, 0.0, 0u, 0.0, 0.0, 1.0, "Orange (red)"));
            AddIngredient("T72", new IngredientInfo(IngredientType.Solid, 0.979, ColorGroup.Group136_Red, Availability.GlobalAvailable, 31718, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red (orange)"));
            AddIngredient("T81", new IngredientInfo(IngredientType.Solid, 0.988, ColorGroup.Group136_Red, Availability.GlobalAvailable, 31719, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red (violet)"));
            AddIngredient("T82", new IngredientInfo(IngredientType.Solid, 0.982, ColorGroup.Group103_Purple, Availability.GlobalAvailable, 31720, false, 0.0, 0u, 0.0, 0.0, 1.35, "Violet (red)"));
            AddIngredient("T83", new IngredientInfo(IngredientType.Solid, 0.972, ColorGroup.Group136_Red, Availability.GlobalAvailable, 31721, false, 0.0, 0u, 0.0, 0.0, 1.35, "Violet (red)"));
            AddIngredient("T84", new IngredientInfo(IngredientType.Solid, 0.969, ColorGroup.Group103_Purple, Availability.GlobalAvailable, 31722, false, 0.0, 0u, 0.0, 0.0, 1.0, "Violet (blue)"));
        }

        /// <summary>
        /// Each call pairs an Autocryl key (left) with a BT100 key (right), a factor and the flag
        /// true. Fifteen pairs use 0.9000900561. White 00, yellow 297, matting paste 444 and black
        /// 744 each have their own factor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array makes all 19 calls run before the check below, so every pair is attempted
            // even when an earlier one returns false.
            var results = new Boolean[] {
                AddConversionFactor("00", "T11", 1.1001100358, true), // white 
                AddConversionFactor("242", "T21", 0.9000900561, true), // black 
                AddConversionFactor("253", "T71", 0.9000900561, true), // red
                AddConversionFactor("297", "T61", 1.1507479628, true), // yellow 
                AddConversionFactor("335", "T62", 0.9000900561, true), // yellow
                AddConversionFactor("359", "T31", 0.9000900561, true), // red
                AddConversionFactor("361", "T63", 0.9000900561, true), // yellow
                AddConversionFactor("444", "T01", 0.8802816613, true), // matting paste
                AddConversionFactor("528", "T81", 0.9000900561, true), // red
                AddConversionFactor("538", "T82", 0.9000900561, true), // violet
                AddConversionFactor("558", "T65", 0.9000900561, true), // yellow
                AddConversionFactor("559", "T32", 0.9000900561, true), // red
                AddConversionFactor("568", "T72", 0.9000900561, true), // red
                AddConversionFactor("575", "T41", 0.9000900561, true), // blue
                AddConversionFactor("576", "T51", 0.9000900561, true), // green
                AddConversionFactor("732", "T52", 0.9000900561, true), // green
                AddConversionFactor("744", "T22", 0.9090908894, true), // black
                AddConversionFactor("956", "T83", 0.9000900561, true), // red
                AddConversionFactor("971", "T84", 0.9000900561, true), // violet
            };

            // One false result is enough to throw, and this happens only after every pair has been
            // attempted. The exception then leaves this method.
            if (results.Contains(false) == true)
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Holds constants for all 21 T keys, including T30 and T42, which have no conversion pair.
        /// Keep these matching the AddIngredient keys.
        /// </summary>
        internal static class Toners
        {
            internal const string _T01 = "T01";
            internal const string _T11 = "T11";
            internal const string _T21 = "T21";
            internal const string _T22 = "T22";
            internal const string _T30 = "T30";
            internal const string _T31 = "T31";
            internal const string _T32 = "T32";
            internal const string _T41 = "T41";
            internal const string _T42 = "T42";
            internal const string _T51 = "T51";
            internal const string _T52 = "T52";
            internal const string _T61 = "T61";
            internal const string _T62 = "T62";
            internal const string _T63 = "T63";
            internal const string _T65 = "T65";
            internal const string _T71 = "T71";
            internal const string _T72 = "T72";
            internal const string _T81 = "T81";
            internal const string _T82 = "T82";
            internal const string _T83 = "T83";
            internal const string _T84 = "T84";
        }
    }
}
