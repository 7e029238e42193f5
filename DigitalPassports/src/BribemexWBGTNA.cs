/*
 * Defines one colorant product for the formula engine. The constructor passes a numeric id, a
 * display name and a short code to the base product class, then binds two service types, one of
 * them the nested handler collection. InitializeIngredients fills the ingredient table, keyed by
 * toner code. InitializeConversionFactors maps incoming codes onto those keys and throws if any
 * mapping call returns false. The nested collection adds two conversion handlers built from the
 * same family and product, and Toners repeats every ingredient key as a named constant.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// Bribemex WB GTNA class will be defined within the product customization folder
    /// </summary>
    [ComVisible(false)]
    public sealed class BribemexWBGTNA : ZENBEZAProduct
    {
        /// <summary>
        /// Provides access the product.
        /// </summary>
        internal BribemexWBGTNA()
            : base(111, "Bribemex WB GT NA", "LWGTNA")
        {
            // Runs before the formulation settings binding on the next line, so the handler
            // collection type is bound first. Both bindings happen inside the constructor, so they
            // exist as soon as construction finishes. The method passes types only: no collection
            // or handler object is created here, and the nested collection's constructor, which
            // adds the two handlers, runs only when something builds that type.
            InitCustomRegistrations();

            // Binds IFormulationSettings to this product's settings type. It is the second of the
            // two type registrations made at construction, and like the first it hands over only
            // generic type arguments. The compiler checks those arguments against whatever
            // constraints RegisterServiceByType declares, so a settings type that does not fit
            // them fails at build time rather than at lookup.
            RegisterServiceByType<IFormulationSettings, BribemexWBGTNAFormulationSettings>();
        }

        /// <summary>
        /// Hardcoded function to match initial custom registration.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Binds the base ConversionHandlerCollection type to this product's collection, so
            // resolving the base type yields the handlers added in BribemexWBGTNACollection.
            RegisterServiceByType<ConversionHandlerCollection, BribemexWBGTNACollection>();
        }

        #region ZENBEZAProduct Abstracts

        /// <summary>
        /// Returns the constant false. Every read on every instance gives the same answer, because
        /// no field or argument feeds into it.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Builds a new DateTime on each read. DateTime is a value type, so each caller gets its
        /// own copy and cannot change what the next read returns. The constructor used takes only
        /// year, month and day, so the time of day is midnight and the Kind is Unspecified.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2018, 3, 23); } }

        /// <summary>
        /// Registers each ingredient with one AddIngredient call. Each call pairs a string key with
        /// an IngredientInfo built from twelve positional arguments: an IngredientType cast, a
        /// number, a ColorGroup cast, an Availability cast, an integer, a bool, five more numbers
        /// and a closing description. There are 131 calls. Each key is used once, and every key
        /// except RM009, 308NS and RM-ADD is the target of exactly one call in
        /// InitializeConversionFactors, so a key renamed here must be renamed there too.
        /// </summary>
        protected override void InitializeIngredients() 
        {
            // In every entry the sixth argument is false, and the seventh and ninth are 0d. The
            // fifth argument is a distinct integer on each line and only rises down the list, from
            // 13314 here to 34718 on the last entry. This entry is one of five that pass
            // Availability 4, with RM007, RM008, RM009 and 309NL. Six entries pass 2 and the rest
            // pass 1.
            AddIngredient("27", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.011, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)4, 13314, false, 0d, 1u, 0d, 0d, 1d, "Deep black"));
            // The enum arguments are integer casts. C# accepts any value of the underlying type in
            // such a cast, whether or not the enum declares a member for it, so the compiler does
            // not check these numbers against the enum. This key is the target of source code
            // 334RE at factor 0.91.
            AddIngredient("200P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.057, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13315, false, 0d, 1u, 0d, 0d, 1.6, "Green (blue) pearl"));
            // First entry whose eighth argument is 2u. Every IngredientType 32 entry in this list
            // passes 2u there and a nonzero tenth argument (0.83, 0.536 or 4d). Nearly all other
            // entries pass 1u and 0d in those two positions. Source code 800NE maps onto this key
            // at factor 1d.
            AddIngredient("300NE", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.03, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13316, false, 0d, 2u, 0d, 0.83, 3000d, "SEC Fine Metallic"));
            // The type-2 entries 306RT, 306VT and 306VX are the only entries outside type 32 with
            // a nonzero tenth argument. They pass 0.536, the same value their type-32 neighbours
            // in the 306 series use, and they keep 1u as the eighth argument.
            AddIngredient("306RT", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13317, false, 0d, 1u, 0d, 0.536, 1.6, "SEC UF Red to Violet"));
            AddIngredient("306VT", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.042, (SELROTEC.DDC.Fractal.ColorGroup)140, (SELROTEC.DDC.Fractal.Availability)1, 13318, false, 0d, 1u, 0d, 0.536, 1.6, "SEC UF Violet to Red"));
            AddIngredient("306RA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.082, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13319, false, 0d, 2u, 0d, 0.536, 1.6, "SEC Red Aluminum"));
            AddIngredient("306BO", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.099, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13320, false, 0d, 2u, 0d, 0.536, 1.6, "SEC Brilliant Orange"));
            AddIngredient("306OA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.059, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13321, false, 0d, 2u, 0d, 0.536, 1.6, "SEC Orange Aluminum"));
            // Target of source code 3360 at factor 1d. Like 3360, most 33x codes in the pseudo
            // section map onto the ingredient whose key replaces that 33 prefix with 30.
            AddIngredient("3060", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)1, 1.009, (SELROTEC.DDC.Fractal.ColorGroup)1, (SELROTEC.DDC.Fractal.Availability)1, 13322, false, 0d, 1u, 0d, 0d, 1d, "Midc Color Enhancer"));
            // RM001 through RM009 are the only entries with 0u as the eighth argument. RM001 to
            // RM008 also appear as self-mapped primary colorants in InitializeConversionFactors,
            // each at factor 1d. RM009 has no mapping there.
            AddIngredient("RM001", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.024, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13323, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat FRDRR"));
            AddIngredient("RM002", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.006, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13324, false, 0d, 0u, 0d, 0d, 1.6, "RM Midcoat FRDRR"));
            AddIngredient("RM003", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.038, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13325, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat MAZ46V"));
            AddIngredient("RM004", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.01, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13326, false, 0d, 0u, 0d, 0d, 1.6, "RM MidCoat MAZ46V"));
            // RM005 through RM008 pass 2d as the second argument, as does every IN-prefixed entry
            // further down. Most other entries pass a value between about 0.99 and 1.1 there, and
            // the highest of those is 1.179 on key 14.
            AddIngredient("RM005", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13327, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat HON9880"));
            AddIngredient("RM006", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 2d, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13328, false, 0d, 0u, 0d, 0d, 1.6, "RM Midcoat Special Blue"));
            AddIngredient("RM007", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)4, 13329, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat FRD R3"));
            AddIngredient("RM008", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 2d, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)4, 13330, false, 0d, 0u, 0d, 0d, 1.6, "RM Midcoat FRD R3"));
            // RM009 and the seven 307 entries pass 75000d as the eleventh argument, the largest
            // value in that position. The 300NE, 308 and 309 entries pass 3000d and the IN entries
            // 1000d. Nearly all the rest pass between 0.8 and 2.
            AddIngredient("RM009", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.021, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)4, 13331, false, 0d, 0u, 0d, 0d, 75000d, "RM 8Y0 Structural Blue"));
            AddIngredient("81", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.024, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13332, false, 0d, 1u, 0d, 0d, 1.6, "Red (violet) transp."));
            // Target of source code 666 at factor 0.95. Key 04 below is the target of 600 at
            // factor 0.8. These two, with 0.99 for code 266, are the only factors in the table
            // other than 0.91 and 1.
            AddIngredient("02", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)1, 0.996, (SELROTEC.DDC.Fractal.ColorGroup)1, (SELROTEC.DDC.Fractal.Availability)1, 13333, false, 0d, 1u, 0d, 0d, 0.8, "Correction binder"));
            AddIngredient("65", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.025, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13334, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange)"));
            AddIngredient("120CH", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.048, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13335, false, 0d, 2u, 0d, 0.83, 1.6, "Yellow (orange) metallic"));
            AddIngredient("125M", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13336, false, 0d, 2u, 0d, 0.83, 1.6, "Metallic fine bright"));
            AddIngredient("124M", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13337, false, 0d, 2u, 0d, 0.83, 1d, "Metallic extra coarse"));
            AddIngredient("120M", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.052, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13338, false, 0d, 2u, 0d, 0.83, 1.35, "Metallic sparkle"));
            AddIngredient("121M", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.048, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13339, false, 0d, 2u, 0d, 0.83, 1.35, "Metallic sparkle coarse"));
            AddIngredient("123M", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.039, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13340, false, 0d, 2u, 0d, 0.83, 1d, "Metallic coarse"));
            AddIngredient("122M", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.041, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13341, false, 0d, 2u, 0d, 0.83, 1d, "Metallic fine"));
            AddIngredient("04", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)1, 0.992, (SELROTEC.DDC.Fractal.ColorGroup)1, (SELROTEC.DDC.Fractal.Availability)1, 13342, false, 0d, 1u, 0d, 0d, 0.8, "Converter"));
            // Target of source code 266, the one pseudo mapping at factor 0.99.
            AddIngredient("56", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.009, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13343, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (green) transp."));
            AddIngredient("85", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.034, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 13344, false, 0d, 1u, 0d, 0d, 1.35, "Violet (red)"));
            AddIngredient("36", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.028, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13345, false, 0d, 1u, 0d, 0d, 1.35, "Red (orange)"));
            AddIngredient("9002", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 0.995, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13346, false, 0d, 1u, 0d, 0d, 1d, "Blue ED"));
            AddIngredient("9001", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 0.995, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 13347, false, 0d, 1u, 0d, 0d, 1d, "Black ED"));
            // Source code 338SA maps here at factor 1d. This is one of the type-3840 entries with
            // 3000d as the eleventh argument, the same as the 308N and 309N series that follow
            // later.
            AddIngredient("308SA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 0.998, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13348, false, 0d, 1u, 0d, 0d, 3000d, "Silver Argentum"));
            // The seven 307 entries share 3840 as the type, 1d as the eleventh argument's place
            // holder's neighbour values, and 75000d in eleventh position. Each is reached from the
            // matching 337 source code at factor 1d: here, 337RB.
            AddIngredient("307RB", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 13349, false, 0d, 1u, 0d, 0d, 75000d, "Magenta to Gold"));
            AddIngredient("307BA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13350, false, 0d, 1u, 0d, 0d, 75000d, "Blue to Red"));
            AddIngredient("307BB", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)48, (SELROTEC.DDC.Fractal.Availability)1, 13351, false, 0d, 1u, 0d, 0d, 75000d, "Cyan to Purple"));
            AddIngredient("307GA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13352, false, 0d, 1u, 0d, 0d, 75000d, "Green to Purple"));
            AddIngredient("307YA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.033, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13353, false, 0d, 1u, 0d, 0d, 75000d, "Gold to Silver"));
            AddIngredient("307WA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.033, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13354, false, 0d, 1u, 0d, 0d, 75000d, "Silver to Green"));
            AddIngredient("307RA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.033, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13355, false, 0d, 1u, 0d, 0d, 75000d, "Red to Gold"));
            AddIngredient("67", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.021, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13356, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange) transp."));
            AddIngredient("25", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.014, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 13357, false, 0d, 1u, 0d, 0d, 1d, "Deep black"));
            AddIngredient("76", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.015, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13358, false, 0d, 1u, 0d, 0d, 1.35, "Orange (red)"));
            AddIngredient("94X", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.036, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13359, false, 0d, 1u, 0d, 0d, 2d, "Blue (green) sparkle"));
            AddIngredient("295P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.05, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13360, false, 0d, 1u, 0d, 0d, 1.6, "Red (orange) pearl fine"));
            AddIngredient("92X", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.036, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13361, false, 0d, 1u, 0d, 0d, 2d, "Red (orange) sparkle"));
            AddIngredient("91X", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.014, (SELROTEC.DDC.Fractal.ColorGroup)164, (SELROTEC.DDC.Fractal.Availability)1, 13362, false, 0d, 1u, 0d, 0d, 2d, "White sparkle"));
            AddIngredient("90X", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.012, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13363, false, 0d, 1u, 0d, 0d, 2d, "Yellow (green) sparkle"));
            AddIngredient("86", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.018, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 13364, false, 0d, 1u, 0d, 0d, 1.6, "Violet (red) transp."));
            AddIngredient("82", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.028, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 13365, false, 0d, 1u, 0d, 0d, 1.6, "Violet (red) transp."));
            // Passes 1.179 as its second argument, the highest value in that position among
            // entries that do not pass 2d. Source code 098 maps here at factor 0.91.
            AddIngredient("14", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.179, (SELROTEC.DDC.Fractal.ColorGroup)164, (SELROTEC.DDC.Fractal.Availability)1, 13366, false, 0d, 1u, 0d, 0d, 1d, "White high strength"));
            // One of the six entries that pass Availability 2, with 49, 53, 309NB, 309NF and
            // 308NA. Source code 334RC maps here at factor 0.91.
            AddIngredient("196P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)2, 13367, false, 0d, 1u, 0d, 0d, 1.6, "Green (blue) pearl"));
            AddIngredient("198P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.049, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13368, false, 0d, 1u, 0d, 0d, 1.6, "Yellow (green) pearl"));
            AddIngredient("197P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.051, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13369, false, 0d, 1u, 0d, 0d, 1.6, "Green (yellow) pearl fine"));
            AddIngredient("190P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.017, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 13370, false, 0d, 1u, 0d, 0d, 1.6, "Graphite"));
            AddIngredient("131", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 0.999, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13371, false, 0d, 1u, 0d, 0d, 1d, "Red (orange) transp."));
            AddIngredient("99P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.049, (SELROTEC.DDC.Fractal.ColorGroup)164, (SELROTEC.DDC.Fractal.Availability)1, 13372, false, 0d, 1u, 0d, 0d, 1.6, "White pearl fine"));
            AddIngredient("98P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.055, (SELROTEC.DDC.Fractal.ColorGroup)164, (SELROTEC.DDC.Fractal.Availability)1, 13373, false, 0d, 1u, 0d, 0d, 1.6, "White pearl extra fine"));
            AddIngredient("195P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.049, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13374, false, 0d, 1u, 0d, 0d, 1.6, "Copper (red) pearl"));
            AddIngredient("194P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.051, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13375, false, 0d, 1u, 0d, 0d, 1.6, "Copper (red) pearl fine"));
            AddIngredient("193P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.055, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13376, false, 0d, 1u, 0d, 0d, 1.6, "Green (blue) pearl"));
            AddIngredient("192P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.046, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13377, false, 0d, 1u, 0d, 0d, 1.6, "Green (yellow) pearl"));
            AddIngredient("97P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.043, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13378, false, 0d, 1u, 0d, 0d, 1.6, "Red (violet) pearl"));
            AddIngredient("96P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.044, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 13379, false, 0d, 1u, 0d, 0d, 1.6, "Violet (blue) pearl"));
            AddIngredient("95P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.05, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13380, false, 0d, 1u, 0d, 0d, 1.6, "Green (yellow) pearl"));
            AddIngredient("94P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.044, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13381, false, 0d, 1u, 0d, 0d, 1.6, "Blue (violet) pearl fine"));
            AddIngredient("93P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13382, false, 0d, 1u, 0d, 0d, 1.6, "Red (orange) pearl"));
            AddIngredient("92P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.048, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13383, false, 0d, 1u, 0d, 0d, 1.6, "Yellow (green) pearl"));
            AddIngredient("91P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.049, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13384, false, 0d, 1u, 0d, 0d, 1.6, "Blue (green) pearl"));
            AddIngredient("90P", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)164, (SELROTEC.DDC.Fractal.Availability)1, 13385, false, 0d, 1u, 0d, 0d, 1.6, "White pearl"));
            // Three keys (27, 25 and this one) share the description "Deep black". 200P, 196P and
            // 193P share "Green (blue) pearl", and several transparent tones repeat as well. So a
            // description alone does not identify an entry; the key string does.
            AddIngredient("23", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1d, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 13386, false, 0d, 1u, 0d, 0d, 1.35, "Deep black"));
            AddIngredient("22", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.003, (SELROTEC.DDC.Fractal.ColorGroup)35, (SELROTEC.DDC.Fractal.Availability)1, 13387, false, 0d, 1u, 0d, 0d, 1d, "Mixing black"));
            AddIngredient("52", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.021, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13388, false, 0d, 1u, 0d, 0d, 1d, "Green (blue) transp."));
            AddIngredient("55", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13389, false, 0d, 1u, 0d, 0d, 1d, "Green (yellow) transp."));
            AddIngredient("12", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.017, (SELROTEC.DDC.Fractal.ColorGroup)164, (SELROTEC.DDC.Fractal.Availability)1, 13390, false, 0d, 1u, 0d, 0d, 1d, "White transp."));
            AddIngredient("11", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.093, (SELROTEC.DDC.Fractal.ColorGroup)164, (SELROTEC.DDC.Fractal.Availability)1, 13391, false, 0d, 1u, 0d, 0d, 0.8, "White"));
            AddIngredient("72", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.011, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13392, false, 0d, 1u, 0d, 0d, 1.35, "Red (orange) transp."));
            AddIngredient("34", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.037, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 13393, false, 0d, 1u, 0d, 0d, 1d, "Red (orange)"));
            AddIngredient("37", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.01, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13394, false, 0d, 1u, 0d, 0d, 1d, "Orange (red) transp."));
            AddIngredient("62", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.04, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13395, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (green)"));
            AddIngredient("73", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.017, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13396, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange) transp."));
            AddIngredient("63", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.009, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13397, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (orange)"));
            AddIngredient("84", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.001, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 13398, false, 0d, 1u, 0d, 0d, 1d, "Violet (blue) transp."));
            AddIngredient("46", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1d, (SELROTEC.DDC.Fractal.ColorGroup)48, (SELROTEC.DDC.Fractal.Availability)1, 13399, false, 0d, 1u, 0d, 0d, 1d, "Blue (green) transp."));
            AddIngredient("41", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.015, (SELROTEC.DDC.Fractal.ColorGroup)48, (SELROTEC.DDC.Fractal.Availability)1, 13400, false, 0d, 1u, 0d, 0d, 1d, "Blue (green) transp."));
            AddIngredient("49", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.002, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)2, 13401, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet)"));
            AddIngredient("48", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.011, (SELROTEC.DDC.Fractal.ColorGroup)48, (SELROTEC.DDC.Fractal.Availability)1, 13402, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet) transp."));
            // The only entry with IngredientType 16. It is the target of source code 700 at factor
            // 1d, and its key keeps its leading zeros, so the matching Toners constant is _005.
            AddIngredient("005", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)16, 1.037, (SELROTEC.DDC.Fractal.ColorGroup)1, (SELROTEC.DDC.Fractal.Availability)1, 13403, false, 0d, 1u, 0d, 0d, 1d, "Flop controller extra strong"));
            AddIngredient("53", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.017, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)2, 13404, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (green) transp."));
            AddIngredient("61", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.045, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 13405, false, 0d, 1u, 0d, 0d, 1.6, "Yellow (orange)"));
            // The fifth argument jumps here from 13405 on the previous entry to 13409. From this
            // entry through 308ND the values run on by one each, ending at 13425.
            AddIngredient("308NM", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.04, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13409, false, 0d, 1u, 0d, 0d, 3000d, "SEC Medium Sparkling Silver"));
            AddIngredient("309NA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.06, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13410, false, 0d, 1u, 0d, 0d, 3000d, "SEC Lilac to Blue"));
            AddIngredient("309NB", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.045, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)2, 13411, false, 0d, 1u, 0d, 0d, 3000d, "SEC Red to Green"));
            AddIngredient("309NC", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.059, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13412, false, 0d, 1u, 0d, 0d, 3000d, "SEC Green to Orange"));
            AddIngredient("309ND", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.058, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 13413, false, 0d, 1u, 0d, 0d, 3000d, "SEC Lilac Sparkle"));
            AddIngredient("309NE", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.059, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 13414, false, 0d, 1u, 0d, 0d, 3000d, "SEC Green Sparkle"));
            AddIngredient("309NF", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.059, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)2, 13415, false, 0d, 1u, 0d, 0d, 3000d, "SEC Red Sparkle"));
            AddIngredient("309NG", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)48, (SELROTEC.DDC.Fractal.Availability)1, 13416, false, 0d, 1u, 0d, 0d, 3000d, "SEC Turquoise to Gold"));
            // 308NA and 308ND are both described as "SEC Blue Metallic" and pass the same
            // arguments except the fourth and fifth. 308NA passes Availability 2 and 308ND passes
            // 1. Each has its own source code in the conversion table, 338NA and 338ND, both at
            // factor 1d.
            AddIngredient("308NA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.022, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)2, 13417, false, 0d, 2u, 0d, 4d, 3000d, "SEC Blue Metallic"));
            AddIngredient("308NB", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.063, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13418, false, 0d, 2u, 0d, 4d, 3000d, "SEC Orange (red) Metallic"));
            AddIngredient("308NC", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.052, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13419, false, 0d, 1u, 0d, 0d, 3000d, "SEC Coarse Sparkling Silver"));
            AddIngredient("308NF", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.046, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13420, false, 0d, 1u, 0d, 0d, 3000d, "SEC Fine Sparkling Silver"));
            AddIngredient("309NH", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.051, (SELROTEC.DDC.Fractal.ColorGroup)int.MaxValue, (SELROTEC.DDC.Fractal.Availability)1, 13421, false, 0d, 1u, 0d, 0d, 3000d, "SEC Blue (green) Sparkle"));
            AddIngredient("309NJ", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.051, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 13422, false, 0d, 1u, 0d, 0d, 3000d, "SEC Gold to Blue"));
            AddIngredient("308NS", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.024, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13423, false, 0d, 1u, 0d, 0d, 3000d, "SEC Sparkle Silver Rainbow"));
            // The only entry with 3u as the eighth argument. Its key contains a hyphen, so the
            // Toners constant is spelled _RM_ADD. No AddConversionFactor call targets this key,
            // and the same holds for RM009 and 308NS.
            AddIngredient("RM-ADD", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)1, 0.993, (SELROTEC.DDC.Fractal.ColorGroup)1, (SELROTEC.DDC.Fractal.Availability)1, 13424, false, 0d, 3u, 0d, 0d, 0.8, "Ready Mixed Additive"));
            AddIngredient("308ND", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 1.022, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 13425, false, 0d, 2u, 0d, 4d, 3000d, "SEC Blue Metallic"));
            // From here on the fifth argument is no longer consecutive. It goes 14058, 14060 and
            // 30273, then rises in steps of four from 34115 to 34171 across the first fifteen IN
            // entries, then 34283, 34287, 34291 and 34718.
            AddIngredient("306BR", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)32, 0.991, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 14058, false, 0d, 2u, 0d, 0.536, 1.6, "SEC Brilliant Red"));
            AddIngredient("306VX", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.042, (SELROTEC.DDC.Fractal.ColorGroup)140, (SELROTEC.DDC.Fractal.Availability)1, 14060, false, 0d, 1u, 0d, 0.536, 1.6, "SEC Violet to Red XF transp."));
            AddIngredient("309NL", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 1.063, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)4, 30273, false, 0d, 1u, 0d, 0d, 3000d, "SEC Volcanic Red"));
            // The eighteen IN-prefixed entries each map to themselves at factor 1d in the primary
            // section, so their incoming code equals their key. The IN7 descriptions match those
            // of the 307 entries with the same letter suffix, while these entries pass 2d and
            // 1000d where the 307 entries pass about 1.03 and 75000d.
            AddIngredient("IN7BA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 34115, false, 0d, 1u, 0d, 0d, 1000d, "Blue to Red"));
            AddIngredient("IN7BB", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)48, (SELROTEC.DDC.Fractal.Availability)1, 34119, false, 0d, 1u, 0d, 0d, 1000d, "Cyan to Purple"));
            AddIngredient("IN7GA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 34123, false, 0d, 1u, 0d, 0d, 1000d, "Green to Purple"));
            AddIngredient("IN7RA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34127, false, 0d, 1u, 0d, 0d, 1000d, "Red to Gold"));
            AddIngredient("IN7RB", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 34131, false, 0d, 1u, 0d, 0d, 1000d, "Magenta to Gold"));
            AddIngredient("IN8NC", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34135, false, 0d, 1u, 0d, 0d, 1000d, "Coarse Sparkling Silver"));
            AddIngredient("IN8NF", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34139, false, 0d, 1u, 0d, 0d, 1000d, "Fine Sparkling Silver"));
            AddIngredient("IN8NS", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)0, (SELROTEC.DDC.Fractal.Availability)1, 34143, false, 0d, 1u, 0d, 0d, 1000d, "Sparkle Silver Rainbow"));
            AddIngredient("IN9NA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 34147, false, 0d, 1u, 0d, 0d, 1000d, "Lilac to Blue"));
            AddIngredient("IN9NC", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 34151, false, 0d, 1u, 0d, 0d, 1000d, "Green to Orange"));
            AddIngredient("IN9ND", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)107, (SELROTEC.DDC.Fractal.Availability)1, 34155, false, 0d, 1u, 0d, 0d, 1000d, "Lilac Sparkle"));
            AddIngredient("IN9NE", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 34159, false, 0d, 1u, 0d, 0d, 1000d, "Green Sparkle"));
            AddIngredient("IN9NG", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)48, (SELROTEC.DDC.Fractal.Availability)1, 34163, false, 0d, 1u, 0d, 0d, 1000d, "Turquoise to Gold"));
            AddIngredient("IN9NH", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)int.MaxValue, (SELROTEC.DDC.Fractal.Availability)1, 34167, false, 0d, 1u, 0d, 0d, 1000d, "Blue (green) Sparkle"));
            AddIngredient("IN9NL", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)141, (SELROTEC.DDC.Fractal.Availability)1, 34171, false, 0d, 1u, 0d, 0d, 1000d, "Vulcanic Red"));
            AddIngredient("IN9NJ", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 34283, false, 0d, 1u, 0d, 0d, 1000d, "Gold to Blue"));
            AddIngredient("IN7YA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)166, (SELROTEC.DDC.Fractal.Availability)1, 34287, false, 0d, 1u, 0d, 0d, 1000d, "Gold to Silver"));
            AddIngredient("IN7WA", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)3840, 2d, (SELROTEC.DDC.Fractal.ColorGroup)79, (SELROTEC.DDC.Fractal.Availability)1, 34291, false, 0d, 1u, 0d, 0d, 1000d, "Silver to Green"));
            // Last entry, with the highest fifth argument, 34718. It is reached from source code
            // 535 through the only AddConversionFactor call that passes a fourth argument.
            AddIngredient("40", new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2, 1.012, (SELROTEC.DDC.Fractal.ColorGroup)37, (SELROTEC.DDC.Fractal.Availability)1, 34718, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet)"));
        }

        /// <summary>
        /// For each incoming colorant code, registers the ingredient key it becomes and a factor,
        /// then checks every registration returned true. In the pseudo section most codes use 0.91.
        /// Codes 1001, 1002, 247, 700 and the 332X, 334XR, 3360, 336 to 339 and 800 families use 1,
        /// and the only other factors are 0.99, 0.95 and 0.8. In the primary section each code maps
        /// to itself at 1.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all 128 AddConversionFactor calls, in written order,
            // before Contains is evaluated. So if one call returned false, the other 127 would
            // still run and only then would the exception be thrown. Contains here resolves to
            // Enumerable.Contains from System.Linq, because a bool array has no public instance
            // Contains. With all 128 results true it returns false and the method ends normally.
            if (new[]
                {
                    // Pseudo Colorants
                    AddConversionFactor("00", "11", 0.91d),
                    AddConversionFactor("098", "14", 0.91d),
                    AddConversionFactor("1001", "9001", 1d),
                    AddConversionFactor("1002", "9002", 1d),
                    AddConversionFactor("101", "12", 0.91d),
                    AddConversionFactor("245", "25", 0.91d),
                    AddConversionFactor("247", "27", 1d),
                    AddConversionFactor("254", "76", 0.91d),
                    AddConversionFactor("266", "56", 0.99d),
                    AddConversionFactor("267", "53", 0.91d),
                    AddConversionFactor("296", "61", 0.91d),
                    AddConversionFactor("332BA", "94P", 0.91d),
                    AddConversionFactor("332GA", "95P", 0.91d),
                    AddConversionFactor("332GB", "197P", 0.91d),
                    AddConversionFactor("332RA", "97P", 0.91d),
                    AddConversionFactor("332VA", "96P", 0.91d),
                    AddConversionFactor("332XB", "94X", 1d),
                    AddConversionFactor("332XG", "90X", 1d),
                    AddConversionFactor("332XS", "91X", 1d),
                    AddConversionFactor("332YA", "198P", 0.91d),
                    AddConversionFactor("333P", "90P", 0.91d),
                    AddConversionFactor("333PB", "91P", 0.91d),
                    AddConversionFactor("333PG", "92P", 0.91d),
                    AddConversionFactor("333PR", "93P", 0.91d),
                    AddConversionFactor("334GA", "192P", 0.91d),
                    AddConversionFactor("334GB", "193P", 0.91d),
                    AddConversionFactor("334PR", "295P", 0.91d),
                    AddConversionFactor("334RA", "194P", 0.91d),
                    AddConversionFactor("334RB", "195P", 0.91d),
                    AddConversionFactor("334RC", "196P", 0.91d),
                    AddConversionFactor("334RE", "200P", 0.91d),
                    AddConversionFactor("334WA", "98P", 0.91d),
                    AddConversionFactor("334WB", "99P", 0.91d),
                    AddConversionFactor("334XR", "92X", 1d),
                    AddConversionFactor("334ZA", "190P", 0.91d),
                    AddConversionFactor("335", "62", 0.91d),
                    AddConversionFactor("3360", "3060", 1d),
                    AddConversionFactor("336BO", "306BO", 1d),
                    AddConversionFactor("336BR", "306BR", 1d),
                    AddConversionFactor("336OA", "306OA", 1d),
                    AddConversionFactor("336RA", "306RA", 1d),
                    AddConversionFactor("336RT", "306RT", 1d),
                    AddConversionFactor("336VT", "306VT", 1d),
                    AddConversionFactor("336VX", "306VX", 1d),
                    AddConversionFactor("337BA", "307BA", 1d),
                    AddConversionFactor("337BB", "307BB", 1d),
                    AddConversionFactor("337GA", "307GA", 1d),
                    AddConversionFactor("337RA", "307RA", 1d),
                    AddConversionFactor("337RB", "307RB", 1d),
                    AddConversionFactor("337WA", "307WA", 1d),
                    AddConversionFactor("337YA", "307YA", 1d),
                    AddConversionFactor("338NA", "308NA", 1d),
                    AddConversionFactor("338NB", "308NB", 1d),
                    AddConversionFactor("338NC", "308NC", 1d),
                    AddConversionFactor("338ND", "308ND", 1d),
                    AddConversionFactor("338NF", "308NF", 1d),
                    AddConversionFactor("338NM", "308NM", 1d),
                    AddConversionFactor("338SA", "308SA", 1d),
                    AddConversionFactor("339NA", "309NA", 1d),
                    AddConversionFactor("339NB", "309NB", 1d),
                    AddConversionFactor("339NC", "309NC", 1d),
                    AddConversionFactor("339ND", "309ND", 1d),
                    AddConversionFactor("339NE", "309NE", 1d),
                    AddConversionFactor("339NF", "309NF", 1d),
                    AddConversionFactor("339NG", "309NG", 1d),
                    AddConversionFactor("339NH", "309NH", 1d),
                    AddConversionFactor("339NJ", "309NJ", 1d),
                    AddConversionFactor("339NL", "309NL", 1d),
                    AddConversionFactor("342", "48", 0.91d),
                    AddConversionFactor("350", "85", 0.91d),
                    AddConversionFactor("355", "36", 0.91d),
                    AddConversionFactor("360", "34", 0.91d),
                    AddConversionFactor("361", "63", 0.91d),
                    AddConversionFactor("400", "23", 0.91d),
                    AddConversionFactor("527", "81", 0.91d),
                    AddConversionFactor("534", "49", 0.91d),
                    AddConversionFactor("535", "40", 0.91d, false),
                    AddConversionFactor("537", "82", 0.91d),
                    AddConversionFactor("558", "65", 0.91d),
                    AddConversionFactor("568", "72", 0.91d),
                    AddConversionFactor("575", "41", 0.91d),
                    AddConversionFactor("577", "55", 0.91d),
                    AddConversionFactor("579", "73", 0.91d),
                    AddConversionFactor("599", "131", 0.91d),
                    AddConversionFactor("600", "04", 0.8d),
                    AddConversionFactor("666", "02", 0.95d),
                    AddConversionFactor("700", "005", 1d),
                    AddConversionFactor("732", "52", 0.91d),
                    AddConversionFactor("744", "22", 0.91d),
                    AddConversionFactor("800C", "122M", 1d),
                    AddConversionFactor("800CC", "123M", 1d),
                    AddConversionFactor("800DC", "121M", 1d),
                    AddConversionFactor("800DF", "120M", 1d),
                    AddConversionFactor("800EC", "124M", 1d),
                    AddConversionFactor("800MS", "125M", 1d),
                    AddConversionFactor("800NE", "300NE", 1d),
                    AddConversionFactor("800YA", "120CH", 1d),
                    AddConversionFactor("952", "37", 0.91d),
                    AddConversionFactor("954", "86", 0.91d),
                    AddConversionFactor("971", "84", 0.91d),
                    AddConversionFactor("974", "67", 0.91d),
                    AddConversionFactor("980", "46", 0.91d),


                    // Primary Colorants
                    AddConversionFactor("IN7BA", "IN7BA", 1d),
                    AddConversionFactor("IN7BB", "IN7BB", 1d),
                    AddConversionFactor("IN7GA", "IN7GA", 1d),
                    AddConversionFactor("IN7RA", "IN7RA", 1d),
                    AddConversionFactor("IN7RB", "IN7RB", 1d),
                    AddConversionFactor("IN7WA", "IN7WA", 1d),
                    AddConversionFactor("IN7YA", "IN7YA", 1d),
                    AddConversionFactor("IN8NC", "IN8NC", 1d),
                    AddConversionFactor("IN8NF", "IN8NF", 1d),
                    AddConversionFactor("IN8NS", "IN8NS", 1d),
                    AddConversionFactor("IN9NA", "IN9NA", 1d),
                    AddConversionFactor("IN9NC", "IN9NC", 1d),
                    AddConversionFactor("IN9ND", "IN9ND", 1d),
                    AddConversionFactor("IN9NE", "IN9NE", 1d),
                    AddConversionFactor("IN9NG", "IN9NG", 1d),
                    AddConversionFactor("IN9NH", "IN9NH", 1d),
                    AddConversionFactor("IN9NJ", "IN9NJ", 1d),
                    AddConversionFactor("IN9NL", "IN9NL", 1d),
                    AddConversionFactor("RM001", "RM001", 1d),
                    AddConversionFactor("RM002", "RM002", 1d),
                    AddConversionFactor("RM003", "RM003", 1d),
                    AddConversionFactor("RM004", "RM004", 1d),
                    AddConversionFactor("RM005", "RM005", 1d),
                    AddConversionFactor("RM006", "RM006", 1d),
                    AddConversionFactor("RM007", "RM007", 1d),
                    AddConversionFactor("RM008", "RM008", 1d),
                }.Contains(false))
            {
                // A plain System.Exception, thrown only after every call has run. Its message is
                // fixed and names no code, so nothing in it says which call returned false. It
                // leaves this method and passes to whatever code invoked
                // InitializeConversionFactors.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region Downstream Extensions

        /// <summary>
        /// NA Special formula conversion handler
        /// </summary>
        public class BribemexWBGTNACollection : ConversionHandlerCollection
        {
            /// <summary>
            /// Creates the collection with the product's conversion handlers
            /// </summary>
            /// <param name="family"></param>
            /// <param name="derivedProduct"></param>
            public BribemexWBGTNACollection(ProductFamily family, ZENBEZAProduct derivedProduct) : base(family, derivedProduct)
            {
                // Added first, ahead of the EasyDose handler. Both handlers are built from the
                // same family and derivedProduct that were passed to this constructor, so they
                // refer to the same product object and share whatever state it holds.
                Add(new BribemexWBGTNA_ConversionHandler(family, derivedProduct));

                // Added second, so code that walks the collection in insertion order reaches it
                // after the standard handler. Swapping the two Add calls would change which
                // handler comes first in that order.
                Add(new BribemexWBGTNA_EasyDose_ConversionHandler(family, derivedProduct));
            }
        }

        #endregion

        /// <summary>
        /// Holds one string constant for each of the 131 ingredient keys added in
        /// InitializeIngredients. Each name is the key with a leading underscore, because a C#
        /// identifier cannot start with a digit. The members are const, so their values are copied
        /// into calling code at compile time, and changing one means rebuilding the code that uses
        /// it.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Listed in an order sorted by key text, not the order InitializeIngredients registers
            /// them, so the two lists do not line up entry for entry.
            /// </summary>
            internal const string _005 = "005";
            internal const string _02 = "02";
            internal const string _04 = "04";
            internal const string _11 = "11";
            internal const string _12 = "12";
            internal const string _120CH = "120CH";
            internal const string _120M = "120M";
            internal const string _121M = "121M";
            internal const string _122M = "122M";
            internal const string _123M = "123M";
            internal const string _124M = "124M";
            internal const string _125M = "125M";
            internal const string _131 = "131";
            internal const string _14 = "14";
            internal const string _190P = "190P";
            internal const string _192P = "192P";
            internal const string _193P = "193P";
            internal const string _194P = "194P";
            internal const string _195P = "195P";
            internal const string _196P = "196P";
            internal const string _197P = "197P";
            internal const string _198P = "198P";
            internal const string _200P = "200P";
            internal const string _22 = "22";
            internal const string _23 = "23";
            internal const string _25 = "25";
            internal const string _27 = "27";
            internal const string _295P = "295P";
            internal const string _300NE = "300NE";
            internal const string _3060 = "3060";
            internal const string _306BO = "306BO";
            internal const string _306BR = "306BR";
            internal const string _306OA = "306OA";
            internal const string _306RA = "306RA";
            internal const string _306RT = "306RT";
            internal const string _306VT = "306VT";
            internal const string _306VX = "306VX";
            internal const string _307BA = "307BA";
            internal const string _307BB = "307BB";
            internal const string _307GA = "307GA";
            internal const string _307RA = "307RA";
            internal const string _307RB = "307RB";
            internal const string _307WA = "307WA";
            internal const string _307YA = "307YA";
            internal const string _308NA = "308NA";
            internal const string _308NB = "308NB";
            internal const string _308NC = "308NC";
            internal const string _308ND = "308ND";
            internal const string _308NF = "308NF";
            internal const string _308NM = "308NM";
            /// <summary>
            /// Matches the 308NS ingredient, one of the three keys that no AddConversionFactor call
            /// targets.
            /// </summary>
            internal const string _308NS = "308NS";
            internal const string _308SA = "308SA";
            internal const string _309NA = "309NA";
            internal const string _309NB = "309NB";
            internal const string _309NC = "309NC";
            internal const string _309ND = "309ND";
            internal const string _309NE = "309NE";
            internal const string _309NF = "309NF";
            internal const string _309NG = "309NG";
            internal const string _309NH = "309NH";
            internal const string _309NJ = "309NJ";
            internal const string _309NL = "309NL";
            internal const string _34 = "34";
            internal const string _36 = "36";
            internal const string _37 = "37";
            /// <summary>
            /// Matches key 40, which is reached only from source code 535 through the four-argument
            /// AddConversionFactor call.
            /// </summary>
            internal const string _40 = "40";
            internal const string _41 = "41";
            internal const string _46 = "46";
            internal const string _48 = "48";
            internal const string _49 = "49";
            internal const string _52 = "52";
            internal const string _53 = "53";
            internal const string _55 = "55";
            internal const string _56 = "56";
            internal const string _61 = "61";
            internal const string _62 = "62";
            internal const string _63 = "63";
            internal const string _65 = "65";
            internal const string _67 = "67";
            internal const string _72 = "72";
            internal const string _73 = "73";
            internal const string _76 = "76";
            internal const string _81 = "81";
            internal const string _82 = "82";
            internal const string _84 = "84";
            internal const string _85 = "85";
            internal const string _86 = "86";
            internal const string _9001 = "9001";
            internal const string _9002 = "9002";
            internal const string _90P = "90P";
            internal const string _90X = "90X";
            internal const string _91P = "91P";
            internal const string _91X = "91X";
            internal const string _92P = "92P";
            internal const string _92X = "92X";
            internal const string _93P = "93P";
            internal const string _94P = "94P";
            internal const string _94X = "94X";
            internal const string _95P = "95P";
            internal const string _96P = "96P";
            internal const string _97P = "97P";
            internal const string _98P = "98P";
            internal const string _99P = "99P";
            internal const string _IN7BA = "IN7BA";
            internal const string _IN7BB = "IN7BB";
            internal const string _IN7GA = "IN7GA";
            internal const string _IN7RA = "IN7RA";
            internal const string _IN7RB = "IN7RB";
            internal const string _IN7WA = "IN7WA";
            internal const string _IN7YA = "IN7YA";
            internal const string _IN8NC = "IN8NC";
            internal const string _IN8NF = "IN8NF";
            internal const string _IN8NS = "IN8NS";
            internal const string _IN9NA = "IN9NA";
            internal const string _IN9NC = "IN9NC";
            internal const string _IN9ND = "IN9ND";
            internal const string _IN9NE = "IN9NE";
            internal const string _IN9NG = "IN9NG";
            internal const string _IN9NH = "IN9NH";
            internal const string _IN9NJ = "IN9NJ";
            internal const string _IN9NL = "IN9NL";
            internal const string _RM001 = "RM001";
            internal const string _RM002 = "RM002";
            internal const string _RM003 = "RM003";
            internal const string _RM004 = "RM004";
            internal const string _RM005 = "RM005";
            internal const string _RM006 = "RM006";
            internal const string _RM007 = "RM007";
            internal const string _RM008 = "RM008";
            /// <summary>
            /// Matches the RM009 ingredient. Unlike RM001 to RM008, it has no self-mapping in the
            /// primary section of InitializeConversionFactors.
            /// </summary>
            internal const string _RM009 = "RM009";
            /// <summary>
            /// The key holds a hyphen, which an identifier cannot contain, so the name uses an
            /// underscore while the value keeps the hyphen exactly as AddIngredient registers it.
            /// </summary>
            internal const string _RM_ADD = "RM-ADD";
        }
    }
}
