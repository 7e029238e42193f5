/*
 * Describes one product to a formulation engine by filling tables that its base class
 * ZENBEZAProduct keeps. The constructor hands the base three fixed identity values and maps
 * IFormulationSettings to Alumigrip4250FormulationSettings. InitializeIngredients registers each
 * ingredient under a string key together with an IngredientInfo record; most keys come from the
 * nested Toners constants. InitializeConversionFactors then pairs a subset of those keys, each
 * with itself. Both hooks take no arguments and return nothing, so their whole effect is the state
 * that AddIngredient and AddConversionFactor keep in the base class, and the second throws if any
 * of its registrations returns false.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Alumigrip 4250
    /// </summary>
    [ComVisible(false)]
    public sealed partial class Alumigrip4250 : ZENBEZAProduct
    {
        #region Constructor
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        internal Alumigrip4250()
            : base(222, "Alumigrip 4250", "4250")
        {
            // Runs after the base constructor has received the three identity values. Only the
            // interface and the concrete type are passed, so this records a type mapping for the
            // base class's service lookup rather than handing over a settings instance.
            base.RegisterServiceByType<IFormulationSettings, Alumigrip4250FormulationSettings>();
        }

        
        #endregion

        #region Property Overrides
        /// <summary>
        /// 4250 is a secondary product.
        /// </summary>
        public override bool IsPrimaryDerived  
        {
    	    // A constant with no state check, so every instance returns false on every read; the
    	    // flag is fixed by the type, not by anything set in the constructor.
    	    get { return false; }
        }

        /// <summary>
        /// Introduction date for 4250.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A fresh DateTime is built on each read, at midnight with DateTimeKind.Unspecified;
            // DateTime comparisons use ticks only and ignore Kind, so comparing it with a local or
            // UTC value performs no conversion.
            get { return new DateTime(2016, 5, 1); }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Initializes toner candidates used in the default formulation algorithm.
        /// NOTE: The order in which toner calculations occur is determined by the candidate keys! 
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Toners

            // Every call in this method has the same shape: the key, an IngredientType, a double
            // between 0.9 and 1.397, a ColorGroup, an Availability, and an integer that rises down
            // the table. Then come false, four numeric values that are zero in all but one entry,
            // one of 0.75, 1, 1.1, 1.25, 3000 or 75000, and a display name. Q878ND sits first
            // although its key sorts after most others, so its place in this list does not set
            // when its calculation runs.
            AddIngredient( Toners._Q878ND, new IngredientInfo(IngredientType.Foundation, 0.968, ColorGroup.Achromatic, Availability.Stocked, 1445, false, 0.0, 0, 0d, 0d, 3000, "SEC Blue Metallic"));
            // The only entry whose ninth argument is non-zero (0.23) and the only one typed
            // IngredientType.Strengthener; every other record passes zero in that slot, so code
            // reading that field finds a value here alone.
            AddIngredient( Toners._Q065, new IngredientInfo(IngredientType.Strengthener, 0.924, ColorGroup.Neutral, Availability.Stocked, 1484, false, 0.0, 0, 0.23, 0d, 0.75, "Connector"));
            AddIngredient( Toners._Q110, new IngredientInfo(IngredientType.BaseToner, 1.14, ColorGroup.White, Availability.Stocked, 1485, false, 0.0, 0, 0d, 0d, 0.75, "White"));
            // Q140, Q160 and Q198 share ColorGroup.Black but differ in type: the first two are
            // BaseToner, the third WhiteBlackMixing.
            AddIngredient( Toners._Q140, new IngredientInfo(IngredientType.BaseToner, 0.97, ColorGroup.Black, Availability.Stocked, 1486, false, 0.0, 0, 0d, 0d, 0.75, "Deep black"));
            AddIngredient( Toners._Q160, new IngredientInfo(IngredientType.BaseToner, 0.978, ColorGroup.Black, Availability.Stocked, 1487, false, 0.0, 0, 0d, 0d, 0.75, "Mixing black"));
            // Q190 and Q191, in the Auxiliaries block, are the only two entries typed
            // IngredientType.Additive.
            AddIngredient( Toners._Q190, new IngredientInfo(IngredientType.Additive, 0.975, ColorGroup.Neutral, Availability.Stocked, 1488, false, 0.0, 0, 0d, 0d, 1.1, "White grey transp."));
            // Availability.Additional marks this entry and ten others. The rest are Stocked, apart
            // from three Discontinued ones at the end. This method applies no check between
            // Availability and IngredientType or ColorGroup.
            AddIngredient( Toners._Q195, new IngredientInfo(IngredientType.BaseToner, 1, ColorGroup.White, Availability.Additional, 1489, false, 0.0, 0, 0d, 0d, 1.1, "White transparent"));
            // Q198 is the one entry whose type is WhiteBlackMixing alone; every other use of that
            // flag is combined with SpecialEffect.
            AddIngredient( Toners._Q198, new IngredientInfo(IngredientType.WhiteBlackMixing, 0.984, ColorGroup.Black, Availability.Stocked, 1490, false, 0.0, 0, 0d, 0d, 1.1, "Graphite"));
            // Display names repeat across keys (Q231 and Q239 both read "Red (orange)"), so
            // identity and duplicates must be judged by the key in the first argument, not by the
            // name.
            AddIngredient( Toners._Q231, new IngredientInfo(IngredientType.BaseToner, 1.01, ColorGroup.Red, Availability.Stocked, 1491, false, 0.0, 0, 0d, 0d, 1.1, "Red (orange)"));
            AddIngredient( Toners._Q232, new IngredientInfo(IngredientType.BaseToner, 0.964, ColorGroup.Red, Availability.Stocked, 1492, false, 0.0, 0, 0d, 0d, 1.1, "Red transp."));
            AddIngredient( Toners._Q239, new IngredientInfo(IngredientType.BaseToner, 1.124, ColorGroup.Red, Availability.Stocked, 1493, false, 0.0, 0, 0d, 0d, 1.1, "Red (orange)"));
            AddIngredient( Toners._Q271, new IngredientInfo(IngredientType.BaseToner, 1, ColorGroup.Red, Availability.Stocked, 1494, false, 0.0, 0, 0d, 0d, 1.1, "Red (violet) transp."));
            AddIngredient( Toners._Q279, new IngredientInfo(IngredientType.BaseToner, 0.979, ColorGroup.Red, Availability.Stocked, 1495, false, 0.0, 0, 0d, 0d, 1.1, "Red (violet) transp."));
            AddIngredient( Toners._Q325, new IngredientInfo(IngredientType.BaseToner, 1.017, ColorGroup.Red, Availability.Stocked, 1496, false, 0.0, 0, 0d, 0d, 1.1, "Orange (red)"));
            AddIngredient( Toners._Q328, new IngredientInfo(IngredientType.BaseToner, 1.043, ColorGroup.Red, Availability.Stocked, 1497, false, 0.0, 0, 0d, 0d, 1.1, "Orange (red) transp."));
            AddIngredient( Toners._Q348, new IngredientInfo(IngredientType.BaseToner, 1.032, ColorGroup.Yellow, Availability.Stocked, 1498, false, 0.0, 0, 0d, 0d, 1.1, "Orange (yellow)"));
            AddIngredient( Toners._Q431, new IngredientInfo(IngredientType.BaseToner, 0.98, ColorGroup.Yellow, Availability.Additional, 1499, false, 0.0, 0, 0d, 0d, 1, "Yellow (green) transp."));
            AddIngredient( Toners._Q436, new IngredientInfo(IngredientType.BaseToner, 1.033, ColorGroup.Yellow, Availability.Stocked, 1500, false, 0.0, 0, 0d, 0d, 1, "Yellow (orange) transp."));
            AddIngredient( Toners._Q437, new IngredientInfo(IngredientType.BaseToner, 1.1, ColorGroup.Yellow, Availability.Stocked, 1501, false, 0.0, 0, 0d, 0d, 1, "Yellow (orange)"));
            AddIngredient( Toners._Q439, new IngredientInfo(IngredientType.BaseToner, 1.003, ColorGroup.Yellow, Availability.Stocked, 1502, false, 0.0, 0, 0d, 0d, 1, "Yellow (orange) transp."));
            AddIngredient( Toners._Q452, new IngredientInfo(IngredientType.BaseToner, 1.001, ColorGroup.Yellow, Availability.Stocked, 1503, false, 0.0, 0, 0d, 0d, 1, "Yellow (green)"));
            AddIngredient( Toners._Q455, new IngredientInfo(IngredientType.BaseToner, 1.108, ColorGroup.Yellow, Availability.Stocked, 1504, false, 0.0, 0, 0d, 0d, 1, "Yellow (green)"));
            AddIngredient( Toners._Q550, new IngredientInfo(IngredientType.BaseToner, 1.04, ColorGroup.Green, Availability.Stocked, 1505, false, 0.0, 0, 0d, 0d, 1, "Green (yellow) transp."));
            AddIngredient( Toners._Q564, new IngredientInfo(IngredientType.BaseToner, 1.013, ColorGroup.Green, Availability.Stocked, 1506, false, 0.0, 0, 0d, 0d, 1, "Green (blue) transp."));
            AddIngredient( Toners._Q652, new IngredientInfo(IngredientType.BaseToner, 0.972, ColorGroup.Blue, Availability.Stocked, 1507, false, 0.0, 0, 0d, 0d, 1, "Blue (green) transp."));
            AddIngredient( Toners._Q671, new IngredientInfo(IngredientType.BaseToner, 0.973, ColorGroup.Violet, Availability.Stocked, 1508, false, 0.0, 0, 0d, 0d, 1, "Blue (green) transp."));
            AddIngredient( Toners._Q673, new IngredientInfo(IngredientType.BaseToner, 0.986, ColorGroup.Violet, Availability.Stocked, 1509, false, 0.0, 0, 0d, 0d, 1, "Blue (violet) transp."));
            AddIngredient( Toners._Q678, new IngredientInfo(IngredientType.BaseToner, 0.973, ColorGroup.Violet, Availability.Additional, 1510, false, 0.0, 0, 0d, 0d, 1, "Blue (violet)"));
            AddIngredient( Toners._Q725, new IngredientInfo(IngredientType.BaseToner, 0.98, ColorGroup.ViolentRed, Availability.Stocked, 1511, false, 0.0, 0, 0d, 0d, 1.1, "Violet (red) transp."));
            AddIngredient( Toners._Q726, new IngredientInfo(IngredientType.BaseToner, 0.983, ColorGroup.ViolentRed, Availability.Stocked, 1512, false, 0.0, 0, 0d, 0d, 1.1, "Violet (red) transp."));
            AddIngredient( Toners._Q766, new IngredientInfo(IngredientType.BaseToner, 0.961, ColorGroup.ViolentRed, Availability.Stocked, 1513, false, 0.0, 0, 0d, 0d, 1.1, "Violet (blue) transp."));
            // The Q811 family takes consecutive integers from 1514 to 1519 in suffix order B, E,
            // J, M, R, U; Q811P joins later at 1539, after the last pearl entry.
            AddIngredient( Toners._Q811B, new IngredientInfo(IngredientType.Foundation, 0.976, ColorGroup.Achromatic, Availability.Stocked, 1514, false, 0.0, 0, 0d, 0d, 1.1, "Metallic fine bright"));
            AddIngredient( Toners._Q811E, new IngredientInfo(IngredientType.Foundation, 0.974, ColorGroup.Achromatic, Availability.Stocked, 1515, false, 0.0, 0, 0d, 0d, 1.1, "Metallic fine"));
            AddIngredient( Toners._Q811J, new IngredientInfo(IngredientType.Foundation, 0.976, ColorGroup.Achromatic, Availability.Stocked, 1516, false, 0.0, 0, 0d, 0d, 1.1, "Metallic sparkle"));
            AddIngredient( Toners._Q811M, new IngredientInfo(IngredientType.Foundation, 0.979, ColorGroup.Achromatic, Availability.Stocked, 1517, false, 0.0, 0, 0d, 0d, 1.1, "Metallic sparkle coarse"));
            AddIngredient( Toners._Q811R, new IngredientInfo(IngredientType.Foundation, 0.979, ColorGroup.Achromatic, Availability.Stocked, 1518, false, 0.0, 0, 0d, 0d, 1.1, "Metallic extra coarse"));
            AddIngredient( Toners._Q811U, new IngredientInfo(IngredientType.Foundation, 0.985, ColorGroup.Achromatic, Availability.Additional, 1519, false, 0.0, 0, 0d, 0d, 1.1, "Metallic glitter"));
            // Here the integer jumps from 1519 to 1521, and the table opens with a jump from 1445
            // to 1484. Further gaps sit at 1535, 1541, 1549 and 1556, so the values are unique and
            // ascending through the active entries but not contiguous.
            AddIngredient( Toners._Q843H, new IngredientInfo(IngredientType.Foundation, 0.98, ColorGroup.Achromatic, Availability.Stocked, 1521, false, 0.0, 0, 0d, 0d, 1.25, "Yellow (orange) metallic"));
            // IngredientType values are combined with the bitwise OR operator, so each effect
            // entry carries both the SpecialEffect and the WhiteBlackMixing bits and a single
            // IngredientInfo belongs to two categories at once.
            AddIngredient( Toners._Q911M, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.99, ColorGroup.White, Availability.Stocked, 1522, false, 0.0, 0, 0d, 0d, 1.25, "White pearl"));
            AddIngredient( Toners._Q914C, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.White, Availability.Stocked, 1523, false, 0.0, 0, 0d, 0d, 1.25, "White pearl, extra fine"));
            AddIngredient( Toners._Q914F, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.White, Availability.Stocked, 1524, false, 0.0, 0, 0d, 0d, 1.25, "White pearl, fine"));
            // ColorGroup is set per entry and does not follow IngredientType: effect entries in
            // this run are grouped as White, Red, Yellow, Green and ViolentRed.
            AddIngredient( Toners._Q922M, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.Red, Availability.Stocked, 1525, false, 0.0, 0, 0d, 0d, 1.25, "Red (orange) pearl"));
            AddIngredient( Toners._Q925M, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.991, ColorGroup.Red, Availability.Stocked, 1526, false, 0.0, 0, 0d, 0d, 1.25, "Red (violet) pearl"));
            AddIngredient( Toners._Q925N, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.Red, Availability.Additional, 1527, false, 0.0, 0, 0d, 0d, 1.25, "Red (orange) pearl"));
            AddIngredient( Toners._Q933F, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.994, ColorGroup.Yellow, Availability.Stocked, 1528, false, 0.0, 0, 0d, 0d, 1.25, "Copper (red) pearl fine"));
            AddIngredient( Toners._Q933M, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.Yellow, Availability.Stocked, 1529, false, 0.0, 0, 0d, 0d, 1.25, "Copper (red) pearl"));
            AddIngredient( Toners._Q941F, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.994, ColorGroup.Yellow, Availability.Stocked, 1530, false, 0.0, 0, 0d, 0d, 1.25, "Yellow (green) pearl"));
            AddIngredient( Toners._Q941M, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.Yellow, Availability.Stocked, 1531, false, 0.0, 0, 0d, 0d, 1.25, "Yellow (green) pearl"));
            AddIngredient( Toners._Q943M, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.Yellow, Availability.Stocked, 1532, false, 0.0, 0, 0d, 0d, 1.25, "Yellow (orange) pearl"));
            AddIngredient( Toners._Q951F, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.994, ColorGroup.Green, Availability.Stocked, 1533, false, 0.0, 0, 0d, 0d, 1.25, "Green (yellow) pearl fine"));
            AddIngredient( Toners._Q952M, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.994, ColorGroup.Green, Availability.Additional, 1534, false, 0.0, 0, 0d, 0d, 1.25, "Green (blue) pearl"));
            AddIngredient( Toners._Q954M, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.993, ColorGroup.Green, Availability.Stocked, 1536, false, 0.0, 0, 0d, 0d, 1.25, "Green (yellow) pearl"));
            AddIngredient( Toners._Q954S, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.Green, Availability.Stocked, 1537, false, 0.0, 0, 0d, 0d, 1.25, "Green (yellow) pearl"));
            AddIngredient( Toners._Q975S, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.ViolentRed, Availability.Stocked, 1538, false, 0.0, 0, 0d, 0d, 1.25, "Violet (blue) pearl"));
            // Q811P and Q235 are appended at the end of the block even though their keys sort
            // among earlier lines; since candidate keys set the calculation order, this call
            // position carries no ordering meaning.
            AddIngredient( Toners._Q811P, new IngredientInfo(IngredientType.Foundation, 0.976, ColorGroup.Achromatic, Availability.Stocked, 1539, false, 0.0, 0, 0d, 0d, 1.1, "Metallic coarse"));
            AddIngredient( Toners._Q235, new IngredientInfo(IngredientType.BaseToner, 1.02, ColorGroup.Red, Availability.Stocked, 1540, false, 0.0, 0, 0d, 0d, 1.1, "Red (orange) transp."));

            #endregion

            #region Auxiliaries
            // Despite the region title, this block mixes types. Only Q090 and Q091 are
            // IngredientType.Auxiliary; the rest are interior convertors, an additive, base
            // toners, foundations and effect entries, and their integers continue from 1542.
            AddIngredient( Toners._Q090, new IngredientInfo(IngredientType.Auxiliary, 0.957, ColorGroup.Neutral, Availability.Stocked, 1542, false, 0.0, 0, 0d, 0d, 0.75, "Interior convertor gloss"));
            AddIngredient( Toners._Q091, new IngredientInfo(IngredientType.Auxiliary, 0.987, ColorGroup.Neutral, Availability.Stocked, 1543, false, 0.0, 0, 0d, 0d, 0.75, "Interior convertor matt"));
            // Q070 and Q080 are the two InteriorConvertor entries; Q070 also appears in
            // InitializeConversionFactors, while Q080, Q090 and Q091 have no conversion factor
            // there.
            AddIngredient( Toners._Q070, new IngredientInfo(IngredientType.InteriorConvertor, 0.9, ColorGroup.Neutral, Availability.Stocked, 1544, false, 0.0, 0, 0d, 0d, 0.75, "Transparancy Enhancer."));
            AddIngredient( Toners._Q191, new IngredientInfo(IngredientType.Additive, 1.006, ColorGroup.Neutral, Availability.Stocked, 1545, false, 0.0, 0, 0d, 0d, 1.1, "White grey transp. extra strong"));
            AddIngredient( Toners._Q911H, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.942, ColorGroup.White, Availability.Stocked, 1546, false, 0.0, 0, 0d, 0d, 1.25, "White sparkle"));
            AddIngredient( Toners._Q941H, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.942, ColorGroup.Yellow, Availability.Stocked, 1547, false, 0.0, 0, 0d, 0d, 1.25, "Yellow (green) sparkle"));
            AddIngredient( Toners._Q923H, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.958, ColorGroup.Red, Availability.Stocked, 1548, false, 0.0, 0, 0d, 0d, 1.25, "Red (orange) sparkle"));
            AddIngredient( Toners._Q922F, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.994, ColorGroup.Red, Availability.Stocked, 1550, false, 0.0, 0, 0d, 0d, 1.25, "Red (orange) pearl fine"));
            AddIngredient( Toners._Q961H, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.942, ColorGroup.Blue, Availability.Stocked, 1551, false, 0.0, 0, 0d, 0d, 1.25, "Blue (green) sparkle"));
            // Q120 is a BaseToner in the White group like Q110 and has the highest second value in
            // the table, 1.397.
            AddIngredient( Toners._Q120, new IngredientInfo(IngredientType.BaseToner, 1.397, ColorGroup.White, Availability.Stocked, 1552, false, 0.0, 0, 0d, 0d, 0.75, "White high strength"));
            AddIngredient( Toners._Q951H, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.939, ColorGroup.Green, Availability.Stocked, 1553, false, 0.0, 0, 0d, 0d, 1.25, "Green (yellow) sparkle"));
            AddIngredient( Toners._Q964R, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.Blue, Availability.Stocked, 1554, false, 0.0, 0, 0d, 0d, 1.25, "Blue (green) pearl"));
            AddIngredient( Toners._Q080, new IngredientInfo(IngredientType.InteriorConvertor, 0.998, ColorGroup.Neutral, Availability.Stocked, 1555, false, 0.0, 0, 0d, 0d, 0.75, "Single stage convertor"));
            AddIngredient( Toners._Q954G, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.991, ColorGroup.Blue, Availability.Stocked, 1557, false, 0.0, 0, 0d, 0d, 1.25, "Green (blue) pearl"));
            AddIngredient( Toners._Q964H, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.991, ColorGroup.BlueViolet, Availability.Stocked, 1558, false, 0.0, 0, 0d, 0d, 1.25, "Blue (green) pearl fine"));
            AddIngredient( Toners._Q432, new IngredientInfo(IngredientType.BaseToner, 0.976, ColorGroup.Yellow, Availability.Stocked, 1559, false, 0.0, 0, 0d, 0d, 1, "Yellow (green) transp."));
            AddIngredient( Toners._Q879NA, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.BlueViolet, Availability.Stocked, 1560, false, 0.0, 0, 0d, 0d, 3000, "SEC Lilac to Blue"));
            AddIngredient( Toners._Q879NB, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.989, ColorGroup.Red, Availability.Additional, 1561, false, 0.0, 0, 0d, 0d, 3000, "SEC Red to Green"));
            AddIngredient( Toners._Q879ND, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.956, ColorGroup.ViolentRed, Availability.Stocked, 1562, false, 0.0, 0, 0d, 0d, 3000, "SEC Lilac Sparkle"));
            AddIngredient( Toners._Q879NF, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.957, ColorGroup.Red, Availability.Additional, 1563, false, 0.0, 0, 0d, 0d, 3000, "SEC Red Sparkle"));
            AddIngredient( Toners._Q879NG, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.993, ColorGroup.Violet, Availability.Stocked, 1564, false, 0.0, 0, 0d, 0d, 3000, "SEC Turquoise to Gold"));
            AddIngredient( Toners._Q878NC, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.991, ColorGroup.Achromatic, Availability.Stocked, 1565, false, 0.0, 0, 0d, 0d, 3000, "SEC Coarse Sparkling Silver"));
            AddIngredient( Toners._Q879NH, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.957, ColorGroup.BlueViolet, Availability.Stocked, 1566, false, 0.0, 0, 0d, 0d, 3000, "SEC Blue (green) Sparkle"));
            // Q878NA carries the same display name as Q878ND at the top of the method and differs
            // only in its integer and its second value, 0.969 against 0.968.
            AddIngredient( Toners._Q878NA, new IngredientInfo(IngredientType.Foundation, 0.969, ColorGroup.Achromatic, Availability.Stocked, 1567, false, 0.0, 0, 0d, 0d, 3000, "SEC Blue Metallic"));
            // Every Q877 entry passes 75000 in the eleventh position. The Q878 and Q879 entries
            // pass 3000, except Q878NY in the discontinued block, which passes 1.
            AddIngredient( Toners._Q877YA, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.993, ColorGroup.Achromatic, Availability.Stocked, 1568, false, 0.0, 0, 0d, 0d, 75000, "SEC Gold to Silver"));
            AddIngredient( Toners._Q877WA, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.992, ColorGroup.Green, Availability.Stocked, 1569, false, 0.0, 0, 0d, 0d, 75000, "SEC Silver to Green"));
            AddIngredient( Toners._Q878NB, new IngredientInfo(IngredientType.Foundation, 0.983, ColorGroup.Achromatic, Availability.Stocked, 1570, false, 0.0, 0, 0d, 0d, 3000, "SEC Orange (red) Metallic"));
            // Q878NM's second value, 1.017, is the only one above 1 among the SpecialEffect
            // entries.
            AddIngredient( Toners._Q878NM, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 1.017, ColorGroup.Achromatic, Availability.Stocked, 1571, false, 0.0, 0, 0d, 0d, 3000, "SEC Medium Sparkling Silver"));
            AddIngredient( Toners._Q879NJ, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.989, ColorGroup.BlueViolet, Availability.Stocked, 1572, false, 0.0, 0, 0d, 0d, 3000, "SEC Gold to Blue"));
            // Q879NC repeats the display name and every value of Q878NC except its integer, so the
            // two records stay distinct only through their keys.
            AddIngredient( Toners._Q879NC, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.991, ColorGroup.Achromatic, Availability.Stocked, 1573, false, 0.0, 0, 0d, 0d, 3000, "SEC Coarse Sparkling Silver"));
            AddIngredient( Toners._Q879NK, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.939, ColorGroup.Green, Availability.Additional, 1574, false, 0.0, 0, 0d, 0d, 3000, "SEC Green to Blue"));
            AddIngredient( Toners._Q878NS, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.951, ColorGroup.Achromatic, Availability.Stocked, 1575, false, 0.0, 0, 0d, 0d, 3000, "SEC Sparkle Silver Rainbow"));
            AddIngredient( Toners._Q878NT, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.951, ColorGroup.Achromatic, Availability.Additional, 1576, false, 0.0, 0, 0d, 0d, 3000, "SEC Coarse Sparkle Silver Rainbow"));
            AddIngredient( Toners._Q877RA, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.988, ColorGroup.Achromatic, Availability.Stocked, 1577, false, 0.0, 0, 0d, 0d, 75000, "SEC Red to Gold"));
            AddIngredient( Toners._Q877GA, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.994, ColorGroup.Achromatic, Availability.Stocked, 1578, false, 0.0, 0, 0d, 0d, 75000, "SEC Green to Purple"));
            AddIngredient( Toners._Q877BB, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.987, ColorGroup.Achromatic, Availability.Stocked, 1579, false, 0.0, 0, 0d, 0d, 75000, "SEC Cyan to Purple"));
            AddIngredient( Toners._Q877BA, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.987, ColorGroup.Achromatic, Availability.Stocked, 1580, false, 0.0, 0, 0d, 0d, 75000, "SEC Blue to Red"));
            AddIngredient( Toners._Q877RB, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.983, ColorGroup.Achromatic, Availability.Stocked, 1581, false, 0.0, 0, 0d, 0d, 75000, "SEC Magenta to Gold"));
            AddIngredient( Toners._Q878SA, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.941, ColorGroup.Achromatic, Availability.Stocked, 1582, false, 0.0, 0, 0d, 0d, 3000, "SEC Silver Argentum"));
            AddIngredient( Toners._Q878NF, new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.968, ColorGroup.Achromatic, Availability.Stocked, 1583, false, 0.0, 0, 0d, 0d, 3000, "SEC Fine Sparklin Silver"));
            AddIngredient( Toners._Q679, new IngredientInfo(IngredientType.BaseToner, 0.98, ColorGroup.Violet, Availability.Additional, 1584, false, 0.0, 0, 0d, 0d, 1, "Violet transp."));
            // Last active entry, at 1585; the discontinued block that follows uses integers above
            // 2000, which is how its region heading separates the two groups.
            AddIngredient( Toners._Q878NE, new IngredientInfo(IngredientType.Foundation, 0.978, ColorGroup.Achromatic, Availability.Stocked, 1585, false, 0.0, 0, 0d, 0d, 3000, "Very fine bright Alu"));

            #endregion
            #region Discontinued products ( index > 2000)
            // Keys in this block are string literals rather than Toners constants. Each equals the
            // constant of the same name and must stay equal, because InitializeConversionFactors
            // refers to Q952N, Q196, Q680, Q240 and Q878NY through the constants. Integer literals
            // such as 0 convert implicitly to double, so these records hold the same zeros as the
            // 0.0 and 0d forms above.
            AddIngredient( "Q952N", new IngredientInfo(IngredientType.SpecialEffect | IngredientType.WhiteBlackMixing, 0.994, ColorGroup.Green, Availability.Stocked, 2012, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            // The block is chosen by integer, not by Availability: Q952N, Q196 and Q680 here are
            // still Availability.Stocked, while only Q878NW, Q240 and Q878NY are
            // Availability.Discontinued.
            AddIngredient( "Q196", new IngredientInfo(IngredientType.BaseToner, 0.99, ColorGroup.White, Availability.Stocked, 5094, false, 0, 0, 0, 0, 1.1, "White transparent"));
            // Q878NW has no matching AddConversionFactor call, so it is registered as an
            // ingredient only.
            AddIngredient( "Q878NW", new IngredientInfo(IngredientType.Foundation, 1.029, ColorGroup.Achromatic, Availability.Discontinued, 29178, false, 0, 0, 0, 0, 3000, "SEC Brilliant Orange"));
            AddIngredient( "Q680", new IngredientInfo(IngredientType.BaseToner, 0.977, ColorGroup.Violet, Availability.Stocked, 30780, false, 0, 0, 0, 0, 1, "Violet transp."));
            // 1.10 is the same double as the 1.1 used above; the trailing zero changes nothing.
            AddIngredient( "Q240", new IngredientInfo(IngredientType.BaseToner, 1, ColorGroup.Red, Availability.Discontinued, 33185, false, 0, 0, 0, 0, 1.10, "Red (orange)"));
            // Q878NY is typed BaseToner with ColorGroup.Yellow and passes 1 in the eleventh slot;
            // it is one of the discontinued keys that InitializeConversionFactors still pairs.
            AddIngredient( "Q878NY", new IngredientInfo(IngredientType.BaseToner, 0.980, ColorGroup.Yellow, Availability.Discontinued, 33215, false, 0, 0, 0, 0, 1, "Yellow (green) transp."));
            #endregion
        }

        /// <summary>
        /// Initializes conversion factors
        /// NOTE: The order here does NOT determine the order in which fractals are calculated!
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs in source order while the array initializer is
            // filled, before Any inspects a single result, so a false from one call does not stop
            // later registrations. Each key is paired with itself, and the list is sorted by key.
            // Registered ingredients absent here are Q080, Q090, Q091, Q878ND, Q878NE, Q878NM and
            // Q878NW. Example: if Q065 were listed twice and the repeat returned false, as the
            // message implies, Any would return true and the method would throw after all pairs
            // were attempted.
            if ( new[] { AddConversionFactor(Toners._Q065, Toners._Q065),
                AddConversionFactor(Toners._Q070, Toners._Q070),
                AddConversionFactor(Toners._Q110, Toners._Q110),
                AddConversionFactor(Toners._Q120, Toners._Q120),
                AddConversionFactor(Toners._Q140, Toners._Q140),
                AddConversionFactor(Toners._Q160, Toners._Q160),
                AddConversionFactor(Toners._Q190, Toners._Q190),
                AddConversionFactor(Toners._Q191, Toners._Q191),
                AddConversionFactor(Toners._Q195, Toners._Q195),
                AddConversionFactor(Toners._Q196, Toners._Q196),
                AddConversionFactor(Toners._Q198, Toners._Q198),
                AddConversionFactor(Toners._Q231, Toners._Q231),
                AddConversionFactor(Toners._Q232, Toners._Q232),
                AddConversionFactor(Toners._Q235, Toners._Q235),
                AddConversionFactor(Toners._Q239, Toners._Q239),
                AddConversionFactor(Toners._Q240, Toners._Q240),
                AddConversionFactor(Toners._Q271, Toners._Q271),
                AddConversionFactor(Toners._Q279, Toners._Q279),
                AddConversionFactor(Toners._Q325, Toners._Q325),
                AddConversionFactor(Toners._Q328, Toners._Q328),
                AddConversionFactor(Toners._Q348, Toners._Q348),
                AddConversionFactor(Toners._Q431, Toners._Q431),
                AddConversionFactor(Toners._Q432, Toners._Q432),
                AddConversionFactor(Toners._Q436, Toners._Q436),
                AddConversionFactor(Toners._Q437, Toners._Q437),
                AddConversionFactor(Toners._Q439, Toners._Q439),
                AddConversionFactor(Toners._Q452, Toners._Q452),
                AddConversionFactor(Toners._Q455, Toners._Q455),
                AddConversionFactor(Toners._Q550, Toners._Q550),
                AddConversionFactor(Toners._Q564, Toners._Q564),
                AddConversionFactor(Toners._Q652, Toners._Q652),
                AddConversionFactor(Toners._Q671, Toners._Q671),
                AddConversionFactor(Toners._Q673, Toners._Q673),
                AddConversionFactor(Toners._Q678, Toners._Q678),
                AddConversionFactor(Toners._Q679, Toners._Q679),
                AddConversionFactor(Toners._Q680, Toners._Q680),
                AddConversionFactor(Toners._Q725, Toners._Q725),
                AddConversionFactor(Toners._Q726, Toners._Q726),
                AddConversionFactor(Toners._Q766, Toners._Q766),
                AddConversionFactor(Toners._Q811B, Toners._Q811B),
                AddConversionFactor(Toners._Q811E, Toners._Q811E),
                AddConversionFactor(Toners._Q811J, Toners._Q811J),
                AddConversionFactor(Toners._Q811M, Toners._Q811M),
                AddConversionFactor(Toners._Q811P, Toners._Q811P),
                AddConversionFactor(Toners._Q811R, Toners._Q811R),
                AddConversionFactor(Toners._Q811U, Toners._Q811U),
                AddConversionFactor(Toners._Q843H, Toners._Q843H),
                AddConversionFactor(Toners._Q877BA, Toners._Q877BA),
                AddConversionFactor(Toners._Q877BB, Toners._Q877BB),
                AddConversionFactor(Toners._Q877GA, Toners._Q877GA),
                AddConversionFactor(Toners._Q877RA, Toners._Q877RA),
                AddConversionFactor(Toners._Q877RB, Toners._Q877RB),
                AddConversionFactor(Toners._Q877WA, Toners._Q877WA),
                AddConversionFactor(Toners._Q877YA, Toners._Q877YA),
                AddConversionFactor(Toners._Q878NA, Toners._Q878NA),
                AddConversionFactor(Toners._Q878NB, Toners._Q878NB),
                AddConversionFactor(Toners._Q878NC, Toners._Q878NC),
                AddConversionFactor(Toners._Q878NF, Toners._Q878NF),
                AddConversionFactor(Toners._Q878NS, Toners._Q878NS),
                AddConversionFactor(Toners._Q878NT, Toners._Q878NT),
                AddConversionFactor(Toners._Q878NY, Toners._Q878NY),
                AddConversionFactor(Toners._Q878SA, Toners._Q878SA),
                AddConversionFactor(Toners._Q879NA, Toners._Q879NA),
                AddConversionFactor(Toners._Q879NB, Toners._Q879NB),
                AddConversionFactor(Toners._Q879NC, Toners._Q879NC),
                AddConversionFactor(Toners._Q879ND, Toners._Q879ND),
                AddConversionFactor(Toners._Q879NF, Toners._Q879NF),
                AddConversionFactor(Toners._Q879NG, Toners._Q879NG),
                AddConversionFactor(Toners._Q879NH, Toners._Q879NH),
                AddConversionFactor(Toners._Q879NJ, Toners._Q879NJ),
                AddConversionFactor(Toners._Q879NK, Toners._Q879NK),
                AddConversionFactor(Toners._Q911H, Toners._Q911H),
                AddConversionFactor(Toners._Q911M, Toners._Q911M),
                AddConversionFactor(Toners._Q914C, Toners._Q914C),
                AddConversionFactor(Toners._Q914F, Toners._Q914F),
                AddConversionFactor(Toners._Q922F, Toners._Q922F),
                AddConversionFactor(Toners._Q922M, Toners._Q922M),
                AddConversionFactor(Toners._Q923H, Toners._Q923H),
                AddConversionFactor(Toners._Q925M, Toners._Q925M),
                AddConversionFactor(Toners._Q925N, Toners._Q925N),
                AddConversionFactor(Toners._Q933F, Toners._Q933F),
                AddConversionFactor(Toners._Q933M, Toners._Q933M),
                AddConversionFactor(Toners._Q941F, Toners._Q941F),
                AddConversionFactor(Toners._Q941H, Toners._Q941H),
                AddConversionFactor(Toners._Q941M, Toners._Q941M),
                AddConversionFactor(Toners._Q943M, Toners._Q943M),
                AddConversionFactor(Toners._Q951F, Toners._Q951F),
                AddConversionFactor(Toners._Q951H, Toners._Q951H),
                AddConversionFactor(Toners._Q952M, Toners._Q952M),
                AddConversionFactor(Toners._Q952N, Toners._Q952N),
                AddConversionFactor(Toners._Q954G, Toners._Q954G),
                AddConversionFactor(Toners._Q954M, Toners._Q954M),
                AddConversionFactor(Toners._Q954S, Toners._Q954S),
                AddConversionFactor(Toners._Q961H, Toners._Q961H),
                AddConversionFactor(Toners._Q964H, Toners._Q964H),
                AddConversionFactor(Toners._Q964R, Toners._Q964R),
                AddConversionFactor(Toners._Q975S, Toners._Q975S)
            }.Any(added => !added) )
            {
                // A plain Exception whose message names no key, so finding the repeat means
                // checking the list above; nothing here undoes the pairs added before the throw.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
    }
}
