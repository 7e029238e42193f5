/*
 * Describes one coating product to the framework it derives from. The constructor passes 510 and
 * two strings to the base and registers the services this product uses: a conversion handler
 * collection and formulation settings by type, and two mixing engines as ready-made objects. The
 * override hooks fill in the ingredient table and a conversion factor for each GJ50 code.
 * InitializeConversionFactors throws if any factor cannot be added. The nested Toners class holds
 * the same ingredient codes as constants.
 */
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{

    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and COM interop, even if the
    /// assembly as a whole is COM-visible; sealed blocks further subclassing.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren7002KEPX : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can build the product. Custom registrations run
        /// before the formulation settings registration, so both are in place once construction
        /// ends.
        /// </summary>
        internal Ixraren7002KEPX() : base(510, "Ixraren 700 2K EPX", "700S")
        {
            InitCustomRegistrations();
            // Like the collection below, this is registered by type: the registration names
            // Ixraren7002KEPXFormulationSettings as the class to use for IFormulationSettings,
            // rather than handing over an object built here.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, Ixraren7002KEPXFormulationSettings>();
        }

        /// <summary>
        /// Private and called only from the constructor. It keeps the product's custom service
        /// wiring in one place apart from the formulation settings line.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type rather than instance, so a Ixraren7002KEPXCollection is built
            // from the family and derived product it is handed, not shared.
            RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.ConversionHandlerCollection, Ixraren7002KEPXCollection>();
            // Unlike the by-type registrations, a single BinderCorrectionNotSupported object is
            // created here and handed over for the binder-correction engine type, keyed by the
            // full generic base type with its input and output models.
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectInput, JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new JALRILIX.Products.Customizations.MixingRules.BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine type. Its generic arguments must match the
            // engine base type exactly, or the registration goes under a different key.
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListInput, JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new JALRILIX.Products.Customizations.MixingRules.TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Always false for this product; no state or argument changes it.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// A new DateTime is built on each read, with Kind Unspecified and a midnight time.
        /// Comparing it against UTC or local values therefore treats it as whichever kind the other
        /// side uses.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get
            {
                return new System.DateTime(2016, 11, 13);
            }
        }

        /// <summary>
        /// Fills the product's ingredient table with 37 entries, keyed by code: the 35 GJ50 codes
        /// and the two codes RENA03 and FAEA05. Each entry pairs a code with an IngredientInfo
        /// built from an ingredient type, a number, a color group, an availability, a distinct
        /// integer and a trailing label. The labels are not unique ("Red" appears on two codes), so
        /// the code, not the label, is the key. The calls are not in code order;
        /// InitializeConversionFactors and Toners list the same GJ50 codes sorted.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The 35 GJ50 entries share the same false, 0.0, 10, 0.0, 0.0, 0.0 arguments. Only
            // type, the first number, color group, the integer and label vary.
            AddIngredient("GJ50-0004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.WaxMaterial, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Wax, SELROTEC.DDC.Fractal.Availability.Ready, 19410, false, 0.0, 10, 0.0, 0.0, 0.0, "Salcomat2"));
            AddIngredient("GJ50-1103", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Ready, 19412, false, 0.0, 10, 0.0, 0.0, 0.0, "Yellow"));
            AddIngredient("GJ50-2101", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.122, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Ready, 19413, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            AddIngredient("GJ50-3102", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.174, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19414, false, 0.0, 10, 0.0, 0.0, 0.0, "Red"));
            AddIngredient("GJ50-0049", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.34, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Ready, 19415, false, 0.0, 10, 0.0, 0.0, 0.0, "micro titanium white"));
            AddIngredient("GJ50-0001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.74, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Ready, 19433, false, 0.0, 10, 0.0, 0.0, 0.0, "WHITE"));
            // Although coded in the GJ50 range, this entry is typed ExtenderHardener with the Wax
            // color group, not ColorMaterial.
            AddIngredient("GJ50-0002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ExtenderHardener, 1.84, SELROTEC.DDC.Fractal.ColorGroup.Wax, SELROTEC.DDC.Fractal.Availability.Ready, 19434, false, 0.0, 10, 0.0, 0.0, 0.0, "Extender"));
            AddIngredient("GJ50-1001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.7, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Ready, 19435, false, 0.0, 10, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Ready, 19436, false, 0.0, 10, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.36, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Ready, 19437, false, 0.0, 10, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Ready, 19439, false, 0.0, 10, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Ready, 19440, false, 0.0, 10, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            AddIngredient("GJ50-1019", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.048, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Ready, 19441, false, 0.0, 10, 0.0, 0.0, 0.0, "SHARP YELLOW"));
            AddIngredient("GJ50-1020", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.121, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Ready, 19442, false, 0.0, 10, 0.0, 0.0, 0.0, "YOT"));
            AddIngredient("GJ50-2010", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Ready, 19444, false, 0.0, 10, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Ready, 19446, false, 0.0, 10, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.76, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19447, false, 0.0, 10, 0.0, 0.0, 0.0, "IRON RED 48"));
            AddIngredient("GJ50-3006", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19448, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19449, false, 0.0, 10, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.18, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19450, false, 0.0, 10, 0.0, 0.0, 0.0, "ROT 32"));
            AddIngredient("GJ50-3015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19451, false, 0.0, 10, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19452, false, 0.0, 10, 0.0, 0.0, 0.0, "SPORT RED 44"));
            AddIngredient("GJ50-3032", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.053, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19453, false, 0.0, 10, 0.0, 0.0, 0.0, "FAST MAROON"));
            AddIngredient("GJ50-3047", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Ready, 19454, false, 0.0, 10, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.02, SELROTEC.DDC.Fractal.ColorGroup.BlueMixed2, SELROTEC.DDC.Fractal.Availability.Ready, 19455, false, 0.0, 10, 0.0, 0.0, 0.0, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.03, SELROTEC.DDC.Fractal.ColorGroup.MagentaPlus, SELROTEC.DDC.Fractal.Availability.Ready, 19456, false, 0.0, 10, 0.0, 0.0, 0.0, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Ready, 19457, false, 0.0, 10, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            AddIngredient("GJ50-5007", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Ready, 19459, false, 0.0, 10, 0.0, 0.0, 0.0, "SEA BLUE"));
            AddIngredient("GJ50-5008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Ready, 19460, false, 0.0, 10, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Ready, 19461, false, 0.0, 10, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Ready, 19462, false, 0.0, 10, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.094, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Ready, 19463, false, 0.0, 10, 0.0, 0.0, 0.0, "LEAF GREEN"));
            AddIngredient("GJ50-9002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Ready, 19464, false, 0.0, 10, 0.0, 0.0, 0.0, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.05, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Ready, 19465, false, 0.0, 10, 0.0, 0.0, 0.0, "DARK 5"));
            AddIngredient("GJ50-9008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ColorMaterial, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Ready, 19466, false, 0.0, 10, 0.0, 0.0, 0.0, "WENGE BLACK"));
            // The last two entries differ from the GJ50 rows: 0 in the integer slot where those
            // use 10, and 1.0 in the final numeric slot. Neither code gets a conversion factor in
            // InitializeConversionFactors, although both are in Toners.
            AddIngredient("RENA03", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ExtenderHardener, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Wax, SELROTEC.DDC.Fractal.Availability.Ready, 28267, false, 0.0, 0, 0.0, 0.0, 1.0, "Clear Base"));
            // FAEA05 is the only entry typed MatBase.
            AddIngredient("FAEA05", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MatBase, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Wax, SELROTEC.DDC.Fractal.Availability.Ready, 28268, false, 0.0, 0, 0.0, 0.0, 1.0, "Matt Base"));
        }

        /// <summary>
        /// Adds one conversion factor for each of the 35 GJ50 ingredient codes. Each maps a code to
        /// itself with factor 1.0 and true, so no code is converted to another. The array
        /// initializer runs every AddConversionFactor call, in order, before anything is checked. A
        /// false return therefore stops nothing mid-list: all remaining calls still run, and the
        /// method then throws once.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Contains here is the LINQ extension over the bool array, which is what the
            // System.Linq import is for. If every call returns true, the array has no false and
            // the method ends normally.
            if (new[]
            {
                AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0, true),
                AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0, true),
                AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true),
                AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0, true),
                AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0, true),
                AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0, true),
                AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0, true),
                AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0, true),
                AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0, true),
                AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0, true),
                AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0, true),
                AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0, true),
                AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0, true),
                AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0, true),
                AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0, true),
                AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0, true),
                AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0, true),
                AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0, true),
                AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0, true),
                AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0, true),
                AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0, true),
                AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0, true),
                AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0, true),
                AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0, true),
                AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0, true),
                AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0, true),
                AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0, true),
                AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0, true),
                AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0, true),
                AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0, true),
                AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0, true),
                AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0, true),
                AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0, true),
                AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0, true),
                AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0, true)
            }.Contains(false))
            {
                // Raised when at least one AddConversionFactor call returned false. The message
                // reads that as a duplicate, but any false return from any call leads here, and
                // the text does not name the failing code. For example, if the list held GJ50-0001
                // twice and the second call returned false, all other calls would still run before
                // this throw.
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Nested and public, so it is reachable as Ixraren7002KEPX.Ixraren7002KEPXCollection; it
        /// is the class the by-type registration names for ConversionHandlerCollection.
        /// </summary>
        public class Ixraren7002KEPXCollection : JALRILIX.Common.Engines.FormulaConversion.ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs first. Only after it has run are FamilyProduct and
            /// DerivedProductName read and passed to each handler, so the four handlers below rely
            /// on it.
            /// </summary>
            public Ixraren7002KEPXCollection(ProductFamily family, ZENBEZAProduct derivedProduct) : base(family, derivedProduct)
            {
                // Adds four gloss-level handlers in the order 10, 30, 60, 90. Each is built from
                // the same FamilyProduct and DerivedProductName. Adding or removing a gloss level
                // means adding or removing a line here.
                Add(new JALRILIX.Products.Customizations.FormulaConversion.Ixraren7002KEPXGlossLevel10(FamilyProduct, DerivedProductName));
                Add(new JALRILIX.Products.Customizations.FormulaConversion.Ixraren7002KEPXGlossLevel30(FamilyProduct, DerivedProductName));
                Add(new JALRILIX.Products.Customizations.FormulaConversion.Ixraren7002KEPXGlossLevel60(FamilyProduct, DerivedProductName));
                Add(new JALRILIX.Products.Customizations.FormulaConversion.Ixraren7002KEPXGlossLevel90(FamilyProduct, DerivedProductName));
            }
        }

        /// <summary>
        /// Holds the same 37 codes used in InitializeIngredients as internal constants, with the
        /// GJ50 codes sorted between FAEA05 and RENA03. The ingredient and factor calls above
        /// repeat the codes as literals rather than using these constants, so renaming a code means
        /// changing it everywhere it appears.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Every name is the code with a leading underscore and each hyphen turned into an
            /// underscore, so codes starting with letters follow the same pattern. As const values
            /// they are copied into callers when compiled, so a changed value reaches a caller only
            /// when that caller is rebuilt.
            /// </summary>
            internal const string _FAEA05 = "FAEA05";
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// RENA03 and FAEA05 are the only constants here without a conversion factor, matching
            /// their separate rows at the end of InitializeIngredients.
            /// </summary>
            internal const string _RENA03 = "RENA03";
        }
    }

}
