/*
 * Defines one product line: its registered services, its ingredient table, and the table that
 * converts legacy ingredient codes into current ones. The constructor first registers a conversion
 * handler by type and two mixing engines built with this product instance, then registers the
 * formulation settings type. Overrides give fixed product facts. InitializeIngredients fills the
 * table keyed by code. InitializeConversionFactors maps legacy codes onto those keys and aborts
 * with an exception if any mapping call returns false. The nested Toners class repeats each
 * ingredient key as a constant, so it must stay in step with the AddIngredient calls.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// The ComVisible(false) attribute hides this class from COM whatever the assembly-level
    /// setting is. Because the class is sealed, the overrides below are final for this product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DynacoatBasecoatWB : ZENBEZAProduct
    {
        #region Constructor

        /// <summary>
        /// The base constructor receives the product id, display name and short code. Custom
        /// registrations run before the formulation settings are registered, so the conversion
        /// handler and mixing engines are in place once this constructor returns.
        /// </summary>
        internal DynacoatBasecoatWB()
            : base(84, "Dynacoat Basecoat WB", "DWB")
        {
            // The base constructor has already finished when this body runs. So the instance
            // handed to the two engines already carries the id, name and short code given to base.
            InitCustomRegistrations();

            // Registered by type, with nothing passed from here, unlike the two engines. This call
            // therefore gives the settings class no reference to this product instance.
            RegisterServiceByType<IFormulationSettings, DynacoatBasecoatWBFormulationSettings>();
        }

        #endregion // Constructor
        

        #region Private Methods

        /// <summary>
        /// Registers the product-specific conversion and mixing services. Keep this separate from
        /// the settings registration in the constructor, which runs after it.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The conversion handler is registered by type, while the two mixing engines below are
            // registered as instances built with this product. That lets the engines read this
            // product's ingredient and factor data.
            RegisterServiceByType<FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.DynacoatBasecoatWB_ConversionHandler>();
            // Handles toner list updates for mixing, keyed by the generic engine base type with
            // its list input and output models.
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingTonerListInput, Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new JALRILIX.Products.Customizations.MixingRules.DynacoatBasecoatWB.TonerListUpdateEngineDynacoatBasecoatWB(this));
            // Handles binder correction, keyed separately from the toner list engine by its own
            // input and output model pair.
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingBinderCorrectInput, Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new JALRILIX.Products.Customizations.MixingRules.DynacoatBasecoatWB.BinderCorrectionEngineDynacoatBasecoatWB(this));
        }

        #endregion // Private Methods


        #region Public Properties

        /// <summary>
        /// This line is not derived from a primary product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Nothing in the class changes this answer, so every caller gets the same value for
            // the life of the product.
            get { return false; }
        }

        /// <summary>
        /// A new value is built on each read. It is date-only: the time part is midnight and the
        /// Kind is Unspecified, so no time zone is implied.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2007, 5, 7); }
        }
        #endregion


        #region Initialization

        /// <summary>
        /// Each key is the ingredient code and must match a constant in Toners when code refers to
        /// it by name. Order of the calls does not set the numeric position; the fifth argument
        /// carries its own number, rising from 6 up to 32831.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Every entry passes false as the sixth argument and 0 as the seventh, so only the
            // other slots tell ingredients apart. The position numbers leave gaps, such as 10, 15
            // and 16.
            AddIngredient("7622", new IngredientInfo(IngredientType.Toner, 1.002, ColorGroup.Blue, Availability.Regular, 6, false, 0, 1, 0, 0, 1, "Blue (violet) transp."));

            // SpecialRegular availability is shared only with 7658, 7953, 7452 and 7230. Every
            // other entry is Regular or Limited.
            AddIngredient("7676", new IngredientInfo(IngredientType.Toner, 1.003, ColorGroup.BlueViolet, Availability.SpecialRegular, 7, false, 0, 1, 0, 0, 1, "Blue (violet)"));

            // 7651, 7653 and 7658 all carry the description Blue (green) transp. Descriptions are
            // therefore not unique, and only the key tells these entries apart.
            AddIngredient("7651", new IngredientInfo(IngredientType.Toner, 1.014, ColorGroup.Blue, Availability.Regular, 8, false, 0, 1, 0, 0, 1, "Blue (green) transp."));

            AddIngredient("7653", new IngredientInfo(IngredientType.Toner, 1.001, ColorGroup.Blue, Availability.Regular, 9, false, 0, 1, 0, 0, 1, "Blue (green) transp."));

            AddIngredient("7766", new IngredientInfo(IngredientType.Toner, 1.009, ColorGroup.Violet, Availability.Regular, 11, false, 0, 1, 0, 0, 1, "Violet (blue) transp."));

            AddIngredient("7346", new IngredientInfo(IngredientType.Toner, 1.017, ColorGroup.Orange, Availability.Regular, 12, false, 0, 1, 0, 0, 1, "Yellow (orange)"));

            AddIngredient("7436", new IngredientInfo(IngredientType.Toner, 1.015, ColorGroup.Orange, Availability.Regular, 13, false, 0, 1, 0, 0, 1, "Yellow (orange) transp."));

            AddIngredient("7434", new IngredientInfo(IngredientType.Toner, 1.031, ColorGroup.Orange, Availability.Regular, 14, false, 0, 1, 0, 0, 1, "Yellow (orange)"));

            AddIngredient("7459", new IngredientInfo(IngredientType.Toner, 1.035, ColorGroup.Orange, Availability.Regular, 17, false, 0, 1, 0, 0, 1, "Yellow (green)"));

            AddIngredient("7322", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Orange, Availability.Regular, 19, false, 0, 1, 0, 0, 1, "Orange (red) transp."));

            AddIngredient("7239", new IngredientInfo(IngredientType.Toner, 1.035, ColorGroup.Red, Availability.Regular, 20, false, 0, 1, 0, 0, 1, "Red (orange)"));

            AddIngredient("7233", new IngredientInfo(IngredientType.Toner, 1.011, ColorGroup.Red, Availability.Regular, 21, false, 0, 1, 0, 0, 1, "Red (orange) transp."));

            // Target of legacy code 00 at factor 0.91. Its second argument, 1.095, is exceeded
            // only by 7101 at 1.148.
            AddIngredient("7100", new IngredientInfo(IngredientType.Toner, 1.095, ColorGroup.White, Availability.Regular, 30, false, 0, 1, 0, 0, 1, "White"));

            AddIngredient("7102", new IngredientInfo(IngredientType.Toner, 1.025, ColorGroup.White, Availability.Regular, 31, false, 0, 1, 0, 0, 1, "White transp."));

            AddIngredient("7545", new IngredientInfo(IngredientType.Toner, 1.019, ColorGroup.Green, Availability.Regular, 32, false, 0, 1, 0, 0, 1, "Green (yellow) transp."));

            AddIngredient("7565", new IngredientInfo(IngredientType.Toner, 1.020, ColorGroup.Green, Availability.Regular, 33, false, 0, 1, 0, 0, 1, "Green (blue) transp."));

            AddIngredient("7160", new IngredientInfo(IngredientType.Toner, 1.011, ColorGroup.Black, Availability.Regular, 34, false, 0, 1, 0, 0, 1, "Mixing black"));

            AddIngredient("7145", new IngredientInfo(IngredientType.Toner, 1.009, ColorGroup.Black, Availability.Regular, 35, false, 0, 1, 0, 0, 1, "Deep black"));

            // The first Pearl entry. Pearls here use 1.5 in the last numeric slot where toners use
            // 1, until the 3000 group near the end of the table.
            AddIngredient("7900", new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.White, Availability.Regular, 36, false, 0, 1, 0, 0, 1.5, "White pearl"));

            // A Pearl in the Transparent colour group, as is 7955. The other pearls sit in a named
            // colour group, apart from 7880 in Uncolored.
            AddIngredient("7969", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Transparent, Availability.Regular, 37, false, 0, 1, 0, 0, 1.5, "Blue (green) pearl"));

            AddIngredient("7943", new IngredientInfo(IngredientType.Pearl, 1.053, ColorGroup.Orange, Availability.Regular, 38, false, 0, 1, 0, 0, 1.5, "Yellow (green) pearl"));

            AddIngredient("7927", new IngredientInfo(IngredientType.Pearl, 1.054, ColorGroup.Red, Availability.Regular, 39, false, 0, 1, 0, 0, 1.5, "Red (orange) pearl"));

            AddIngredient("7966", new IngredientInfo(IngredientType.Pearl, 1.040, ColorGroup.BlueViolet, Availability.Regular, 40, false, 0, 1, 0, 0, 1.5, "Blue (violet) pearl fine"));

            AddIngredient("7956", new IngredientInfo(IngredientType.Pearl, 1.054, ColorGroup.Green, Availability.Regular, 41, false, 0, 1, 0, 0, 1.5, "Green (yellow) pearl"));

            AddIngredient("7977", new IngredientInfo(IngredientType.Pearl, 1.041, ColorGroup.Violet, Availability.Regular, 42, false, 0, 1, 0, 0, 1.5, "Violet (blue) pearl"));

            // The binder and the flop controller use 0.85 in the last numeric slot, as does 7002
            // below.
            AddIngredient("7000", new IngredientInfo(IngredientType.Binder, 0.996, ColorGroup.Colorless, Availability.Regular, 44, false, 0, 1, 0, 0, 0.85, "Correction binder"));

            // Same trailing 0.85 as the binder. Legacy code 777 converts to this entry at 0.91,
            // while the binder's legacy code 666 uses 0.95.
            AddIngredient("7001", new IngredientInfo(IngredientType.FlopController, 1.007, ColorGroup.Colorless, Availability.Regular, 45, false, 0, 1, 0, 0, 0.85, "Flop controller"));

            AddIngredient("7658", new IngredientInfo(IngredientType.Toner, 1.005, ColorGroup.Green, Availability.SpecialRegular, 46, false, 0, 1, 0, 0, 1, "Blue (green) transp."));

            
            // Positions jump from 46 to 50 here, leaving 47 to 49 unused. This pearl is the target
            // of legacy code 332RA at 0.91.
            AddIngredient("7923", new IngredientInfo(IngredientType.Pearl, 1.049, ColorGroup.Red, Availability.Regular, 50, false, 0, 1, 0, 0, 1.5, "Red (violet) pearl"));

            AddIngredient("7954", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Green, Availability.Regular, 51, false, 0, 1, 0, 0, 1.5, "Green (yellow) pearl"));

            AddIngredient("7955", new IngredientInfo(IngredientType.Pearl, 1.050, ColorGroup.Transparent, Availability.Regular, 52, false, 0, 1, 0, 0, 1.5, "Green (blue) pearl"));

            AddIngredient("7933", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Orange, Availability.Regular, 53, false, 0, 1, 0, 0, 1.5, "Copper (red) pearl fine"));

            // 7932 and 7933 come from legacy codes 334RB and 334RA, both at 0.91. For example, 50
            // units become 45.5.
            AddIngredient("7932", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Orange, Availability.Regular, 54, false, 0, 1, 0, 0, 1.5, "Copper (red) pearl"));

            AddIngredient("7901", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.White, Availability.Regular, 55, false, 0, 1, 0, 0, 1.5, "White pearl extra fine"));

            AddIngredient("7902", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.White, Availability.Regular, 56, false, 0, 1, 0, 0, 1.5, "White pearl fine"));

            AddIngredient("7234", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Red, Availability.Regular, 57, false, 0, 1, 0, 0, 1, "Red (orange) transp."));

            // The only Pearl entry in the Black colour group. Legacy code 334ZA converts to it at
            // 0.91.
            AddIngredient("7914", new IngredientInfo(IngredientType.Pearl, 1.016, ColorGroup.Black, Availability.Regular, 60, false, 0, 1, 0, 0, 1.5, "Graphite"));

            AddIngredient("7957", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Green, Availability.Regular, 61, false, 0, 1, 0, 0, 1.5, "Green (yellow) pearl fine"));

            AddIngredient("7942", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Orange, Availability.Regular, 62, false, 0, 1, 0, 0, 1.5, "Yellow (green) pearl"));

            AddIngredient("7953", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Green, Availability.SpecialRegular, 64, false, 0, 1, 0, 0, 1.5, "Green (blue) pearl"));

            // Carries the largest second argument in the table, 1.148. Legacy code 098 maps to it.
            AddIngredient("7101", new IngredientInfo(IngredientType.Toner, 1.148, ColorGroup.White, Availability.Regular, 65, false, 0, 1, 0, 0, 1, "White high strength"));

            AddIngredient("7221", new IngredientInfo(IngredientType.Toner, 1.024, ColorGroup.Red, Availability.Regular, 68, false, 0, 1, 0, 0, 1, "Red (violet) transp."));

            AddIngredient("7723", new IngredientInfo(IngredientType.Toner, 1.023, ColorGroup.Violet, Availability.Regular, 69, false, 0, 1, 0, 0, 1, "Violet (red) transp."));

            AddIngredient("7725", new IngredientInfo(IngredientType.Toner, 1.009, ColorGroup.Violet, Availability.Regular, 70, false, 0, 1, 0, 0, 1, "Violet (red) transp."));

            AddIngredient("7435", new IngredientInfo(IngredientType.Toner, 1.037, ColorGroup.Orange, Availability.Regular, 71, false, 0, 1, 0, 0, 1, "Yellow (orange)"));

            AddIngredient("7452", new IngredientInfo(IngredientType.Toner, 1.017, ColorGroup.Orange, Availability.SpecialRegular, 75, false, 0, 1, 0, 0, 1, "Yellow (green) transp."));

            // The metallic entries use 2 and 4 in the argument slots where every Toner and Pearl
            // entry has 1 and 0.
            AddIngredient("7801", new IngredientInfo(IngredientType.PearlMetallic, 1.061, ColorGroup.Uncolored, Availability.Regular, 82, false, 0, 2, 0, 4, 1, "Metallic fine"));

            AddIngredient("7805", new IngredientInfo(IngredientType.PearlMetallic, 1.061, ColorGroup.Uncolored, Availability.Regular, 83, false, 0, 2, 0, 4, 1, "Metallic coarse"));

            // Within the metallic group the last slot switches between 1 and 1.5 from entry to
            // entry, so ingredient type alone does not fix that value.
            AddIngredient("7804", new IngredientInfo(IngredientType.PearlMetallic, 1.076, ColorGroup.Uncolored, Availability.Regular, 84, false, 0, 2, 0, 4, 1.5, "Metallic sparkle coarse"));

            AddIngredient("7803", new IngredientInfo(IngredientType.PearlMetallic, 1.062, ColorGroup.Uncolored, Availability.Regular, 85, false, 0, 2, 0, 4, 1.5, "Metallic sparkle"));

            AddIngredient("7806", new IngredientInfo(IngredientType.PearlMetallic, 1.081, ColorGroup.Uncolored, Availability.Regular, 86, false, 0, 2, 0, 4, 1, "Metallic extra coarse"));

            AddIngredient("7802", new IngredientInfo(IngredientType.PearlMetallic, 1.059, ColorGroup.Uncolored, Availability.Regular, 87, false, 0, 2, 0, 4, 1, "Metallic fine bright"));

            // Legacy codes beginning with 888 map to the seven metallic entries at factor 0.95.
            // For example, 200 units of 888YA become 190 units of 7841.
            AddIngredient("7841", new IngredientInfo(IngredientType.PearlMetallic, 1.061, ColorGroup.Uncolored, Availability.Regular, 88, false, 0, 2, 0, 4, 1.5, "Yellow (orange) metallic"));

            AddIngredient("7920", new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.Red, Availability.Regular, 90, false, 0, 1, 0, 0, 1.5, "Red (orange) pearl fine"));

            AddIngredient("7235", new IngredientInfo(IngredientType.Toner, 1.014, ColorGroup.Red, Availability.Regular, 93, false, 0, 1, 0, 0, 1, "Orange (red)"));

            // 7144, 7145 and 7147 share the description Deep black. Legacy 245 reaches 7144 and
            // 400 reaches 7145, both at 0.91, while 247 reaches 7147 at 1.
            AddIngredient("7144", new IngredientInfo(IngredientType.Toner, 1.011, ColorGroup.Black, Availability.Regular, 94, false, 0, 1, 0, 0, 1, "Deep black"));

            // This is the only entry with a non-zero value, 0.0909, in the ninth argument.
            AddIngredient("7002", new IngredientInfo(IngredientType.ChromaticEnhancer, 1.000, ColorGroup.Colorless, Availability.Regular, 95, false, 0, 1, 0.0909, 0, 0.85, "Chromatic Enhancer"));

            AddIngredient("7230", new IngredientInfo(IngredientType.Toner, 1.025, ColorGroup.Red, Availability.SpecialRegular, 96, false, 0, 1, 0, 0, 1, "Red (orange)"));

            AddIngredient("7432", new IngredientInfo(IngredientType.Toner, 1.021, ColorGroup.Orange, Availability.Regular, 97, false, 0, 1, 0, 0, 1, "Yellow (orange) transp."));

            AddIngredient("7236", new IngredientInfo(IngredientType.Toner, 1.025, ColorGroup.Red, Availability.Regular, 98, false, 0, 1, 0, 0, 1, "Red (orange)"));

            AddIngredient("7727", new IngredientInfo(IngredientType.Toner, 1.015, ColorGroup.Violet, Availability.Regular, 99, false, 0, 1, 0, 0, 1, "Violet (red)"));

            AddIngredient("7451", new IngredientInfo(IngredientType.Toner, 1.009, ColorGroup.Orange, Availability.Regular, 100, false, 0, 1, 0, 0, 1, "Yellow (green) transp."));

            // The sparkle entries 7903, 7924, 7947 and 7968 are reached from legacy codes 332XS,
            // 334XR, 332XG and 332XB, all at factor 1, so their quantities carry over unchanged.
            AddIngredient("7903", new IngredientInfo(IngredientType.Pearl, 1.014, ColorGroup.White, Availability.Regular, 101, false, 0, 1, 0, 0, 1.5, "White sparkle"));

            AddIngredient("7924", new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.Red, Availability.Regular, 102, false, 0, 1, 0, 0, 1.5, "Red (orange) sparkle"));

            AddIngredient("7947", new IngredientInfo(IngredientType.Pearl, 1.012, ColorGroup.Orange, Availability.Regular, 103, false, 0, 1, 0, 0, 1.5, "Yellow (green) sparkle"));

            AddIngredient("7968", new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.BlueViolet, Availability.Regular, 104, false, 0, 1, 0, 0, 1.5, "Blue (green) sparkle"));

            // Limited availability, like 7861, 7880 and 7986 further down.
            AddIngredient("7147", new IngredientInfo(IngredientType.Toner, 1.011, ColorGroup.Black, Availability.Limited, 1020, false, 0, 1, 0, 0, 1, "Deep black"));

            // The position jumps from 1020 to 1338 here. 7952 is one of five conversion targets
            // whose mapping passes true as the last argument.
            AddIngredient("7952", new IngredientInfo(IngredientType.Pearl, 1.050, ColorGroup.Green, Availability.Regular, 1338, false, 0, 1, 0, 0, 1.5, "Green (blue) pearl"));

            // These entries use 3000 in the last numeric slot, where the rest of the list uses
            // 0.85, 1 or 1.5.
            AddIngredient("7987", new IngredientInfo(IngredientType.Pearl, 1.060, ColorGroup.BlueViolet, Availability.Regular, 4658, false, 0, 1, 0, 0, 3000, "Viola Fantasy"));

            // 7985 and 7987 are converted from 339NG and 339NA at factor 1, with the last argument
            // true in both mappings.
            AddIngredient("7985", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Blue, Availability.Regular, 4659, false, 0, 1, 0, 0, 3000, "Artic Fire"));

            // The only PearlMetallic entry with the trailing 3000. No legacy code maps to it, nor
            // to 7880, 7986 or 7002.
            AddIngredient("7861", new IngredientInfo(IngredientType.PearlMetallic, 1.022, ColorGroup.Uncolored, Availability.Limited, 16471, false, 0, 2, 0, 4, 3000, "Blue Metallic"));

            // The only Pearl in the Uncolored group. Its second argument, 0.998, is the lowest in
            // the table after the binder's 0.996.
            AddIngredient("7880", new IngredientInfo(IngredientType.Pearl, 0.998, ColorGroup.Uncolored, Availability.Limited, 16472, false, 0, 1, 0, 0, 3000, "Silver Argentum"));

            // Limited availability with the trailing 3000, as for 7880. It has a constant in
            // Toners but no legacy code.
            AddIngredient("7986", new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.Green, Availability.Limited, 16473, false, 0, 1, 0, 0, 3000, "Stellar Green"));

            // The last call and the highest position, 32831. It is reached from legacy code 535 at
            // 0.91, while its neighbour code 7676 is reached from 534.
            AddIngredient("7677", new IngredientInfo(IngredientType.Toner, 1.012, ColorGroup.BlueViolet, Availability.Regular, 32831, false, 0, 1, 0, 0, 1, "Blue (violet)"));

        }


        /// <summary>
        /// Builds 70 mappings inside one array initializer, which C# evaluates left to right, so
        /// the calls run in the listed order. Entries are sorted by legacy code, which makes a
        /// repeated code easy to spot. Three factors occur: 1 for eight codes, 0.95 for the binder
        /// code 666 and the 888 metallic codes, and 0.91 for the rest. For example, 100 units of
        /// 666 become 95 units of 7000. The last argument is true only for 247, 334RE, 339NA, 339NG
        /// and 355.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Legacy code to current ingredient, with the factor applied on conversion. For
            // example 100 units under legacy code "00" become 100 × 0.91 = 91 units of 7100.
            // Mappings with factor 1 keep the quantity unchanged. Every target code here is also
            // registered in InitializeIngredients.
            bool[] results = new bool[]
            {
                AddConversionFactor("00", "7100", 0.91, false),
                AddConversionFactor("098", "7101", 0.91, false),
                AddConversionFactor("101", "7102", 0.91, false),
                AddConversionFactor("245", "7144", 0.91, false),
                AddConversionFactor("247", "7147", 1, true),
                AddConversionFactor("254", "7235", 0.91, false),
                AddConversionFactor("266", "7451", 1, false),
                AddConversionFactor("267", "7452", 0.91, false),
                AddConversionFactor("296", "7435", 0.91, false),
                AddConversionFactor("332BA", "7966", 0.91, false),
                AddConversionFactor("332GA", "7956", 0.91, false),
                AddConversionFactor("332GB", "7957", 0.91, false),
                AddConversionFactor("332RA", "7923", 0.91, false),
                AddConversionFactor("332VA", "7977", 0.91, false),
                AddConversionFactor("332XB", "7968", 1, false),
                AddConversionFactor("332XG", "7947", 1, false),
                AddConversionFactor("332XS", "7903", 1, false),
                AddConversionFactor("332YA", "7942", 0.91, false),
                AddConversionFactor("333P", "7900", 0.91, false),
                AddConversionFactor("333PB", "7969", 0.91, false),
                AddConversionFactor("333PG", "7943", 0.91, false),
                AddConversionFactor("333PR", "7927", 0.91, false),
                AddConversionFactor("334GA", "7954", 0.91, false),
                AddConversionFactor("334GB", "7955", 0.91, false),
                AddConversionFactor("334PR", "7920", 0.91, false),
                AddConversionFactor("334RA", "7933", 0.91, false),
                AddConversionFactor("334RB", "7932", 0.91, false),
                AddConversionFactor("334RC", "7953", 0.91, false),
                AddConversionFactor("334RE", "7952", 0.91, true),
                AddConversionFactor("334WA", "7901", 0.91, false),
                AddConversionFactor("334WB", "7902", 0.91, false),
                AddConversionFactor("334XR", "7924", 1, false),
                AddConversionFactor("334ZA", "7914", 0.91, false),
                AddConversionFactor("335", "7459", 0.91, false),
                AddConversionFactor("339NA", "7987", 1, true),
                AddConversionFactor("339NG", "7985", 1, true),
                AddConversionFactor("342", "7622", 0.91, false),
                AddConversionFactor("350", "7727", 0.91, false),
                AddConversionFactor("355", "7236", 0.91, true),
                AddConversionFactor("356", "7230", 0.91, false),
                AddConversionFactor("360", "7239", 0.91, false),
                AddConversionFactor("361", "7346", 0.91, false),
                AddConversionFactor("379", "7658", 0.91, false),
                AddConversionFactor("400", "7145", 0.91, false),
                AddConversionFactor("527", "7221", 0.91, false),
                AddConversionFactor("534", "7676", 0.91, false),
                AddConversionFactor("535", "7677", 0.91, false),
                AddConversionFactor("537", "7723", 0.91, false),
                AddConversionFactor("558", "7434", 0.91, false),
                AddConversionFactor("568", "7233", 0.91, false),
                AddConversionFactor("575", "7651", 0.91, false),
                AddConversionFactor("577", "7545", 0.91, false),
                AddConversionFactor("579", "7436", 0.91, false),
                AddConversionFactor("599", "7234", 0.91, false),
                AddConversionFactor("666", "7000", 0.95, false),
                AddConversionFactor("732", "7565", 0.91, false),
                AddConversionFactor("744", "7160", 0.91, false),
                AddConversionFactor("777", "7001", 0.91, false),
                AddConversionFactor("888C", "7801", 0.95, false),
                AddConversionFactor("888CC", "7805", 0.95, false),
                AddConversionFactor("888DC", "7804", 0.95, false),
                AddConversionFactor("888DF", "7803", 0.95, false),
                AddConversionFactor("888EC", "7806", 0.95, false),
                AddConversionFactor("888MS", "7802", 0.95, false),
                AddConversionFactor("888YA", "7841", 0.95, false),
                AddConversionFactor("952", "7322", 0.91, false),
                AddConversionFactor("954", "7725", 0.91, false),
                AddConversionFactor("971", "7766", 0.91, false),
                AddConversionFactor("974", "7432", 0.91, false),
                AddConversionFactor("980", "7653", 0.91, false)
            };

            // Each AddConversionFactor call reports false when its mapping is rejected as a
            // duplicate. All calls run first so every mapping gets its attempt, then one false
            // anywhere aborts product construction. A repeated legacy code therefore fails loudly
            // at start-up instead of one factor silently winning.
            if (results.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }


        #endregion // Initialization
        
        
        #region Enable Ingredient Constants

        /// <summary>
        /// String constants for ingredient codes, so other code can name an ingredient without
        /// repeating the literal. Each value must equal the key passed to AddIngredient; a mismatch
        /// makes a lookup by constant miss its ingredient.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The leading underscore is needed because a C# identifier cannot start with a digit.
            /// Constants are sorted by code, not by the order of the AddIngredient calls, and there
            /// is one for each of the 74 ingredient keys.
            /// </summary>
            internal const string _7000 = "7000";
            internal const string _7001 = "7001";
            /// <summary>
            /// 7002 has a constant although no legacy code converts to it. Constants cover every
            /// ingredient key, not only conversion targets.
            /// </summary>
            internal const string _7002 = "7002";
            internal const string _7100 = "7100";
            internal const string _7101 = "7101";
            internal const string _7102 = "7102";
            internal const string _7144 = "7144";
            internal const string _7145 = "7145";
            internal const string _7147 = "7147";
            internal const string _7160 = "7160";
            internal const string _7221 = "7221";
            internal const string _7230 = "7230";
            internal const string _7233 = "7233";
            internal const string _7234 = "7234";
            internal const string _7235 = "7235";
            internal const string _7236 = "7236";
            internal const string _7239 = "7239";
            internal const string _7322 = "7322";
            internal const string _7346 = "7346";
            internal const string _7432 = "7432";
            internal const string _7434 = "7434";
            internal const string _7435 = "7435";
            internal const string _7436 = "7436";
            internal const string _7451 = "7451";
            internal const string _7452 = "7452";
            internal const string _7459 = "7459";
            internal const string _7545 = "7545";
            internal const string _7565 = "7565";
            internal const string _7622 = "7622";
            internal const string _7651 = "7651";
            internal const string _7653 = "7653";
            internal const string _7658 = "7658";
            internal const string _7676 = "7676";
            /// <summary>
            /// Listed here in sorted place, while its AddIngredient call comes last in the table.
            /// </summary>
            internal const string _7677 = "7677";
            internal const string _7723 = "7723";
            internal const string _7725 = "7725";
            internal const string _7727 = "7727";
            internal const string _7766 = "7766";
            internal const string _7801 = "7801";
            internal const string _7802 = "7802";
            internal const string _7803 = "7803";
            internal const string _7804 = "7804";
            internal const string _7805 = "7805";
            internal const string _7806 = "7806";
            internal const string _7841 = "7841";
            /// <summary>
            /// Like 7880 and 7986, this Limited entry has a constant but no legacy mapping.
            /// </summary>
            internal const string _7861 = "7861";
            internal const string _7880 = "7880";
            internal const string _7900 = "7900";
            internal const string _7901 = "7901";
            internal const string _7902 = "7902";
            internal const string _7903 = "7903";
            internal const string _7914 = "7914";
            internal const string _7920 = "7920";
            internal const string _7923 = "7923";
            internal const string _7924 = "7924";
            internal const string _7927 = "7927";
            internal const string _7932 = "7932";
            internal const string _7933 = "7933";
            internal const string _7942 = "7942";
            internal const string _7943 = "7943";
            internal const string _7947 = "7947";
            internal const string _7952 = "7952";
            internal const string _7953 = "7953";
            internal const string _7954 = "7954";
            internal const string _7955 = "7955";
            internal const string _7956 = "7956";
            internal const string _7957 = "7957";
            internal const string _7966 = "7966";
            internal const string _7968 = "7968";
            internal const string _7969 = "7969";
            internal const string _7977 = "7977";
            internal const string _7985 = "7985";
            internal const string _7986 = "7986";
            /// <summary>
            /// Highest code in the sorted list. Among the 3000 group, 7985 and 7987 have legacy
            /// codes, while 7861, 7880 and 7986 do not.
            /// </summary>
            internal const string _7987 = "7987";
        }

        #endregion

    }
}
