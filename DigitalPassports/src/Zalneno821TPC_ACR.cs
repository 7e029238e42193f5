/*
 * Registers one paint product with the product framework. The base constructor receives a numeric
 * id, a display name and a short code, and the constructor body then adds product-specific
 * services to the base class's registry. Two override hooks fill the catalogue:
 * InitializeIngredients adds every component keyed by its code, and InitializeConversionFactors
 * maps every code except the two GK46 ones onto itself with factor 1, throwing if any of those
 * calls returns false. Formula conversion is bound to a separately registered handler type, and
 * two mixing engines are bound to fixed instances. The nested Toners class repeats all 58
 * ingredient codes as string constants.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using System;
using System.Linq;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines Zalneno821TPC_ACR Desc: Zalneno 821 TPC- ACR.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno821TPC_ACR : ZENBEZAProduct
    {

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product, and
        /// the class is sealed, so no subclass can change the overrides below. The base constructor
        /// receives 320, the display name and "S821" before this body runs.
        /// </summary>
        internal Zalneno821TPC_ACR()
            : base(320, "Zalneno 821 TPC-ACR", "S821")
        {
            // The custom engine registrations run before the formulation settings mapping. The two
            // steps register different service keys: FormulaConversionHandlerBase and the two
            // mixing engine types here, and IFormulationSettings on the next line.
            InitCustomRegistrations();
            // Maps IFormulationSettings to Zalneno821TPC_ACRFormulationSettings by type, so no
            // settings object is built at this point; only the type is handed to the registry.
            RegisterServiceByType<IFormulationSettings, Zalneno821TPC_ACRFormulationSettings>();
        }

        /// <summary>
        /// Binds three service keys for this product: a handler type for formula conversion and two
        /// engine instances for mixing rules. The method only registers; it computes nothing and
        /// reads no ingredient data.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Formula conversion for this product is handled by the Zalneno821TPC handler type,
            // so this product shares that conversion logic rather than defining its own.
            RegisterServiceByType<FormulaConversionHandlerBase, Zalneno821TPC>();
            // The binder-correction mixing engine is keyed by its generic pair
            // MixingBinderCorrectInput/MixingBinderCorrectOutput. It gets a
            // BinderCorrectionNotSupported object that is constructed once, each time a product
            // object is constructed.
            RegisterServiceInstanceBy<MixingEngineBase<Common.Engines.MixingRules.Models.MixingBinderCorrectInput, Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine keyed by
            // MixingTonerListInput/MixingTonerListOutput. Unlike the conversion handler above,
            // which is registered as a type, both mixing services are registered as ready-made
            // instances.
            RegisterServiceInstanceBy<MixingEngineBase<Common.Engines.MixingRules.Models.MixingTonerListInput, Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// The introduction date is a fixed value. The getter builds a new DateTime from constant
        /// year, month and day on each read, so the result has time 00:00 and
        /// DateTimeKind.Unspecified.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get
            {
                return new System.DateTime(2016, 11, 14);
            }
        }

        /// <summary>
        /// Reports this product as not primary-derived; the value is constant and does not depend
        /// on any state.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// Adds one AddIngredient call per code, each keyed by the same code string that the Toners
        /// constants and the conversion-factor list use. Every entry passes Availability.Fractal,
        /// false, 0 and three 0.0 values in the same positions. Entries differ in ingredient type,
        /// the second numeric argument, colour group, integer id, the eighth argument and the
        /// closing description.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Entries are listed in ascending order of the integer id (fifth argument), not by
            // code. The ids have gaps: 4802, 4807, 4809, 4818 and 4823 are skipped, and there are
            // larger jumps further down.
            AddIngredient("GJ50-1103", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.09d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 4543, false, 0, 10, 0.0d, 0.0d, 0.0d, "Yellow"));
            AddIngredient("GJ50-2101", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.122d, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Fractal, 4570, false, 0, 10, 0.0d, 0.0d, 0.0d, "Red"));
            AddIngredient("GJ50-3102", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.174d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4597, false, 0, 10, 0.0d, 0.0d, 0.0d, "Red"));
            // GJ50-0001 is a Toner grouped as PigmentsForMarketingApplications, as are GJ50-0049
            // and GK46-2502 later. GJ50-0002 is the first Convertor; every Convertor entry here
            // (GJ50-0002, GK46-2203, GJ50-0067) uses ColorGroup.NoPigment.
            AddIngredient("GJ50-0001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.74d, SELROTEC.DDC.Fractal.ColorGroup.PigmentsForMarketingApplications, SELROTEC.DDC.Fractal.Availability.Fractal, 4797, false, 0, 10, 0.0d, 0.0d, 0.0d, "WHITE"));
            AddIngredient("GJ50-0002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.84d, SELROTEC.DDC.Fractal.ColorGroup.NoPigment, SELROTEC.DDC.Fractal.Availability.Fractal, 4798, false, 0, 10, 0.0d, 0.0d, 0.0d, "Extender"));
            // From GJ50-1001 down to GJ50-9008 the codes and ids rise together (4799 to 4831). A
            // code added inside this block keeps the list sorted by id only if its id falls
            // between those of its neighbours.
            AddIngredient("GJ50-1001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.7d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 4799, false, 0, 10, 0.0d, 0.0d, 0.0d, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 4800, false, 0, 10, 0.0d, 0.0d, 0.0d, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.36d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 4801, false, 0, 10, 0.0d, 0.0d, 0.0d, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 4803, false, 0, 10, 0.0d, 0.0d, 0.0d, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 4804, false, 0, 10, 0.0d, 0.0d, 0.0d, "DAWSON YELLOW"));
            AddIngredient("GJ50-1019", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.048d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 4805, false, 0, 10, 0.0d, 0.0d, 0.0d, "SHARP YELLOW"));
            AddIngredient("GJ50-1020", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.121d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 4806, false, 0, 10, 0.0d, 0.0d, 0.0d, "YOT"));
            // The GJ50-2xxx toners in this list all use ColorGroup.Reds.
            AddIngredient("GJ50-2010", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.01d, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Fractal, 4808, false, 0, 10, 0.0d, 0.0d, 0.0d, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.13d, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Fractal, 4810, false, 0, 10, 0.0d, 0.0d, 0.0d, "SUNSET ORANGE"));
            // The GJ50-3xxx entries are all grouped as Violets, whatever their descriptions say.
            // The colour group and the description are independent arguments.
            AddIngredient("GJ50-3003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.76d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4811, false, 0, 10, 0.0d, 0.0d, 0.0d, "IRON RED 48"));
            AddIngredient("GJ50-3006", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4812, false, 0, 10, 0.0d, 0.0d, 0.0d, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4813, false, 0, 10, 0.0d, 0.0d, 0.0d, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.18d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4814, false, 0, 10, 0.0d, 0.0d, 0.0d, "ROT 32"));
            AddIngredient("GJ50-3015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.99d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4815, false, 0, 10, 0.0d, 0.0d, 0.0d, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4816, false, 0, 10, 0.0d, 0.0d, 0.0d, "SPORT RED 44"));
            AddIngredient("GJ50-3032", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.053d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4817, false, 0, 10, 0.0d, 0.0d, 0.0d, "FAST MAROON"));
            AddIngredient("GJ50-3047", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 4819, false, 0, 10, 0.0d, 0.0d, 0.0d, "SCARLETTO RED PLUS"));
            // The 4xxx codes split across two groups: GJ50-4029 is Blues and GJ50-4043 is Magenta.
            AddIngredient("GJ50-4029", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02d, SELROTEC.DDC.Fractal.ColorGroup.Blues, SELROTEC.DDC.Fractal.Availability.Fractal, 4820, false, 0, 10, 0.0d, 0.0d, 0.0d, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03d, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Fractal, 4821, false, 0, 10, 0.0d, 0.0d, 0.0d, "MAGENTA 43"));
            // The four GJ50-5xxx toners are all in the Cyan group.
            AddIngredient("GJ50-5002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03d, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Fractal, 4822, false, 0, 10, 0.0d, 0.0d, 0.0d, "CYAN BLUE 74"));
            AddIngredient("GJ50-5007", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.06d, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Fractal, 4824, false, 0, 10, 0.0d, 0.0d, 0.0d, "SEA BLUE"));
            AddIngredient("GJ50-5008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07d, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Fractal, 4825, false, 0, 10, 0.0d, 0.0d, 0.0d, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.06d, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Fractal, 4826, false, 0, 10, 0.0d, 0.0d, 0.0d, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.09d, SELROTEC.DDC.Fractal.ColorGroup.Greens, SELROTEC.DDC.Fractal.Availability.Fractal, 4827, false, 0, 10, 0.0d, 0.0d, 0.0d, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.094d, SELROTEC.DDC.Fractal.ColorGroup.Greens, SELROTEC.DDC.Fractal.Availability.Fractal, 4828, false, 0, 10, 0.0d, 0.0d, 0.0d, "LEAF GREEN"));
            // GJ50-9002, -9005 and -9008 are the only Black-group entries. They close the block
            // that receives no fourth argument in InitializeConversionFactors.
            AddIngredient("GJ50-9002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.04d, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Fractal, 4829, false, 0, 10, 0.0d, 0.0d, 0.0d, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.05d, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Fractal, 4830, false, 0, 10, 0.0d, 0.0d, 0.0d, "DARK 5"));
            AddIngredient("GJ50-9008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07d, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Fractal, 4831, false, 0, 10, 0.0d, 0.0d, 0.0d, "WENGE BLACK"));
            // The two GK46 entries pass 1 instead of 10 as the eighth argument, unlike every GJ50
            // entry. They are also the only codes that InitializeConversionFactors does not
            // register.
            AddIngredient("GK46-2203", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.425d, SELROTEC.DDC.Fractal.ColorGroup.NoPigment, SELROTEC.DDC.Fractal.Availability.Fractal, 4832, false, 0, 1, 0.0d, 0.0d, 0.0d, "Convertor"));
            AddIngredient("GK46-2502", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.421d, SELROTEC.DDC.Fractal.ColorGroup.PigmentsForMarketingApplications, SELROTEC.DDC.Fractal.Availability.Fractal, 4833, false, 0, 1, 0.0d, 0.0d, 0.0d, "Convertor FW"));
            // After GK46-2502 (id 4833) the ids jump to 5179 and then 16394. Every entry from here
            // on gets the extra true argument in InitializeConversionFactors.
            AddIngredient("GJ50-0049", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.34d, SELROTEC.DDC.Fractal.ColorGroup.PigmentsForMarketingApplications, SELROTEC.DDC.Fractal.Availability.Fractal, 5179, false, 0, 10, 0.0d, 0.0d, 0.0d, "micro titanium white"));
            // GJ50-0032 and GJ50-0030 are the only TXT-type entries, and both use
            // ColorGroup.NoPigment.
            AddIngredient("GJ50-0032", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TXT, 0.98d, SELROTEC.DDC.Fractal.ColorGroup.NoPigment, SELROTEC.DDC.Fractal.Availability.Fractal, 16394, false, 0, 10, 0.0d, 0.0d, 0.0d, "Texturing Paste"));
            AddIngredient("GJ50-0067", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.03d, SELROTEC.DDC.Fractal.ColorGroup.NoPigment, SELROTEC.DDC.Fractal.Availability.Fractal, 16425, false, 0, 10, 0.0d, 0.0d, 0.0d, "Zalneno Thickener"));
            AddIngredient("GJ50-0030", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.TXT, 1.006d, SELROTEC.DDC.Fractal.ColorGroup.NoPigment, SELROTEC.DDC.Fractal.Availability.Fractal, 16456, false, 0, 10, 0.0d, 0.0d, 0.0d, "TXT Flow"));
            // GJ50-0004 is the only MetallicToner entry.
            AddIngredient("GJ50-0004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.MetallicToner, 1.12d, SELROTEC.DDC.Fractal.ColorGroup.NoPigment, SELROTEC.DDC.Fractal.Availability.Fractal, 23994, false, 0, 10, 0.0d, 0.0d, 0.0d, "Salcomat2"));
            // The PlateLikePigment entries all use ColorGroup.Undefined. GJ50-9595 comes after
            // GJ50-920H because its id is 28249, even though its code sorts later.
            AddIngredient("GJ50-7001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PlateLikePigment, 1.92d, SELROTEC.DDC.Fractal.ColorGroup.Undefined, SELROTEC.DDC.Fractal.Availability.Fractal, 28244, false, 0, 10, 0.0d, 0.0d, 0.0d, "Plate Like"));
            AddIngredient("GJ50-9010", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PlateLikePigment, 1.1d, SELROTEC.DDC.Fractal.ColorGroup.Undefined, SELROTEC.DDC.Fractal.Availability.Fractal, 28245, false, 0, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 6"));
            AddIngredient("GJ50-9014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PlateLikePigment, 1.1d, SELROTEC.DDC.Fractal.ColorGroup.Undefined, SELROTEC.DDC.Fractal.Availability.Fractal, 28246, false, 0, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 8"));
            AddIngredient("GJ50-910H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PlateLikePigment, 1.13d, SELROTEC.DDC.Fractal.ColorGroup.Undefined, SELROTEC.DDC.Fractal.Availability.Fractal, 28247, false, 0, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 9"));
            AddIngredient("GJ50-920H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PlateLikePigment, 1.07d, SELROTEC.DDC.Fractal.ColorGroup.Undefined, SELROTEC.DDC.Fractal.Availability.Fractal, 28248, false, 0, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 10"));
            AddIngredient("GJ50-9595", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.PlateLikePigment, 1.15d, SELROTEC.DDC.Fractal.ColorGroup.Undefined, SELROTEC.DDC.Fractal.Availability.Fractal, 28249, false, 0, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 4"));
            // SpecialPearl entries carry real colour groups (Violets, Cyan, Greens, Whites,
            // Oranges, Blues, Yellow), unlike the plate-like entries above them.
            AddIngredient("GJ50-9301", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.27d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 28250, false, 0, 10, 0.0d, 0.0d, 0.0d, "RUSSET PEARL"));
            AddIngredient("GJ50-9303", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.25d, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Fractal, 28251, false, 0, 10, 0.0d, 0.0d, 0.0d, "BLUE PEARL"));
            AddIngredient("GJ50-9305", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.25d, SELROTEC.DDC.Fractal.ColorGroup.Greens, SELROTEC.DDC.Fractal.Availability.Fractal, 28252, false, 0, 10, 0.0d, 0.0d, 0.0d, "GREEN PEARL"));
            AddIngredient("GJ50-9308", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.228d, SELROTEC.DDC.Fractal.ColorGroup.Whites, SELROTEC.DDC.Fractal.Availability.Fractal, 28253, false, 0, 10, 0.0d, 0.0d, 0.0d, "WHITE PEARL"));
            AddIngredient("GJ50-9309", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.256d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 28254, false, 0, 10, 0.0d, 0.0d, 0.0d, "RED PEARL"));
            AddIngredient("GJ50-9310", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.1d, SELROTEC.DDC.Fractal.ColorGroup.Oranges, SELROTEC.DDC.Fractal.Availability.Fractal, 28255, false, 0, 10, 0.0d, 0.0d, 0.0d, "GOLD PEARL"));
            AddIngredient("GJ50-9311", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.157d, SELROTEC.DDC.Fractal.ColorGroup.Violets, SELROTEC.DDC.Fractal.Availability.Fractal, 28256, false, 0, 10, 0.0d, 0.0d, 0.0d, "COPPER PEARL"));
            AddIngredient("GJ50-9312", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.233d, SELROTEC.DDC.Fractal.ColorGroup.Blues, SELROTEC.DDC.Fractal.Availability.Fractal, 28257, false, 0, 10, 0.0d, 0.0d, 0.0d, "VIOLETT PEARL"));
            AddIngredient("GJ50-9313", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.243d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 28258, false, 0, 10, 0.0d, 0.0d, 0.0d, "YELLOW PEARL"));
            AddIngredient("GJ50-9314", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.251d, SELROTEC.DDC.Fractal.ColorGroup.Whites, SELROTEC.DDC.Fractal.Availability.Fractal, 28259, false, 0, 10, 0.0d, 0.0d, 0.0d, "FINE SILVER PEARL"));
            AddIngredient("GJ50-9315", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.25d, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Fractal, 28260, false, 0, 10, 0.0d, 0.0d, 0.0d, "FINE BLUE PEARL"));
            // This last entry has the highest id, 28261. An entry appended after it keeps the list
            // sorted by id only if its id is larger.
            AddIngredient("GJ50-9316", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpecialPearl, 1.248d, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Fractal, 28261, false, 0, 10, 0.0d, 0.0d, 0.0d, "FINE GOLD PEARL"));
        }

        /// <summary>
        /// Registers a factor of 1 from each code to itself for 56 codes, which is every ingredient
        /// except GK46-2203 and GK46-2502. The list is in code order, not in the id order used by
        /// InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Placing the calls in an array initializer makes C# evaluate every
            // AddConversionFactor call, left to right, before Contains runs. A call that returns
            // false therefore does not stop the later calls, and the exception comes only after
            // all of them have run. The fourth argument true is passed for exactly the codes whose
            // ingredient id lies outside 4797–4833: GJ50-1103, -2101, -3102 and every code from id
            // 5179 upward.
            if (new bool[]
            {
                AddConversionFactor("GJ50-0001", "GJ50-0001", 1),
                AddConversionFactor("GJ50-0002", "GJ50-0002", 1),
                AddConversionFactor("GJ50-0004", "GJ50-0004", 1, true),
                AddConversionFactor("GJ50-0030", "GJ50-0030", 1, true),
                AddConversionFactor("GJ50-0032", "GJ50-0032", 1, true),
                AddConversionFactor("GJ50-0049", "GJ50-0049", 1, true),
                AddConversionFactor("GJ50-0067", "GJ50-0067", 1, true),
                AddConversionFactor("GJ50-1001", "GJ50-1001", 1),
                AddConversionFactor("GJ50-1003", "GJ50-1003", 1),
                AddConversionFactor("GJ50-1004", "GJ50-1004", 1),
                AddConversionFactor("GJ50-1015", "GJ50-1015", 1),
                AddConversionFactor("GJ50-1016", "GJ50-1016", 1),
                AddConversionFactor("GJ50-1019", "GJ50-1019", 1),
                AddConversionFactor("GJ50-1020", "GJ50-1020", 1),
                AddConversionFactor("GJ50-1103", "GJ50-1103", 1, true),
                AddConversionFactor("GJ50-2010", "GJ50-2010", 1),
                AddConversionFactor("GJ50-2037", "GJ50-2037", 1),
                AddConversionFactor("GJ50-2101", "GJ50-2101", 1, true),
                AddConversionFactor("GJ50-3003", "GJ50-3003", 1),
                AddConversionFactor("GJ50-3006", "GJ50-3006", 1),
                AddConversionFactor("GJ50-3013", "GJ50-3013", 1),
                AddConversionFactor("GJ50-3014", "GJ50-3014", 1),
                AddConversionFactor("GJ50-3015", "GJ50-3015", 1),
                AddConversionFactor("GJ50-3017", "GJ50-3017", 1),
                AddConversionFactor("GJ50-3032", "GJ50-3032", 1),
                AddConversionFactor("GJ50-3047", "GJ50-3047", 1),
                AddConversionFactor("GJ50-3102", "GJ50-3102", 1, true),
                AddConversionFactor("GJ50-4029", "GJ50-4029", 1),
                AddConversionFactor("GJ50-4043", "GJ50-4043", 1),
                AddConversionFactor("GJ50-5002", "GJ50-5002", 1),
                AddConversionFactor("GJ50-5007", "GJ50-5007", 1),
                AddConversionFactor("GJ50-5008", "GJ50-5008", 1),
                AddConversionFactor("GJ50-5014", "GJ50-5014", 1),
                AddConversionFactor("GJ50-6005", "GJ50-6005", 1),
                AddConversionFactor("GJ50-6006", "GJ50-6006", 1),
                AddConversionFactor("GJ50-7001", "GJ50-7001", 1, true),
                AddConversionFactor("GJ50-9002", "GJ50-9002", 1),
                AddConversionFactor("GJ50-9005", "GJ50-9005", 1),
                AddConversionFactor("GJ50-9008", "GJ50-9008", 1),
                AddConversionFactor("GJ50-9010", "GJ50-9010", 1, true),
                AddConversionFactor("GJ50-9014", "GJ50-9014", 1, true),
                AddConversionFactor("GJ50-910H", "GJ50-910H", 1, true),
                AddConversionFactor("GJ50-920H", "GJ50-920H", 1, true),
                AddConversionFactor("GJ50-9301", "GJ50-9301", 1, true),
                AddConversionFactor("GJ50-9303", "GJ50-9303", 1, true),
                AddConversionFactor("GJ50-9305", "GJ50-9305", 1, true),
                AddConversionFactor("GJ50-9308", "GJ50-9308", 1, true),
                AddConversionFactor("GJ50-9309", "GJ50-9309", 1, true),
                AddConversionFactor("GJ50-9310", "GJ50-9310", 1, true),
                AddConversionFactor("GJ50-9311", "GJ50-9311", 1, true),
                AddConversionFactor("GJ50-9312", "GJ50-9312", 1, true),
                AddConversionFactor("GJ50-9313", "GJ50-9313", 1, true),
                AddConversionFactor("GJ50-9314", "GJ50-9314", 1, true),
                AddConversionFactor("GJ50-9315", "GJ50-9315", 1, true),
                AddConversionFactor("GJ50-9316", "GJ50-9316", 1, true),
                AddConversionFactor("GJ50-9595", "GJ50-9595", 1, true),
            }.Contains(false))
            {
                // Reached when at least one AddConversionFactor call returned false. The exception
                // is a plain System.Exception and does not name the code, so the failing entry
                // must be found by inspecting the list or stepping through the calls. Every call
                // before and after it has already run.
                throw new Exception("Duplicate conversion factor found.");
            }
        }


        /// <summary>
        /// Nested static holder of the 58 ingredient codes as compile-time constants. Each name is
        /// the code with a leading underscore and the hyphen turned into an underscore, so
        /// "GJ50-910H" becomes _GJ50_910H. Being const, the values are inlined where they are used.
        /// InitializeIngredients and InitializeConversionFactors spell the codes as separate
        /// literals, so changing a code means editing all three places.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The GJ50-0xxx codes cover four ingredient types in InitializeIngredients: Toner
            /// (0001, 0049), Convertor (0002, 0067), MetallicToner (0004) and TXT (0030, 0032).
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";

            internal const string _GJ50_0002 = "GJ50-0002";

            internal const string _GJ50_0004 = "GJ50-0004";

            internal const string _GJ50_0030 = "GJ50-0030";

            internal const string _GJ50_0032 = "GJ50-0032";

            internal const string _GJ50_0049 = "GJ50-0049";

            internal const string _GJ50_0067 = "GJ50-0067";

            /// <summary>
            /// The GJ50-1xxx codes are all Yellow-group toners in InitializeIngredients.
            /// </summary>
            internal const string _GJ50_1001 = "GJ50-1001";

            internal const string _GJ50_1003 = "GJ50-1003";

            internal const string _GJ50_1004 = "GJ50-1004";

            internal const string _GJ50_1015 = "GJ50-1015";

            internal const string _GJ50_1016 = "GJ50-1016";

            internal const string _GJ50_1019 = "GJ50-1019";

            internal const string _GJ50_1020 = "GJ50-1020";

            internal const string _GJ50_1103 = "GJ50-1103";

            /// <summary>
            /// The GJ50-2xxx codes are the Reds-group toners.
            /// </summary>
            internal const string _GJ50_2010 = "GJ50-2010";

            internal const string _GJ50_2037 = "GJ50-2037";

            internal const string _GJ50_2101 = "GJ50-2101";

            /// <summary>
            /// The GJ50-3xxx codes are the Violets-group toners.
            /// </summary>
            internal const string _GJ50_3003 = "GJ50-3003";

            internal const string _GJ50_3006 = "GJ50-3006";

            internal const string _GJ50_3013 = "GJ50-3013";

            internal const string _GJ50_3014 = "GJ50-3014";

            internal const string _GJ50_3015 = "GJ50-3015";

            internal const string _GJ50_3017 = "GJ50-3017";

            internal const string _GJ50_3032 = "GJ50-3032";

            internal const string _GJ50_3047 = "GJ50-3047";

            internal const string _GJ50_3102 = "GJ50-3102";

            /// <summary>
            /// The two GJ50-4xxx codes belong to different colour groups, Blues and Magenta.
            /// </summary>
            internal const string _GJ50_4029 = "GJ50-4029";

            internal const string _GJ50_4043 = "GJ50-4043";

            /// <summary>
            /// The GJ50-5xxx codes are the Cyan-group toners.
            /// </summary>
            internal const string _GJ50_5002 = "GJ50-5002";

            internal const string _GJ50_5007 = "GJ50-5007";

            internal const string _GJ50_5008 = "GJ50-5008";

            internal const string _GJ50_5014 = "GJ50-5014";

            /// <summary>
            /// The GJ50-6xxx codes are the two Greens-group toners.
            /// </summary>
            internal const string _GJ50_6005 = "GJ50-6005";

            internal const string _GJ50_6006 = "GJ50-6006";

            /// <summary>
            /// GJ50-7001 is a PlateLikePigment. It sits here in code order, while
            /// InitializeIngredients lists it with the 9xxx plate-like entries by id.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";

            /// <summary>
            /// The GJ50-9xxx constants mix three kinds: Black toners (9002–9008), PlateLikePigment
            /// entries (9010, 9014, 910H, 920H, 9595) and SpecialPearl entries (9301–9316).
            /// </summary>
            internal const string _GJ50_9002 = "GJ50-9002";

            internal const string _GJ50_9005 = "GJ50-9005";

            internal const string _GJ50_9008 = "GJ50-9008";

            internal const string _GJ50_9010 = "GJ50-9010";

            internal const string _GJ50_9014 = "GJ50-9014";

            /// <summary>
            /// The constants are sorted as strings, so codes ending in H, such as GJ50-910H and
            /// GJ50-920H, sit between GJ50-9014 and GJ50-9301.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";

            internal const string _GJ50_920H = "GJ50-920H";

            /// <summary>
            /// The twelve pearl codes GJ50-9301 to GJ50-9316 run consecutively here. In
            /// InitializeIngredients they end the list, with ids 28250 to 28261 in the same order.
            /// </summary>
            internal const string _GJ50_9301 = "GJ50-9301";

            internal const string _GJ50_9303 = "GJ50-9303";

            internal const string _GJ50_9305 = "GJ50-9305";

            internal const string _GJ50_9308 = "GJ50-9308";

            internal const string _GJ50_9309 = "GJ50-9309";

            internal const string _GJ50_9310 = "GJ50-9310";

            internal const string _GJ50_9311 = "GJ50-9311";

            internal const string _GJ50_9312 = "GJ50-9312";

            internal const string _GJ50_9313 = "GJ50-9313";

            internal const string _GJ50_9314 = "GJ50-9314";

            internal const string _GJ50_9315 = "GJ50-9315";

            internal const string _GJ50_9316 = "GJ50-9316";

            /// <summary>
            /// GJ50-9595 sorts last among the GJ50 codes here. In InitializeIngredients it comes
            /// before the pearl entries, because that list follows the id.
            /// </summary>
            internal const string _GJ50_9595 = "GJ50-9595";

            /// <summary>
            /// The GK46 constants have matching entries in InitializeIngredients but no counterpart
            /// in InitializeConversionFactors.
            /// </summary>
            internal const string _GK46_2203 = "GK46-2203";

            /// <summary>
            /// GK46-2502 is a Toner grouped as PigmentsForMarketingApplications. Its id, 4833, is
            /// the upper end of the range whose codes receive no extra conversion flag.
            /// </summary>
            internal const string _GK46_2502 = "GK46-2502";
        }

    }
}
