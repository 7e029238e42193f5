/*
 * Defines one product line for the product framework. The constructor passes its number and names
 * to the base class and registers the product's formulation settings. The overridden hooks then
 * fill two tables: InitializeIngredients adds 38 entries, each keyed by a Toners constant, and
 * InitializeConversionFactors maps 33 supplier codes onto those keys. The Toners constants are the
 * only state the two hooks share. The conversion targets are string literals rather than
 * constants, so each one must equal a key that InitializeIngredients has registered.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps the type out of COM type libraries even when the assembly is
    /// COM-visible. Because the class is sealed and its constructor is internal, only code in this
    /// assembly, or in an assembly it grants internals access to, can create instances.
    /// </summary>
    [ComVisible(false)]
    public sealed class GM40_41S : ZENBEZAProduct
    {
        #region Construction
        /// <summary>
        /// 500 and the two names identify this product to the base class. The formulation settings
        /// are registered here so that IFormulationSettings resolves to the GM40S overrides for
        /// this product.
        /// </summary>
        internal GM40_41S() : base(500, "GM40-41S", "GM40S")
        {
            //Formulation Settings
            RegisterServiceByType<IFormulationSettings, GM40_41SFormulationSettings>();
        }
        #endregion

        #region Init
        /// <summary>
        /// This product line does not count as primary derived.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// A new value is built on each read. Nothing in this class compares against it or uses it.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2017, 11, 7); }
        }

        #endregion

        #region Static member

        /// <summary>
        /// Ingredient keys shared by ingredient registration, conversion targets and the binder
        /// setting. Conversion targets are written as string literals that must equal these values.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's name is its value with an underscore in front and hyphens turned
            /// into underscores, so _403 holds the key "403" and _ZZ56_2508 holds "ZZ56-2508". If a
            /// value here changes, the matching literal in InitializeConversionFactors must change
            /// too. Otherwise that supplier code is left pointing at a key that is no longer
            /// registered.
            /// </summary>
            internal const string _T002 = "T002";
            internal const string _T100 = "T100";
            internal const string _T141 = "T141";
            internal const string _T120 = "T120";
            /// <summary>
            /// ZZ56-2508, ZZ56-3359, ZZ56-9289, ZM56-3070 and AE68-9006 are the keys that the
            /// conversion table reaches from a supplier code spelled exactly like the key itself.
            /// </summary>
            internal const string _ZZ56_2508 = "ZZ56-2508";
            internal const string _ZZ56_3359 = "ZZ56-3359";
            internal const string _ZZ56_9289 = "ZZ56-9289";
            internal const string _M100 = "M100";
            internal const string _AZ22_0322 = "AZ22-0322";
            /// <summary>
            /// _403, _M5, _M43, _M146 and _AZ22_0322 are registered as ingredients, but none of
            /// them is the target of any conversion factor in this class.
            /// </summary>
            internal const string _403 = "403";
            internal const string _322 = "322";
            internal const string _M5 = "M5";
            internal const string _M43 = "M43";
            internal const string _T144 = "T144";
            internal const string _T150 = "T150";
            internal const string _T200 = "T200";
            internal const string _T230 = "T230";
            internal const string _T310 = "T310";
            internal const string _T311 = "T311";
            internal const string _T320 = "T320";
            internal const string _T330 = "T330";
            internal const string _T340 = "T340";
            internal const string _T400 = "T400";
            internal const string _T420 = "T420";
            internal const string _T500 = "T500";
            internal const string _T523 = "T523";
            internal const string _T530 = "T530";
            internal const string _T531 = "T531";
            internal const string _T600 = "T600";
            internal const string _T900 = "T900";
            internal const string _T920 = "T920";
            internal const string _T940 = "T940";
            internal const string _ZM56_3070 = "ZM56-3070";
            internal const string _M60 = "M60";
            internal const string _M146 = "M146";
            internal const string _M124 = "M124";
            internal const string _M035 = "M035";
            internal const string _AE68_9006 = "AE68-9006";
        }
        #endregion

        #region ICPPProduct members
        /// <summary>
        /// Each ingredient is keyed by a Toners constant. The number after the availability is its
        /// stock id; ids run in ascending order and no two are the same. The double before the
        /// colour group is the density.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // T002 is reached from supplier code AD68-00ZX, which is the same code its description
            // carries. It and M60 are the only two entries in ColourB.
            AddIngredient(Toners._T002,
                new IngredientInfo(IngredientType.Toner,
                1.540, ColorGroup.ColourB, Availability.Available, 6004, false, 0, 0, 0, 0, 0,
                "White (AD68-00ZX)"));
            // T100 and M5 have the same density, 1.113, and the same colour group, ColourH.
            // Supplier code AD22-1305, which M5's description names, converts to T100. M5 itself
            // is reached from no supplier code.
            AddIngredient(Toners._T100,
                new IngredientInfo(IngredientType.Toner,
                1.113, ColorGroup.ColourH, Availability.Available, 6007, false, 0, 0, 0, 0, 0,
                "Yellow"));
            // T141's description names AD68-136K, but the supplier code that converts to this key
            // is AD22-1377.
            AddIngredient(Toners._T141,
                new IngredientInfo(IngredientType.Toner,
                1.046, ColorGroup.ColourH, Availability.Available, 6008, false, 0, 0, 0, 0, 0,
                "bright yellow (AD68-136K)"));
            // T120 matches M43 in density, 1.090, and in colour group, ColourG. Supplier code
            // AD22-2343, named in M43's description, converts to T120 rather than to M43.
            AddIngredient(Toners._T120,
                new IngredientInfo(IngredientType.Toner,
                1.090, ColorGroup.ColourG, Availability.Available, 6012, false, 0, 0, 0, 0, 0,
                "Orange"));
            AddIngredient(Toners._ZZ56_2508,
                new IngredientInfo(IngredientType.Toner,
                1.043, ColorGroup.ColourG, Availability.Available, 6028, false, 0, 0, 0, 0, 0,
                "Orange"));
            AddIngredient(Toners._ZZ56_3359,
                new IngredientInfo(IngredientType.Toner,
                0.991, ColorGroup.ColourE, Availability.Available, 6029, false, 0, 0, 0, 0, 0,
                "Red"));
            AddIngredient(Toners._ZZ56_9289,
                new IngredientInfo(IngredientType.Toner,
                1.012, ColorGroup.ColourA, Availability.Available, 6030, false, 0, 0, 0, 0, 0,
                "Black"));
            // M100 is a solvent, not a toner, despite sitting in Toners. The formulation settings
            // name it as the binder, so changing its key or type changes how formulas are
            // calculated.
            AddIngredient(Toners._M100,
                new IngredientInfo(IngredientType.Solvent,
                1.009, ColorGroup.Clear, Availability.Available, 6031, false, 0, 0, 0, 0, 0,
                "Clearcoat  (AD68-0100)"));
            // AZ22-0322 is registered as a matt paste, while 322 below, described with the same
            // code, is registered as a solvent with density 1.000. Both entries are used by
            // different keys.
            AddIngredient(Toners._AZ22_0322,
                new IngredientInfo(IngredientType.MattPaste,
                0.988, ColorGroup.Clear, Availability.Available, 6033, false, 0, 0, 0, 0, 0,
                "Mat Clearcoat 522-322"));
            // 403 and 322 are both Clear solvents with a density of exactly 1.000. Only 322 is a
            // conversion target; it is reached from supplier code AZ22-0322 through the one call
            // that passes the extra arguments 1 and false.
            AddIngredient(Toners._403,
                new IngredientInfo(IngredientType.Solvent,
                1.000, ColorGroup.Clear, Availability.Available, 6035, false, 0, 0, 0, 0, 0,
                "Mixing Base Matt (AZ68-0403)"));
            AddIngredient(Toners._322,
                new IngredientInfo(IngredientType.Solvent,
                1.000, ColorGroup.Clear, Availability.Available, 6036, false, 0, 0, 0, 0, 0,
                "Mixing Base Matt (AZ22-0322)"));
            // M5 and M43 are keyed entries that no supplier code maps to, so they are found only
            // by their own keys.
            AddIngredient(Toners._M5,
                new IngredientInfo(IngredientType.Toner,
                1.113, ColorGroup.ColourH, Availability.Available, 6037, false, 0, 0, 0, 0, 0,
                "Yellow (AD22-1305)"));
            AddIngredient(Toners._M43,
                new IngredientInfo(IngredientType.Toner,
                1.090, ColorGroup.ColourG, Availability.Available, 6038, false, 0, 0, 0, 0, 0,
                "Orange (AD22-2343)"));
            AddIngredient(Toners._T144,
                new IngredientInfo(IngredientType.Toner,
                1.098, ColorGroup.ColourH, Availability.Available, 6045, false, 0, 0, 0, 0, 0,
                "Yellow"));
            // T150 and M146 share density 1.380 and ColourH. T150 is reached from AD22-10JJ, while
            // M146 is reached from no supplier code.
            AddIngredient(Toners._T150,
                new IngredientInfo(IngredientType.Toner,
                1.380, ColorGroup.ColourH, Availability.Available, 6046, false, 0, 0, 0, 0, 0,
                "Yellow"));
            AddIngredient(Toners._T200,
                new IngredientInfo(IngredientType.Toner,
                1.080, ColorGroup.ColourG, Availability.Available, 6047, false, 0, 0, 0, 0, 0,
                "Orange"));
            AddIngredient(Toners._T230,
                new IngredientInfo(IngredientType.Toner,
                1.022, ColorGroup.ColourG, Availability.Available, 6048, false, 0, 0, 0, 0, 0,
                "Orange"));
            AddIngredient(Toners._T310,
                new IngredientInfo(IngredientType.Toner,
                1.022, ColorGroup.ColourE, Availability.Available, 6049, false, 0, 0, 0, 0, 0,
                "Red"));
            AddIngredient(Toners._T311,
                new IngredientInfo(IngredientType.Toner,
                1.125, ColorGroup.ColourC, Availability.Available, 6050, false, 0, 0, 0, 0, 0,
                "Brown"));
            AddIngredient(Toners._T320,
                new IngredientInfo(IngredientType.Toner,
                1.019, ColorGroup.ColourE, Availability.Available, 6051, false, 0, 0, 0, 0, 0,
                "Red"));
            AddIngredient(Toners._T330,
                new IngredientInfo(IngredientType.Toner,
                1.050, ColorGroup.ColourE, Availability.Available, 6052, false, 0, 0, 0, 0, 0,
                "Red"));
            AddIngredient(Toners._T340,
                new IngredientInfo(IngredientType.Toner,
                1.060, ColorGroup.ColourE, Availability.Available, 6053, false, 0, 0, 0, 0, 0,
                "Red"));
            // T400 and T420 are the only two ColourD entries. They are reached from AD22-4127 and
            // AD22-4423 respectively.
            AddIngredient(Toners._T400,
                new IngredientInfo(IngredientType.Toner,
                0.995, ColorGroup.ColourD, Availability.Available, 6054, false, 0, 0, 0, 0, 0,
                "purple"));
            AddIngredient(Toners._T420,
                new IngredientInfo(IngredientType.Toner,
                1.003, ColorGroup.ColourD, Availability.Available, 6055, false, 0, 0, 0, 0, 0,
                "purple"));
            // The four ColourI entries, T500, T523, T530 and T531, each have a density within
            // 0.003 of each other. Each is reached from its own AD22-5xxx supplier code.
            AddIngredient(Toners._T500,
                new IngredientInfo(IngredientType.Toner,
                1.010, ColorGroup.ColourI, Availability.Available, 6056, false, 0, 0, 0, 0, 0,
                "Blue"));
            AddIngredient(Toners._T523,
                new IngredientInfo(IngredientType.Toner,
                1.013, ColorGroup.ColourI, Availability.Available, 6057, false, 0, 0, 0, 0, 0,
                "Blue"));
            AddIngredient(Toners._T530,
                new IngredientInfo(IngredientType.Toner,
                1.010, ColorGroup.ColourI, Availability.Available, 6058, false, 0, 0, 0, 0, 0,
                "Blue"));
            AddIngredient(Toners._T531,
                new IngredientInfo(IngredientType.Toner,
                1.010, ColorGroup.ColourI, Availability.Available, 6059, false, 0, 0, 0, 0, 0,
                "Blue"));
            AddIngredient(Toners._T600,
                new IngredientInfo(IngredientType.Toner,
                1.026, ColorGroup.ColourO, Availability.Available, 6060, false, 0, 0, 0, 0, 0,
                "Green"));
            // ColourA holds four entries: ZZ56-9289, T900, T920 and T940. Each of them is the
            // target of a different supplier code.
            AddIngredient(Toners._T900,
                new IngredientInfo(IngredientType.Toner,
                1.006, ColorGroup.ColourA, Availability.Available, 6061, false, 0, 0, 0, 0, 0,
                "Black"));
            AddIngredient(Toners._T920,
                new IngredientInfo(IngredientType.Toner,
                1.007, ColorGroup.ColourA, Availability.Available, 6062, false, 0, 0, 0, 0, 0,
                "Black"));
            // The stock id jumps from 6062 to 6064 here, so 6063 is not used in this table. The
            // ascending order still holds.
            AddIngredient(Toners._T940,
                new IngredientInfo(IngredientType.Toner,
                1.020, ColorGroup.ColourA, Availability.Available, 6064, false, 0, 0, 0, 0, 0,
                "Black"));
            // ZM56-3070 is a Clear solvent with the same density as M100, 1.009. Unlike M100, it
            // is converted from a supplier code equal to its own key.
            AddIngredient(Toners._ZM56_3070,
                new IngredientInfo(IngredientType.Solvent,
                1.009, ColorGroup.Clear, Availability.Available, 6065, false, 0, 0, 0, 0, 0,
                "Clearcoat"));
            // M60 starts a second id range at 12236, above every 60xx id before it. It is reached
            // from supplier code AD22-0710.
            AddIngredient(Toners._M60,
                new IngredientInfo(IngredientType.Toner,
                1.392, ColorGroup.ColourB, Availability.Available, 12236, false, 0, 0, 0, 0, 0,
                "White"));
            AddIngredient(Toners._M146,
                new IngredientInfo(IngredientType.Toner,
                1.380, ColorGroup.ColourH, Availability.Available, 12238, false, 0, 0, 0, 0, 0,
                "Yellow"));
            // M124 and M035 are Clear solvents. They are reached from AZ68-0124 and AZ68-0035,
            // which follow the AZ68-0100 to M100 pattern.
            AddIngredient(Toners._M124,
                new IngredientInfo(IngredientType.Solvent,
                1.004, ColorGroup.Clear, Availability.Available, 12252, false, 0, 0, 0, 0, 0,
                "Mat clearcoat"));
            AddIngredient(Toners._M035,
                new IngredientInfo(IngredientType.Solvent,
                1.018, ColorGroup.Clear, Availability.Available, 12254, false, 0, 0, 0, 0, 0,
                "Clearcoat"));
            // This is the only entry whose last numeric argument is 1 instead of 0. It is also the
            // only entry of type Fluid in the White group.
            AddIngredient(Toners._AE68_9006,
                new IngredientInfo(IngredientType.Fluid,
                1.027, ColorGroup.White, Availability.Available, 18233, false, 0, 0, 0, 0, 1,
                "Metallic grey"));
        }

        /// <summary>
        /// Fills the table that turns a supplier code into an ingredient key. The table covers 33
        /// of the 38 registered ingredients, and no key is the target of more than one supplier
        /// code, so each mapped ingredient has exactly one code leading to it. Only the AZ22-0322
        /// call uses the four-argument form; the other calls use the two-argument form. A literal
        /// that matches no Toners value is not caught here, because the Contains(false) check looks
        /// only at the booleans the calls return.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call runs while the array is built, so every mapping is
            // registered before the check. Contains(false) then throws if any call returned false,
            // which this method treats as a duplicate supplier code. Adding a mapping whose
            // supplier code is already present will make product initialisation fail.
            if (new bool[]
                {
                   AddConversionFactor("AD22-0710", "M60")
                ,  AddConversionFactor("AD22-10JJ", "T150")
                ,  AddConversionFactor("AD22-1305", "T100")
                ,  AddConversionFactor("AD22-1377", "T141")
                ,  AddConversionFactor("AD22-210Z", "T200")
                ,  AddConversionFactor("AD22-2343", "T120")
                ,  AddConversionFactor("AD22-3030", "T310")
                ,  AddConversionFactor("AD22-310T", "T330")
                ,  AddConversionFactor("AD22-3346", "T320")
                ,  AddConversionFactor("AD22-3355", "T340")
                ,  AddConversionFactor("AD22-4127", "T400")
                ,  AddConversionFactor("AD22-4423", "T420")
                ,  AddConversionFactor("AD22-5130", "T530")
                ,  AddConversionFactor("AD22-5352", "T500")
                ,  AddConversionFactor("AD22-5363", "T523")
                ,  AddConversionFactor("AD22-5530", "T531")
                ,  AddConversionFactor("AD22-6368", "T600")
                ,  AddConversionFactor("AD22-8306", "T311")
                ,  AddConversionFactor("AD22-9403", "T920")
                ,  AddConversionFactor("AD22-94H2", "T900")
                ,  AddConversionFactor("AD68-00ZX", "T002")
                ,  AddConversionFactor("AD68-1144", "T144")
                ,  AddConversionFactor("AD68-2230", "T230")
                ,  AddConversionFactor("AD68-9940", "T940")
                ,  AddConversionFactor("AE68-9006", "AE68-9006")
                ,  AddConversionFactor("AZ22-0322", "322", 1, false)
                ,  AddConversionFactor("AZ68-0035", "M035")
                ,  AddConversionFactor("AZ68-0100", "M100")
                ,  AddConversionFactor("AZ68-0124", "M124")
                ,  AddConversionFactor("ZM56-3070", "ZM56-3070")
                ,  AddConversionFactor("ZZ56-2508", "ZZ56-2508")
                ,  AddConversionFactor("ZZ56-3359", "ZZ56-3359")
                ,  AddConversionFactor("ZZ56-9289", "ZZ56-9289")
                }.Contains(false))
            { throw new Exception("Duplicate conversion factor found."); }
        }

        #endregion
    }
}
