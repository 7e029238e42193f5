/*
 * Defines the single-stage polyurethane product and the ingredient data the formulation code works
 * from. The constructor hands the base class id 16, a display name and the code ABPSS, then binds
 * two services on the product: a formula-conversion handler and the formulation-settings class.
 * InitializeIngredients registers 31 ingredients: one converter flagged Inlined and Reducer, and
 * 30 tinting toners. InitializeConversionFactors gives each of those 30 toners a factor and throws
 * if any registration is refused. The nested Toners class repeats all 31 ingredient codes as
 * constants.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Composition;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed product definition for the single-stage polyurethane line. Its product id 16 must
    /// match the id that GetSydetraPlusPUSingleStage asks the family factory for, or that accessor
    /// returns null.
    /// </summary>
    [ComVisible(false)]
    public sealed class SydetraPlusPUSingleStage : ZENBEZAProduct
    {

        #region Constructors

        internal SydetraPlusPUSingleStage()
            : base(16, "Sydetra Plus PU Single Stage", "ABPSS")
        {
            // Registration ties implementation types to this product; the settings class
            // registered next probes whichever product becomes its Context for the ABP Off White
            // and ABP STD Q190 subsets.
            InitCustomRegistrations();
            this.RegisterServiceByType<IFormulationSettings, SydetraPlusPUSingleStageFormulationSettings>();
        }

        #endregion // Constructors

        #region Registration

        /// <summary>
        /// Called from the constructor before the settings registration, and holds the product's
        /// custom service bindings apart from that one.
        /// </summary>
        void InitCustomRegistrations()
        {
            this.RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.SydetraPlusPUSingleStage_ConversionHandler>();
        }

        #endregion // Registration

        #region IProduct Members

        /// <summary>
        /// Reports false for every instance, so the value is fixed for the class rather than set
        /// per object.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get 
            {
                return false;
            }
        }

        /// <summary>
        /// A new DateTime with the same fixed value is built on each read rather than stored.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2020, 02, 05);
            }
        }

        /// <summary>
        /// Each entry follows the argument order in the template comment below. Q080 is the only
        /// entry flagged Inlined and Reducer rather than Tinting, and the only one with a nonzero
        /// value, 0.5, in the ReinforcingPigmentFactor slot. All 31 entries leave
        /// BlackPigmentFactor, MinConcChangeWL and OpacifierFactor at zero and IsSpecial false.
        /// </summary>
        protected override void InitializeIngredients()
        {
            /*
            AddIngredient(IngredientCode, IngredientInfo(Base,SpecificGravity,ColorSortGroup,Availability,SortIndex,IsSpecial,BlackPigmentFactor,MinConcChangeWL,ReinforcingPigmentFactor,OpacifierFactor,LiquidFactor,Abbreviation);
            NOTE: Leave MinConcChanceWL=0
            */
            //Sydetra plus PU single stage ingredients
            this.AddIngredient("Q080", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Inlined | SELROTEC.DDC.Fractal.IngredientType.Reducer, 0.998, ColorGroup.White, Availability.Regular, 31608, false, 0d, 0, 0.5d, 0d, 0.75d, "Single Stage Converter"));

            // Sort indexes run without gaps from 31608 to 31636, from Q080 through Q679, in the
            // order the entries are added here; the last two entries use 33166 and 33196 instead.
            this.AddIngredient("Q680", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.977, ColorGroup.Violet, Availability.Regular, 31609, false, 0d, 0, 0d, 0d, 1d, "Violet transp."));
            this.AddIngredient("Q110", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.14, ColorGroup.White, Availability.Regular, 31610, false, 0d, 0, 0d, 0d, 0.75d, "White"));
            // The last numeric argument, LiquidFactor by the template, is 0.75 for the White and
            // Black groups and for Q080, 1.1 for the Red and Purple groups and for Q348, and 1.0
            // for the rest.
            this.AddIngredient("Q140", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.97, ColorGroup.Black, Availability.Regular, 31611, false, 0d, 0, 0d, 0d, 0.75d, "Deep black"));
            this.AddIngredient("Q160", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.978, ColorGroup.Black, Availability.Regular, 31612, false, 0d, 0, 0d, 0d, 0.75d, "Mixing black"));
            // Q231, Q239 and Q240 share the abbreviation Red (orange), so only their codes tell
            // them apart in any list built from these entries.
            this.AddIngredient("Q231", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.01, ColorGroup.Red, Availability.Regular, 31613, false, 0d, 0, 0d, 0d, 1.1d, "Red (orange)"));
            this.AddIngredient("Q232", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.964, ColorGroup.Red, Availability.Regular, 31614, false, 0d, 0, 0d, 0d, 1.1d, "Red transp."));
            this.AddIngredient("Q239", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.124, ColorGroup.Red, Availability.Regular, 31615, false, 0d, 0, 0d, 0d, 1.1d, "Red (orange)"));
            this.AddIngredient("Q271", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1d, ColorGroup.Red, Availability.Regular, 31616, false, 0d, 0, 0d, 0d, 1.1d, "Red (violet) transp."));
            this.AddIngredient("Q279", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.979, ColorGroup.Red, Availability.Regular, 31617, false, 0d, 0, 0d, 0d, 1.1d, "Red (violet) transp."));
            this.AddIngredient("Q325", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.017, ColorGroup.Red, Availability.Regular, 31618, false, 0d, 0, 0d, 0d, 1.1d, "Orange (red)"));
            this.AddIngredient("Q328", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.043, ColorGroup.Red, Availability.Regular, 31619, false, 0d, 0, 0d, 0d, 1.1d, "Orange (red) transp."));
            this.AddIngredient("Q348", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.032, ColorGroup.Yellow, Availability.Regular, 31620, false, 0d, 0, 0d, 0d, 1.1d, "Orange (yellow)"));
            this.AddIngredient("Q436", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.033, ColorGroup.Yellow, Availability.Regular, 31621, false, 0d, 0, 0d, 0d, 1.0d, "Yellow (orange) transp."));
            this.AddIngredient("Q437", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.1, ColorGroup.Yellow, Availability.Regular, 31622, false, 0d, 0, 0d, 0d, 1.0d, "Yellow (orange)"));
            this.AddIngredient("Q439", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.003, ColorGroup.Yellow, Availability.Regular, 31623, false, 0d, 0, 0d, 0d, 1.0d, "Yellow (orange) transp."));
            this.AddIngredient("Q452", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.001, ColorGroup.Yellow, Availability.Regular, 31624, false, 0d, 0, 0d, 0d, 1.0d, "Yellow (green)"));
            this.AddIngredient("Q455", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.108, ColorGroup.Yellow, Availability.Regular, 31625, false, 0d, 0, 0d, 0d, 1.0d, "Yellow (green)"));
            this.AddIngredient("Q550", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.04, ColorGroup.Green, Availability.Regular, 31626, false, 0d, 0, 0d, 0d, 1.0d, "Green (yellow) transp."));
            this.AddIngredient("Q564", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.013, ColorGroup.Green, Availability.Regular, 31627, false, 0d, 0, 0d, 0d, 1.0d, "Green (blue) transp."));
            this.AddIngredient("Q652", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.972, ColorGroup.Blue, Availability.Regular, 31628, false, 0d, 0, 0d, 0d, 1.0d, "Blue (green) transp."));
            this.AddIngredient("Q671", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.973, ColorGroup.Violet, Availability.Regular, 31629, false, 0d, 0, 0d, 0d, 1.0d, "Blue (green) transp."));
            this.AddIngredient("Q673", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.986, ColorGroup.Violet, Availability.Regular, 31630, false, 0d, 0, 0d, 0d, 1.0d, "Blue (violet) transp."));
            this.AddIngredient("Q725", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.98, ColorGroup.Purple, Availability.Regular, 31631, false, 0d, 0, 0d, 0d, 1.1d, "Violet (red) transp."));
            this.AddIngredient("Q726", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.983, ColorGroup.Purple, Availability.Regular, 31632, false, 0d, 0, 0d, 0d, 1.1d, "Violet (red) transp."));
            this.AddIngredient("Q766", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.961, ColorGroup.Purple, Availability.Regular, 31633, false, 0d, 0, 0d, 0d, 1.1d, "Violet (blue) transp."));
            this.AddIngredient("Q235", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.02, ColorGroup.Red, Availability.Regular, 31634, false, 0d, 0, 0d, 0d, 1.1d, "Red (orange) transp."));
            // Q120 has the highest specific gravity in the list, 1.397; all the others fall
            // between 0.961 for Q766 and 1.14 for Q110.
            this.AddIngredient("Q120", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.397, ColorGroup.White, Availability.Regular, 31635, false, 0d, 0, 0d, 0d, 0.75d, "White high strength"));
            // The final three entries are the only ones whose availability is not Regular: Q679 is
            // ProductRestricted1, while Q240 and Q878NY are ProductRestricted3.
            this.AddIngredient("Q679", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.98, ColorGroup.Violet, Availability.ProductRestricted1, 31636, false, 0d, 0, 0d, 0d, 1.0d, "Violet transp."));
            this.AddIngredient("Q240", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 1.0, ColorGroup.Red, Availability.ProductRestricted3, 33166, false, 0d, 0, 0d, 0d, 1.1d, "Red (orange)"));
            // Q878NY is the one code with letters after its number, and the same string appears in
            // InitializeConversionFactors and the Toners class, so all three must change together.
            this.AddIngredient("Q878NY", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Tinting, 0.979, ColorGroup.Yellow, Availability.ProductRestricted3, 33196, false, 0d, 0, 0d, 0d, 1.0d, "Yellow (green) transp."));
        }


        /// <summary>
        /// Every AddConversionFactor call runs, in listed order, while the bool array is built, and
        /// only then does the System.Linq Contains extension look for a false. A refused entry
        /// therefore does not stop the entries after it from being added before the exception is
        /// thrown.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            /*
             * 
            //concentrate_code = concentrate_code to indicate which order the concentrate will be put in the formulation, empty str if not a good concentrate
            AddConversionFactor(ingredient_code, concentrate_code, conversion_factor_to_calc_liq, repeat);
             */
            //Sydetra plus PU single stage ingredients
            if (new bool[] {
                AddConversionFactor("Q110", "Q110", 1, true),
                AddConversionFactor("Q120", "Q120", 1, true),
                AddConversionFactor("Q140", "Q140", 1, true),
                AddConversionFactor("Q160", "Q160", 1, true),
                AddConversionFactor("Q231", "Q231", 1, true),
                AddConversionFactor("Q232", "Q232", 1, true),
                AddConversionFactor("Q235", "Q235", 1, true),
                AddConversionFactor("Q239", "Q239", 1, true),
                AddConversionFactor("Q240", "Q240", 1, true),
                AddConversionFactor("Q271", "Q271", 1, true),
                AddConversionFactor("Q279", "Q279", 1, true),
                AddConversionFactor("Q325", "Q325", 1, true),
                AddConversionFactor("Q328", "Q328", 1, true),
                AddConversionFactor("Q348", "Q348", 1, true),
                AddConversionFactor("Q436", "Q436", 1, true),
                AddConversionFactor("Q437", "Q437", 1, true),
                AddConversionFactor("Q439", "Q439", 1, true),
                AddConversionFactor("Q452", "Q452", 1, true),
                AddConversionFactor("Q455", "Q455", 1, true),
                AddConversionFactor("Q550", "Q550", 1, true),
                AddConversionFactor("Q564", "Q564", 1, true),
                AddConversionFactor("Q652", "Q652", 1, true),
                AddConversionFactor("Q671", "Q671", 1, true),
                AddConversionFactor("Q673", "Q673", 1, true),
                AddConversionFactor("Q679", "Q679", 1, true),
                AddConversionFactor("Q680", "Q680", 1, true),
                AddConversionFactor("Q725", "Q725", 1, true),
                AddConversionFactor("Q726", "Q726", 1, true),
                AddConversionFactor("Q766", "Q766", 1, true),
                AddConversionFactor("Q878NY", "Q878NY", 1, true),
            }.Contains(false))
            {
                // Thrown once for the whole list, whichever entry returned false, and the message
                // names no code, so finding it means checking all 30 calls above. Each call maps a
                // code to itself with factor 1 and repeat true, and Q080 is the only ingredient
                // without an entry.
                throw new Exception("Duplicate conversion factor found.");
            }
        }


        #endregion // IProduct Members

        #region Ingredient enumeration helper classes

        /// <summary>
        /// Provides an indexable list of common ingredient codes used throughout the code.
        /// </summary>
        internal static class Toners
        {

            /// <summary>
            /// Holds all 31 ingredient codes, including Q080, which has no conversion factor.
            /// Because these are const, their strings are copied into each use at compile time. The
            /// two methods above use literal strings rather than these constants, so a changed code
            /// needs updating in all three places.
            /// </summary>
            internal const string _Q080 = "Q080";
            internal const string _Q110 = "Q110";
            internal const string _Q120 = "Q120";
            internal const string _Q140 = "Q140";
            internal const string _Q160 = "Q160";
            internal const string _Q231 = "Q231";
            internal const string _Q232 = "Q232";
            internal const string _Q235 = "Q235";
            internal const string _Q239 = "Q239";
            internal const string _Q240 = "Q240";
            internal const string _Q271 = "Q271";
            internal const string _Q279 = "Q279";
            internal const string _Q325 = "Q325";
            internal const string _Q328 = "Q328";
            internal const string _Q348 = "Q348";
            internal const string _Q436 = "Q436";
            internal const string _Q437 = "Q437";
            internal const string _Q439 = "Q439";
            internal const string _Q452 = "Q452";
            internal const string _Q455 = "Q455";
            internal const string _Q550 = "Q550";
            internal const string _Q564 = "Q564";
            internal const string _Q652 = "Q652";
            internal const string _Q671 = "Q671";
            internal const string _Q673 = "Q673";
            internal const string _Q679 = "Q679";
            internal const string _Q680 = "Q680";
            internal const string _Q725 = "Q725";
            internal const string _Q726 = "Q726";
            internal const string _Q766 = "Q766";
            internal const string _Q878NY = "Q878NY";
        }



        #endregion // Ingredient enumeration helper classes

    }
}
