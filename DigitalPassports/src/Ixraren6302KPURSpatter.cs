/*
 * Describes one product to the base class ZENBEZAProduct. The constructor hands the base a fixed
 * type id, display name and product code, then registers the services this product uses. Two
 * protected overrides fill the product's ingredient table and its conversion-factor table, both
 * keyed by the part-number strings in the nested Toners class, so a part number must exist there
 * before either table can use it. The conversion-factor override checks the result of every
 * registration and throws if any one reports failure. The two public properties return constants
 * and keep no state.
 */
using System;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products
{
    /// <summary>
    /// The class is sealed and its constructor is internal, so no product can derive from it and
    /// instances can only be made from inside this assembly or a friend assembly. ComVisible(false)
    /// keeps the type out of COM interop.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren6302KPURSpatter : 
ZENBEZAProduct
    {
        #region CTor

        /// <summary>
        /// The base constructor runs first with 532 as the type id and "630S" as the code. Only
        /// after it has returned does this body register the custom services and then the
        /// formulation settings, in that order.
        /// </summary>
        internal Ixraren6302KPURSpatter() : base(
                            532, // ProductTypeId
                            "Ixraren 630 2K PUR Spatter", // DisplayName
                            "630S" // ProductCode
                        )
        {
            // Initialize custom service registrations
            InitCustomRegistrations();

            // Register FormulationSettings
            RegisterServiceByType<IFormulationSettings, Ixraren6302KPURSpatterFormulationSettings>();
        }

        /// <summary>
        /// Registers three product-specific services. One is registered by type. The other two are
        /// passed as objects that are created fresh here, so every product object gets its own pair
        /// of instances.
        /// </summary>
        private void InitCustomRegistrations()
        {
 // The conversion handler is registered by its type, Ixraren6302KPURSpatterGlossLevel10, unlike
 // the two mixing engines below, which are handed over as objects built in this method.
 RegisterServiceByType<
                          FormulaConversionHandlerBase, Ixraren6302KPURSpatterGlossLevel10>();

            // The service key is the closed generic MixingEngineBase with the binder-correction
            // input and output models as its two type arguments, and the registered object is a
            // BinderCorrectionNotSupported.
            RegisterServiceInstanceBy<Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingBinderCorrectInput, Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(
                new JALRILIX.Products.Customizations.MixingRules.BinderCorrectionNotSupported());

            // This follows the same pattern for toner-list updates: the key pairs
            // MixingTonerListInput with MixingTonerListOutput, and the registered object is a
            // TonerListUpdateNotSupported.
            RegisterServiceInstanceBy<Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingTonerListInput, Common.Engines.MixingRules.Models.MixingTonerListOutput>>(
                new JALRILIX.Products.Customizations.MixingRules.TonerListUpdateNotSupported());

        }

        #endregion CTor

        #region Public

        /// <summary>
        ///     Returns a value indicating whether this product is a primary
        ///     product. Products whose formulation was defined by the
        ///     manufacturer are primary products. Products whose formulation
        ///     was established by converting another product's formulation
        ///     are derived products.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Returns false unconditionally; it reads no field and does not depend on the
            // ingredients or conversion factors set up below.
            get 
            {
                return false; 
            }
        }

        /// <summary>
        ///     Gets the introduction date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime from a fixed year, month and day on every read. That
            // constructor yields midnight with Kind Unspecified, so callers comparing it against
            // UTC or local times must account for that.
            get 
            { 
                return new DateTime(2016, 11, 13); 
            }
        }
        #endregion Public

        #region Protected

        /// <summary>
        /// Adds 36 ingredients, one for each constant in Toners, with the constant as key. Each
        /// IngredientInfo carries an ingredient type, a decimal value, a colour group, an
        /// availability, an integer id and a display name among its arguments. Every entry uses
        /// Availability.AllRegions and false as the sixth argument. All GJ50 entries share the
        /// trailing arguments 0, 10, 0, 0, 0, while only the RC1A15 entry uses 0, 0, 0, 0, 1.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // This is the only entry typed IngredientType.Additive. The list is not in part-number
            // order: 1103, 2101 and 3102 follow directly after it.
            AddIngredient(Toners._GJ50_0004, 
                          new IngredientInfo(IngredientType.Additive, 1.12, ColorGroup.Black, Availability.AllRegions, 21535, false, 0, 10, 0, 0, 0, "Salcomat2"));
            AddIngredient(Toners._GJ50_1103, 
                          new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.AllRegions, 21537, false, 0, 10, 0, 0, 0, "Yellow"));
            // Display names are not unique: this entry and the _GJ50_3102 entry below both use
            // "Red". Only the part-number constant distinguishes them.
            AddIngredient(Toners._GJ50_2101, 
                          new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.AllRegions, 21538, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_3102, 
                          new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.AllRegions, 21539, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_0049, 
                          new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.White, Availability.AllRegions, 21540, false, 0, 10, 0, 0, 0, "micro titanium white"));
            AddIngredient(Toners._GJ50_0001, 
                          new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.AllRegions, 21558, false, 0, 10, 0, 0, 0, "WHITE"));
            // This is one of two Extender entries, the other being _RC1A15 at the end; both use
            // ColorGroup.Black.
            AddIngredient(Toners._GJ50_0002, 
                          new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.Black, Availability.AllRegions, 21559, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient(Toners._GJ50_1001, 
                          new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.AllRegions, 21560, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, 
                          new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.AllRegions, 21561, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, 
                          new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.AllRegions, 21562, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, 
                          new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.AllRegions, 21564, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, 
                          new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.AllRegions, 21565, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, 
                          new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.AllRegions, 21566, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, 
                          new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.AllRegions, 21567, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient(Toners._GJ50_2010, 
                          new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.AllRegions, 21569, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, 
                          new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.AllRegions, 21571, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, 
                          new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.AllRegions, 21572, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, 
                          new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.AllRegions, 21573, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, 
                          new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.AllRegions, 21574, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, 
                          new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.AllRegions, 21575, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, 
                          new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.AllRegions, 21576, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, 
                          new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.AllRegions, 21577, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, 
                          new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.AllRegions, 21578, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, 
                          new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.AllRegions, 21579, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, 
                          new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.AllRegions, 21580, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            // _GJ50_4029 and _GJ50_4043 are the only entries in ColorGroup.Violet and
            // ColorGroup.Magenta respectively.
            AddIngredient(Toners._GJ50_4043, 
                          new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.AllRegions, 21581, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, 
                          new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Cyan, Availability.AllRegions, 21582, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, 
                          new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.AllRegions, 21584, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, 
                          new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Cyan, Availability.AllRegions, 21585, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, 
                          new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.AllRegions, 21586, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, 
                          new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.AllRegions, 21587, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, 
                          new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.AllRegions, 21588, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            // The three 9000-series entries are the only ones assigned ColorGroup.Neutral.
            AddIngredient(Toners._GJ50_9002, 
                          new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Neutral, Availability.AllRegions, 21589, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, 
                          new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Neutral, Availability.AllRegions, 21590, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, 
                          new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Neutral, Availability.AllRegions, 21591, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // RC1A15 is the only ingredient outside the GJ50 series and the only one with a
            // different tail of numeric arguments. It is also the only Toners constant that has no
            // entry in InitializeConversionFactors.
            AddIngredient(Toners._RC1A15, 
                          new IngredientInfo(IngredientType.Extender, 1.67, ColorGroup.Black, Availability.AllRegions, 32734, false, 0, 0, 0, 0, 1, "Clear Base"));
        }

        /// <summary>
        /// Maps each of the 35 GJ50 part numbers onto itself, with factor 1 and true as the last
        /// argument. The method throws if any AddConversionFactor call returns false.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every call left to right before Contains runs, so
            // all 35 registrations are attempted even when an early one fails; LINQ Contains then
            // looks for a single false. Example: if the call for _GJ50_1015, the eighth in the
            // list, returned false, the remaining 27 calls would still run and only then would the
            // exception be thrown. The exception is a plain System.Exception, so callers cannot
            // catch it by a narrower type.
            if (new[]
            {
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1,true),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1,true),
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1,true),
                AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1,true),
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1,true),
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1,true),
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1,true),
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1,true),
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1,true),
                AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1,true),
                AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1,true),
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1,true),
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1,true),
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1,true),
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1,true),
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1,true),
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1,true),
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1,true),
                AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1,true),
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1,true),
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1,true),
                AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1,true),
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1,true),
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1,true),
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1,true),
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1,true),
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1,true),
                AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1,true),
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1,true),
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1,true),
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1,true),
                AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1,true),
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1,true),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1,true),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1,true),
            }.Contains(false))
            {
                // Sanity check.
                throw new Exception("Duplicate conversion factor found.");
            }
        }



        #endregion Protected

        #region Internal classes

        /// <summary>
        /// Holds the part-number strings used as keys by both tables above. Each constant's name is
        /// its part number with a leading underscore added and, for the GJ50 numbers, the hyphen
        /// replaced by an underscore.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The const values are compiled into every place that uses them, so a changed value
            /// takes effect only in code rebuilt against this class.
            /// </summary>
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
            /// This is the only constant without a hyphen or the GJ50 prefix. It is used by
            /// InitializeIngredients but not by InitializeConversionFactors.
            /// </summary>
            internal const string _RC1A15 = "RC1A15";
        }
        #endregion Internal classes
    }
}
