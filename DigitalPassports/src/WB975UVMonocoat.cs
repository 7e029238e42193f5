/*
 * Defines one coating product as a sealed subclass of the base product class. The constructor
 * passes a numeric code, a display name and a short code to the base. It also pairs
 * IFormulationSettings with this product's own settings type. Two overridden hooks then fill the
 * product's tables: InitializeIngredients registers an IngredientInfo record per toner code, and
 * InitializeConversionFactors registers each code mapped to itself, collecting the bool results
 * and throwing once if any call returned false. Both hooks take their keys from the nested Toners
 * constants, so a code must be declared there before either list can use it. The hooks share no
 * fields, and nothing in this class calls either one.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed, so no further subclass can override the ingredient or conversion tables.
    /// ComVisible(false) keeps the type out of COM type libraries even when the assembly as a whole
    /// is COM-visible. The only constructor is internal, so instances can only be created by code
    /// in this assembly.
    /// </summary>
    [ComVisible(false)]
    public sealed class WB975UVMonocoat : ZENBEZAProduct
    {
        #region Constructors and Destructors

        /// <summary>
        /// The base constructor runs before this body, so the service registration below happens
        /// only after the base class has finished its own setup. The three base arguments are
        /// positional: a number, a display string and a short string, in that order.
        /// </summary>
        internal WB975UVMonocoat()
            : base(547, "WB 975 UV Monocoat", "WB975UV")
        {
            // The pairing is fixed at compile time through the two generic type arguments. To make
            // this product use a different settings class, change the second type argument;
            // nothing else in this file refers to the settings type.
            RegisterServiceByType<IFormulationSettings, WB975UVMonocoatFormulationSettings>();
        }

        #endregion Constructors and Destructors

        #region Properties

        /// <summary>
        /// Always reports true. The value is a constant and is not derived from the ingredient
        /// list, the conversion factors or any other state of the instance.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a new DateTime on every read instead of caching one. Because the value is made
        /// from literals, successive reads compare equal.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                // The three-argument constructor sets the time to midnight and leaves Kind as
                // Unspecified, so no time zone is attached to the value.
                return new DateTime(2021, 4, 25);
            }
        }

        #endregion Properties

        #region Methods
        
        /// <summary>
        /// Makes 176 AddIngredient calls, one per line, each with an IngredientInfo record. Every
        /// call passes availability, evaporationFactor and maxPercentage from the locals below, and
        /// every call passes false, 0, 0 right after its number. What varies per line is the toner
        /// code, the ingredient type, a numeric second argument, the color group, the number, the
        /// volatility argument and the label text. The calls are grouped by ingredient type, with
        /// two late additions at the end.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Every one of the 176 calls passes this variable, so changing it here changes the
            // availability of every ingredient of the product at once. Giving one ingredient a
            // different value would mean replacing the variable with an explicit value on that
            // line.
            var availability = Availability.UsedInRecipes;
            // Only the calls that pass this variable get None: the twenty FGMatteb, Oil, Eac and
            // NonVolSolid entries at the top and the later Oil entry numbered 42800. The Water
            // entries pass ColorGroup.NoClasification, and the Metallic and Pigment entries each
            // pass a specific group, so changing this variable reaches only those 21 entries.
            var color = ColorGroup.None;
            // Used only by the first fifteen FGMatteb entries. The sixteenth FGMatteb entry passes
            // 0.1 directly and every later entry passes 0, so editing this value leaves those
            // lines untouched. The fractional literal makes the inferred type double.
            var volatilityFactor = 0.15;
            // Inferred as int from the literal 0, unlike volatilityFactor, which is a double.
            // Every entry passes it; if the matching parameter is floating-point, the int widens
            // to 0.0 without loss. Writing a fractional literal here would silently change the
            // inferred type to double.
            var evaporationFactor = 0;
            // Also inferred as int, and passed by every entry, so all 176 ingredients get the same
            // value of 1 in that slot. A per-ingredient value would need a literal on that
            // ingredient's line instead of the variable.
            var maxPercentage = 1;

            // First of the fifteen FGMatteb entries that share volatilityFactor; this entry and
            // the next four pass 0.86 as the second argument. The number argument climbs by one
            // per line, from 42168 here to 42341 at the last pigment entry: line by line, 42168,
            // 42169, 42170 and so on. So no number repeats across this run.
            AddIngredient(Toners._6M150, new IngredientInfo(IngredientType.FGMatteb, 0.86, color, availability, 42168, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "PROPYLTEX 325S"));
            AddIngredient(Toners._6M101, new IngredientInfo(IngredientType.FGMatteb, 0.86, color, availability, 42169, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "PROPYLTEX 270S"));
            AddIngredient(Toners._6M114, new IngredientInfo(IngredientType.FGMatteb, 0.86, color, availability, 42170, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "PROPYLTEX 200SF"));
            AddIngredient(Toners._6M018, new IngredientInfo(IngredientType.FGMatteb, 0.86, color, availability, 42171, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "PROPYLTEX 200S"));
            AddIngredient(Toners._6M017, new IngredientInfo(IngredientType.FGMatteb, 0.86, color, availability, 42172, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "PROPYLTEX 140S"));
            // The second-slot value steps up from 0.86 to 1.17 here and stays at 1.17 for eight
            // entries, through the one numbered 42180. Volatility still comes from the shared
            // variable.
            AddIngredient(Toners._6M013, new IngredientInfo(IngredientType.FGMatteb, 1.17, color, availability, 42173, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "SUNPMMA-S50"));
            AddIngredient(Toners._6M188, new IngredientInfo(IngredientType.FGMatteb, 1.17, color, availability, 42174, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "SUNPMMA-S100"));
            AddIngredient(Toners._6M147, new IngredientInfo(IngredientType.FGMatteb, 1.17, color, availability, 42175, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "SUNPMMA-S150"));
            AddIngredient(Toners._6M167, new IngredientInfo(IngredientType.FGMatteb, 1.17, color, availability, 42176, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "SUNPMMA-S200"));
            AddIngredient(Toners._6M034, new IngredientInfo(IngredientType.FGMatteb, 1.17, color, availability, 42177, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "SUNPMMA-S250"));
            AddIngredient(Toners._6M187, new IngredientInfo(IngredientType.FGMatteb, 1.17, color, availability, 42178, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "SUNPMMA-S300"));
            AddIngredient(Toners._6M008, new IngredientInfo(IngredientType.FGMatteb, 1.17, color, availability, 42179, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "SUNPMMA-S400"));
            AddIngredient(Toners._6M201, new IngredientInfo(IngredientType.FGMatteb, 1.17, color, availability, 42180, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "SUNPMMA-S500"));
            // These two FGMatteb entries have their own second-slot values, 0.90 and 0.89. They
            // are the last two of the fifteen entries that take volatilityFactor.
            AddIngredient(Toners._4W517, new IngredientInfo(IngredientType.FGMatteb, 0.90, color, availability, 42181, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "HIGH FLAT T-10P-5"));
            AddIngredient(Toners._4WA85, new IngredientInfo(IngredientType.FGMatteb, 0.89, color, availability, 42182, false, 0, 0, volatilityFactor, evaporationFactor, maxPercentage, "HIGH FLAT ZA-07"));
            // Still FGMatteb, but the volatility slot gets the literal 0.1 instead of
            // volatilityFactor, so a change to the shared 0.15 does not reach this entry.
            AddIngredient(Toners._P50_CJS_10098, new IngredientInfo(IngredientType.FGMatteb, 0.94, color, availability, 42183, false, 0, 0, 0.1, evaporationFactor, maxPercentage, "PC-950-T Solution"));
            // From here to the end, every entry passes a literal 0 for volatility. This first Oil
            // entry keeps the shared color None and passes 1 in the second slot.
            AddIngredient(Toners._975_CJS_573, new IngredientInfo(IngredientType.Oil, 1, color, availability, 42184, false, 0, 0, 0, evaporationFactor, maxPercentage, "V-COAT Intermedia"));
            // The two Eac entries, with 0.85 and 0.92 in the second slot, both use the shared
            // color None.
            AddIngredient(Toners._7E002, new IngredientInfo(IngredientType.Eac, 0.85, color, availability, 42185, false, 0, 0, 0, evaporationFactor, maxPercentage, "EAC"));
            AddIngredient(Toners._7G021, new IngredientInfo(IngredientType.Eac, 0.92, color, availability, 42186, false, 0, 0, 0, evaporationFactor, maxPercentage, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            // The only NonVolSolid entry, with 2 in the second slot. It is the last entry to use
            // the shared color variable before the Water block.
            AddIngredient(Toners._6S325, new IngredientInfo(IngredientType.NonVolSolid, 2, color, availability, 42187, false, 0, 0, 0, evaporationFactor, maxPercentage, "NIPSIL E-1011"));
            // Start of the 22 Water entries, numbered 42188 through 42209. Each one passes
            // ColorGroup.NoClasification explicitly rather than the color variable, so changing
            // that variable does not affect them. Their second-slot values range from 1.05 to 1.7.
            AddIngredient(Toners._5AD50, new IngredientInfo(IngredientType.Water, 1.45, ColorGroup.NoClasification, availability, 42188, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ9070B5A"));
            AddIngredient(Toners._5A033, new IngredientInfo(IngredientType.Water, 1.4, ColorGroup.NoClasification, availability, 42189, false, 0, 0, 0, evaporationFactor, maxPercentage, "Hydrolan 2197"));
            AddIngredient(Toners._5AF62, new IngredientInfo(IngredientType.Water, 1.3, ColorGroup.NoClasification, availability, 42190, false, 0, 0, 0, evaporationFactor, maxPercentage, "L90084"));
            AddIngredient(Toners._5AD38, new IngredientInfo(IngredientType.Water, 1.45, ColorGroup.NoClasification, availability, 42191, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ6813 B3B"));
            // The highest second-slot value in the Water block, 1.7. The lowest, 1.05, belongs to
            // the entry numbered 42200.
            AddIngredient(Toners._5A324, new IngredientInfo(IngredientType.Water, 1.7, ColorGroup.NoClasification, availability, 42192, false, 0, 0, 0, evaporationFactor, maxPercentage, "Hydrolan 801"));
            AddIngredient(Toners._5AD21, new IngredientInfo(IngredientType.Water, 1.45, ColorGroup.NoClasification, availability, 42193, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ6820 B3B"));
            AddIngredient(Toners._5A325, new IngredientInfo(IngredientType.Water, 1.4, ColorGroup.NoClasification, availability, 42194, false, 0, 0, 0, evaporationFactor, maxPercentage, "Hydrolan 501"));
            AddIngredient(Toners._5AG26, new IngredientInfo(IngredientType.Water, 1.3, ColorGroup.NoClasification, availability, 42195, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ6829"));
            AddIngredient(Toners._5A876, new IngredientInfo(IngredientType.Water, 1.65, ColorGroup.NoClasification, availability, 42196, false, 0, 0, 0, evaporationFactor, maxPercentage, "Hydrolan 214"));
            AddIngredient(Toners._5AD62, new IngredientInfo(IngredientType.Water, 1.45, ColorGroup.NoClasification, availability, 42197, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ6843 B3B"));
            AddIngredient(Toners._5AD68, new IngredientInfo(IngredientType.Water, 1.3, ColorGroup.NoClasification, availability, 42198, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ6852 B3B"));
            AddIngredient(Toners._5AG41, new IngredientInfo(IngredientType.Water, 1.12, ColorGroup.NoClasification, availability, 42199, false, 0, 0, 0, evaporationFactor, maxPercentage, "PBC03WA"));
            AddIngredient(Toners._5AG36, new IngredientInfo(IngredientType.Water, 1.05, ColorGroup.NoClasification, availability, 42200, false, 0, 0, 0, evaporationFactor, maxPercentage, "PR1066NHC"));
            AddIngredient(Toners._5AG39, new IngredientInfo(IngredientType.Water, 1.5, ColorGroup.NoClasification, availability, 42201, false, 0, 0, 0, evaporationFactor, maxPercentage, "POW 106NHC"));
            AddIngredient(Toners._5AH01, new IngredientInfo(IngredientType.Water, 1.21, ColorGroup.NoClasification, availability, 42202, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ 6909P"));
            AddIngredient(Toners._5AH02, new IngredientInfo(IngredientType.Water, 1.25, ColorGroup.NoClasification, availability, 42203, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ6920P"));
            AddIngredient(Toners._5AF27, new IngredientInfo(IngredientType.Water, 1.44, ColorGroup.NoClasification, availability, 42204, false, 0, 0, 0, evaporationFactor, maxPercentage, "JS-568"));
            AddIngredient(Toners._5AG89, new IngredientInfo(IngredientType.Water, 1.3, ColorGroup.NoClasification, availability, 42205, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ6911P"));
            AddIngredient(Toners._5AG90, new IngredientInfo(IngredientType.Water, 1.3, ColorGroup.NoClasification, availability, 42206, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ6915P"));
            AddIngredient(Toners._5AH08, new IngredientInfo(IngredientType.Water, 1.4, ColorGroup.NoClasification, availability, 42207, false, 0, 0, 0, evaporationFactor, maxPercentage, "ZP11194"));
            AddIngredient(Toners._5AH09, new IngredientInfo(IngredientType.Water, 1.4, ColorGroup.NoClasification, availability, 42208, false, 0, 0, 0, evaporationFactor, maxPercentage, "ZP11195"));
            AddIngredient(Toners._5AF76, new IngredientInfo(IngredientType.Water, 1.3, ColorGroup.NoClasification, availability, 42209, false, 0, 0, 0, evaporationFactor, maxPercentage, "SBC AQJ9010"));
            // Start of the Metallic block: 105 entries numbered 42210 through 42314. Unlike the
            // earlier blocks, each line names its own ColorGroup, so the color grouping of these
            // ingredients depends entirely on that argument on each line.
            AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.Metallic, 2.9, ColorGroup.White, availability, 42210, false, 0, 0, 0, evaporationFactor, maxPercentage, "R-900M"));
            AddIngredient(Toners._5P474, new IngredientInfo(IngredientType.Metallic, 3, ColorGroup.White, availability, 42211, false, 0, 0, 0, evaporationFactor, maxPercentage, "R-900D"));
            AddIngredient(Toners._5P989, new IngredientInfo(IngredientType.Metallic, 2.65, ColorGroup.White, availability, 42212, false, 0, 0, 0, evaporationFactor, maxPercentage, "AX-901K"));
            AddIngredient(Toners._5P983, new IngredientInfo(IngredientType.Metallic, 3.2, ColorGroup.White, availability, 42213, false, 0, 0, 0, evaporationFactor, maxPercentage, "C-901K"));
            AddIngredient(Toners._5P973, new IngredientInfo(IngredientType.Metallic, 2.65, ColorGroup.White, availability, 42214, false, 0, 0, 0, evaporationFactor, maxPercentage, "AX-901B"));
            AddIngredient(Toners._5P489, new IngredientInfo(IngredientType.Metallic, 3.25, ColorGroup.White, availability, 42215, false, 0, 0, 0, evaporationFactor, maxPercentage, "C-109D"));
            AddIngredient(Toners._5P880, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.White, availability, 42216, false, 0, 0, 0, evaporationFactor, maxPercentage, "C-109B"));
            // Metallic entries are not ordered by color: this Red entry sits between White ones,
            // and a Blue entry follows. Only the ColorGroup argument, not the position in the
            // list, carries the color.
            AddIngredient(Toners._5PA00, new IngredientInfo(IngredientType.Metallic, 4, ColorGroup.Red, availability, 42217, false, 0, 0, 0, evaporationFactor, maxPercentage, "AE-660K"));
            AddIngredient(Toners._5PB01, new IngredientInfo(IngredientType.Metallic, 3.9, ColorGroup.Blue, availability, 42218, false, 0, 0, 0, evaporationFactor, maxPercentage, "AE-781K"));
            AddIngredient(Toners._5PA96, new IngredientInfo(IngredientType.Metallic, 3.6, ColorGroup.White, availability, 42219, false, 0, 0, 0, evaporationFactor, maxPercentage, "AE-901K-OP"));
            AddIngredient(Toners._5P900, new IngredientInfo(IngredientType.Metallic, 2.75, ColorGroup.Blue, availability, 42220, false, 0, 0, 0, evaporationFactor, maxPercentage, "AX-781B"));
            AddIngredient(Toners._5P931, new IngredientInfo(IngredientType.Metallic, 3.35, ColorGroup.Black, availability, 42221, false, 0, 0, 0, evaporationFactor, maxPercentage, "C-119D"));
            AddIngredient(Toners._5P782, new IngredientInfo(IngredientType.Metallic, 3.65, ColorGroup.Black, availability, 42222, false, 0, 0, 0, evaporationFactor, maxPercentage, "C-118K"));
            AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.Black, availability, 42223, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD215"));
            // Two consecutive Yellow entries that share 3.95 in the second slot and differ only in
            // code, number and label.
            AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.Metallic, 3.95, ColorGroup.Yellow, availability, 42224, false, 0, 0, 0, evaporationFactor, maxPercentage, "ME2040PS"));
            AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.Metallic, 3.95, ColorGroup.Yellow, availability, 42225, false, 0, 0, 0, evaporationFactor, maxPercentage, "ME2025PS"));
            AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.White, availability, 42226, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD6005"));
            AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.White, availability, 42227, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD6003"));
            AddIngredient(Toners._5P672, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.White, availability, 42228, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD6002"));
            AddIngredient(Toners._5P700, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Yellow, availability, 42229, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD 300 Pearlescent Gold"));
            AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Yellow, availability, 42230, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD201"));
            AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.Yellow, availability, 42231, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD205"));
            AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.Metallic, 3.15, ColorGroup.Blue, availability, 42232, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD221"));
            AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42233, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD225"));
            AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Red, availability, 42234, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD211"));
            AddIngredient(Toners._5P757, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.Red, availability, 42235, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD217"));
            // The label text on this line is the toner code itself, while neighbouring entries
            // carry a separate label. The code and the label are independent arguments, so
            // changing one does not change the other.
            AddIngredient(Toners._5P651, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Green, availability, 42236, false, 0, 0, 0, evaporationFactor, maxPercentage, "5P651"));
            AddIngredient(Toners._5P754, new IngredientInfo(IngredientType.Metallic, 3.15, ColorGroup.Green, availability, 42237, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD235"));
            AddIngredient(Toners._5P698, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Violet, availability, 42238, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD223"));
            AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Violet, availability, 42239, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD219"));
            AddIngredient(Toners._5P679, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Red, availability, 42240, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD524"));
            AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Red, availability, 42241, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD504"));
            AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Brown, availability, 42242, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD522"));
            AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.Metallic, 2.9, ColorGroup.Brown, availability, 42243, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD502"));
            AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.Brown, availability, 42244, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD520"));
            AddIngredient(Toners._5P772, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.Brown, availability, 42245, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD500"));
            AddIngredient(Toners._5P773, new IngredientInfo(IngredientType.Metallic, 3, ColorGroup.Red, availability, 42246, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD525"));
            AddIngredient(Toners._5P755, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Red, availability, 42247, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD323"));
            AddIngredient(Toners._5P702, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Yellow, availability, 42248, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD303"));
            AddIngredient(Toners._5P941, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42249, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD422B"));
            AddIngredient(Toners._5P701, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Blue, availability, 42250, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD425B"));
            AddIngredient(Toners._5P753, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Blue, availability, 42251, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD427"));
            AddIngredient(Toners._5P805, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Violet, availability, 42252, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD419B"));
            AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.Gray, availability, 42253, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD401"));
            AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.Gray, availability, 42254, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD402"));
            AddIngredient(Toners._5PB64, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42255, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD9224BOT"));
            AddIngredient(Toners._5P573, new IngredientInfo(IngredientType.Metallic, 2.9, ColorGroup.Red, availability, 42256, false, 0, 0, 0, evaporationFactor, maxPercentage, "F10-51"));
            AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.Metallic, 3.2, ColorGroup.Yellow, availability, 42257, false, 0, 0, 0, evaporationFactor, maxPercentage, "M40-58SW"));
            // Four Metallic entries classed ColorGroup.NoClasification, the same group the Water
            // entries use, rather than a hue. They pass 2.7 or 2.8 in the second slot.
            AddIngredient(Toners._5P311, new IngredientInfo(IngredientType.Metallic, 2.7, ColorGroup.NoClasification, availability, 42258, false, 0, 0, 0, evaporationFactor, maxPercentage, "T20-01"));
            AddIngredient(Toners._5P612, new IngredientInfo(IngredientType.Metallic, 2.8, ColorGroup.NoClasification, availability, 42259, false, 0, 0, 0, evaporationFactor, maxPercentage, "T20-02"));
            AddIngredient(Toners._5P523, new IngredientInfo(IngredientType.Metallic, 2.7, ColorGroup.NoClasification, availability, 42260, false, 0, 0, 0, evaporationFactor, maxPercentage, "T20-03"));
            AddIngredient(Toners._5P614, new IngredientInfo(IngredientType.Metallic, 2.7, ColorGroup.NoClasification, availability, 42261, false, 0, 0, 0, evaporationFactor, maxPercentage, "T20-04"));
            AddIngredient(Toners._5P548, new IngredientInfo(IngredientType.Metallic, 3.15, ColorGroup.Gray, availability, 42262, false, 0, 0, 0, evaporationFactor, maxPercentage, "9612SW"));
            AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.Metallic, 2.9, ColorGroup.Gray, availability, 42263, false, 0, 0, 0, evaporationFactor, maxPercentage, "9602SW"));
            AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.Metallic, 2.5, ColorGroup.White, availability, 42264, false, 0, 0, 0, evaporationFactor, maxPercentage, "Miraval 95311"));
            AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.Metallic, 3.2, ColorGroup.Red, availability, 42265, false, 0, 0, 0, evaporationFactor, maxPercentage, "Pyrisma T40-21 Red SW"));
            // This Metallic entry uses an A-series code, like the Water entries, with 3.8 in the
            // second slot, the second highest value in the Metallic block after 4.
            AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.Metallic, 3.8, ColorGroup.White, availability, 42266, false, 0, 0, 0, evaporationFactor, maxPercentage, "Xirallic T61-10SW"));
            // From here through the entry numbered 42312, every Metallic entry passes 3.1 in the
            // second slot; only the code, color group, number and label change from line to line.
            AddIngredient(Toners._5PB39, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42267, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9111-WR EXTERIOR FINE SATIN"));
            AddIngredient(Toners._5PB21, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42268, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9119-SW EXTERIOR POLAR WHITE"));
            AddIngredient(Toners._5PA40, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42269, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC 9103-SW EXTERIOR STERLING SILVER"));
            AddIngredient(Toners._5PA31, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42270, false, 0, 0, 0, evaporationFactor, maxPercentage, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient(Toners._5PA39, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42271, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC 9153WR"));
            AddIngredient(Toners._5PA80, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42272, false, 0, 0, 0, evaporationFactor, maxPercentage, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            AddIngredient(Toners._5PB19, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42273, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9201-SW EXTERIOR GOLD SATIN"));
            AddIngredient(Toners._5P914, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42274, false, 0, 0, 0, evaporationFactor, maxPercentage, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            AddIngredient(Toners._5PB20, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42275, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9221-SW EXTERIOR BLUE SATIN"));
            AddIngredient(Toners._5P915, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42276, false, 0, 0, 0, evaporationFactor, maxPercentage, "EXTERIOR BLUE PEARL KC9225-SW"));
            AddIngredient(Toners._5PB07, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42277, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9211-SW"));
            AddIngredient(Toners._5PB23, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42278, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9215-SW EXTERIOR RED PIGMENT"));
            AddIngredient(Toners._5PB38, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42279, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9217-SW"));
            AddIngredient(Toners._5PB45, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Green, availability, 42280, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9231-SW EXTEIOR GREEN SATIN"));
            AddIngredient(Toners._5PB35, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Green, availability, 42281, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9235-SW EXTERIOR GREEN PEARL"));
            AddIngredient(Toners._5PB28, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42282, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9223-SW EXTERIOR VIOLET SATIN"));
            AddIngredient(Toners._5PB25, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Violet, availability, 42283, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9219-SW EXTERIOR VIOLET PEARL"));
            AddIngredient(Toners._5PB36, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42284, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9524-SW"));
            AddIngredient(Toners._5P916, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42285, false, 0, 0, 0, evaporationFactor, maxPercentage, "EXTERIOR WINE RED KC9504-SW"));
            AddIngredient(Toners._5PB37, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Brown, availability, 42286, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9522-SW"));
            AddIngredient(Toners._5PB27, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Brown, availability, 42287, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9502-SW"));
            AddIngredient(Toners._5PB44, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Brown, availability, 42288, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9520-SW"));
            AddIngredient(Toners._5PB24, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Brown, availability, 42289, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9500-SW"));
            AddIngredient(Toners._5PB52, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42290, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9505-SW"));
            AddIngredient(Toners._5PB46, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42291, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9323-SW"));
            AddIngredient(Toners._5PB40, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42292, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9303-WR"));
            AddIngredient(Toners._5PB26, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42293, false, 0, 0, 0, evaporationFactor, maxPercentage, "EXTERIOR FINE SATIN KC9108-SW"));
            AddIngredient(Toners._5PA63, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42294, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC820M5-Red Pearl High chroma SW"));
            AddIngredient(Toners._5PA59, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42295, false, 0, 0, 0, evaporationFactor, maxPercentage, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient(Toners._5P858, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42296, false, 0, 0, 0, evaporationFactor, maxPercentage, "Exterior Green Brigh Gold KC9307 SW"));
            AddIngredient(Toners._5PA92, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42297, false, 0, 0, 0, evaporationFactor, maxPercentage, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            AddIngredient(Toners._5PB22, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42298, false, 0, 0, 0, evaporationFactor, maxPercentage, "SyaKarp 835R5-SW"));
            AddIngredient(Toners._5PB18, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Green, availability, 42299, false, 0, 0, 0, evaporationFactor, maxPercentage, "SyaKarp 835R7-SW"));
            AddIngredient(Toners._5PB47, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Violet, availability, 42300, false, 0, 0, 0, evaporationFactor, maxPercentage, "SyaKarp 835R3-SW"));
            AddIngredient(Toners._5PA91, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42301, false, 0, 0, 0, evaporationFactor, maxPercentage, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            AddIngredient(Toners._5PB49, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42302, false, 0, 0, 0, evaporationFactor, maxPercentage, "XillaMaya F60-51 SW Radiant Red"));
            AddIngredient(Toners._5PB48, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Brown, availability, 42303, false, 0, 0, 0, evaporationFactor, maxPercentage, "XillaMaya F60-50 SW Fireside Copper"));
            AddIngredient(Toners._5PB34, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42304, false, 0, 0, 0, evaporationFactor, maxPercentage, "XillaMaya T60-20 SW Sunbeam Gold"));
            AddIngredient(Toners._5PA35, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Green, availability, 42305, false, 0, 0, 0, evaporationFactor, maxPercentage, "XillaMaya T60-24 SW Stellar Green"));
            AddIngredient(Toners._5PB51, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Green, availability, 42306, false, 0, 0, 0, evaporationFactor, maxPercentage, "XillaMaya T60-25 SW Cosmic Turquoise"));
            AddIngredient(Toners._5PA86, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Red, availability, 42307, false, 0, 0, 0, evaporationFactor, maxPercentage, "XillaMaya T60-21 SW Solaris Red"));
            AddIngredient(Toners._5PB50, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Blue, availability, 42308, false, 0, 0, 0, evaporationFactor, maxPercentage, "XillaMaya T60-23 SW Galaxy Blue"));
            AddIngredient(Toners._5PB33, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42309, false, 0, 0, 0, evaporationFactor, maxPercentage, "XillaMaya T60-10 SW Crystal Silver"));
            AddIngredient(Toners._5PB54, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.White, availability, 42310, false, 0, 0, 0, evaporationFactor, maxPercentage, "T50-10"));
            // Another Metallic entry classed NoClasification, in the middle of the run of 3.1
            // values.
            AddIngredient(Toners._5PB62, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.NoClasification, availability, 42311, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC19818D"));
            AddIngredient(Toners._5PA51, new IngredientInfo(IngredientType.Metallic, 3.1, ColorGroup.Yellow, availability, 42312, false, 0, 0, 0, evaporationFactor, maxPercentage, "KC9302-SW"));
            // The last two Metallic entries leave the 3.1 run, passing 2.95 and 3.05, which closes
            // the block at number 42314.
            AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.Metallic, 2.95, ColorGroup.Black, availability, 42313, false, 0, 0, 0, evaporationFactor, maxPercentage, "C-119S"));
            AddIngredient(Toners._5P671, new IngredientInfo(IngredientType.Metallic, 3.05, ColorGroup.Red, availability, 42314, false, 0, 0, 0, evaporationFactor, maxPercentage, "FWD302 SATIN GOLD"));
            // Start of the Pigment block: 27 entries numbered 42315 through 42341, each with its
            // own color group. Their second-slot values stay between 0.94 and 1.07, except for the
            // White entry numbered 42340, which passes 1.45.
            AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Green, availability, 42315, false, 0, 0, 0, evaporationFactor, maxPercentage, "PG 47F"));
            AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Red, availability, 42316, false, 0, 0, 0, evaporationFactor, maxPercentage, "PR 125"));
            AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Red, availability, 42317, false, 0, 0, 0, evaporationFactor, maxPercentage, "PR 689"));
            AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Red, availability, 42318, false, 0, 0, 0, evaporationFactor, maxPercentage, "P0 228F1"));
            AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Red, availability, 42319, false, 0, 0, 0, evaporationFactor, maxPercentage, "PR 649"));
            AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Yellow, availability, 42320, false, 0, 0, 0, evaporationFactor, maxPercentage, "PY 213"));
            AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, availability, 42321, false, 0, 0, 0, evaporationFactor, maxPercentage, "PR 681"));
            AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Violet, availability, 42322, false, 0, 0, 0, evaporationFactor, maxPercentage, "PP 730"));
            AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Blue, availability, 42323, false, 0, 0, 0, evaporationFactor, maxPercentage, "PB 733"));
            AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Blue, availability, 42324, false, 0, 0, 0, evaporationFactor, maxPercentage, "PB633"));
            AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Red, availability, 42325, false, 0, 0, 0, evaporationFactor, maxPercentage, "PR 659"));
            AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.White, availability, 42326, false, 0, 0, 0, evaporationFactor, maxPercentage, "PW 197"));
            AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Black, availability, 42327, false, 0, 0, 0, evaporationFactor, maxPercentage, "PBK 528"));
            // The codes of this entry and the thirteen after it contain hyphens and parentheses in
            // their string values, so their constant names use underscores in those places.
            AddIngredient(Toners._PDS5B_02050_J_, new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Blue, availability, 42328, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB DEEP BLUE DISP"));
            AddIngredient(Toners._PDS5D_02061_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Violet, availability, 42329, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB SUNFAST VIOLET 19 DISPERSION"));
            AddIngredient(Toners._PDS5D_02065_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Violet, availability, 42330, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB Violet Dispersion"));
            AddIngredient(Toners._PDS5G_02031_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Yellow, availability, 42331, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB BRIGHT YELLOW DISP"));
            AddIngredient(Toners._PDS5G_02035_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Yellow, availability, 42332, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB YELLOW OXIDE DISPERSION"));
            AddIngredient(Toners._PDS5R_02011_J_, new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Red, availability, 42333, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB BRIGHT RED DISP"));
            AddIngredient(Toners._PDS5R_02012_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, availability, 42334, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB Deep Red Disp"));
            AddIngredient(Toners._PDS5R_02015_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, availability, 42335, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB RED OXIDE DISPERSION"));
            AddIngredient(Toners._PDS5R_02016_J_, new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Red, availability, 42336, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB Sicotrans Red Dispersion"));
            AddIngredient(Toners._PDS5R_02017_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, availability, 42337, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB PINK-E DISPERSION"));
            AddIngredient(Toners._PDS5R_02018_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, availability, 42338, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB Cromophtal Red Dispersion"));
            AddIngredient(Toners._PDS5R_02063_J_, new IngredientInfo(IngredientType.Pigment, 0.95, ColorGroup.Red, availability, 42339, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB MAROON DISPERSION"));
            // Its second-slot value of 1.45 stands well apart from the 0.94 to 1.07 range of the
            // other 26 pigment entries.
            AddIngredient(Toners._PDS5T_02005_J_, new IngredientInfo(IngredientType.Pigment, 1.45, ColorGroup.White, availability, 42340, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB WHITE DISP"));
            AddIngredient(Toners._PDS5Z_02002_J_, new IngredientInfo(IngredientType.Pigment, 0.94, ColorGroup.Black, availability, 42341, false, 0, 0, 0, evaporationFactor, maxPercentage, "HFB BLACK DISP"));
            // The number jumps from the end of the run at 42341 to 42800, so this entry and the
            // next sit outside the sequence. A new entry needs a number that none of the shown
            // entries already uses. This second Oil entry takes the shared color None, like the
            // first.
            AddIngredient(Toners._975_CJS_809, new IngredientInfo(IngredientType.Oil, 1.23, color, availability, 42800, false, 0, 0, 0, evaporationFactor, maxPercentage, "MSFT UV Clear(Low VOC)"));
            // A Pigment entry with ColorGroup.Black and number 42802. It is placed after the Oil
            // entry rather than in the pigment block; its type comes from the IngredientType
            // argument, not from its position.
            AddIngredient(Toners._975_BJS_813, new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Black, availability, 42802, false, 0, 0, 0, evaporationFactor, maxPercentage, "UV Black Paste"));
        }

        /// <summary>
        /// Registers a conversion factor for each toner code, always with the same code as both
        /// source and target. The calls sit inside an array initializer, so all of them execute in
        /// order before any result is checked, and a false from one call does not stop the later
        /// ones. The list is sorted by constant name, the same order as the Toners class, so
        /// comparing the two lists side by side shows a missing or repeated code.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // new[] infers bool[] from AddConversionFactor's return type. r is never used outside
            // the single check below; it only holds the call results.
            var r = new[]
            {
                AddConversionFactor(Toners._4W517, Toners._4W517),
                AddConversionFactor(Toners._4WA85, Toners._4WA85),
                AddConversionFactor(Toners._5A033, Toners._5A033),
                AddConversionFactor(Toners._5A324, Toners._5A324),
                AddConversionFactor(Toners._5A325, Toners._5A325),
                AddConversionFactor(Toners._5A876, Toners._5A876),
                AddConversionFactor(Toners._5AB92, Toners._5AB92),
                AddConversionFactor(Toners._5AD21, Toners._5AD21),
                AddConversionFactor(Toners._5AD38, Toners._5AD38),
                AddConversionFactor(Toners._5AD50, Toners._5AD50),
                AddConversionFactor(Toners._5AD62, Toners._5AD62),
                AddConversionFactor(Toners._5AD68, Toners._5AD68),
                AddConversionFactor(Toners._5AF27, Toners._5AF27),
                AddConversionFactor(Toners._5AF62, Toners._5AF62),
                AddConversionFactor(Toners._5AF76, Toners._5AF76),
                AddConversionFactor(Toners._5AG26, Toners._5AG26),
                AddConversionFactor(Toners._5AG36, Toners._5AG36),
                AddConversionFactor(Toners._5AG39, Toners._5AG39),
                AddConversionFactor(Toners._5AG41, Toners._5AG41),
                AddConversionFactor(Toners._5AG89, Toners._5AG89),
                AddConversionFactor(Toners._5AG90, Toners._5AG90),
                AddConversionFactor(Toners._5AH01, Toners._5AH01),
                AddConversionFactor(Toners._5AH02, Toners._5AH02),
                AddConversionFactor(Toners._5AH08, Toners._5AH08),
                AddConversionFactor(Toners._5AH09, Toners._5AH09),
                AddConversionFactor(Toners._5P311, Toners._5P311),
                AddConversionFactor(Toners._5P330, Toners._5P330),
                AddConversionFactor(Toners._5P474, Toners._5P474),
                AddConversionFactor(Toners._5P489, Toners._5P489),
                AddConversionFactor(Toners._5P512, Toners._5P512),
                AddConversionFactor(Toners._5P523, Toners._5P523),
                AddConversionFactor(Toners._5P548, Toners._5P548),
                AddConversionFactor(Toners._5P573, Toners._5P573),
                AddConversionFactor(Toners._5P612, Toners._5P612),
                AddConversionFactor(Toners._5P614, Toners._5P614),
                AddConversionFactor(Toners._5P644, Toners._5P644),
                AddConversionFactor(Toners._5P645, Toners._5P645),
                AddConversionFactor(Toners._5P651, Toners._5P651),
                AddConversionFactor(Toners._5P653, Toners._5P653),
                AddConversionFactor(Toners._5P654, Toners._5P654),
                AddConversionFactor(Toners._5P666, Toners._5P666),
                AddConversionFactor(Toners._5P671, Toners._5P671),
                AddConversionFactor(Toners._5P672, Toners._5P672),
                AddConversionFactor(Toners._5P673, Toners._5P673),
                AddConversionFactor(Toners._5P675, Toners._5P675),
                AddConversionFactor(Toners._5P676, Toners._5P676),
                AddConversionFactor(Toners._5P679, Toners._5P679),
                AddConversionFactor(Toners._5P697, Toners._5P697),
                AddConversionFactor(Toners._5P698, Toners._5P698),
                AddConversionFactor(Toners._5P700, Toners._5P700),
                AddConversionFactor(Toners._5P701, Toners._5P701),
                AddConversionFactor(Toners._5P702, Toners._5P702),
                AddConversionFactor(Toners._5P750, Toners._5P750),
                AddConversionFactor(Toners._5P753, Toners._5P753),
                AddConversionFactor(Toners._5P754, Toners._5P754),
                AddConversionFactor(Toners._5P755, Toners._5P755),
                AddConversionFactor(Toners._5P757, Toners._5P757),
                AddConversionFactor(Toners._5P772, Toners._5P772),
                AddConversionFactor(Toners._5P773, Toners._5P773),
                AddConversionFactor(Toners._5P775, Toners._5P775),
                AddConversionFactor(Toners._5P779, Toners._5P779),
                AddConversionFactor(Toners._5P782, Toners._5P782),
                AddConversionFactor(Toners._5P800, Toners._5P800),
                AddConversionFactor(Toners._5P805, Toners._5P805),
                AddConversionFactor(Toners._5P806, Toners._5P806),
                AddConversionFactor(Toners._5P831, Toners._5P831),
                AddConversionFactor(Toners._5P838, Toners._5P838),
                AddConversionFactor(Toners._5P858, Toners._5P858),
                AddConversionFactor(Toners._5P874, Toners._5P874),
                AddConversionFactor(Toners._5P880, Toners._5P880),
                AddConversionFactor(Toners._5P898, Toners._5P898),
                AddConversionFactor(Toners._5P900, Toners._5P900),
                AddConversionFactor(Toners._5P910, Toners._5P910),
                AddConversionFactor(Toners._5P911, Toners._5P911),
                AddConversionFactor(Toners._5P914, Toners._5P914),
                AddConversionFactor(Toners._5P915, Toners._5P915),
                AddConversionFactor(Toners._5P916, Toners._5P916),
                AddConversionFactor(Toners._5P931, Toners._5P931),
                AddConversionFactor(Toners._5P941, Toners._5P941),
                AddConversionFactor(Toners._5P967, Toners._5P967),
                AddConversionFactor(Toners._5P973, Toners._5P973),
                AddConversionFactor(Toners._5P983, Toners._5P983),
                AddConversionFactor(Toners._5P989, Toners._5P989),
                AddConversionFactor(Toners._5PA00, Toners._5PA00),
                AddConversionFactor(Toners._5PA31, Toners._5PA31),
                AddConversionFactor(Toners._5PA35, Toners._5PA35),
                AddConversionFactor(Toners._5PA39, Toners._5PA39),
                AddConversionFactor(Toners._5PA40, Toners._5PA40),
                AddConversionFactor(Toners._5PA51, Toners._5PA51),
                AddConversionFactor(Toners._5PA59, Toners._5PA59),
                AddConversionFactor(Toners._5PA63, Toners._5PA63),
                AddConversionFactor(Toners._5PA80, Toners._5PA80),
                AddConversionFactor(Toners._5PA86, Toners._5PA86),
                AddConversionFactor(Toners._5PA91, Toners._5PA91),
                AddConversionFactor(Toners._5PA92, Toners._5PA92),
                AddConversionFactor(Toners._5PA96, Toners._5PA96),
                AddConversionFactor(Toners._5PB01, Toners._5PB01),
                AddConversionFactor(Toners._5PB07, Toners._5PB07),
                AddConversionFactor(Toners._5PB18, Toners._5PB18),
                AddConversionFactor(Toners._5PB19, Toners._5PB19),
                AddConversionFactor(Toners._5PB20, Toners._5PB20),
                AddConversionFactor(Toners._5PB21, Toners._5PB21),
                AddConversionFactor(Toners._5PB22, Toners._5PB22),
                AddConversionFactor(Toners._5PB23, Toners._5PB23),
                AddConversionFactor(Toners._5PB24, Toners._5PB24),
                AddConversionFactor(Toners._5PB25, Toners._5PB25),
                AddConversionFactor(Toners._5PB26, Toners._5PB26),
                AddConversionFactor(Toners._5PB27, Toners._5PB27),
                AddConversionFactor(Toners._5PB28, Toners._5PB28),
                AddConversionFactor(Toners._5PB33, Toners._5PB33),
                AddConversionFactor(Toners._5PB34, Toners._5PB34),
                AddConversionFactor(Toners._5PB35, Toners._5PB35),
                AddConversionFactor(Toners._5PB36, Toners._5PB36),
                AddConversionFactor(Toners._5PB37, Toners._5PB37),
                AddConversionFactor(Toners._5PB38, Toners._5PB38),
                AddConversionFactor(Toners._5PB39, Toners._5PB39),
                AddConversionFactor(Toners._5PB40, Toners._5PB40),
                AddConversionFactor(Toners._5PB44, Toners._5PB44),
                AddConversionFactor(Toners._5PB45, Toners._5PB45),
                AddConversionFactor(Toners._5PB46, Toners._5PB46),
                AddConversionFactor(Toners._5PB47, Toners._5PB47),
                AddConversionFactor(Toners._5PB48, Toners._5PB48),
                AddConversionFactor(Toners._5PB49, Toners._5PB49),
                AddConversionFactor(Toners._5PB50, Toners._5PB50),
                AddConversionFactor(Toners._5PB51, Toners._5PB51),
                AddConversionFactor(Toners._5PB52, Toners._5PB52),
                AddConversionFactor(Toners._5PB54, Toners._5PB54),
                AddConversionFactor(Toners._5PB62, Toners._5PB62),
                AddConversionFactor(Toners._5PB64, Toners._5PB64),
                AddConversionFactor(Toners._5UF84, Toners._5UF84),
                AddConversionFactor(Toners._5UF85, Toners._5UF85),
                AddConversionFactor(Toners._5UF89, Toners._5UF89),
                AddConversionFactor(Toners._5UF90, Toners._5UF90),
                AddConversionFactor(Toners._5UF91, Toners._5UF91),
                AddConversionFactor(Toners._5UF92, Toners._5UF92),
                AddConversionFactor(Toners._5UF94, Toners._5UF94),
                AddConversionFactor(Toners._5UF95, Toners._5UF95),
                AddConversionFactor(Toners._5UF96, Toners._5UF96),
                AddConversionFactor(Toners._5UF97, Toners._5UF97),
                AddConversionFactor(Toners._5UF98, Toners._5UF98),
                AddConversionFactor(Toners._5UF99, Toners._5UF99),
                AddConversionFactor(Toners._5UG01, Toners._5UG01),
                AddConversionFactor(Toners._6M008, Toners._6M008),
                AddConversionFactor(Toners._6M013, Toners._6M013),
                AddConversionFactor(Toners._6M017, Toners._6M017),
                AddConversionFactor(Toners._6M018, Toners._6M018),
                AddConversionFactor(Toners._6M034, Toners._6M034),
                AddConversionFactor(Toners._6M101, Toners._6M101),
                AddConversionFactor(Toners._6M114, Toners._6M114),
                AddConversionFactor(Toners._6M147, Toners._6M147),
                AddConversionFactor(Toners._6M150, Toners._6M150),
                AddConversionFactor(Toners._6M167, Toners._6M167),
                AddConversionFactor(Toners._6M187, Toners._6M187),
                AddConversionFactor(Toners._6M188, Toners._6M188),
                AddConversionFactor(Toners._6M201, Toners._6M201),
                AddConversionFactor(Toners._6S325, Toners._6S325),
                AddConversionFactor(Toners._7E002, Toners._7E002),
                AddConversionFactor(Toners._7G021, Toners._7G021),
                AddConversionFactor(Toners._975_BJS_813, Toners._975_BJS_813),
                AddConversionFactor(Toners._975_CJS_573, Toners._975_CJS_573),
                AddConversionFactor(Toners._975_CJS_809, Toners._975_CJS_809),
                AddConversionFactor(Toners._P50_CJS_10098, Toners._P50_CJS_10098),
                AddConversionFactor(Toners._PDS5B_02050_J_, Toners._PDS5B_02050_J_),
                AddConversionFactor(Toners._PDS5D_02061_J_, Toners._PDS5D_02061_J_),
                AddConversionFactor(Toners._PDS5D_02065_J_, Toners._PDS5D_02065_J_),
                AddConversionFactor(Toners._PDS5G_02031_J_, Toners._PDS5G_02031_J_),
                AddConversionFactor(Toners._PDS5G_02035_J_, Toners._PDS5G_02035_J_),
                AddConversionFactor(Toners._PDS5R_02011_J_, Toners._PDS5R_02011_J_),
                AddConversionFactor(Toners._PDS5R_02012_J_, Toners._PDS5R_02012_J_),
                AddConversionFactor(Toners._PDS5R_02015_J_, Toners._PDS5R_02015_J_),
                AddConversionFactor(Toners._PDS5R_02016_J_, Toners._PDS5R_02016_J_),
                AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_),
                AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_),
                AddConversionFactor(Toners._PDS5R_02063_J_, Toners._PDS5R_02063_J_),
                AddConversionFactor(Toners._PDS5T_02005_J_, Toners._PDS5T_02005_J_),
                AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._PDS5Z_02002_J_)
            };

            // Contains here is the System.Linq extension on IEnumerable<bool>, since an array has
            // no public Contains method of its own; this is why that namespace is imported. For
            // example, if the third call returned false and all others true, r holds one false,
            // Contains returns true, and the method throws after every call has already run.
            if (r.Contains(false))
            {
                // Throws the base Exception type, so callers cannot catch it by a narrower type.
                // The message speaks of a duplicate, but the only condition checked is that some
                // registration returned false. Registrations made before the throw are not undone
                // by this method.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion Methods
        /// <summary>
        /// Holds the toner code strings that both hooks use as keys. Each constant's name is its
        /// value with a leading underscore, which is needed because a C# identifier cannot begin
        /// with a digit. Being const, the values are copied into each use at compile time, so a
        /// changed value takes effect only once the referencing code is rebuilt; the class is
        /// internal, so that code is in this assembly.
        /// </summary>
        internal static class Toners
        {
            #region Toners 

            /// <summary>
            /// The W-series codes open the list and belong to two FGMatteb entries. The constants
            /// are sorted by name, the order the conversion-factor list also follows.
            /// </summary>
            internal const string _4W517 = "4W517";
            internal const string _4WA85 = "4WA85";
            /// <summary>
            /// A-series codes. Every one belongs to a Water entry, except 5AB92, which a Metallic
            /// entry uses.
            /// </summary>
            internal const string _5A033 = "5A033";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A876 = "5A876";
            internal const string _5AB92 = "5AB92";
            internal const string _5AD21 = "5AD21";
            internal const string _5AD38 = "5AD38";
            internal const string _5AD50 = "5AD50";
            internal const string _5AD62 = "5AD62";
            internal const string _5AD68 = "5AD68";
            internal const string _5AF27 = "5AF27";
            internal const string _5AF62 = "5AF62";
            internal const string _5AF76 = "5AF76";
            internal const string _5AG26 = "5AG26";
            internal const string _5AG36 = "5AG36";
            internal const string _5AG39 = "5AG39";
            internal const string _5AG41 = "5AG41";
            internal const string _5AG89 = "5AG89";
            internal const string _5AG90 = "5AG90";
            internal const string _5AH01 = "5AH01";
            internal const string _5AH02 = "5AH02";
            internal const string _5AH08 = "5AH08";
            internal const string _5AH09 = "5AH09";
            /// <summary>
            /// P-series codes used by the Metallic entries. Here they are sorted by name, which
            /// differs from the order of their AddIngredient calls; the order of const declarations
            /// has no effect on their values.
            /// </summary>
            internal const string _5P311 = "5P311";
            internal const string _5P330 = "5P330";
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P548 = "5P548";
            internal const string _5P573 = "5P573";
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P651 = "5P651";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P666 = "5P666";
            internal const string _5P671 = "5P671";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P700 = "5P700";
            internal const string _5P701 = "5P701";
            internal const string _5P702 = "5P702";
            internal const string _5P750 = "5P750";
            internal const string _5P753 = "5P753";
            internal const string _5P754 = "5P754";
            internal const string _5P755 = "5P755";
            internal const string _5P757 = "5P757";
            internal const string _5P772 = "5P772";
            internal const string _5P773 = "5P773";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P782 = "5P782";
            internal const string _5P800 = "5P800";
            internal const string _5P805 = "5P805";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            internal const string _5P858 = "5P858";
            internal const string _5P874 = "5P874";
            internal const string _5P880 = "5P880";
            internal const string _5P898 = "5P898";
            internal const string _5P900 = "5P900";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P914 = "5P914";
            internal const string _5P915 = "5P915";
            internal const string _5P916 = "5P916";
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P983 = "5P983";
            internal const string _5P989 = "5P989";
            /// <summary>
            /// Codes with a letter after the P come after the all-digit ones because the list is
            /// sorted as text, where digits come before letters.
            /// </summary>
            internal const string _5PA00 = "5PA00";
            internal const string _5PA31 = "5PA31";
            internal const string _5PA35 = "5PA35";
            internal const string _5PA39 = "5PA39";
            internal const string _5PA40 = "5PA40";
            internal const string _5PA51 = "5PA51";
            internal const string _5PA59 = "5PA59";
            internal const string _5PA63 = "5PA63";
            internal const string _5PA80 = "5PA80";
            internal const string _5PA86 = "5PA86";
            internal const string _5PA91 = "5PA91";
            internal const string _5PA92 = "5PA92";
            internal const string _5PA96 = "5PA96";
            internal const string _5PB01 = "5PB01";
            internal const string _5PB07 = "5PB07";
            internal const string _5PB18 = "5PB18";
            internal const string _5PB19 = "5PB19";
            internal const string _5PB20 = "5PB20";
            internal const string _5PB21 = "5PB21";
            internal const string _5PB22 = "5PB22";
            internal const string _5PB23 = "5PB23";
            internal const string _5PB24 = "5PB24";
            internal const string _5PB25 = "5PB25";
            internal const string _5PB26 = "5PB26";
            internal const string _5PB27 = "5PB27";
            internal const string _5PB28 = "5PB28";
            internal const string _5PB33 = "5PB33";
            internal const string _5PB34 = "5PB34";
            internal const string _5PB35 = "5PB35";
            internal const string _5PB36 = "5PB36";
            internal const string _5PB37 = "5PB37";
            internal const string _5PB38 = "5PB38";
            internal const string _5PB39 = "5PB39";
            internal const string _5PB40 = "5PB40";
            internal const string _5PB44 = "5PB44";
            internal const string _5PB45 = "5PB45";
            internal const string _5PB46 = "5PB46";
            internal const string _5PB47 = "5PB47";
            internal const string _5PB48 = "5PB48";
            internal const string _5PB49 = "5PB49";
            internal const string _5PB50 = "5PB50";
            internal const string _5PB51 = "5PB51";
            internal const string _5PB52 = "5PB52";
            internal const string _5PB54 = "5PB54";
            internal const string _5PB62 = "5PB62";
            internal const string _5PB64 = "5PB64";
            /// <summary>
            /// The UF and UG codes belong to the thirteen Pigment entries numbered 42315 through
            /// 42327.
            /// </summary>
            internal const string _5UF84 = "5UF84";
            internal const string _5UF85 = "5UF85";
            internal const string _5UF89 = "5UF89";
            internal const string _5UF90 = "5UF90";
            internal const string _5UF91 = "5UF91";
            internal const string _5UF92 = "5UF92";
            internal const string _5UF94 = "5UF94";
            internal const string _5UF95 = "5UF95";
            internal const string _5UF96 = "5UF96";
            internal const string _5UF97 = "5UF97";
            internal const string _5UF98 = "5UF98";
            internal const string _5UF99 = "5UF99";
            internal const string _5UG01 = "5UG01";
            /// <summary>
            /// M-series codes, which are the FGMatteb entries that use volatilityFactor. The one
            /// FGMatteb entry with a hyphenated code is declared further down.
            /// </summary>
            internal const string _6M008 = "6M008";
            internal const string _6M013 = "6M013";
            internal const string _6M017 = "6M017";
            internal const string _6M018 = "6M018";
            internal const string _6M034 = "6M034";
            internal const string _6M101 = "6M101";
            internal const string _6M114 = "6M114";
            internal const string _6M147 = "6M147";
            internal const string _6M150 = "6M150";
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            internal const string _6M188 = "6M188";
            internal const string _6M201 = "6M201";
            /// <summary>
            /// The single S-series code belongs to the NonVolSolid entry. The E and G codes after
            /// it belong to the two Eac entries.
            /// </summary>
            internal const string _6S325 = "6S325";
            internal const string _7E002 = "7E002";
            internal const string _7G021 = "7G021";
            /// <summary>
            /// In hyphenated codes each hyphen becomes an underscore in the name, for example the
            /// value 975-BJS-813 becomes _975_BJS_813, since a hyphen is not allowed in an
            /// identifier.
            /// </summary>
            internal const string _975_BJS_813 = "975-BJS-813";
            internal const string _975_CJS_573 = "975-CJS-573";
            internal const string _975_CJS_809 = "975-CJS-809";
            internal const string _P50_CJS_10098 = "P50-CJS-10098";
            /// <summary>
            /// In parenthesised codes, for example the value PDS5B-02050(J) becomes
            /// _PDS5B_02050_J_, and the closing parenthesis turns into a trailing underscore. Both
            /// hooks pass the constant, so the string value, not the name, is what reaches
            /// AddIngredient and AddConversionFactor.
            /// </summary>
            internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
            internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
            internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
            internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
            internal const string _PDS5G_02035_J_ = "PDS5G-02035(J)";
            internal const string _PDS5R_02011_J_ = "PDS5R-02011(J)";
            internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
            internal const string _PDS5R_02015_J_ = "PDS5R-02015(J)";
            internal const string _PDS5R_02016_J_ = "PDS5R-02016(J)";
            internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
            internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
            internal const string _PDS5R_02063_J_ = "PDS5R-02063(J)";
            internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";

            #endregion Toners 
        }
    }
}
