/*
 * Defines product 159, the rail variant of the topcoat. Its constructor binds the rail's
 * formulation settings, InitializeIngredients lists its R-coded toners together with a binder, two
 * resins and a solvent, and InitializeConversionFactors maps topcoat ingredients onto these.
 * Source codes in those mappings come mostly from DalvitiaBT80Topcoat.Toners and targets from the
 * constants at the end of this class, so the two products' code tables have to stay in step. Any
 * mapping call that returns false makes initialisation throw.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// The family factory creates one shared instance of this type and places it first in the
    /// derived list it passes to the base factory.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBT80TopcoatRail : ZENBEZAProduct
    {
        /// <summary>
        /// Number 159 must match the lookup in GetDalvitiaBT80TopcoatRail, or that call returns
        /// null.
        /// </summary>
        internal DalvitiaBT80TopcoatRail()
          : base(159, "Dalvitia BT 80 Topcoat Rail ", "B80TR")
        {
            // The rail product asks for its own settings type, so its binder limit of 0 and its
            // subset guess apply in place of the family defaults.
            RegisterServiceByType<IFormulationSettings, DalvitiaBT80TopcoatRailFormulationSettings>();
        }

        public override bool IsPrimaryDerived => false;
        public override DateTime IntroductionDate => new DateTime(2020, 03, 13);

        /// <summary>
        /// The density and colour group of each ingredient come from this list. R-toners that share
        /// a colour group can have different densities, for example R301 at 1.0320 and R302 at
        /// 1.1560.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // S01 comes first here, while the topcoat adds it fifteenth, and the rail's numeric
            // ids are a separate series: 32357 for S01, then 32360 to 32375 in steps of one for
            // the toners.
            AddIngredient(Binders._S01, new IngredientInfo(IngredientType.Binder, 1.0170, ColorGroup.None, Availability.NotRestricted, 32357, false, 0, 0, 0, 0, 1, "Binder"));
            // R101 keeps C101's density of 1.3290, yet its conversion below is the only toner
            // mapping with a factor other than 1.
            AddIngredient(Toners._R101, new IngredientInfo(IngredientType.Toner, 1.3290, ColorGroup.White, Availability.NotRestricted, 32360, false, 0, 0, 0, 0, 1, "White"));
            AddIngredient(Toners._R201, new IngredientInfo(IngredientType.Toner, 1.0140, ColorGroup.Black, Availability.NotRestricted, 32361, false, 0, 0, 0, 0, 1, "Black"));
            AddIngredient(Toners._R301, new IngredientInfo(IngredientType.Toner, 1.0320, ColorGroup.Red, Availability.NotRestricted, 32362, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._R302, new IngredientInfo(IngredientType.Toner, 1.1560, ColorGroup.Red, Availability.NotRestricted, 32363, false, 0, 0, 0, 0, 1, "Red"));
            // Every R density except R101's is below its C counterpart, as here with 1.0190
            // against C304's 1.0400, or R801 at 1.0080 against 1.0270.
            AddIngredient(Toners._R304, new IngredientInfo(IngredientType.Toner, 1.0190, ColorGroup.Red, Availability.NotRestricted, 32364, false, 0, 0, 0, 0, 2, "Red"));
            AddIngredient(Toners._R401, new IngredientInfo(IngredientType.Toner, 1.0290, ColorGroup.Orange, Availability.NotRestricted, 32365, false, 0, 0, 0, 0, 1, "Orange"));
            AddIngredient(Toners._R500, new IngredientInfo(IngredientType.Toner, 1.1280, ColorGroup.UV_Yellow, Availability.NotRestricted, 32366, false, 0, 0, 0, 0, 2, "Yellow"));
            AddIngredient(Toners._R501, new IngredientInfo(IngredientType.Toner, 1.0390, ColorGroup.UV_Yellow, Availability.NotRestricted, 32367, false, 0, 0, 0, 0, 2, "Yellow"));
            AddIngredient(Toners._R503, new IngredientInfo(IngredientType.Toner, 1.0750, ColorGroup.UV_Yellow, Availability.NotRestricted, 32368, false, 0, 0, 0, 0, 2, "Yellow"));
            AddIngredient(Toners._R505, new IngredientInfo(IngredientType.Toner, 1.1500, ColorGroup.UV_Yellow, Availability.NotRestricted, 32369, false, 0, 0, 0, 0, 1, "Yellow"));
            AddIngredient(Toners._R601, new IngredientInfo(IngredientType.Toner, 1.0230, ColorGroup.Green, Availability.NotRestricted, 32370, false, 0, 0, 0, 0, 1, "Green"));
            AddIngredient(Toners._R701, new IngredientInfo(IngredientType.Toner, 1.0190, ColorGroup.Blue, Availability.NotRestricted, 32371, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._R703, new IngredientInfo(IngredientType.Toner, 1.0120, ColorGroup.Blue, Availability.NotRestricted, 32372, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._R801, new IngredientInfo(IngredientType.Toner, 1.0080, ColorGroup.Violet, Availability.NotRestricted, 32373, false, 0, 0, 0, 0, 1, "Violet"));
            // R305 ends with 1 where C305 in the topcoat ends with .97; R402 below keeps .97 like
            // C402.
            AddIngredient(Toners._R305, new IngredientInfo(IngredientType.Toner, 1.0190, ColorGroup.Violet, Availability.NotRestricted, 32374, false, 0, 0, 0, 0, 1, "Magenta"));
            AddIngredient(Toners._R402, new IngredientInfo(IngredientType.Toner, 1.0250, ColorGroup.Orange, Availability.NotRestricted, 32375, false, 0, 0, 0, 0, .97, "Orange"));
            // S05 is the target of the "S03" conversion below. This is the only place the rail
            // product uses a resin.
            AddIngredient(SpecialIngredients._S05, new IngredientInfo(IngredientType.Resin, 1.3570, ColorGroup.None, Availability.NotRestricted, 40897, false, 0, 0, 0, 0, 1, "Matt resin"));
            // The matting agent has no entry in the topcoat's list; its conversion below maps the
            // code onto itself with factor 1.
            AddIngredient(SpecialIngredients._6S028, new IngredientInfo(IngredientType.Resin, 1.9000, ColorGroup.None, Availability.NotRestricted, 40900, false, 0, 0, 0, 0, 1, "Matting agent"));
            // Same code and density, 0.8810, as the topcoat's solvent, but with id 40904 where the
            // topcoat uses 40905.
            AddIngredient(SpecialIngredients._7E003, new IngredientInfo(IngredientType.Binder, .8810, ColorGroup.None, Availability.NotRestricted, 40904, false, 0, 0, 0, 0, 1, "solvent"));


            // Stop adding here
        }


        /// <summary>
        /// Each call maps a base ingredient onto a rail ingredient. The result of every call goes
        /// into the array, so that one check at the end catches a duplicate mapping.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Twenty calls, one per rail ingredient: each ingredient listed above is the target of
            // exactly one mapping. The last argument is true on every call except C101 to R101.
            // Besides that mapping's 1.13, the only factor other than 1 is 1.087, from S03
            // (density 1.3170 in the topcoat) to S05 (1.3570 here).
            var success = new[]{
                // Fill with base ingredients
                AddConversionFactor(SpecialIngredients._6S028, SpecialIngredients._6S028, 1.0, true),
                AddConversionFactor(SpecialIngredients._7E003, SpecialIngredients._7E003, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C101, Toners._R101, 1.13, false),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C201, Toners._R201, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C301, Toners._R301, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C302, Toners._R302, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C304, Toners._R304, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C305, Toners._R305, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C401, Toners._R401, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C402, Toners._R402, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C500, Toners._R500, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C501, Toners._R501, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C503, Toners._R503, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C505, Toners._R505, 1.00, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C601, Toners._R601, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C701, Toners._R701, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C703, Toners._R703, 1.0, true),
                AddConversionFactor(DalvitiaBT80Topcoat.Toners._C801, Toners._R801, 1.00, true),
                AddConversionFactor(Binders._S01, Binders._S01, 1.0, true),
                AddConversionFactor("S03", SpecialIngredients._S05, 1.087, true),
                // Stop adding here
            };
            // Any false result, which the message reads as a duplicate, stops product
            // initialisation with an exception.
            if (success.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Some of these constants name ingredients that the code above takes from Binders or
        /// SpecialIngredients instead.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// 6S028 has no counterpart in the topcoat's Toners class, so its mapping uses this
            /// code on both sides.
            /// </summary>
            internal const string _6S028 = "6S028";
            /// <summary>
            /// Equal to the topcoat's _7E003, as _S01 below equals the topcoat's _S01, so these two
            /// codes are shared by both products.
            /// </summary>
            internal const string _7E003 = "7E003";
            internal const string _R101 = "R101";
            internal const string _R201 = "R201";
            internal const string _R301 = "R301";
            internal const string _R302 = "R302";
            internal const string _R304 = "R304";
            internal const string _R305 = "R305";
            internal const string _R401 = "R401";
            internal const string _R402 = "R402";
            internal const string _R500 = "R500";
            internal const string _R501 = "R501";
            internal const string _R503 = "R503";
            internal const string _R505 = "R505";
            internal const string _R601 = "R601";
            internal const string _R701 = "R701";
            internal const string _R703 = "R703";
            internal const string _R801 = "R801";
            internal const string _S01 = "S01";
            /// <summary>
            /// S05 is only a target: the topcoat defines no S05, and its S03 is the source mapped
            /// onto this code.
            /// </summary>
            internal const string _S05 = "S05";

        }

        internal static class Binders
        {
            /// <summary>
            /// Const alias of Toners._S01; the conversion above uses it on both sides of the S01
            /// mapping.
            /// </summary>
            internal const string _S01 = Toners._S01;
        }

        /// <summary>
        /// Aliases for the resin, matting agent and solvent codes, all of which the ingredient list
        /// and the conversions reference through this class.
        /// </summary>
        internal static class SpecialIngredients
        {
            internal const string _S05 = Toners._S05;
            internal const string _6S028 = Toners._6S028;
            internal const string _7E003 = Toners._7E003;
        }
    }
}
