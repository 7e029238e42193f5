/*
 * Defines one sealed product that passes a fixed number, display name and short code to its base
 * class. It then registers two mixing-engine instances for binder correction and toner list
 * updates, and a formulation settings type. Two protected overrides fill the product's data. One
 * builds an ingredient table keyed by toner code. The other builds a conversion factor table from
 * the constants in the nested Toners class. The keys in both tables are the same thirty strings,
 * so adding a toner means touching the ingredient list, the conversion list and the constants
 * together.
 */
#region USING STATEMENTS

using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

#endregion


namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this type from COM clients even when the assembly as a whole is
    /// exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public sealed class DORLETRAProtect310PUR : ZENBEZAProduct 
    {
        /// <summary>
        /// Being internal, this constructor can only be called from within the same assembly. The
        /// base call runs first, then the two engine instances are registered, and only after them
        /// the formulation settings type.
        /// </summary>
        internal DORLETRAProtect310PUR()
            : base(709, "DORLETRA Protect 310 PUR", "310")
        { 
            // Placed before the formulation settings registration, so the two engine instances are
            // already registered when that line runs.
            InitCustomRegistrations(); 
            RegisterServiceByType<IFormulationSettings, DORLETRAProtect310PURFormulationSettings>();
        }

        /// <summary>
        /// Registers ready-made instances, not types. The closed generic argument of each call,
        /// built from an input and output model pair, selects which engine slot the instance fills.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The slot is keyed by the binder correction input and output pair.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // The slot is keyed by the toner list input and output pair, separate from the binder
            // correction slot above.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
      
        /// <summary>
        /// A constant false that does not depend on any state of the instance.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime on every read. The year, month and day constructor leaves its Kind
        /// as Unspecified, with the time at midnight.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 7, 12); }
        }

        /// <summary>
        /// Pigment and Dye recepies
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each entry is keyed by a code that matches a constant in Toners, and the arguments
            // are positional. Each row's fifth argument is an integer that differs from the value
            // on every other row.
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.G0Y, Availability.Available, 23284, false, 0, 10, 0, 0, 8.22, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Pigment, 1.122, ColorGroup.Crimson, Availability.Available, 23285, false, 0, 10, 0, 0, 14.78, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Pigment, 1.174, ColorGroup.R0, Availability.Available, 23286, false, 0, 10, 0, 0, 14.37, "Red"));
            // This row and the next two differ from their neighbours in their second and eleventh
            // values. The next row, GJ50-0002, is typed Extender rather than Pigment.
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Pigment, 1.74, ColorGroup.Wh, Availability.Available, 23319, false, 0, 10, 0, 0, 6.78, "WHITE"));
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.None, Availability.Available, 23320, false, 0, 10, 0, 0, 5.61, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.G0Y, Availability.Available, 23321, false, 0, 10, 0, 0, 7.88, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.G0Y, Availability.Available, 23322, false, 0, 10, 0, 0, 19.05, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Pigment, 1.36, ColorGroup.G0Y, Availability.Available, 23323, false, 0, 10, 0, 0, 18.57, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.G0Y, Availability.Available, 23325, false, 0, 10, 0, 0, 11.3, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.G0Y, Availability.Available, 23326, false, 0, 10, 0, 0, 22.39, "DAWSON YELLOW"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Crimson, Availability.Available, 23330, false, 0, 10, 0, 0, 12.76, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Crimson, Availability.Available, 23332, false, 0, 10, 0, 0, 31.18, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Pigment, 1.76, ColorGroup.R0, Availability.Available, 23333, false, 0, 10, 0, 0, 8.4, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.R0, Availability.Available, 23334, false, 0, 10, 0, 0, 11.34, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.R0, Availability.Available, 23335, false, 0, 10, 0, 0, 6.41, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.R0, Availability.Available, 23337, false, 0, 10, 0, 0, 14.1, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.R0, Availability.Available, 23338, false, 0, 10, 0, 0, 17.22, "SPORT RED 44"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.R0, Availability.Available, 23340, false, 0, 10, 0, 0, 24.94, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.OV, Availability.Available, 23341, false, 0, 10, 0, 0, 11.62, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.RV, Availability.Available, 23342, false, 0, 10, 0, 0, 10.89, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.B0, Availability.Available, 23343, false, 0, 10, 0, 0, 6.52, "CYAN BLUE 74"));
            // Unlike the pigment rows around it, this row passes 0 as its eleventh argument.
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.B0, Availability.Available, 23346, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.B0, Availability.Available, 23347, false, 0, 10, 0, 0, 8.61, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.GB, Availability.Available, 23348, false, 0, 10, 0, 0, 5.06, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Bk, Availability.Available, 23350, false, 0, 10, 0, 0, 5.34, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Bk, Availability.Available, 23351, false, 0, 10, 0, 0, 7.56, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Bk, Availability.Available, 23352, false, 0, 10, 0, 0, 5.77, "WENGE BLACK"));
            // This row and the next are the only two that pass 0 instead of 10 as the eighth
            // argument. Both also share the same eleventh value.
            AddIngredient("310-C1", new IngredientInfo(IngredientType.Pigment, 1.28, ColorGroup.Wh, Availability.Available, 24215, false, 0, 0, 0, 0, 3.88, "FW Convertor"));
            // One of two Extender rows, the other being GJ50-0002.
            AddIngredient("310-C3", new IngredientInfo(IngredientType.Extender, 1.2, ColorGroup.None, Availability.Available, 24216, false, 0, 0, 0, 0, 3.88, "Trans Convertor"));
            // The only Additive row in the table. Like GJ50-5008, it passes 0 as its eleventh
            // argument.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Additive, 1.12, ColorGroup.None, Availability.Available, 42717, false, 0, 10, 0, 0, 0, "Salcomat2"));
        }

        /// <summary>
        /// Registers thirty entries, one per Toners constant, each mapping a toner to itself with
        /// factor 1.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer calls every AddConversionFactor in order before Contains runs,
            // so a false from an early call does not stop the later ones. Any false among the
            // thirty results throws. For example, if only the third call returned false, all
            // thirty would still run, Contains would find that false, and the exception would
            // follow.
            if(
             new bool[] {
             AddConversionFactor(Toners._310_C1, Toners._310_C1, 1, true),
             AddConversionFactor(Toners._310_C3, Toners._310_C3, 1, true),
             AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
             AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
             AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
             AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true),
             AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true),
             AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true),
             AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true),
             AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true),
             AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
             AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true),
             AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true),
             AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
             AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true),
             AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true),
             AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true),
             AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true),
             AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true),
             AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true),
             AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
             AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true),
             AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true),
             AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true),
             AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true),
             AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true),
             AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true),
             AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
             AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
             AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true)}
             .Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
      
      
        /// <summary>
        /// Each constant's text equals an ingredient key passed to AddIngredient above. Because
        /// these are const, their values are copied into calling code at compile time.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The name starts with an underscore because a C# identifier cannot begin with a
            /// digit. Hyphens in the codes become underscores for the same reason, since they are
            /// not allowed in identifiers.
            /// </summary>
            internal const String _310_C1 = "310-C1";
            internal const String _310_C3 = "310-C3";
            /// <summary>
            /// The GJ50 constants are ordered by their numeric part, from 0001 through 9008. This
            /// differs from the order of the ingredient table.
            /// </summary>
            internal const String _GJ50_0001 = "GJ50-0001";
            internal const String _GJ50_0002 = "GJ50-0002";
            internal const String _GJ50_0004 = "GJ50-0004";
            internal const String _GJ50_1001 = "GJ50-1001";
            internal const String _GJ50_1003 = "GJ50-1003";
            internal const String _GJ50_1004 = "GJ50-1004";
            internal const String _GJ50_1015 = "GJ50-1015";
            internal const String _GJ50_1016 = "GJ50-1016";
            internal const String _GJ50_1103 = "GJ50-1103";
            internal const String _GJ50_2010 = "GJ50-2010";
            internal const String _GJ50_2037 = "GJ50-2037";
            internal const String _GJ50_2101 = "GJ50-2101";
            internal const String _GJ50_3003 = "GJ50-3003";
            internal const String _GJ50_3006 = "GJ50-3006";
            internal const String _GJ50_3013 = "GJ50-3013";
            internal const String _GJ50_3015 = "GJ50-3015";
            internal const String _GJ50_3017 = "GJ50-3017";
            internal const String _GJ50_3047 = "GJ50-3047";
            internal const String _GJ50_3102 = "GJ50-3102";
            internal const String _GJ50_4029 = "GJ50-4029";
            internal const String _GJ50_4043 = "GJ50-4043";
            internal const String _GJ50_5002 = "GJ50-5002";
            internal const String _GJ50_5008 = "GJ50-5008";
            internal const String _GJ50_5014 = "GJ50-5014";
            internal const String _GJ50_6005 = "GJ50-6005";
            internal const String _GJ50_9002 = "GJ50-9002";
            internal const String _GJ50_9005 = "GJ50-9005";
            /// <summary>
            /// Last of the thirty constants, matching the last entry of the conversion factor
            /// array.
            /// </summary>
            internal const String _GJ50_9008 = "GJ50-9008";
        }
    }
}
