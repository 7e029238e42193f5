/*
 * Defines the unbranded basecoat color product: it passes id 41, the name "Basecoat Retail" and
 * the code "BRET" to its base product, then fills its ingredient and conversion factor tables. The
 * constructor registers BasecoatRetailFormulationSettings as the product's IFormulationSettings
 * service, and that class's Context setter takes the subsets "BRET KM STD" and "BRET SSM STD" only
 * when the product has them. InitializeIngredients and InitializeConversionFactors override base
 * hooks. The same 57 four-digit codes appear in both and again as constants in the nested Toners
 * class, so an ingredient change is made in all three places.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Linq;

    /// <summary>
    /// Represents a color product - unbranded basecoats.
    /// </summary>
    public sealed class BasecoatRetail : global::JALRILIX.Common.Entities.ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasecoatRetail"/> class.
        /// </summary>
        internal BasecoatRetail()
            : base(41, "Basecoat Retail", "BRET")
        {
            // Maps the IFormulationSettings service type to BasecoatRetailFormulationSettings for
            // this product. That class returns "2000" as its binder ingredient, which is the code
            // of the only _0000_BINDER entry added in InitializeIngredients, so changing that code
            // means changing both.
            RegisterServiceByType<global::JALRILIX.Common.Engines.IFormulationSettings, BasecoatRetailFormulationSettings>();
        }
        #endregion

        #region ZENBEZAProduct Members

        /// <summary>
        /// Gets whether the product is a primary product.
        /// </summary>
        /// <value> Value <c>true</c> means the color product is primary, otherwise <c>false</c>. </value>
        public override bool IsPrimaryDerived
        {
            get
            {
                // Constant true; no ingredient or other state affects it.
                return true;
            }
        }

        /// <summary>
        /// Gets the date this product was introduced into the market.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                // A new DateTime is built on each read, but the value is fixed and no state
                // affects it.
                return new DateTime(2001, 3, 18);
            }
        }
        #endregion

        /// <summary>
        /// Adds one IngredientInfo per ingredient, keyed by a four-digit string code. The key is
        /// the code, not the display name, because names repeat: 2400 and 2435 are both "Yellow
        /// (orange) Transparent", and 2276 and 2723 are both "Violet (red) transparent". The
        /// integer fifth argument strictly increases down the list, from 1 to 69 and then to 5528,
        /// 5530, 14204 and 33732. Every entry passes false, 0.0, 0.0 and 0.0 in the same positions.
        /// Only the type, the first double, the color group, the availability, the integer, the
        /// uint, the last double and the name vary.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The binder is the only _0000_BINDER entry and the only one passing 1u in the uint
            // position; every other entry passes 0u. It shares color group 1 with the two
            // _0000_ADDITIVE entries, 1990 and 1991. Its first double, 0.901, is the smallest in
            // the list.
            AddIngredient("2000", new IngredientInfo(IngredientType._0000_BINDER, 0.901, (ColorGroup)1, Availability.Available, 1, false, 0.0, 1u, 0.0, 0.0, 1.0, "Binder"));
            // Every _0100_ALUMINUM entry (2001, 2003 to 2009 and 2010) passes color group 0, even
            // 2005, whose name is "Yellow (orange) Metallic".
            AddIngredient("2001", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.94, (ColorGroup)0, Availability.Available, 2, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic Fine Bright"));
            AddIngredient("2003", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.938, (ColorGroup)0, Availability.Available, 4, false, 0.0, 0u, 0.0, 0.0, 1.0, "Alu Coarse"));
            AddIngredient("2004", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.943, (ColorGroup)0, Availability.Available, 5, false, 0.0, 0u, 0.0, 0.0, 1.0, "Alu Bright"));
            // Color groups are passed as numeric casts, and one value can span types. For example,
            // 164 is shared by toners 2100, 2102, 3200 and 3210 and by pearlcoats 2910, 2911 and
            // 2903.
            AddIngredient("2100", new IngredientInfo(IngredientType._0000_TONER, 0.972, (ColorGroup)164, Availability.Available, 6, false, 0.0, 0u, 0.0, 0.0, 1.0, "White"));
            AddIngredient("2102", new IngredientInfo(IngredientType._0000_TONER, 1.014, (ColorGroup)164, Availability.Available, 7, false, 0.0, 0u, 0.0, 0.0, 1.0, "White Transp."));
            AddIngredient("2200", new IngredientInfo(IngredientType._0000_TONER, 0.93, (ColorGroup)141, Availability.Available, 8, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red Transparent"));
            AddIngredient("2203", new IngredientInfo(IngredientType._0000_TONER, 0.949, (ColorGroup)141, Availability.Available, 9, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red (violet) Transp."));
            AddIngredient("2232", new IngredientInfo(IngredientType._0000_TONER, 0.956, (ColorGroup)141, Availability.Available, 10, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red (orange) Transparent"));
            AddIngredient("2233", new IngredientInfo(IngredientType._0000_TONER, 0.984, (ColorGroup)141, Availability.Available, 11, false, 0.0, 0u, 0.0, 0.0, 1.0, "Oxide red"));
            AddIngredient("2244", new IngredientInfo(IngredientType._0000_TONER, 0.953, (ColorGroup)166, Availability.Available, 13, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red (yellow) Transparent"));
            AddIngredient("2400", new IngredientInfo(IngredientType._0000_TONER, 0.954, (ColorGroup)166, Availability.Available, 16, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow (orange) Transparent"));
            AddIngredient("2434", new IngredientInfo(IngredientType._0000_TONER, 0.962, (ColorGroup)166, Availability.Available, 17, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow (orange)"));
            AddIngredient("2435", new IngredientInfo(IngredientType._0000_TONER, 0.944, (ColorGroup)166, Availability.Available, 18, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow (orange) Transparent"));
            AddIngredient("2455", new IngredientInfo(IngredientType._0000_TONER, 0.945, (ColorGroup)166, Availability.Available, 20, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow (green) Transparent"));
            AddIngredient("2545", new IngredientInfo(IngredientType._0000_TONER, 0.953, (ColorGroup)79, Availability.Available, 21, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green (yellow) Transparent"));
            AddIngredient("2565", new IngredientInfo(IngredientType._0000_TONER, 0.931, (ColorGroup)79, Availability.Available, 22, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green (blue) Transp."));
            AddIngredient("2670", new IngredientInfo(IngredientType._0000_TONER, 0.939, (ColorGroup)107, Availability.Available, 25, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue (violet) Transparent"));
            AddIngredient("2700", new IngredientInfo(IngredientType._0000_TONER, 0.944, (ColorGroup)107, Availability.Available, 26, false, 0.0, 0u, 0.0, 0.0, 1.0, "Violet (blue) Transparent"));
            // Color group 35 is used only by the three toners 2800, 2840 and 2850.
            AddIngredient("2800", new IngredientInfo(IngredientType._0000_TONER, 0.932, (ColorGroup)35, Availability.Available, 28, false, 0.0, 0u, 0.0, 0.0, 1.0, "Deep black"));
            AddIngredient("2840", new IngredientInfo(IngredientType._0000_TONER, 0.94, (ColorGroup)35, Availability.Available, 29, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black"));
            AddIngredient("2910", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.974, (ColorGroup)164, Availability.Available, 30, false, 0.0, 0u, 0.0, 0.0, 1.0, "White Pearl Fine"));
            AddIngredient("2911", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.978, (ColorGroup)164, Availability.Available, 31, false, 0.0, 0u, 0.0, 0.0, 1.0, "White Pearl"));
            AddIngredient("2923", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.979, (ColorGroup)141, Availability.Available, 32, false, 0.0, 0u, 0.0, 0.0, 1.0, "Copper (red) Pearl"));
            AddIngredient("2924", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.965, (ColorGroup)141, Availability.Available, 33, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red Pearl Fine"));
            AddIngredient("2925", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.972, (ColorGroup)141, Availability.Available, 34, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red Pearl"));
            AddIngredient("2942", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.973, (ColorGroup)166, Availability.Available, 36, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow (orange) Pearl"));
            AddIngredient("2952", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.968, (ColorGroup)79, Availability.Available, 37, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green (yellow) Pearl"));
            // Color group 37 is used only by the pearlcoats 2963, 2964 and 2968.
            AddIngredient("2963", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.97, (ColorGroup)37, Availability.Available, 38, false, 0.0, 0u, 0.0, 0.0, 1.0, "White (blue) Pearl"));
            AddIngredient("2964", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.968, (ColorGroup)37, Availability.Available, 39, false, 0.0, 0u, 0.0, 0.0, 1.0, "White (blue) Pearl Fine"));
            AddIngredient("2975", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.979, (ColorGroup)107, Availability.Available, 40, false, 0.0, 0u, 0.0, 0.0, 1.0, "White (violet) Pearl"));
            // 1990 sits among higher codes because the list follows the rising integer argument,
            // 42 here, and not code order.
            AddIngredient("1990", new IngredientInfo(IngredientType._0000_ADDITIVE, 1.023, (ColorGroup)1, Availability.Available, 42, false, 0.0, 0u, 0.0, 0.0, 1.0, "Flip toner controller"));
            AddIngredient("3200", new IngredientInfo(IngredientType._0000_TONER, 1.097, (ColorGroup)164, Availability.Available, 44, false, 0.0, 0u, 0.0, 0.0, 1.0, "White High Strength"));
            AddIngredient("2006", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.958, (ColorGroup)0, Availability.Available, 46, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic Medium Fine"));
            // 2654 and 2655 share color group 48 with 2624, which is added further down.
            AddIngredient("2654", new IngredientInfo(IngredientType._0000_TONER, 0.94, (ColorGroup)48, Availability.Available, 48, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue (green) Transparent"));
            AddIngredient("2655", new IngredientInfo(IngredientType._0000_TONER, 0.953, (ColorGroup)48, Availability.Available, 49, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue (green)"));
            AddIngredient("2007", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.954, (ColorGroup)0, Availability.Available, 53, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic Fine"));
            AddIngredient("2236", new IngredientInfo(IngredientType._0000_TONER, 0.964, (ColorGroup)141, Availability.Available, 54, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red (Orange)"));
            AddIngredient("2005", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.954, (ColorGroup)0, Availability.Available, 55, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow (orange) Metallic"));
            AddIngredient("2008", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.945, (ColorGroup)0, Availability.Available, 56, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic Extra Coarse"));
            AddIngredient("2009", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.948, (ColorGroup)0, Availability.Available, 57, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic Extra Fine"));
            AddIngredient("2276", new IngredientInfo(IngredientType._0000_TONER, 0.957, (ColorGroup)107, Availability.Available, 58, false, 0.0, 0u, 0.0, 0.0, 1.0, "Violet (red) transparent"));
            AddIngredient("2723", new IngredientInfo(IngredientType._0000_TONER, 0.926, (ColorGroup)107, Availability.Available, 59, false, 0.0, 0u, 0.0, 0.0, 1.0, "Violet (red) transparent"));
            AddIngredient("2246", new IngredientInfo(IngredientType._0000_TONER, 0.964, (ColorGroup)141, Availability.Available, 60, false, 0.0, 0u, 0.0, 0.0, 1.0, "Orange (red)"));
            AddIngredient("2456", new IngredientInfo(IngredientType._0000_TONER, 1.014, (ColorGroup)166, Availability.Available, 61, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow (green)"));
            AddIngredient("2457", new IngredientInfo(IngredientType._0000_TONER, 0.993, (ColorGroup)166, Availability.Available, 62, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow bright"));
            // From here to 2926, six pearlcoats pass 1.25 as the last double instead of 1.0. The
            // only other entry that departs from 1.0 is 2010, with 3000.0.
            AddIngredient("2941", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.973, (ColorGroup)166, Availability.Available, 63, false, 0.0, 0u, 0.0, 0.0, 1.25, "White (yellow) Pearl"));
            AddIngredient("2954", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.974, (ColorGroup)79, Availability.Available, 64, false, 0.0, 0u, 0.0, 0.0, 1.25, "White (green) Pearl"));
            AddIngredient("2968", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.959, (ColorGroup)37, Availability.Available, 65, false, 0.0, 0u, 0.0, 0.0, 1.25, "Blue Sparkle"));
            AddIngredient("2947", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.973, (ColorGroup)166, Availability.Available, 66, false, 0.0, 0u, 0.0, 0.0, 1.25, "Yellow Sparkle"));
            AddIngredient("2903", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.981, (ColorGroup)164, Availability.Available, 67, false, 0.0, 0u, 0.0, 0.0, 1.25, "White Sparkle"));
            AddIngredient("2926", new IngredientInfo(IngredientType._0000_PEARLCOAT, 0.974, (ColorGroup)141, Availability.Available, 68, false, 0.0, 0u, 0.0, 0.0, 1.25, "Red Sparkle"));
            AddIngredient("2624", new IngredientInfo(IngredientType._0000_TONER, 0.951, (ColorGroup)48, Availability.Available, 69, false, 0.0, 0u, 0.0, 0.0, 1.0, "Transparant blue ruby"));
            // The last four entries, 1991, 3210, 2850 and 2010, are exactly the codes whose
            // conversion factors are added with true as the fourth argument in
            // InitializeConversionFactors.
            AddIngredient("1991", new IngredientInfo(IngredientType._0000_ADDITIVE, 0.956, (ColorGroup)1, Availability.Available, 5528, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic Effect Control"));
            // 1.14 is the largest first double in the list; every other value falls between the
            // binder's 0.901 and this one.
            AddIngredient("3210", new IngredientInfo(IngredientType._0000_TONER, 1.14, (ColorGroup)164, Availability.Available, 5530, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright White"));
            // The only entry with Availability.Limited; all the others pass
            // Availability.Available.
            AddIngredient("2850", new IngredientInfo(IngredientType._0000_TONER, 0.947, (ColorGroup)35, Availability.Limited, 14204, false, 0.0, 0u, 0.0, 0.0, 1.0, "Black (Bluish)"));
            // Added last, with the largest integer argument, 33732, and the only last-double value
            // of 3000.0.
            AddIngredient("2010", new IngredientInfo(IngredientType._0100_ALUMINUM, 0.95, (ColorGroup)0, Availability.Available, 33732, false, 0.0, 0u, 0.0, 0.0, 3000.0, "Silver Argentum"));
        }
        /// <summary>
        /// Registers an identity factor for each ingredient: each code converts to itself with
        /// factor 1. The calls sit inside an array initializer, so all 57 run before
        /// Contains(false) checks their results. A single false return makes the method throw a
        /// plain Exception whose message reports a duplicate, but by then every call has already
        /// run. The codes here are in ascending order rather than the order of
        /// InitializeIngredients, but the two sets match one for one.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The fourth argument is true only for 1991, 2010, 2850 and 3210, the four codes added
            // last in InitializeIngredients. A new ingredient gets no factor here unless a line is
            // added for it.
            if (
            new[] {
                AddConversionFactor("1990","1990",1, false)
                ,AddConversionFactor("1991","1991",1, true)
                ,AddConversionFactor("2000","2000",1, false)
                ,AddConversionFactor("2001","2001",1, false)
                ,AddConversionFactor("2003","2003",1, false)
                ,AddConversionFactor("2004","2004",1, false)
                ,AddConversionFactor("2005","2005",1, false)
                ,AddConversionFactor("2006","2006",1, false)
                ,AddConversionFactor("2007","2007",1, false)
                ,AddConversionFactor("2008","2008",1, false)
                ,AddConversionFactor("2009","2009",1, false)
                ,AddConversionFactor("2010","2010",1, true)
                ,AddConversionFactor("2100","2100",1, false)
                ,AddConversionFactor("2102","2102",1, false)
                ,AddConversionFactor("2200","2200",1, false)
                ,AddConversionFactor("2203","2203",1, false)
                ,AddConversionFactor("2232","2232",1, false)
                ,AddConversionFactor("2233","2233",1, false)
                ,AddConversionFactor("2236","2236",1, false)
                ,AddConversionFactor("2244","2244",1, false)
                ,AddConversionFactor("2246","2246",1, false)
                ,AddConversionFactor("2276","2276",1, false)
                ,AddConversionFactor("2400","2400",1, false)
                ,AddConversionFactor("2434","2434",1, false)
                ,AddConversionFactor("2435","2435",1, false)
                ,AddConversionFactor("2455","2455",1, false)
                ,AddConversionFactor("2456","2456",1, false)
                ,AddConversionFactor("2457","2457",1, false)
                ,AddConversionFactor("2545","2545",1, false)
                ,AddConversionFactor("2565","2565",1, false)
                ,AddConversionFactor("2624","2624",1, false)
                ,AddConversionFactor("2654","2654",1, false)
                ,AddConversionFactor("2655","2655",1, false)
                ,AddConversionFactor("2670","2670",1, false)
                ,AddConversionFactor("2700","2700",1, false)
                ,AddConversionFactor("2723","2723",1, false)
                ,AddConversionFactor("2800","2800",1, false)
                ,AddConversionFactor("2840","2840",1, false)
                ,AddConversionFactor("2850","2850",1, true)
                ,AddConversionFactor("2903","2903",1, false)
                ,AddConversionFactor("2910","2910",1, false)
                ,AddConversionFactor("2911","2911",1, false)
                ,AddConversionFactor("2923","2923",1, false)
                ,AddConversionFactor("2924","2924",1, false)
                ,AddConversionFactor("2925","2925",1, false)
                ,AddConversionFactor("2926","2926",1, false)
                ,AddConversionFactor("2941","2941",1, false)
                ,AddConversionFactor("2942","2942",1, false)
                ,AddConversionFactor("2947","2947",1, false)
                ,AddConversionFactor("2952","2952",1, false)
                ,AddConversionFactor("2954","2954",1, false)
                ,AddConversionFactor("2963","2963",1, false)
                ,AddConversionFactor("2964","2964",1, false)
                ,AddConversionFactor("2968","2968",1, false)
                ,AddConversionFactor("2975","2975",1, false)
                ,AddConversionFactor("3200","3200",1, false)
                ,AddConversionFactor("3210","3210",1, true)
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Holds one string constant per ingredient code, named by the code with a leading
        /// underscore because a C# identifier cannot start with a digit. The 57 values match the
        /// codes in both Initialize methods. Those methods use literals rather than these
        /// constants, so the three lists are kept in step by hand.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants run in ascending code order, the same order as the conversion factor list.
            /// </summary>
            internal const string _1990 = "1990";
            internal const string _1991 = "1991";
            internal const string _2000 = "2000";
            internal const string _2001 = "2001";
            internal const string _2003 = "2003";
            internal const string _2004 = "2004";
            internal const string _2005 = "2005";
            internal const string _2006 = "2006";
            internal const string _2007 = "2007";
            internal const string _2008 = "2008";
            internal const string _2009 = "2009";
            internal const string _2010 = "2010";
            internal const string _2100 = "2100";
            internal const string _2102 = "2102";
            internal const string _2200 = "2200";
            internal const string _2203 = "2203";
            internal const string _2232 = "2232";
            internal const string _2233 = "2233";
            internal const string _2236 = "2236";
            internal const string _2244 = "2244";
            internal const string _2246 = "2246";
            internal const string _2276 = "2276";
            internal const string _2400 = "2400";
            internal const string _2434 = "2434";
            internal const string _2435 = "2435";
            internal const string _2455 = "2455";
            internal const string _2456 = "2456";
            internal const string _2457 = "2457";
            internal const string _2545 = "2545";
            internal const string _2565 = "2565";
            internal const string _2624 = "2624";
            internal const string _2654 = "2654";
            internal const string _2655 = "2655";
            internal const string _2670 = "2670";
            internal const string _2700 = "2700";
            internal const string _2723 = "2723";
            internal const string _2800 = "2800";
            internal const string _2840 = "2840";
            internal const string _2850 = "2850";
            internal const string _2903 = "2903";
            internal const string _2910 = "2910";
            internal const string _2911 = "2911";
            internal const string _2923 = "2923";
            internal const string _2924 = "2924";
            internal const string _2925 = "2925";
            internal const string _2926 = "2926";
            internal const string _2941 = "2941";
            internal const string _2942 = "2942";
            internal const string _2947 = "2947";
            internal const string _2952 = "2952";
            internal const string _2954 = "2954";
            internal const string _2963 = "2963";
            internal const string _2964 = "2964";
            internal const string _2968 = "2968";
            internal const string _2975 = "2975";
            internal const string _3200 = "3200";
            internal const string _3210 = "3210";
        }
    }
}
