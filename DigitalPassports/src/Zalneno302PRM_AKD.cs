/*
 * Defines the Zalneno 302 PRM-AKD product as a ZENBEZAProduct subclass. The constructor passes
 * fixed identity values to the base, then registers a custom conversion-handler collection, two
 * ready-made mixing-engine instances and a formulation-settings type. The InitializeIngredients
 * and InitializeConversionFactors overrides fill the ingredient table and give each listed code a
 * self-to-self factor of 1. The string constants in the nested Toners class are the shared key
 * between the two tables. InitializeConversionFactors throws once every factor has been attempted
 * if any AddConversionFactor call returned false. System.Linq is imported for the Contains call
 * that performs that check.
 */
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents Zalneno 302 PRM-AKD product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno302PRM_AKD : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can construct the product. The base constructor
        /// runs before this body, with the fixed values 332, the display name and "S302".
        /// </summary>
        internal Zalneno302PRM_AKD()
            : base(332, "Zalneno 302 PRM-AKD", "S302")
        {
            // Custom registrations come first, then the formulation-settings mapping. Each call
            // ties a service type to this product's own implementation, either as a type or as an
            // instance.
            InitCustomRegistrations();

            // Registered by type rather than as a ready instance, so no
            // Zalneno302PRM_AKDFormulationSettings object is created on this line.
            RegisterServiceByType<IFormulationSettings, Zalneno302PRM_AKDFormulationSettings>();
        }

        /// <summary>
        /// Groups the registrations that replace shared behaviour for this product: the
        /// conversion-handler collection and the binder-correction and toner-list mixing engines.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type, unlike the two engines below. The Zalneno302Collection
            // constructor, which adds the three gloss-level handlers, therefore does not run here.
            RegisterServiceByType<ConversionHandlerCollection, Zalneno302Collection>();

            // Supplies one concrete BinderCorrectionNotSupported object as the engine for the
            // MixingBinderCorrectInput to MixingBinderCorrectOutput pair. The same object stays
            // registered for the product's lifetime rather than being built from a type.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner-list pair: a single TonerListUpdateNotSupported instance
            // is registered as the MixingTonerListInput to MixingTonerListOutput engine.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// <see langword="True" /> if product is primary derived product or its engines must be
        /// cloned by <b>ZENBEZAToZENBEZAAdapter.DeriveFrom</b> method, otherwise <see langword="false" />.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                // False, so ZENBEZAToZENBEZAAdapter.DeriveFrom is not told to clone this product's
                // engines.
                return false;
            }
        }

        /// <summary>
        /// Product introduction date (actual for derived and original product).
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get
            {
                // The value is a constant in code and a new DateTime is built on every read.
                // Changing it means editing and rebuilding this class.
                return new System.DateTime(2016, 11, 14);
            }
        }

        /// <summary>
        /// Defines the set of product's ingredients.
        /// Should be overridden in derived classes.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Every entry pairs a Toners code with an IngredientInfo, and all entries follow one
            // argument pattern. In order, that pattern is: ingredient type, a decimal value,
            // colour group, Normal availability, an integer that differs for each entry, false,
            // zero, 10 (1 for the two Convertor entries), three zeros and a display label. The
            // first three codes are 1103, 2101 and 3102. After them the colour codes run in
            // ascending order.
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_1103, new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.Normal, 4548, false, 0d, 10, 0d, 0d, 0d, "Yellow"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_2101, new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Normal, 4575, false, 0d, 10, 0d, 0d, 0d, "Red"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3102, new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Normal, 4602, false, 0d, 10, 0d, 0d, 0d, "Red"));
            // GJ50-0001 is the one entry in the White colour group. It is typed Toner, unlike
            // GJ50-0002 on the next line.
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_0001, new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Normal, 4982, false, 0d, 10, 0d, 0d, 0d, "WHITE"));
            // GJ50-0002 sits among the toners but is typed Base with ColorGroup.None. Code that
            // filters by IngredientType.Toner will not see it.
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_0002, new IngredientInfo(IngredientType.Base, 1.84, ColorGroup.None, Availability.Normal, 4983, false, 0d, 10, 0d, 0d, 0d, "Extender"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_1001, new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Normal, 4984, false, 0d, 10, 0d, 0d, 0d, "OCRA YELLOW"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_1003, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Normal, 4985, false, 0d, 10, 0d, 0d, 0d, "KLONDIKE YELLOW 21"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_1004, new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Normal, 4986, false, 0d, 10, 0d, 0d, 0d, "CITROUS YELLOW 19"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_1015, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Normal, 4988, false, 0d, 10, 0d, 0d, 0d, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_1016, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Normal, 4989, false, 0d, 10, 0d, 0d, 0d, "DAWSON YELLOW"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_1019, new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Normal, 4990, false, 0d, 10, 0d, 0d, 0d, "SHARP YELLOW"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_1020, new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Normal, 4991, false, 0d, 10, 0d, 0d, 0d, "YOT"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_2010, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Normal, 4993, false, 0d, 10, 0d, 0d, 0d, "MAE WEST ORANGE 31"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_2037, new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Normal, 4995, false, 0d, 10, 0d, 0d, 0d, "SUNSET ORANGE"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3003, new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Normal, 4996, false, 0d, 10, 0d, 0d, 0d, "IRON RED 48"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3006, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Normal, 4997, false, 0d, 10, 0d, 0d, 0d, "ROSA LITCHI"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3013, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Normal, 4998, false, 0d, 10, 0d, 0d, 0d, "MARKET LIGHT RED"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3014, new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Normal, 4999, false, 0d, 10, 0d, 0d, 0d, "ROT 32"));
            // At 0.99, this is the lowest decimal value of all the toner entries. GJ50-0032 in the
            // Misc group is lower still at 0.98.
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3015, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Normal, 5000, false, 0d, 10, 0d, 0d, 0d, "ROSSO RUBINO"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3017, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Normal, 5001, false, 0d, 10, 0d, 0d, 0d, "SPORT RED 44"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3032, new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Normal, 5002, false, 0d, 10, 0d, 0d, 0d, "FAST MAROON"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_3047, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Normal, 5004, false, 0d, 10, 0d, 0d, 0d, "SCARLETTO RED PLUS"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_4029, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.Normal, 5005, false, 0d, 10, 0d, 0d, 0d, "VIOLETTO II"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_4043, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.Normal, 5006, false, 0d, 10, 0d, 0d, 0d, "MAGENTA 43"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_5002, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Cyan, Availability.Normal, 5007, false, 0d, 10, 0d, 0d, 0d, "CYAN BLUE 74"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_5007, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.Normal, 5009, false, 0d, 10, 0d, 0d, 0d, "SEA BLUE"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_5008, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Cyan, Availability.Normal, 5010, false, 0d, 10, 0d, 0d, 0d, "VERSAILLES BLUE"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_5014, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.Normal, 5011, false, 0d, 10, 0d, 0d, 0d, "PHTALO BLUE II"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_6005, new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Normal, 5012, false, 0d, 10, 0d, 0d, 0d, "SCOTLAND GREEN 62"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_6006, new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Normal, 5013, false, 0d, 10, 0d, 0d, 0d, "LEAF GREEN"));
            // The three Black entries, GJ50-9002, 9005 and 9008, are the last colour toners before
            // the GK-prefixed Base entries.
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_9002, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Normal, 5014, false, 0d, 10, 0d, 0d, 0d, "LONDON BLACK"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_9005, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Normal, 5015, false, 0d, 10, 0d, 0d, 0d, "DARK 5"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_9008, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Normal, 5016, false, 0d, 10, 0d, 0d, 0d, "WENGE BLACK"));
            // The two Convertor entries are typed Base with ColorGroup.None. They take 1 in the
            // tenth argument, where every other entry has 10.
            AddIngredient(Zalneno302PRM_AKD.Toners._GK11_1302, new IngredientInfo(IngredientType.Base, 1.369, ColorGroup.None, Availability.Normal, 5017, false, 0d, 1, 0d, 0d, 0d, "Convertor"));
            // GK41-1102 is added as an ingredient, but InitializeConversionFactors gives no factor
            // for it. Its integer, 8058, lies well outside the 4548 to 5017 run of the entries
            // above.
            AddIngredient(Zalneno302PRM_AKD.Toners._GK41_1102, new IngredientInfo(IngredientType.Base, 1.04, ColorGroup.None, Availability.Normal, 8058, false, 0d, 1, 0d, 0d, 0d, "Convertor"));
            //------------------Misc--------------------------------
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_0032, new IngredientInfo(IngredientType.Misc, 0.98, ColorGroup.None, Availability.Normal, 16399, false, 0d, 10, 0d, 0d, 0d, "Texturing Paste"));
            // This entry is listed under the Misc heading, yet it is typed Base rather than Misc,
            // unlike its two neighbours.
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_0067, new IngredientInfo(IngredientType.Base, 1.03, ColorGroup.None, Availability.Normal, 16430, false, 0d, 10, 0d, 0d, 0d, "Zalneno Thickener"));
            AddIngredient(Zalneno302PRM_AKD.Toners._GJ50_0030, new IngredientInfo(IngredientType.Misc, 1.006, ColorGroup.None, Availability.Normal, 16461, false, 0d, 10, 0d, 0d, 0d, "TXT Flow"));
        }

        /// <summary>
        /// Defines the set of product's conversion paths.
        /// Should be overridden in derived classes.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call, in order, before
            // Contains looks at the results. So all factors are attempted even after one returns
            // false, and the exception below comes only after the whole list has run. The array
            // holds one bool per call, 37 in all, and Contains(false) is true if any entry is
            // false. Every call maps a code to itself with factor 1d. The fourth argument is true
            // only for GJ50-0030, 0032, 0067, 2101 and 3102.
            var duplicateExists = new[] { 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_0001, Zalneno302PRM_AKD.Toners._GJ50_0001, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_0002, Zalneno302PRM_AKD.Toners._GJ50_0002, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_0030, Zalneno302PRM_AKD.Toners._GJ50_0030, 1d, true), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_0032, Zalneno302PRM_AKD.Toners._GJ50_0032, 1d, true), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_0067, Zalneno302PRM_AKD.Toners._GJ50_0067, 1d, true), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_1001, Zalneno302PRM_AKD.Toners._GJ50_1001, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_1003, Zalneno302PRM_AKD.Toners._GJ50_1003, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_1004, Zalneno302PRM_AKD.Toners._GJ50_1004, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_1015, Zalneno302PRM_AKD.Toners._GJ50_1015, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_1016, Zalneno302PRM_AKD.Toners._GJ50_1016, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_1019, Zalneno302PRM_AKD.Toners._GJ50_1019, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_1020, Zalneno302PRM_AKD.Toners._GJ50_1020, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_1103, Zalneno302PRM_AKD.Toners._GJ50_1103, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_2010, Zalneno302PRM_AKD.Toners._GJ50_2010, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_2037, Zalneno302PRM_AKD.Toners._GJ50_2037, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_2101, Zalneno302PRM_AKD.Toners._GJ50_2101, 1d, true), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3003, Zalneno302PRM_AKD.Toners._GJ50_3003, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3006, Zalneno302PRM_AKD.Toners._GJ50_3006, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3013, Zalneno302PRM_AKD.Toners._GJ50_3013, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3014, Zalneno302PRM_AKD.Toners._GJ50_3014, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3015, Zalneno302PRM_AKD.Toners._GJ50_3015, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3017, Zalneno302PRM_AKD.Toners._GJ50_3017, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3032, Zalneno302PRM_AKD.Toners._GJ50_3032, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3047, Zalneno302PRM_AKD.Toners._GJ50_3047, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_3102, Zalneno302PRM_AKD.Toners._GJ50_3102, 1d, true), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_4029, Zalneno302PRM_AKD.Toners._GJ50_4029, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_4043, Zalneno302PRM_AKD.Toners._GJ50_4043, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_5002, Zalneno302PRM_AKD.Toners._GJ50_5002, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_5007, Zalneno302PRM_AKD.Toners._GJ50_5007, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_5008, Zalneno302PRM_AKD.Toners._GJ50_5008, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_5014, Zalneno302PRM_AKD.Toners._GJ50_5014, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_6005, Zalneno302PRM_AKD.Toners._GJ50_6005, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_6006, Zalneno302PRM_AKD.Toners._GJ50_6006, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_9002, Zalneno302PRM_AKD.Toners._GJ50_9002, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_9005, Zalneno302PRM_AKD.Toners._GJ50_9005, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GJ50_9008, Zalneno302PRM_AKD.Toners._GJ50_9008, 1d, false), 
                AddConversionFactor(Zalneno302PRM_AKD.Toners._GK11_1302, Zalneno302PRM_AKD.Toners._GK11_1302, 1d, false)}.Contains(false);

            // The flag only shows that at least one call returned false. It does not say which
            // code, so the list above has to be checked by hand when the exception appears.
            if (duplicateExists)
            {
                // The exception is a plain System.Exception carrying only this message. Any
                // factors registered before the failing call are not rolled back here.
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }
        /// <summary>
        /// Holds each ingredient code as a compile-time constant, so the ingredient table and the
        /// conversion-factor list refer to exactly the same string. Each identifier is the code
        /// with a leading underscore and its dash replaced by an underscore, because a dash is not
        /// allowed in a C# name. The nested class is internal and static, so it holds no state and
        /// is not visible outside the assembly.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// A code's value must match the key used wherever that code is looked up. Renaming a
            /// constant is safe, but changing its string changes the key in both
            /// InitializeIngredients and InitializeConversionFactors at once.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0067 = "GJ50-0067";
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
            /// The two GK-prefixed codes are the Convertor entries. Only GK11-1302 also has a
            /// conversion factor.
            /// </summary>
            internal const string _GK11_1302 = "GK11-1302";
            internal const string _GK41_1102 = "GK41-1102";
        }

        /// <summary>
        ///  Class Zalneno302Collection.
        /// </summary>
        public class Zalneno302Collection : ConversionHandlerCollection
        {
            /// <summary>
            ///  Initializes a new instance of the <see cref="Zalneno302Collection" /> class.
            /// </summary>
            /// <param name="family">The family.</param>
            /// <param name="derivedProduct">The derived product.</param>
            public Zalneno302Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Adds the gloss-level handlers in the order 50, 70, 90. FamilyProduct and
                // DerivedProductName are not declared in this class. The base constructor has
                // already run with family and derivedProduct before these lines execute.
                Add(new Zalneno302GlossLevel50(FamilyProduct, DerivedProductName));
                // Each handler receives the same two values, so all three apply to the same family
                // product and derived product name.
                Add(new Zalneno302GlossLevel70(FamilyProduct, DerivedProductName));
                // Any further gloss level would be added here with the same two constructor
                // arguments.
                Add(new Zalneno302GlossLevel90(FamilyProduct, DerivedProductName));
            }

        }

    }
}
