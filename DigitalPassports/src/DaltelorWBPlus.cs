/*
 * Defines the Daltelor WB Plus product as a sealed ZENBEZAProduct subclass. Its constructor
 * registers product-specific service types, and two overrides fill an ingredient table and a
 * conversion table, both keyed by the Toners constants. The conversion table maps source codes
 * such as "888C" to a toner key with a factor. Every AddConversionFactor call is an element of a
 * bool array, so all entries are attempted before Contains(false) checks the results, and a single
 * exception is thrown if any call returned false. The nested DaltelorWBPlusCollection is
 * registered for ConversionHandlerCollection and contributes two handlers.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines;
using JALRILIX.Products.Customizations.FormulaConversion;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents a Product definition of type ZENBEZAProduct.
    /// Technical notes or additional information (optional):
    /// This class encapsulates the child class of ZENBEZAProduct for type of DaltelorWBPlus
    /// Representation type corresponds only to one Product type when action component or ingredient infromation
    /// need to be set explicitly.
    /// This class mainly includes customizations for the type of DaltelorWBPlus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class DaltelorWBPlus : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so instances are created only inside this assembly. The
        /// family, name "Daltelor WB Plus" and code "WWBP" are fixed by the base call.
        /// </summary>
        internal DaltelorWBPlus()
            : base(ProductFamilyFacade.OpaqueBlends, "Daltelor WB Plus", "WWBP")
        {
            // Runs before the IFormulationSettings registration below, so the conversion-handler
            // collection type is registered first. Both registrations happen inside the
            // constructor, once per instance.
            InitCustomRegistrations();

            // Formulation settings for this product come from DaltelorWBPlusFormulationSettings,
            // registered against the IFormulationSettings contract.
            RegisterServiceByType<IFormulationSettings, DaltelorWBPlusFormulationSettings>();
        }

        /// <summary>
        /// Registers by type, not by instance, so no DaltelorWBPlusCollection object is built here.
        /// The collection's constructor takes a ProductFamily and a ZENBEZAProduct and passes both
        /// on to each handler it adds.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // This replaces the ConversionHandlerCollection used for this product with
            // DaltelorWBPlusCollection, which adds the product's own handlers.
            RegisterServiceByType<ConversionHandlerCollection, DaltelorWBPlusCollection>();
        }

        #region Properties
        /// <summary>
        /// Returns the constant false for every instance and reads no state.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime from fixed literals on each read, so the value is the same across
        /// calls and instances and does not depend on the current clock.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2014, 9, 23); }
        }
        #endregion //Properties

        #region Methods
        /// <summary>
        /// Implements the specific ingredient properties for the Daltelor WB Plus type product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call keys an IngredientInfo by a Toners constant. The integer after
            // Availability rises from 345 to 412, skipping 348, 367, 371 and 380, and the last two
            // entries jump to 605 and 1339; all values in this list are distinct. After the false
            // flag, most entries pass 0, 1, 0, 0 and then a last value between 0.8 and 1.85.
            AddIngredient(Toners._W1727, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.015, ColorGroup.Violet, Availability.Active, 345, false, 0, 1, 0, 0, 1, "Violet (red)"));
            // W7236 is Archived and is not the target of any entry in the conversion table. It is
            // covered only by the separate W7236Temp handler registered in DaltelorWBPlusCollection.
            AddIngredient(Toners._W7236, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.025, ColorGroup.Red, Availability.Archived, 346, false, 0, 1, 0, 0, 1, "Red (orange)"));
            // W1432 is the target of conversion code "974" at factor 0.91, the factor used by most
            // entries in the table.
            AddIngredient(Toners._W1432, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.021, ColorGroup.Yellow, Availability.Active, 347, false, 0, 1, 0, 0, 1, "Yellow (orange) transp."));
            // Only this entry sets the third number after the flag to .09 instead of 0. W1002 and
            // W7236 are the only two ingredients that no conversion entry targets.
            AddIngredient(Toners._W1002, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Modifier, 1.02, ColorGroup.Chameleon, Availability.Active, 349, false, 0, 1, .09, 0, 0.8, "Chromatic Enhancer"));
            // The description "Deep black" is shared with W1145 further down, so descriptions are
            // not unique and only the Toners key identifies an ingredient.
            AddIngredient(Toners._W1144, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.011, ColorGroup.Black, Availability.Active, 350, false, 0, 1, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._W1235, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.014, ColorGroup.Red, Availability.Active, 351, false, 0, 1, 0, 0, 1.35, "Orange (red)"));
            AddIngredient(Toners._W1920, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.043, ColorGroup.Red, Availability.Active, 352, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl fine"));
            // Starts the block of seven MetallicToner entries running through W1801. Only these
            // entries pass 2 and 4 in the second and fourth numbers after the flag, where every
            // other entry passes 1 and 0.
            AddIngredient(Toners._W1841, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicToner, 1.061, ColorGroup.Gold, Availability.Active, 353, false, 0, 2, 0, 4, 1.6, "Yellow (orange) metallic"));
            AddIngredient(Toners._W1802, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicToner, 1.059, ColorGroup.Gold, Availability.Active, 354, false, 0, 2, 0, 4, 1.6, "Metallic fine bright"));
            // Like W1805 and W1801, this metallic entry ends with 1.0, while the other four
            // metallic entries end with 1.6. All seven are targets of 888-prefixed codes at factor
            // 0.95.
            AddIngredient(Toners._W1806, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicToner, 1.081, ColorGroup.Gold, Availability.Active, 355, false, 0, 2, 0, 4, 1.0, "Metallic extra coarse"));
            AddIngredient(Toners._W1803, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicToner, 1.062, ColorGroup.Gold, Availability.Active, 356, false, 0, 2, 0, 4, 1.6, "Metallic sparkle"));
            AddIngredient(Toners._W1804, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicToner, 1.076, ColorGroup.Gold, Availability.Active, 357, false, 0, 2, 0, 4, 1.6, "Metallic sparkle coarse"));
            AddIngredient(Toners._W1805, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicToner, 1.061, ColorGroup.Gold, Availability.Active, 358, false, 0, 2, 0, 4, 1.0, "Metallic coarse"));
            AddIngredient(Toners._W1801, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicToner, 1.061, ColorGroup.Gold, Availability.Active, 359, false, 0, 2, 0, 4, 1.0, "Metallic fine"));
            // Archived, like W7236, but unlike it W1452 is still the target of conversion code
            // "267" at 0.91.
            AddIngredient(Toners._W1452, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.017, ColorGroup.Yellow, Availability.Archived, 360, false, 0, 1, 0, 0, 1.35, "Yellow (green) transp.")); 
            AddIngredient(Toners._W1435, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.037, ColorGroup.Yellow, Availability.Active, 361, false, 0, 1, 0, 0, 1.6, "Yellow (orange)"));
            // The description "Violet (red) transp." repeats on the next line for W1723. The two
            // entries differ in key, first numeric value and integer.
            AddIngredient(Toners._W1725, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.009, ColorGroup.Violet, Availability.Active, 362, false, 0, 1, 0, 0, 1.6, "Violet (red) transp."));
            AddIngredient(Toners._W1723, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.023, ColorGroup.Violet, Availability.Active, 363, false, 0, 1, 0, 0, 1.6, "Violet (red) transp."));
            AddIngredient(Toners._W1221, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.024, ColorGroup.Red, Availability.Active, 364, false, 0, 1, 0, 0, 1.6, "Red (violet) transp."));
            // W1101 carries the largest first numeric value in the list, 1.148. It is the target
            // of code "098".
            AddIngredient(Toners._W1101, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.148, ColorGroup.White, Availability.Active, 365, false, 0, 1, 0, 0, 1.0, "White high strength"));
            // Archived, yet still the target of code "334RC". Its description also matches W1955
            // and W1952.
            AddIngredient(Toners._W1953, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.051, ColorGroup.Green, Availability.Archived, 366, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            AddIngredient(Toners._W1942, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.045, ColorGroup.Yellow, Availability.Active, 368, false, 0, 1, 0, 0, 1.6, "Yellow (green) pearl"));
            AddIngredient(Toners._W1957, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.047, ColorGroup.Green, Availability.Active, 369, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl fine"));
            AddIngredient(Toners._W1914, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.016, ColorGroup.Black, Availability.Active, 370, false, 0, 1, 0, 0, 1.6, "Graphite"));
            AddIngredient(Toners._W1234, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.010, ColorGroup.Red, Availability.Active, 372, false, 0, 1, 0, 0, 1.0, "Red (orange) transp."));
            AddIngredient(Toners._W1902, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.045, ColorGroup.White, Availability.Active, 373, false, 0, 1, 0, 0, 1.6, "White pearl fine"));
            AddIngredient(Toners._W1901, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.051, ColorGroup.White, Availability.Active, 374, false, 0, 1, 0, 0, 1.6, "White pearl extra fine"));
            AddIngredient(Toners._W1932, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.045, ColorGroup.Yellow, Availability.Active, 375, false, 0, 1, 0, 0, 1.6, "Copper (red) pearl"));
            AddIngredient(Toners._W1933, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.047, ColorGroup.Yellow, Availability.Active, 376, false, 0, 1, 0, 0, 1.6, "Copper (red) pearl fine"));
            // One of two pearl toners with ColorGroup.None; W1969 is the other.
            AddIngredient(Toners._W1955, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.050, ColorGroup.None, Availability.Active, 377, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            AddIngredient(Toners._W1954, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.051, ColorGroup.Green, Availability.Active, 378, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl"));
            AddIngredient(Toners._W1923, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.049, ColorGroup.Red, Availability.Active, 379, false, 0, 1, 0, 0, 1.6, "Red (violet) pearl"));
            // The only MetallicModifier in the list. W1001 is the target of code "777" at 0.91.
            AddIngredient(Toners._W1001, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicModifier, 1.007, ColorGroup.Chameleon, Availability.Active, 381, false, 0, 1, 0, 0, 1.0, "Flop controller"));
            
            // W1000 is the target of code "666" at 0.95, the only 0.95 factor outside the
            // 888-prefixed metallic codes.
            AddIngredient(Toners._W1000, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Modifier, 0.996, ColorGroup.Chameleon, Availability.Active, 382, false, 0, 1, 0, 0, 0.8, "Correction binder"));
            AddIngredient(Toners._W1977, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.041, ColorGroup.Violet, Availability.Active, 383, false, 0, 1, 0, 0, 1.6, "Violet (blue) pearl"));
            AddIngredient(Toners._W1956, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.054, ColorGroup.Green, Availability.Active, 384, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl"));
            AddIngredient(Toners._W1966, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.040, ColorGroup.Blue, Availability.Active, 385, false, 0, 1, 0, 0, 1.6, "Blue (violet) pearl fine"));
            AddIngredient(Toners._W1927, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.054, ColorGroup.Red, Availability.Active, 386, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl"));
            AddIngredient(Toners._W1943, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.053, ColorGroup.Yellow, Availability.Active, 387, false, 0, 1, 0, 0, 1.6, "Yellow (green) pearl"));
            AddIngredient(Toners._W1969, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.045, ColorGroup.None, Availability.Active, 388, false, 0, 1, 0, 0, 1.6, "Blue (green) pearl"));
            // W1900 is the target of code "333P"; the codes "333PB", "333PG" and "333PR" map to
            // W1969, W1943 and W1927.
            AddIngredient(Toners._W1900, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.043, ColorGroup.White, Availability.Active, 389, false, 0, 1, 0, 0, 1.6, "White pearl"));
            AddIngredient(Toners._W1145, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.009, ColorGroup.Black, Availability.Active, 390, false, 0, 1, 0, 0, 1.35, "Deep black"));
            AddIngredient(Toners._W1160, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.011, ColorGroup.Black, Availability.Active, 391, false, 0, 1, 0, 0, 1.0, "Mixing black"));
            AddIngredient(Toners._W1565, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02, ColorGroup.Green, Availability.Active, 392, false, 0, 1, 0, 0, 1.0, "Green (blue) transp."));
            AddIngredient(Toners._W1545, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.019, ColorGroup.Green, Availability.Active, 393, false, 0, 1, 0, 0, 1.0, "Green (yellow) transp."));
            AddIngredient(Toners._W1102, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.025, ColorGroup.White, Availability.Active, 394, false, 0, 1, 0, 0, 1.0, "White transp."));
            // Ends with 0.8, the lowest last value in the list, which it shares with W1000 and
            // W1002.
            AddIngredient(Toners._W1100, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.095, ColorGroup.White, Availability.Active, 395, false, 0, 1, 0, 0, 0.8, "White"));
            AddIngredient(Toners._W1233, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.011, ColorGroup.Red, Availability.Active, 396, false, 0, 1, 0, 0, 1.35, "Red (orange) transp."));
            AddIngredient(Toners._W1239, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.035, ColorGroup.Red, Availability.Active, 397, false, 0, 1, 0, 0, 1.0, "Red (orange)"));
            AddIngredient(Toners._W1322, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.010, ColorGroup.Yellow, Availability.Active, 398, false, 0, 1, 0, 0, 1.0, "Orange (red) transp."));
            AddIngredient(Toners._W1459, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.035, ColorGroup.Yellow, Availability.Active, 399, false, 0, 1, 0, 0, 1.35, "Yellow (green)"));
            AddIngredient(Toners._W1434, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.031, ColorGroup.Yellow, Availability.Active, 400, false, 0, 1, 0, 0, 1.0, "Yellow (orange)"));
            AddIngredient(Toners._W1436, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.015, ColorGroup.Yellow, Availability.Active, 401, false, 0, 1, 0, 0, 1.0, "Yellow (orange) transp."));
            AddIngredient(Toners._W1346, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.017, ColorGroup.Yellow, Availability.Active, 402, false, 0, 1, 0, 0, 1.35, "Yellow (orange)"));
            AddIngredient(Toners._W1766, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.009, ColorGroup.Violet, Availability.Active, 403, false, 0, 1, 0, 0, 1.0, "Violet (blue) transp."));
            AddIngredient(Toners._W1653, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.001, ColorGroup.Cyan, Availability.Active, 404, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            AddIngredient(Toners._W1651, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.014, ColorGroup.Cyan, Availability.Active, 405, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            // The fourth Archived ingredient, after W7236, W1452 and W1953. It is still the target
            // of code "534".
            AddIngredient(Toners._W1676, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.003, ColorGroup.Blue, Availability.Archived, 406, false, 0, 1, 0, 0, 1.0, "Blue (violet)"));
            AddIngredient(Toners._W1622, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.002, ColorGroup.Cyan, Availability.Active, 407, false, 0, 1, 0, 0, 1.0, "Blue (violet) transp."));
            // W1451 is the target of code "266" at factor 1.00, the only 1.00 entry outside the
            // four sparkle toners below.
            AddIngredient(Toners._W1451, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.015, ColorGroup.Yellow, Availability.Active, 408, false, 0, 1, 0, 0, 1.35, "Yellow (green) transp."));
            // Starts four sparkle pearl toners that share 1.85 as the last value. They are targets
            // of "332XS", "334XR", "332XG" and "332XB", all at factor 1.00.
            AddIngredient(Toners._W1903, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.014, ColorGroup.White, Availability.Active, 409, false, 0, 1, 0, 0, 1.85, "White sparkle"));
            AddIngredient(Toners._W1924, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.036, ColorGroup.Red, Availability.Active, 410, false, 0, 1, 0, 0, 1.85, "Red (orange) sparkle"));
            AddIngredient(Toners._W1947, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.012, ColorGroup.Yellow, Availability.Active, 411, false, 0, 1, 0, 0, 1.85, "Yellow (green) sparkle"));
            AddIngredient(Toners._W1968, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.036, ColorGroup.Blue, Availability.Active, 412, false, 0, 1, 0, 0, 1.85, "Blue (green) sparkle"));
            // The integer jumps to 605 here. W1236 is the target of code "355", one of only two
            // conversion entries that pass a fourth argument of true.
            AddIngredient(Toners._W1236, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.025, ColorGroup.Red, Availability.Active, 605, false, 0, 1, 0, 0, 1.0, "Red (orange)"));
            // The integer jumps to 1339. W1952 is the target of code "334RE", the other conversion
            // entry that passes true as a fourth argument.
            AddIngredient(Toners._W1952, new IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PearlToner, 1.050, ColorGroup.Green, Availability.Active, 1339, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
        }

        /// <summary>
        /// Adds from an individual formula with the corresponding conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            /*Conversion Entry Format.
             *    (OriginalIngredientCode, NewIngredientCode, ConversionFactor)
             *    OriginalIngredientCode :
                        The original ingredient code, where all conversion need to occur for.
                    NewIngredientCode :
                        This is the new ingredient code, to which the ingredient will be converted to.
                    ConversionFactor :
                        Conversion factor generally typed in as a list of 1.00, 0.91 and so on.
            */
            // Keeping the decimal values down to 2 decimals is what we need to maintain.
            if (new bool[] {
                AddConversionFactor("00", Toners._W1100, 0.91),
                AddConversionFactor("098", Toners._W1101, 0.91),
                AddConversionFactor("101", Toners._W1102, 0.91),
                AddConversionFactor("245", Toners._W1144, 0.91),
                AddConversionFactor("254", Toners._W1235,  0.91),
                AddConversionFactor("266", Toners._W1451, 1.00),
                AddConversionFactor("267", Toners._W1452, 0.91),
                AddConversionFactor("296", Toners._W1435, 0.91),
                AddConversionFactor("332BA", Toners._W1966, 0.91),
                AddConversionFactor("332GA", Toners._W1956, 0.91),
                AddConversionFactor("332GB", Toners._W1957, 0.91),
                AddConversionFactor("332RA", Toners._W1923, 0.91),
                AddConversionFactor("332VA", Toners._W1977, 0.91),
                AddConversionFactor("332XB", Toners._W1968, 1.00),
                AddConversionFactor("332XG", Toners._W1947, 1.00),
                AddConversionFactor("332XS", Toners._W1903, 1.00),
                AddConversionFactor("332YA", Toners._W1942, 0.91),
                AddConversionFactor("333P", Toners._W1900, 0.91),
                AddConversionFactor("333PB", Toners._W1969, 0.91),
                AddConversionFactor("333PG", Toners._W1943, 0.91),
                AddConversionFactor("333PR", Toners._W1927,  0.91),
                AddConversionFactor("334GA", Toners._W1954, 0.91),
                AddConversionFactor("334GB", Toners._W1955, 0.91),
                AddConversionFactor("334PR", Toners._W1920, 0.91),
                AddConversionFactor("334RA", Toners._W1933, 0.91),
                AddConversionFactor("334RB", Toners._W1932, 0.91),
                AddConversionFactor("334RC", Toners._W1953, 0.91),
                AddConversionFactor("334RE", Toners._W1952, 0.91, true),
                AddConversionFactor("334WA", Toners._W1901, 0.91),
                AddConversionFactor("334WB", Toners._W1902, 0.91),
                AddConversionFactor("334XR", Toners._W1924, 1.00),
                AddConversionFactor("334ZA", Toners._W1914, 0.91),
                AddConversionFactor("335", Toners._W1459, 0.91),
                AddConversionFactor("342", Toners._W1622, 0.91),
                AddConversionFactor("350", Toners._W1727, 0.91),
                AddConversionFactor("355", Toners._W1236, 0.91, true),
                AddConversionFactor("360", Toners._W1239, 0.91),
                AddConversionFactor("361", Toners._W1346, 0.91),
                AddConversionFactor("400", Toners._W1145, 0.91),
                AddConversionFactor("527", Toners._W1221, 0.91),
                AddConversionFactor("534", Toners._W1676, 0.91),
                AddConversionFactor("537", Toners._W1723, 0.91),
                AddConversionFactor("558", Toners._W1434, 0.91),
                AddConversionFactor("568", Toners._W1233, 0.91),
                AddConversionFactor("575", Toners._W1651, 0.91),
                AddConversionFactor("577", Toners._W1545, 0.91),
                AddConversionFactor("579", Toners._W1436, 0.91),
                AddConversionFactor("599", Toners._W1234, 0.91),
                AddConversionFactor("666", Toners._W1000, 0.95),
                AddConversionFactor("732", Toners._W1565, 0.91),
                AddConversionFactor("744", Toners._W1160, 0.91),
                AddConversionFactor("777", Toners._W1001, 0.91),
                AddConversionFactor("888C", Toners._W1801, 0.95),
                AddConversionFactor("888CC", Toners._W1805, 0.95),
                AddConversionFactor("888DC", Toners._W1804, 0.95),
                AddConversionFactor("888DF", Toners._W1803, 0.95),
                AddConversionFactor("888EC", Toners._W1806, 0.95),
                AddConversionFactor("888MS", Toners._W1802, 0.95),
                AddConversionFactor("888YA", Toners._W1841, 0.95),
                AddConversionFactor("952", Toners._W1322, 0.91),
                AddConversionFactor("954", Toners._W1725, 0.91),
                AddConversionFactor("971", Toners._W1766, 0.91),
                AddConversionFactor("974", Toners._W1432, 0.91),
                AddConversionFactor("980", Toners._W1653, 0.91)}.Contains(false))
            {throw new Exception("Duplicate conversion factor found.");}
        }

        /// <summary>
        /// A public nested subclass that the product constructor registers for
        /// ConversionHandlerCollection. It declares no fields; all it adds is built from the family
        /// and product handed to its constructor.
        /// </summary>
        public class DaltelorWBPlusCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs first, so any handlers it adds sit ahead of the two added
            /// here. Both new handlers receive the same family and product that were passed in.
            /// </summary>
            public DaltelorWBPlusCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Added first, so within this constructor the general handler precedes the
                // W7236-specific one. Their position follows the order of these two Add calls.
                Add(new DaltelorWBPlus_ConversionHandler(family, derivedProduct));
                // Added second, with the same two arguments as the general handler.
                Add(new DaltelorWBPlus_W7236Temp_ConversionHandler(family, derivedProduct));
            }
        }

        /// <summary>
        /// Holds one string constant per ingredient key, each equal to its identifier without the
        /// leading underscore; for example, _W1100 is "W1100". Both the ingredient and conversion
        /// tables use these constants, so a key typed once here cannot differ between the two
        /// tables. All 66 constants are listed in ascending order, and each is registered exactly
        /// once as an ingredient.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// _W1000 to _W1002 are the three modifier keys, of type Modifier or MetallicModifier,
            /// and all three use ColorGroup.Chameleon.
            /// </summary>
            internal const string _W1000 = "W1000";
            internal const string _W1001 = "W1001";
            /// <summary>
            /// Together with _W7236, the only key that no conversion entry targets; it is used only
            /// by InitializeIngredients.
            /// </summary>
            internal const string _W1002 = "W1002";
            /// <summary>
            /// _W1100 to _W1102 are the White toner keys, targets of codes "00", "098" and "101".
            /// </summary>
            internal const string _W1100 = "W1100";
            internal const string _W1101 = "W1101";
            internal const string _W1102 = "W1102";
            internal const string _W1144 = "W1144";
            internal const string _W1145 = "W1145";
            internal const string _W1160 = "W1160";
            internal const string _W1221 = "W1221";
            internal const string _W1233 = "W1233";
            internal const string _W1234 = "W1234";
            internal const string _W1235 = "W1235";
            internal const string _W1236 = "W1236";
            internal const string _W1239 = "W1239";
            internal const string _W1322 = "W1322";
            internal const string _W1346 = "W1346";
            internal const string _W1432 = "W1432";
            internal const string _W1434 = "W1434";
            internal const string _W1435 = "W1435";
            internal const string _W1436 = "W1436";
            internal const string _W1451 = "W1451";
            internal const string _W1452 = "W1452";
            internal const string _W1459 = "W1459";
            internal const string _W1545 = "W1545";
            internal const string _W1565 = "W1565";
            internal const string _W1622 = "W1622";
            internal const string _W1651 = "W1651";
            internal const string _W1653 = "W1653";
            internal const string _W1676 = "W1676";
            internal const string _W1723 = "W1723";
            internal const string _W1725 = "W1725";
            internal const string _W1727 = "W1727";
            internal const string _W1766 = "W1766";
            /// <summary>
            /// _W1801 to _W1806 and _W1841 are the seven MetallicToner keys. Each is mapped from an
            /// 888-prefixed code at 0.95.
            /// </summary>
            internal const string _W1801 = "W1801";
            internal const string _W1802 = "W1802";
            internal const string _W1803 = "W1803";
            internal const string _W1804 = "W1804";
            internal const string _W1805 = "W1805";
            internal const string _W1806 = "W1806";
            internal const string _W1841 = "W1841";
            /// <summary>
            /// Every key from _W1900 to _W1977 is registered as a PearlToner.
            /// </summary>
            internal const string _W1900 = "W1900";
            internal const string _W1901 = "W1901";
            internal const string _W1902 = "W1902";
            internal const string _W1903 = "W1903";
            internal const string _W1914 = "W1914";
            internal const string _W1920 = "W1920";
            internal const string _W1923 = "W1923";
            internal const string _W1924 = "W1924";
            internal const string _W1927 = "W1927";
            internal const string _W1932 = "W1932";
            internal const string _W1933 = "W1933";
            internal const string _W1942 = "W1942";
            internal const string _W1943 = "W1943";
            internal const string _W1947 = "W1947";
            internal const string _W1952 = "W1952";
            internal const string _W1953 = "W1953";
            internal const string _W1954 = "W1954";
            internal const string _W1955 = "W1955";
            internal const string _W1956 = "W1956";
            internal const string _W1957 = "W1957";
            internal const string _W1966 = "W1966";
            internal const string _W1968 = "W1968";
            internal const string _W1969 = "W1969";
            internal const string _W1977 = "W1977";
            /// <summary>
            /// Sorts last because its number lies outside the W1xxx range. It is used only by
            /// InitializeIngredients, where it is registered as Archived.
            /// </summary>
            internal const string _W7236 = "W7236";
        }
        #endregion //Methods
    }//class - DaltelorWBPlus
}//Namespace - JALRILIX.Products
