/*
 * Defines one product type by filling two tables that its base class exposes. The constructor
 * passes an integer and two strings to the base and registers one service type pair, and two
 * property overrides return fixed values. InitializeIngredients calls AddIngredient once per key,
 * with an IngredientInfo that holds the row's type, numeric values, colour group and description.
 * InitializeConversionFactors calls AddConversionFactor for keys taken from the nested Toners
 * constants, and throws if any of those calls returns false. The ingredient rows spell their keys
 * as literals, while the conversion rows use the constants, so nothing but matching text ties the
 * two lists together.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    #region Constructors and Destructors

    /// <summary>
    /// ComVisible(false) keeps this type out of COM exposure even when the assembly as a whole is
    /// marked COM-visible. Because the class is sealed, the overrides below are final: no further
    /// subclass can change the ingredient table, the conversion table or the fixed property values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB6502KBasecoat : ZENBEZAProduct
    {
        /// <summary>
        /// Being internal, the constructor can only be called from inside this assembly, or from an
        /// assembly it names as a friend, so outside code can't create its own instances. The base
        /// call receives the integer 551, a long text and a short text; how the base stores or uses
        /// them isn't visible here.
        /// </summary>
        internal WB6502KBasecoat()
            : base(551, "WB 650 2K Basecoat", "WB650B")
        {
            // This runs inside the constructor, so the pairing of IFormulationSettings with
            // WB6502KBasecoatFormulationSettings is in place on every instance before any caller
            // can reach it. Because both types are generic arguments, a misspelled or missing type
            // fails at compile time instead of at lookup.
            RegisterServiceByType<IFormulationSettings, WB6502KBasecoatFormulationSettings>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The value is a constant, so every instance reports true regardless of which ingredients
        /// or conversion factors have been registered. A change to this flag affects all instances
        /// at once.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The getter computes nothing and reads no fields, so it is cheap to call repeatedly
            // and cannot throw.
            get { return true; }
        }
        /// <summary>
        /// Gets the introduction date for this product.
        /// </summary>
        /// <value>The date.</value>
        public override DateTime IntroductionDate
        {
            // format is YYYY , Month, DD
            get { return new DateTime(2021, 2, 9); }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Builds the ingredient table with one AddIngredient call per row, in source order. The
        /// nested #region blocks only fold text in the editor. The IngredientType passed as the
        /// first argument, not the region a row sits in, decides the row's type; several rows sit
        /// under a region whose name differs from their type. The arguments follow one layout
        /// throughout: type, a decimal value, colour group, availability, an integer that rises
        /// from row to row, false, two zeros, a small decimal, zero, 1.00 and a free-text
        /// description.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Bases

            #region Ingredients

            // This row starts the run of integers in the fifth position: 39500 here, then one more
            // on each following row without a gap, up to 39742 on the last base solvent. An entry
            // added inside this block would break that unbroken run unless the later values were
            // shifted. In the base block, only Additive rows carry a nonzero ninth argument (0.1
            // or 0.10, which are the same double).
            AddIngredient("8A033", new IngredientInfo(IngredientType.Additive, 0.89, ColorGroup.Auxiliary, Availability.Available, 39500, false, 0, 0, 0.1, 0, 1, "DMEA"));
            // The same layout repeats with 0.10 and 1.00 written to two decimals. The trailing
            // zeros don't change the value, so 0.1 on the row above and 0.10 here compare equal.
            AddIngredient("8T601", new IngredientInfo(IngredientType.Additive, 1.06, ColorGroup.Auxiliary, Availability.Available, 39501, false, 0, 0, 0.10, 0, 1.00, "TAFIGEL PUR 42"));
            // This row and the next share the description "40 AQH 810 Solution" but have different
            // keys, "P60-CJS-191" and "4W462". Only the key tells the two apart, so anything that
            // searches by description text would find two matches.
            AddIngredient("P60-CJS-191", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Auxiliary, Availability.Available, 39502, false, 0, 0, 0.10, 0, 1.00, "40 AQH 810 Solution"));
            AddIngredient("4W462", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Auxiliary, Availability.Available, 39503, false, 0, 0, 0.10, 0, 1.00, "40 AQH 810 Solution"));
            // The literal 0d is the double zero. The neighbouring rows pass the integer 0 in the
            // same position, which C# widens to the same value when the parameter is a double, so
            // this row behaves the same as the others in that position.
            AddIngredient("6Z226", new IngredientInfo(IngredientType.Additive, 2.10, ColorGroup.Auxiliary, Availability.Available, 39504, false, 0d, 0, 0.10, 0, 1.00, "Minix BK-60N"));
            AddIngredient("2W355", new IngredientInfo(IngredientType.Additive, 1.10, ColorGroup.Auxiliary, Availability.Available, 39505, false, 0, 0, 0.10, 0, 1.00, "IMPRANIL DL 2077/Bayhydrol UH 2898"));
            AddIngredient("2W539", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Auxiliary, Availability.Available, 39506, false, 0, 0, 0.10, 0, 1.00, "RS W152"));
            AddIngredient("2W542", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Auxiliary, Availability.Available, 39507, false, 0, 0, 0.10, 0, 1.00, "SH-3396"));
            AddIngredient("2W553", new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.Auxiliary, Availability.Available, 39508, false, 0, 0, 0.10, 0, 1.00, "WRAD W9007"));
            AddIngredient("6M232", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Auxiliary, Availability.Available, 39509, false, 0, 0, 0.10, 0, 1.00, "ALBEMARLE PERGOPAK M7"));
            AddIngredient("6S085", new IngredientInfo(IngredientType.Additive, 1.98, ColorGroup.Auxiliary, Availability.Available, 39510, false, 0, 0, 0.10, 0, 1.00, "NIPSIL E-220A"));
            AddIngredient("6S328", new IngredientInfo(IngredientType.Additive, 1.13, ColorGroup.Auxiliary, Availability.Available, 39511, false, 0, 0, 0.10, 0, 1.00, "AERODISP WR8520"));
            // The key "7G004" starts with 7 like the solvent and reducer keys further down, yet
            // this row is typed as an Additive. The key prefix carries no meaning in the code; the
            // first argument alone sets the type.
            AddIngredient("7G004", new IngredientInfo(IngredientType.Additive, 0.90, ColorGroup.Auxiliary, Availability.Available, 39512, false, 0, 0, 0.10, 0, 1.00, "Glycol Ether EB/Butyl Cellosolve"));
            AddIngredient("7M690", new IngredientInfo(IngredientType.Additive, 1.11, ColorGroup.Auxiliary, Availability.Available, 39513, false, 0, 0, 0.10, 0, 1.00, "UA-101"));
            AddIngredient("8E890", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Auxiliary, Availability.Available, 39514, false, 0, 0, 0.10, 0, 1.00, "BYK 192"));
            AddIngredient("8H077", new IngredientInfo(IngredientType.Additive, 1.03, ColorGroup.Auxiliary, Availability.Available, 39515, false, 0, 0, 0.10, 0, 1.00, "Tego Glide 100"));
            AddIngredient("8H287", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Auxiliary, Availability.Available, 39516, false, 0, 0, 0.10, 0, 1.00, "Surfynol 104E surfactant"));
            AddIngredient("8HE85", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Auxiliary, Availability.Available, 39517, false, 0, 0, 0.1, 0, 1.00, "ADD-080"));
            // The verbatim prefix @ only changes how backslashes and doubled quotes are read. This
            // description has neither, so it yields the same string as a normal literal would.
            AddIngredient("8S043", new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Auxiliary, Availability.Available, 39518, false, 0, 0, 0.10, 0, 1.00, @"TEGO TWIN 4100"));
            AddIngredient("8S102", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Auxiliary, Availability.Available, 39519, false, 0, 0, 0.10, 0, 1.00, "TEGO GLIDE 410"));
            AddIngredient("8S241", new IngredientInfo(IngredientType.Additive, 1.06, ColorGroup.Auxiliary, Availability.Available, 39520, false, 0, 0, 0.1, 0, 1.00, "BYK-348"));
            AddIngredient("8S388", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Auxiliary, Availability.Available, 39521, false, 0, 0, 0.10, 0, 1.00, "Tego Airex 902W"));
            AddIngredient("8S470", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Auxiliary, Availability.Available, 39522, false, 0, 0, 0.10, 0, 1.00, "Tego Wet 280"));
            AddIngredient("8S516", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Auxiliary, Availability.Available, 39523, false, 0, 0, 0.1, 0, 1.00, "BYK-349"));
            AddIngredient("8T605", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Auxiliary, Availability.Available, 39524, false, 0, 0, 0.1, 0, 1.00, "Deurheo WT-102"));
            AddIngredient("8T668", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Auxiliary, Availability.Available, 39525, false, 0, 0, 0.10, 0, 1.00, "ACRYSOL RM-998 RHEOLOGY MODIFIER"));
            AddIngredient("8T669", new IngredientInfo(IngredientType.Additive, 1.14, ColorGroup.Auxiliary, Availability.Available, 39526, false, 0, 0, 0.10, 0, 1.00, "VP DISP. WF 7620"));
            AddIngredient("8U210", new IngredientInfo(IngredientType.Additive, 1.10, ColorGroup.Auxiliary, Availability.Available, 39527, false, 0, 0, 0.10, 0, 1.00, "IRGACURE 4265/JRCURE 1265"));
            // Keys of this form contain hyphens. The matching Toners constant, _P60_CJS_122,
            // replaces each hyphen with an underscore in its identifier but keeps the hyphens in
            // its string value, which is what has to equal this literal.
            AddIngredient("P60-CJS-122", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Auxiliary, Availability.Available, 39528, false, 0, 0, 0.10, 0, 1.00, "500 Intermediate Clear"));
            AddIngredient("P60-CJS-123", new IngredientInfo(IngredientType.Additive, 0.97, ColorGroup.Auxiliary, Availability.Available, 39529, false, 0, 0, 0.10, 0, 1.00, "50-8T616"));
            AddIngredient("P60-CJS-158", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Auxiliary, Availability.Available, 39530, false, 0, 0, 0.10, 0, 1.00, "50-1130"));
            AddIngredient("P60-CJS-183", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Auxiliary, Availability.Available, 39531, false, 0, 0, 0.10, 0, 1.00, "2Z204 Solution"));
            AddIngredient("P60-CJS-190", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Auxiliary, Availability.Available, 39532, false, 0, 0, 0.1, 0, 1.00, "30-633E Solution"));
            AddIngredient("P60-CJS-197", new IngredientInfo(IngredientType.Additive, 0.96, ColorGroup.Auxiliary, Availability.Available, 39533, false, 0, 0, 0.10, 0, 1.00, "25-P2100W Intermedia"));
            AddIngredient("P60-CJS-204", new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.Auxiliary, Availability.Available, 39534, false, 0, 0, 0.10, 0, 1.00, "70-WRAD9000 Clear"));
            AddIngredient("P60-CJS-207", new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Auxiliary, Availability.Available, 39535, false, 0, 0, 0.10, 0, 1.00, "10-Bentone DE Thickener"));
            AddIngredient("P60-CJS-208", new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Auxiliary, Availability.Available, 39536, false, 0, 0, 0.1, 0, 1.00, "WT-102 BASE"));
            // This is the last Additive row of the base block (fifth argument 39537). The next row
            // changes the type to Base and drops the ninth argument to 0.0, while the integer run
            // continues without a break.
            AddIngredient("P60-WJS-199", new IngredientInfo(IngredientType.Additive, 1.89, ColorGroup.Auxiliary, Availability.Available, 39537, false, 0, 0, 0.10, 0, 1.00, "WB Baso4 Paste"));
            AddIngredient("P60-XJS-188", new IngredientInfo(IngredientType.Additive, 1.09, ColorGroup.Auxiliary, Availability.Available, 39538, false, 0, 0, 0.10, 0, 1.00, "WB Additive"));
            // This is the first Base row. Here and on every following base row, the ninth argument
            // is 0.0 rather than 0.10, which matches the earlier observation that, in the base
            // block, only Additive rows carry a nonzero value there. This row and the next share
            // the description "WB Basecoat Intermediate" under different keys.
            AddIngredient("P60-CJS-159", new IngredientInfo(IngredientType.Base, 1.04, ColorGroup.Auxiliary, Availability.Available, 39539, false, 0, 0, 0.0, 0, 1.00, "WB Basecoat Intermediate"));
            AddIngredient("P60-CJS-169", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Auxiliary, Availability.Available, 39540, false, 0, 0, 0.0, 0, 1.00, "WB Basecoat Intermediate"));
            AddIngredient("P60-CJS-213", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 39541, false, 0, 0, 0.0, 0, 1.00, "WB 2K Basecoat Intermediate V1"));
            AddIngredient("P60-CJS-215", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 39542, false, 0, 0, 0.0, 0, 1.00, "WB 2K-TD Basecoat Base"));
            // The key keeps its letter suffix, "389MJS". The Toners constant _P622_CJS_389MJS has
            // to carry the same suffix for the conversion row to name this ingredient.
            AddIngredient("P622-CJS-389MJS", new IngredientInfo(IngredientType.Base, 1.10, ColorGroup.Auxiliary, Availability.Available, 39543, false, 0, 0, 0.0, 0, 1.00, "WB Velvet"));
            // The description is the key text itself. Code that shows descriptions would display
            // the key here, and nothing forces the two strings to stay equal if one of them is
            // later edited.
            AddIngredient("P622-CJS-457", new IngredientInfo(IngredientType.Base, 1.07, ColorGroup.Auxiliary, Availability.Available, 39544, false, 0, 0, 0.0, 0, 1.00, "P622-CJS-457"));
            AddIngredient("P622-CJS-458", new IngredientInfo(IngredientType.Base, 1.03, ColorGroup.Auxiliary, Availability.Available, 39545, false, 0, 0, 0.0, 0, 1.00, "WB 2K PU HG Clear"));
            AddIngredient("P622-CJS-534", new IngredientInfo(IngredientType.Base, 1.03, ColorGroup.Auxiliary, Availability.Available, 39546, false, 0, 0, 0.0, 0, 1.00, "WB 2K PU Monocoat Intermediate V2"));
            AddIngredient("P622-CJS-624", new IngredientInfo(IngredientType.Base, 1.04, ColorGroup.Auxiliary, Availability.Available, 39547, false, 0, 0, 0.0, 0, 1.00, "WB 2K PU Monocoat Base V3"));
            AddIngredient("P622-CJS-652", new IngredientInfo(IngredientType.Base, 1.12, ColorGroup.Auxiliary, Availability.Available, 39548, false, 0, 0, 0.0, 0, 1.00, "WB SF-LG"));
            AddIngredient("P622-CJS-653", new IngredientInfo(IngredientType.Base, 1.06, ColorGroup.Auxiliary, Availability.Available, 39549, false, 0, 0, 0.0, 0, 1.00, "WB SF-HG"));
            // The description "WB KB Basecoat Clear" appears on several rows (this one, the next
            // two, two below and one in the variant block), each with its own key and its own
            // decimal value in the second position. The key is the only unique handle.
            AddIngredient("P650-CJS-10022", new IngredientInfo(IngredientType.Base, 1.04, ColorGroup.Auxiliary, Availability.Available, 39550, false, 0, 0, 0.0, 0, 1.00, "WB KB Basecoat Clear"));
            AddIngredient("P650-CJS-10038", new IngredientInfo(IngredientType.Base, 1.06, ColorGroup.Auxiliary, Availability.Available, 39551, false, 0, 0, 0.0, 0, 1.00, "WB KB Basecoat Clear"));
            AddIngredient("P650-CJS-10042", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 39552, false, 0, 0, 0.0, 0, 1.00, "WB KB Basecoat Clear"));
            AddIngredient("P650-CJS-10065", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Auxiliary, Availability.Available, 39553, false, 0, 0, 0.0, 0, 1.00, "WB KB Primer Clear"));
            AddIngredient("P650-CJS-10084", new IngredientInfo(IngredientType.Base, 1.04, ColorGroup.Auxiliary, Availability.Available, 39554, false, 0, 0, 0.0, 0, 1.00, "WB KB Basecoat Clear"));
            AddIngredient("P650-CJS-10204", new IngredientInfo(IngredientType.Base, 1.03, ColorGroup.Auxiliary, Availability.Available, 39555, false, 0, 0, 0.0, 0, 1.00, "WB KB Basecoat Clear"));
            // The keys "P680-CJS-0002" and "P680-CJS-0003" keep their leading zeros because they
            // are strings. An attempt to treat the trailing part as a number would lose them and
            // would no longer match the Toners constants.
            AddIngredient("P680-CJS-0002", new IngredientInfo(IngredientType.Base, 1.10, ColorGroup.Auxiliary, Availability.Available, 39556, false, 0, 0, 0.0, 0, 1.00, "WB UV Clear(matt)"));
            AddIngredient("P680-CJS-0003", new IngredientInfo(IngredientType.Base, 1.10, ColorGroup.Auxiliary, Availability.Available, 39557, false, 0, 0, 0.0, 0, 1.00, "WB UV Clear(HG)"));
            AddIngredient("P680-CJS-10013", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 39558, false, 0, 0, 0.0, 0, 1.00, "WB KB UV HG Clear"));
            // This row's second argument is 1.36, well above the 1.02 to 1.12 of most base rows.
            // Rows 111, 113 and 114 also stand out, with 1.47, 1.23 and 1.23. The descriptions
            // repeat across these rows, so the key and the number are what separate them.
            AddIngredient("P680-CJS-10017", new IngredientInfo(IngredientType.Base, 1.36, ColorGroup.Auxiliary, Availability.Available, 39559, false, 0, 0, 0.0, 0, 1.00, "WB KB UV LG Clear"));
            AddIngredient("P680-CJS-10048", new IngredientInfo(IngredientType.Base, 1.07, ColorGroup.Auxiliary, Availability.Available, 39560, false, 0, 0, 0.0, 0, 1.00, "WB KB UV HG Clear"));
            AddIngredient("P680-CJS-10058", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 39561, false, 0, 0, 0.0, 0, 1.00, "WB KB UV HG Clear"));
            AddIngredient("P680-CJS-10063", new IngredientInfo(IngredientType.Base, 1.47, ColorGroup.Auxiliary, Availability.Available, 39562, false, 0, 0, 0.0, 0, 1.00, "WB KB UV LG Clear"));
            AddIngredient("P680-CJS-10102", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 39563, false, 0, 0, 0.0, 0, 1.00, "WB KB UV HG Clear-I"));
            AddIngredient("P680-CJS-10103", new IngredientInfo(IngredientType.Base, 1.23, ColorGroup.Auxiliary, Availability.Available, 39564, false, 0, 0, 0.0, 0, 1.00, "WB KB UV LG Clear-I"));
            AddIngredient("P680-CJS-10104", new IngredientInfo(IngredientType.Base, 1.23, ColorGroup.Auxiliary, Availability.Available, 39565, false, 0, 0, 0.0, 0, 1.00, "WB KB UV LG Clear-II"));
            // The prefix "P680KA-" differs from "P680-" only by the two letters. The constants
            // _P680KA_CJS_10079 and _P680_CJS_10013 are separate identifiers, so rows with the two
            // prefixes can't be confused as long as the exact key strings are kept.
            AddIngredient("P680KA-CJS-10079", new IngredientInfo(IngredientType.Base, 1.06, ColorGroup.Auxiliary, Availability.Available, 39566, false, 0, 0, 0.0, 0, 1.00, "WB KB UV MG Clear"));
            AddIngredient("P680KA-CJS-10080", new IngredientInfo(IngredientType.Base, 1.09, ColorGroup.Auxiliary, Availability.Available, 39567, false, 0, 0, 0.0, 0, 1.00, "WB KB UV LG Clear"));
            AddIngredient("P680KA-CJS-10090", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 39568, false, 0, 0, 0.0, 0, 1.00, "WB KB UV MG Clear"));
            AddIngredient("P680KA-CJS-10091", new IngredientInfo(IngredientType.Base, 1.08, ColorGroup.Auxiliary, Availability.Available, 39569, false, 0, 0, 0.0, 0, 1.00, "WB KB UV LG Clear"));
            // This row and the next share the description "WB UV Monocoat Intermedia" and differ
            // only in key and in the second argument, 1.07 against 1.06.
            AddIngredient("P685-CJS-181", new IngredientInfo(IngredientType.Base, 1.07, ColorGroup.Auxiliary, Availability.Available, 39570, false, 0, 0, 0.0, 0, 1.00, "WB UV Monocoat Intermedia"));
            AddIngredient("P685-CJS-182", new IngredientInfo(IngredientType.Base, 1.06, ColorGroup.Auxiliary, Availability.Available, 39571, false, 0, 0, 0.0, 0, 1.00, "WB UV Monocoat Intermedia"));
            AddIngredient("P685-CJS-212", new IngredientInfo(IngredientType.Base, 1.06, ColorGroup.Auxiliary, Availability.Available, 39572, false, 0, 0, 0.0, 0, 1.00, "WB UV Monocoat MG Clear"));
            AddIngredient("P685-CJS-213", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 39573, false, 0, 0, 0.0, 0, 1.00, "WB UV Monocoat HG Clear"));
            // This row sits after the P685 keys, although its key begins with "P60". The integer
            // run still continues (39574), so the rows are in insertion order, not key order.
            // Nothing in this method sorts them.
            AddIngredient("P60-CJS-182", new IngredientInfo(IngredientType.Base, 1.04, ColorGroup.Auxiliary, Availability.Available, 39574, false, 0, 0, 0.0, 0, 1.00, "WB 2K Basecoat Intermediate"));
            // Two rows use IngredientType.Reducer, this one and the next; none of the other shown
            // rows do. Both keep the 0.0 ninth argument of the non-Additive rows.
            AddIngredient("7E019", new IngredientInfo(IngredientType.Reducer, 0.97, ColorGroup.Auxiliary, Availability.Available, 39575, false, 0, 0, 0.0, 0, 1.00, "PMA"));
            // This row has 0.79 in the second position, the smallest value in the table. The
            // integer 39576 still follows on from the row above.
            AddIngredient("7A006", new IngredientInfo(IngredientType.Reducer, 0.79, ColorGroup.Auxiliary, Availability.Available, 39576, false, 0, 0, 0.0, 0, 1.00, "Isopropyl Alcohol"));

            #region Effects

            // The rows in this Effects region are the only ones typed IngredientType.Effect. All
            // three keep the Auxiliary colour group and the 0.0 ninth argument. The integer run
            // goes on from 39577 to 39579.
            AddIngredient("6S178", new IngredientInfo(IngredientType.Effect, 1.90, ColorGroup.Auxiliary, Availability.Available, 39577, false, 0, 0, 0.0, 0, 1.00, "Acematt OK 607"));
            AddIngredient("6S325", new IngredientInfo(IngredientType.Effect, 2.00, ColorGroup.Auxiliary, Availability.Available, 39578, false, 0, 0, 0.0, 0, 1.00, "NIPSIL E-1011"));
            AddIngredient("6S017", new IngredientInfo(IngredientType.Effect, 2.20, ColorGroup.Auxiliary, Availability.Available, 39579, false, 0, 0, 0.0, 0, 1.00, "Sylysia 250N"));

            #endregion
            #region Resins

            // Every row in the Resins region uses ColorGroup.White, unlike the Auxiliary group of
            // the rows above. Here the second argument ranges from 1.05 to 1.70, and the integers
            // continue from 39580.
            AddIngredient("5AD50", new IngredientInfo(IngredientType.Resin, 1.45, ColorGroup.White, Availability.Available, 39580, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ9070B5A"));
            AddIngredient("5A033", new IngredientInfo(IngredientType.Resin, 1.40, ColorGroup.White, Availability.Available, 39581, false, 0, 0, 0.0, 0, 1.00, "Hydrolan 2197"));
            AddIngredient("5AF62", new IngredientInfo(IngredientType.Resin, 1.30, ColorGroup.White, Availability.Available, 39582, false, 0, 0, 0.0, 0, 1.00, "L90084"));
            AddIngredient("5AD38", new IngredientInfo(IngredientType.Resin, 1.45, ColorGroup.White, Availability.Available, 39583, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ6813 B3B"));
            AddIngredient("5A324", new IngredientInfo(IngredientType.Resin, 1.70, ColorGroup.White, Availability.Available, 39584, false, 0, 0, 0.0, 0, 1.00, "Hydrolan 801"));
            AddIngredient("5AD21", new IngredientInfo(IngredientType.Resin, 1.45, ColorGroup.White, Availability.Available, 39585, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ6820 B3B"));
            AddIngredient("5A325", new IngredientInfo(IngredientType.Resin, 1.40, ColorGroup.White, Availability.Available, 39586, false, 0, 0, 0.0, 0, 1.00, "Hydrolan 501"));
            AddIngredient("5AG26", new IngredientInfo(IngredientType.Resin, 1.30, ColorGroup.White, Availability.Available, 39587, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ6829"));
            AddIngredient("5A876", new IngredientInfo(IngredientType.Resin, 1.65, ColorGroup.White, Availability.Available, 39588, false, 0, 0, 0.0, 0, 1.00, "Hydrolan 214"));
            AddIngredient("5AD62", new IngredientInfo(IngredientType.Resin, 1.45, ColorGroup.White, Availability.Available, 39589, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ6843 B3B"));
            AddIngredient("5AD68", new IngredientInfo(IngredientType.Resin, 1.30, ColorGroup.White, Availability.Available, 39590, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ6852 B3B"));
            // This row and the two after it break the 1.30 to 1.70 range of the other resin rows
            // with 1.12, 1.05 and 1.50, and their keys share the prefix "5AG". Each key still has
            // its own Toners constant.
            AddIngredient("5AG41", new IngredientInfo(IngredientType.Resin, 1.12, ColorGroup.White, Availability.Available, 39591, false, 0, 0, 0.0, 0, 1.00, "PBC03WA"));
            AddIngredient("5AG36", new IngredientInfo(IngredientType.Resin, 1.05, ColorGroup.White, Availability.Available, 39592, false, 0, 0, 0.0, 0, 1.00, "PR1066NHC"));
            AddIngredient("5AG39", new IngredientInfo(IngredientType.Resin, 1.50, ColorGroup.White, Availability.Available, 39593, false, 0, 0, 0.0, 0, 1.00, "POW 106NHC"));
            AddIngredient("5AH01", new IngredientInfo(IngredientType.Resin, 1.21, ColorGroup.White, Availability.Available, 39594, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ 6909P"));
            AddIngredient("5AH02", new IngredientInfo(IngredientType.Resin, 1.25, ColorGroup.White, Availability.Available, 39595, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ6920P"));
            AddIngredient("5AF27", new IngredientInfo(IngredientType.Resin, 1.44, ColorGroup.White, Availability.Available, 39596, false, 0, 0, 0.0, 0, 1.00, "JS-568"));
            AddIngredient("5AG89", new IngredientInfo(IngredientType.Resin, 1.30, ColorGroup.White, Availability.Available, 39597, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ6911P"));
            AddIngredient("5AG90", new IngredientInfo(IngredientType.Resin, 1.30, ColorGroup.White, Availability.Available, 39598, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ6915P"));
            AddIngredient("5AH08", new IngredientInfo(IngredientType.Resin, 1.40, ColorGroup.White, Availability.Available, 39599, false, 0, 0, 0.0, 0, 1.00, "ZP11194"));
            AddIngredient("5AH09", new IngredientInfo(IngredientType.Resin, 1.40, ColorGroup.White, Availability.Available, 39600, false, 0, 0, 0.0, 0, 1.00, "ZP11195"));
            // This is the last resin row (39601). The pigment rows that follow keep the same
            // argument layout and switch to colour groups that vary from row to row.
            AddIngredient("5AF76", new IngredientInfo(IngredientType.Resin, 1.30, ColorGroup.White, Availability.Available, 39601, false, 0, 0, 0.0, 0, 1.00, "SBC AQJ9010"));

            #endregion
            #region Pigments

            // Pigment rows carry the largest second arguments in the table (2.50 to 4.00). The
            // colour group changes per row, so anything that groups or filters by ColorGroup
            // depends on these values, not on the region.
            AddIngredient("5P512", new IngredientInfo(IngredientType.Pigment, 2.90, ColorGroup.Silver, Availability.Available, 39602, false, 0, 0, 0.0, 0, 1.00, "R-900M"));
            AddIngredient("5P474", new IngredientInfo(IngredientType.Pigment, 3.00, ColorGroup.Silver, Availability.Available, 39603, false, 0, 0, 0.0, 0, 1.00, "R-900D"));
            AddIngredient("5P989", new IngredientInfo(IngredientType.Pigment, 2.65, ColorGroup.Silver, Availability.Available, 39604, false, 0, 0, 0.0, 0, 1.00, "AX-901K"));
            AddIngredient("5P983", new IngredientInfo(IngredientType.Pigment, 3.20, ColorGroup.Silver, Availability.Available, 39605, false, 0, 0, 0.0, 0, 1.00, "C-901K"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.Pigment, 2.65, ColorGroup.Silver, Availability.Available, 39606, false, 0, 0, 0.0, 0, 1.00, "AX-901B"));
            AddIngredient("5P489", new IngredientInfo(IngredientType.Pigment, 3.25, ColorGroup.Silver, Availability.Available, 39607, false, 0, 0, 0.0, 0, 1.00, "C-109D"));
            AddIngredient("5P880", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Silver, Availability.Available, 39608, false, 0, 0, 0.0, 0, 1.00, "C-109B"));
            // This row's second argument, 4.00, is the highest in the table. It is one of several
            // Red pigment rows spread through the region, not kept next to each other.
            AddIngredient("5PA00", new IngredientInfo(IngredientType.Pigment, 4.00, ColorGroup.Red, Availability.Available, 39609, false, 0, 0, 0.0, 0, 1.00, "AE-660K"));
            AddIngredient("5PB01", new IngredientInfo(IngredientType.Pigment, 3.90, ColorGroup.Blue, Availability.Available, 39610, false, 0, 0, 0.0, 0, 1.00, "AE-781K"));
            AddIngredient("5PA96", new IngredientInfo(IngredientType.Pigment, 3.60, ColorGroup.Silver, Availability.Available, 39611, false, 0, 0, 0.0, 0, 1.00, "AE-901K-OP"));
            AddIngredient("5P900", new IngredientInfo(IngredientType.Pigment, 2.75, ColorGroup.Blue, Availability.Available, 39612, false, 0, 0, 0.0, 0, 1.00, "AX-781B"));
            // This is the first Black pigment row. Black rows appear here and later as colorants,
            // so a Black filter returns entries of both types unless it also checks
            // IngredientType.
            AddIngredient("5P931", new IngredientInfo(IngredientType.Pigment, 3.35, ColorGroup.Black, Availability.Available, 39613, false, 0, 0, 0.0, 0, 1.00, "C-119D"));
            AddIngredient("5P782", new IngredientInfo(IngredientType.Pigment, 3.65, ColorGroup.Black, Availability.Available, 39614, false, 0, 0, 0.0, 0, 1.00, "C-118K"));
            AddIngredient("5P697", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Black, Availability.Available, 39615, false, 0, 0, 0.0, 0, 1.00, "C-119S"));
            // ColorGroup.Metallic is used by both pigment and colorant rows, including colorant
            // rows whose descriptions name a yellow. The code simply takes whichever enum value
            // each row passes.
            AddIngredient("5P910", new IngredientInfo(IngredientType.Pigment, 3.95, ColorGroup.Metallic, Availability.Available, 39616, false, 0, 0, 0.0, 0, 1.00, "ME2040PS"));
            AddIngredient("5P911", new IngredientInfo(IngredientType.Pigment, 3.95, ColorGroup.Metallic, Availability.Available, 39617, false, 0, 0, 0.0, 0, 1.00, "ME2025PS"));
            AddIngredient("5P775", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Silver, Availability.Available, 39618, false, 0, 0, 0.0, 0, 1.00, "FWD6005"));
            AddIngredient("5P800", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Silver, Availability.Available, 39619, false, 0, 0, 0.0, 0, 1.00, "FWD6003"));
            AddIngredient("5P672", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Silver, Availability.Available, 39620, false, 0, 0, 0.0, 0, 1.00, "FWD6002"));
            AddIngredient("5P700", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Metallic, Availability.Available, 39621, false, 0, 0, 0.0, 0, 1.00, "FWD 300 Pearlescent Gold"));
            AddIngredient("5P645", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Metallic, Availability.Available, 39622, false, 0, 0, 0.0, 0, 1.00, "FWD201"));
            AddIngredient("5P675", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Metallic, Availability.Available, 39623, false, 0, 0, 0.0, 0, 1.00, "FWD205"));
            AddIngredient("5P644", new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.Blue, Availability.Available, 39624, false, 0, 0, 0.0, 0, 1.00, "FWD221"));
            AddIngredient("5P673", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39625, false, 0, 0, 0.0, 0, 1.00, "FWD225"));
            AddIngredient("5P676", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Available, 39626, false, 0, 0, 0.0, 0, 1.00, "FWD211"));
            AddIngredient("5P757", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Red, Availability.Available, 39627, false, 0, 0, 0.0, 0, 1.00, "FWD217"));
            // As with an earlier base row, the description is just the key text, "5P651". Any
            // display built from descriptions would show the code itself for this pigment.
            AddIngredient("5P651", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.BlueGreen, Availability.Available, 39628, false, 0, 0, 0.0, 0, 1.00, "5P651"));
            AddIngredient("5P754", new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.BlueGreen, Availability.Available, 39629, false, 0, 0, 0.0, 0, 1.00, "FWD235"));
            AddIngredient("5P698", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Violet, Availability.Available, 39630, false, 0, 0, 0.0, 0, 1.00, "FWD223"));
            AddIngredient("5P831", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Violet, Availability.Available, 39631, false, 0, 0, 0.0, 0, 1.00, "FWD219"));
            AddIngredient("5P679", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Available, 39632, false, 0, 0, 0.0, 0, 1.00, "FWD524"));
            AddIngredient("5P750", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Available, 39633, false, 0, 0, 0.0, 0, 1.00, "FWD504"));
            AddIngredient("5P898", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Orange, Availability.Available, 39634, false, 0, 0, 0.0, 0, 1.00, "FWD522"));
            AddIngredient("5P666", new IngredientInfo(IngredientType.Pigment, 2.90, ColorGroup.Orange, Availability.Available, 39635, false, 0, 0, 0.0, 0, 1.00, "FWD502"));
            AddIngredient("5P806", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Orange, Availability.Available, 39636, false, 0, 0, 0.0, 0, 1.00, "FWD520"));
            AddIngredient("5P772", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Orange, Availability.Available, 39637, false, 0, 0, 0.0, 0, 1.00, "FWD500"));
            AddIngredient("5P773", new IngredientInfo(IngredientType.Pigment, 3.00, ColorGroup.Red, Availability.Available, 39638, false, 0, 0, 0.0, 0, 1.00, "FWD525"));
            AddIngredient("5P755", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Available, 39639, false, 0, 0, 0.0, 0, 1.00, "FWD323"));
            AddIngredient("5P702", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Metallic, Availability.Available, 39640, false, 0, 0, 0.0, 0, 1.00, "FWD303"));
            AddIngredient("5P941", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39641, false, 0, 0, 0.0, 0, 1.00, "FWD422B"));
            AddIngredient("5P701", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Blue, Availability.Available, 39642, false, 0, 0, 0.0, 0, 1.00, "FWD425B"));
            AddIngredient("5P753", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Blue, Availability.Available, 39643, false, 0, 0, 0.0, 0, 1.00, "FWD427"));
            AddIngredient("5P805", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Violet, Availability.Available, 39644, false, 0, 0, 0.0, 0, 1.00, "FWD419B"));
            AddIngredient("5P653", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Green, Availability.Available, 39645, false, 0, 0, 0.0, 0, 1.00, "FWD401"));
            AddIngredient("5P654", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Green, Availability.Available, 39646, false, 0, 0, 0.0, 0, 1.00, "FWD402"));
            AddIngredient("5PB64", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39647, false, 0, 0, 0.0, 0, 1.00, "FWD9224BOT"));
            AddIngredient("5P573", new IngredientInfo(IngredientType.Pigment, 2.90, ColorGroup.Red, Availability.Available, 39648, false, 0, 0, 0.0, 0, 1.00, "F10-51"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.Pigment, 3.20, ColorGroup.Metallic, Availability.Available, 39649, false, 0, 0, 0.0, 0, 1.00, "M40-58SW"));
            // These four rows (T20-01 to T20-04) are pigments grouped as White. Their second
            // arguments, 2.70, 2.80, 2.70 and 2.70, are among the lowest of the pigments.
            AddIngredient("5P311", new IngredientInfo(IngredientType.Pigment, 2.70, ColorGroup.White, Availability.Available, 39650, false, 0, 0, 0.0, 0, 1.00, "T20-01"));
            AddIngredient("5P612", new IngredientInfo(IngredientType.Pigment, 2.80, ColorGroup.White, Availability.Available, 39651, false, 0, 0, 0.0, 0, 1.00, "T20-02"));
            AddIngredient("5P523", new IngredientInfo(IngredientType.Pigment, 2.70, ColorGroup.White, Availability.Available, 39652, false, 0, 0, 0.0, 0, 1.00, "T20-03"));
            AddIngredient("5P614", new IngredientInfo(IngredientType.Pigment, 2.70, ColorGroup.White, Availability.Available, 39653, false, 0, 0, 0.0, 0, 1.00, "T20-04"));
            AddIngredient("5P548", new IngredientInfo(IngredientType.Pigment, 3.15, ColorGroup.Green, Availability.Available, 39654, false, 0, 0, 0.0, 0, 1.00, "9612SW"));
            AddIngredient("5P330", new IngredientInfo(IngredientType.Pigment, 2.90, ColorGroup.Green, Availability.Available, 39655, false, 0, 0, 0.0, 0, 1.00, "9602SW"));
            // At 2.50, this row has the lowest second argument of any pigment row. The integers
            // keep rising by one (39656).
            AddIngredient("5P874", new IngredientInfo(IngredientType.Pigment, 2.50, ColorGroup.Silver, Availability.Available, 39656, false, 0, 0, 0.0, 0, 1.00, "Miraval 95311"));
            AddIngredient("5P779", new IngredientInfo(IngredientType.Pigment, 3.20, ColorGroup.Red, Availability.Available, 39657, false, 0, 0, 0.0, 0, 1.00, "Pyrisma T40-21 Red SW"));
            // The key "5AB92" begins with "5A" like the resin keys, yet the row is a Pigment. Its
            // Toners constant, _5AB92, appears among the resin-style constants only because the
            // constants are ordered by key text.
            AddIngredient("5AB92", new IngredientInfo(IngredientType.Pigment, 3.80, ColorGroup.Silver, Availability.Available, 39658, false, 0, 0, 0.0, 0, 1.00, "Xirallic T61-10SW"));
            // From here the rows use the value 3.10 in the second position for a long stretch, and
            // only the colour group and description change. A new pigment that copies this row
            // must still set its own colour group and key.
            AddIngredient("5PB39", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39659, false, 0, 0, 0.0, 0, 1.00, "KC9111-WR EXTERIOR FINE SATIN"));
            AddIngredient("5PB21", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39660, false, 0, 0, 0.0, 0, 1.00, "KC9119-SW EXTERIOR POLAR WHITE"));
            AddIngredient("5PA40", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39661, false, 0, 0, 0.0, 0, 1.00, "KC 9103-SW EXTERIOR STERLING SILVER"));
            AddIngredient("5PA31", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39662, false, 0, 0, 0.0, 0, 1.00, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient("5PA39", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39663, false, 0, 0, 0.0, 0, 1.00, "KC 9153WR"));
            AddIngredient("5PA80", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39664, false, 0, 0, 0.0, 0, 1.00, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            AddIngredient("5PB19", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39665, false, 0, 0, 0.0, 0, 1.00, "KC9201-SW EXTERIOR GOLD SATIN"));
            AddIngredient("5P914", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39666, false, 0, 0, 0.0, 0, 1.00, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            AddIngredient("5PB20", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39667, false, 0, 0, 0.0, 0, 1.00, "KC9221-SW EXTERIOR BLUE SATIN"));
            AddIngredient("5P915", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39668, false, 0, 0, 0.0, 0, 1.00, "EXTERIOR BLUE PEARL KC9225-SW"));
            AddIngredient("5PB07", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39669, false, 0, 0, 0.0, 0, 1.00, "KC9211-SW"));
            AddIngredient("5PB23", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39670, false, 0, 0, 0.0, 0, 1.00, "KC9215-SW EXTERIOR RED PIGMENT"));
            AddIngredient("5PB38", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39671, false, 0, 0, 0.0, 0, 1.00, "KC9217-SW"));
            // The description keeps its spelling as written. Descriptions are plain text passed
            // through to IngredientInfo, and nothing checks or normalizes them.
            AddIngredient("5PB45", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.BlueGreen, Availability.Available, 39672, false, 0, 0, 0.0, 0, 1.00, "KC9231-SW EXTEIOR GREEN SATIN"));
            AddIngredient("5PB35", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.BlueGreen, Availability.Available, 39673, false, 0, 0, 0.0, 0, 1.00, "KC9235-SW EXTERIOR GREEN PEARL"));
            // This row is grouped as Blue although its description names a violet, while the row
            // two below (5PB25) uses ColorGroup.Violet. Colour grouping comes only from the enum
            // argument on each row.
            AddIngredient("5PB28", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39674, false, 0, 0, 0.0, 0, 1.00, "KC9223-SW EXTERIOR VIOLET SATIN"));
            AddIngredient("5PB25", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Violet, Availability.Available, 39675, false, 0, 0, 0.0, 0, 1.00, "KC9219-SW EXTERIOR VIOLET PEARL"));
            AddIngredient("5PB36", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39676, false, 0, 0, 0.0, 0, 1.00, "KC9524-SW"));
            AddIngredient("5P916", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39677, false, 0, 0, 0.0, 0, 1.00, "EXTERIOR WINE RED KC9504-SW"));
            AddIngredient("5PB37", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Orange, Availability.Available, 39678, false, 0, 0, 0.0, 0, 1.00, "KC9522-SW"));
            AddIngredient("5PB27", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Orange, Availability.Available, 39679, false, 0, 0, 0.0, 0, 1.00, "KC9502-SW"));
            AddIngredient("5PB44", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Orange, Availability.Available, 39680, false, 0, 0, 0.0, 0, 1.00, "KC9520-SW"));
            AddIngredient("5PB24", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Orange, Availability.Available, 39681, false, 0, 0, 0.0, 0, 1.00, "KC9500-SW"));
            AddIngredient("5PB52", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39682, false, 0, 0, 0.0, 0, 1.00, "KC9505-SW"));
            AddIngredient("5PB46", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39683, false, 0, 0, 0.0, 0, 1.00, "KC9323-SW"));
            AddIngredient("5PB40", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39684, false, 0, 0, 0.0, 0, 1.00, "KC9303-WR"));
            AddIngredient("5PB26", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39685, false, 0, 0, 0.0, 0, 1.00, "EXTERIOR FINE SATIN KC9108-SW"));
            AddIngredient("5PA63", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39686, false, 0, 0, 0.0, 0, 1.00, "KC820M5-Red Pearl High chroma SW"));
            AddIngredient("5PA59", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39687, false, 0, 0, 0.0, 0, 1.00, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient("5P858", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39688, false, 0, 0, 0.0, 0, 1.00, "Exterior Green Brigh Gold KC9307 SW"));
            // A long description is accepted as is. Descriptions here range from a few characters
            // to this length, so code that shows them needs to allow for long text.
            AddIngredient("5PA92", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39689, false, 0, 0, 0.0, 0, 1.00, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            AddIngredient("5PB22", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39690, false, 0, 0, 0.0, 0, 1.00, "SyaKarp 835R5-SW"));
            AddIngredient("5PB18", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.BlueGreen, Availability.Available, 39691, false, 0, 0, 0.0, 0, 1.00, "SyaKarp 835R7-SW"));
            AddIngredient("5PB47", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Violet, Availability.Available, 39692, false, 0, 0, 0.0, 0, 1.00, "SyaKarp 835R3-SW"));
            AddIngredient("5PA91", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39693, false, 0, 0, 0.0, 0, 1.00, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            AddIngredient("5PB49", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39694, false, 0, 0, 0.0, 0, 1.00, "XillaMaya F60-51 SW Radiant Red"));
            AddIngredient("5PB48", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Orange, Availability.Available, 39695, false, 0, 0, 0.0, 0, 1.00, "XillaMaya F60-50 SW Fireside Copper"));
            AddIngredient("5PB34", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39696, false, 0, 0, 0.0, 0, 1.00, "XillaMaya T60-20 SW Sunbeam Gold"));
            AddIngredient("5PA35", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.BlueGreen, Availability.Available, 39697, false, 0, 0, 0.0, 0, 1.00, "XillaMaya T60-24 SW Stellar Green"));
            AddIngredient("5PB51", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.BlueGreen, Availability.Available, 39698, false, 0, 0, 0.0, 0, 1.00, "XillaMaya T60-25 SW Cosmic Turquoise"));
            AddIngredient("5PA86", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Red, Availability.Available, 39699, false, 0, 0, 0.0, 0, 1.00, "XillaMaya T60-21 SW Solaris Red"));
            AddIngredient("5PB50", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Blue, Availability.Available, 39700, false, 0, 0, 0.0, 0, 1.00, "XillaMaya T60-23 SW Galaxy Blue"));
            AddIngredient("5PB33", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39701, false, 0, 0, 0.0, 0, 1.00, "XillaMaya T60-10 SW Crystal Silver"));
            // This row's description is a short code rather than a trade name, unlike its
            // neighbours. The integer 39702 keeps the run unbroken.
            AddIngredient("5PB54", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Silver, Availability.Available, 39702, false, 0, 0, 0.0, 0, 1.00, "T50-10"));
            AddIngredient("5PB62", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.White, Availability.Available, 39703, false, 0, 0, 0.0, 0, 1.00, "KC19818D"));
            AddIngredient("5PA51", new IngredientInfo(IngredientType.Pigment, 3.10, ColorGroup.Metallic, Availability.Available, 39704, false, 0, 0, 0.0, 0, 1.00, "KC9302-SW"));
            // This is the last pigment row (39705). Its description "C-119S" repeats the one on
            // the 5P697 row, with the same second argument of 2.95 and the same Black group, so
            // the two differ only in key and in their integers.
            AddIngredient("5P967", new IngredientInfo(IngredientType.Pigment, 2.95, ColorGroup.Black, Availability.Available, 39705, false, 0, 0, 0.0, 0, 1.00, "C-119S"));

            #endregion
            #region Universal Colors

            // Colorant rows start here and run to 39739. Their second arguments (1.01 to 2.20) sit
            // between those of the bases and the pigments. They keep the 0.0 ninth argument.
            AddIngredient("5XS89", new IngredientInfo(IngredientType.Colorant, 1.15, ColorGroup.Black, Availability.Available, 39706, false, 0, 0, 0.0, 0, 1.00, "BLACK WBKT787"));
            AddIngredient("5XS83", new IngredientInfo(IngredientType.Colorant, 1.15, ColorGroup.Metallic, Availability.Available, 39707, false, 0, 0, 0.0, 0, 1.00, "Yellow WYT757"));
            AddIngredient("5XS87", new IngredientInfo(IngredientType.Colorant, 1.55, ColorGroup.Red, Availability.Available, 39708, false, 0, 0, 0.0, 0, 1.00, "Red WRT781"));
            AddIngredient("5XS86", new IngredientInfo(IngredientType.Colorant, 1.08, ColorGroup.Red, Availability.Available, 39709, false, 0, 0, 0.0, 0, 1.00, "Red WRT788"));
            AddIngredient("5XS90", new IngredientInfo(IngredientType.Colorant, 1.12, ColorGroup.Red, Availability.Available, 39710, false, 0, 0, 0.0, 0, 1.00, "Red WRT789"));
            AddIngredient("5XS85", new IngredientInfo(IngredientType.Colorant, 1.14, ColorGroup.Red, Availability.Available, 39711, false, 0, 0, 0.0, 0, 1.00, "Red WR726"));
            AddIngredient("5XS84", new IngredientInfo(IngredientType.Colorant, 1.08, ColorGroup.Red, Availability.Available, 39712, false, 0, 0, 0.0, 0, 1.00, "Red WR727"));
            AddIngredient("5XS88", new IngredientInfo(IngredientType.Colorant, 1.21, ColorGroup.Blue, Availability.Available, 39713, false, 0, 0, 0.0, 0, 1.00, "Blue WBT415"));
            AddIngredient("5XT81", new IngredientInfo(IngredientType.Colorant, 1.10, ColorGroup.Blue, Availability.Available, 39714, false, 0, 0, 0.0, 0, 1.00, "BLUE WBT416"));
            AddIngredient("5XS82", new IngredientInfo(IngredientType.Colorant, 1.23, ColorGroup.BlueGreen, Availability.Available, 39715, false, 0, 0, 0.0, 0, 1.00, "Green WG779"));
            AddIngredient("5XS81", new IngredientInfo(IngredientType.Colorant, 1.08, ColorGroup.Violet, Availability.Available, 39716, false, 0, 0, 0.0, 0, 1.00, "Purple WV732B"));
            AddIngredient("5XS70", new IngredientInfo(IngredientType.Colorant, 1.55, ColorGroup.Metallic, Availability.Available, 39717, false, 0, 0, 0.0, 0, 1.00, "Yellow WYT 782"));
            // This is the only row that uses ColorGroup.YellowOrange. The other yellow-described
            // colorants are grouped as Metallic, so a search for this group finds just this one
            // entry.
            AddIngredient("5XS71", new IngredientInfo(IngredientType.Colorant, 1.55, ColorGroup.YellowOrange, Availability.Available, 39718, false, 0, 0, 0.0, 0, 1.00, "Orange WOT 783"));
            AddIngredient("5XT82", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Available, 39719, false, 0, 0, 0.0, 0, 1.00, "RED WRE756"));
            AddIngredient("5XT83", new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Metallic, Availability.Available, 39720, false, 0, 0, 0.0, 0, 1.00, "YELLOW WY658"));
            AddIngredient("5XT84", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Black, Availability.Available, 39721, false, 0, 0, 0.0, 0, 1.00, "BLACK WBK887"));
            AddIngredient("5XT85", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Available, 39722, false, 0, 0, 0.0, 0, 1.00, "RED WR672"));
            // Colorant keys with the "P60-BJS-" prefix sit among the "5X" keys. Their Toners
            // constants, _P60_BJS_184 and _P60_BJS_189, come near the end of the Toners list,
            // because the constants are ordered by key text, not by table.
            AddIngredient("P60-BJS-184", new IngredientInfo(IngredientType.Colorant, 1.14, ColorGroup.Black, Availability.Available, 39723, false, 0, 0, 0.0, 0, 1.00, "WB Super Black"));
            AddIngredient("P60-BJS-189", new IngredientInfo(IngredientType.Colorant, 1.15, ColorGroup.Black, Availability.Available, 39724, false, 0, 0, 0.0, 0, 1.00, "WB Black paste"));
            AddIngredient("5XT72", new IngredientInfo(IngredientType.Colorant, 1.20, ColorGroup.Blue, Availability.Available, 39725, false, 0, 0, 0.0, 0, 1.00, "COLANYL BLUE B2G 132-CN"));
            AddIngredient("5X125", new IngredientInfo(IngredientType.Colorant, 1.98, ColorGroup.Metallic, Availability.Available, 39726, false, 0, 0, 0.0, 0, 1.00, "COLANYL OXIDE YELLOW R 132-CN"));
            AddIngredient("5UF77", new IngredientInfo(IngredientType.Colorant, 1.26, ColorGroup.Black, Availability.Available, 39727, false, 0, 0, 0.0, 0, 1.00, "Colanyl Black N131-CN"));
            AddIngredient("5UB84", new IngredientInfo(IngredientType.Colorant, 1.16, ColorGroup.Violet, Availability.Available, 39728, false, 0, 0, 0.0, 0, 1.00, "Colanyl Violet RL 131-CN"));
            AddIngredient("5X088", new IngredientInfo(IngredientType.Colorant, 1.14, ColorGroup.Red, Availability.Available, 39729, false, 0, 0, 0.0, 0, 1.00, "COLANYL RED FGR 131-CN"));
            // The literal 1.11500 is the same double as 1.115. The extra zeros don't affect the
            // stored value; the value just has one more decimal place than most rows.
            AddIngredient("5UB86", new IngredientInfo(IngredientType.Colorant, 1.11500, ColorGroup.Red, Availability.Available, 39730, false, 0, 0, 0.0, 0, 1.00, "RED E3B 130-CN"));
            AddIngredient("5XM59", new IngredientInfo(IngredientType.Colorant, 1.84, ColorGroup.Silver, Availability.Available, 39731, false, 0, 0, 0.0, 0, 1.00, "COLANYL White TQ 100-CN"));
            AddIngredient("5U175", new IngredientInfo(IngredientType.Colorant, 1.18, ColorGroup.Metallic, Availability.Available, 39732, false, 0, 0, 0.0, 0, 1.00, "Colanyl Yellow HR 130-CN"));
            // At 2.20, this is the highest second argument among the colorants, the same figure as
            // the effect row 6S017 earlier in the table.
            AddIngredient("5UC55", new IngredientInfo(IngredientType.Colorant, 2.20, ColorGroup.Red, Availability.Available, 39733, false, 0, 0, 0.0, 0, 1.00, "COLANYL OXIDE REDB 130-01-CN"));
            AddIngredient("5UC56", new IngredientInfo(IngredientType.Colorant, 1.80, ColorGroup.Metallic, Availability.Available, 39734, false, 0, 0, 0.0, 0, 1.00, "COLANYL OXIDE YELLOW R 131-01-CN"));
            // This row and the last colorant row share the description "WB KB PRIMER PASTE" but
            // differ in key, second argument (1.08 against 1.79) and colour group (Black against
            // Silver).
            AddIngredient("P650-BJS-10027", new IngredientInfo(IngredientType.Colorant, 1.08, ColorGroup.Black, Availability.Available, 39735, false, 0, 0, 0.0, 0, 1.00, "WB KB PRIMER PASTE"));
            AddIngredient("P650-BJS-10066", new IngredientInfo(IngredientType.Colorant, 1.13, ColorGroup.Black, Availability.Available, 39736, false, 0, 0, 0.0, 0, 1.00, "WB KB Black Paste"));
            AddIngredient("P650-BJS-10068", new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Black, Availability.Available, 39737, false, 0, 0, 0.0, 0, 1.00, "WB KB Black Basecoat"));
            // This row repeats the description of the row two above, "WB KB Black Paste". The two
            // rows differ in key and in the second argument (1.12 against 1.13).
            AddIngredient("P650-BJS-10119", new IngredientInfo(IngredientType.Colorant, 1.12, ColorGroup.Black, Availability.Available, 39738, false, 0, 0, 0.0, 0, 1.00, "WB KB Black Paste"));
            AddIngredient("P650-WJS-10028", new IngredientInfo(IngredientType.Colorant, 1.79, ColorGroup.Silver, Availability.Available, 39739, false, 0, 0, 0.0, 0, 1.00, "WB KB PRIMER PASTE"));

            #endregion
            #region Solvents

            // The base block ends with solvent rows. Their keys begin with 7, like the reducer
            // keys, but the enum value Solvent, not the prefix, sets the type.
            AddIngredient("7G026", new IngredientInfo(IngredientType.Solvent, 0.95, ColorGroup.Auxiliary, Availability.Available, 39740, false, 0, 0, 0.0, 0, 1.00, "DPM"));
            AddIngredient("7Z040", new IngredientInfo(IngredientType.Solvent, 1.00, ColorGroup.Auxiliary, Availability.Available, 39741, false, 0, 0, 0.0, 0, 1.00, "D.I water"));
            // This is the last base row, with 39742 closing the unbroken run that began at 39500.
            // The variant rows below start a new run rather than continuing this one.
            AddIngredient("7G034", new IngredientInfo(IngredientType.Solvent, 0.91, ColorGroup.Auxiliary, Availability.Available, 39742, false, 0, 0, 0.0, 0, 1.00, "Dowanol DPNB Glycol Ether"));

            #endregion


            #endregion
            #endregion

            #region Variants

            #region Ingredients

            // The variant block restarts the integers at 40841 and, unlike the base block, steps
            // by two (40843, 40845 and so on). This row and the next four are Solvents, even
            // though they sit under an Ingredients region.
            AddIngredient("8HE84", new IngredientInfo(IngredientType.Solvent, 0.97, ColorGroup.Auxiliary, Availability.Available, 40841, false, 0, 0, 0.0, 0, 1.00, @"Asland 738C"));
            AddIngredient("2W459", new IngredientInfo(IngredientType.Solvent, 1.03, ColorGroup.Auxiliary, Availability.Available, 40843, false, 0, 0, 0.0, 0, 1.00, @"RS7610"));
            AddIngredient("2W550", new IngredientInfo(IngredientType.Solvent, 1.10, ColorGroup.Auxiliary, Availability.Available, 40845, false, 0, 0, 0.0, 0, 1.00, @"RS7611U"));
            AddIngredient("2W551", new IngredientInfo(IngredientType.Solvent, 1.10, ColorGroup.Auxiliary, Availability.Available, 40847, false, 0, 0, 0.0, 0, 1.00, @"RS-7612U"));
            AddIngredient("7G021", new IngredientInfo(IngredientType.Solvent, 0.91, ColorGroup.Auxiliary, Availability.Available, 40849, false, 0, 0, 0.0, 0, 1.00, @"PM"));
            // Five Additive rows start here with 0.05 in the ninth position, half the 0.10 used by
            // base-block additives. They continue the step-two run from 40851 to 40859.
            AddIngredient("8T541", new IngredientInfo(IngredientType.Additive, 1.04, ColorGroup.Auxiliary, Availability.Available, 40851, false, 0, 0, 0.05, 0, 1.00, @"R-299"));
            // The second argument, 1.023, has three decimals where most rows have two. The value
            // passes through as written.
            AddIngredient("8T344", new IngredientInfo(IngredientType.Additive, 1.023, ColorGroup.Auxiliary, Availability.Available, 40853, false, 0, 0, 0.05, 0, 1.00, @"R-350D"));
            AddIngredient("6S020", new IngredientInfo(IngredientType.Additive, 1.20, ColorGroup.Auxiliary, Availability.Available, 40855, false, 0, 0, 0.05, 0, 1.00, @"K-500"));
            AddIngredient("8U051", new IngredientInfo(IngredientType.Additive, 1.69, ColorGroup.Auxiliary, Availability.Available, 40857, false, 0, 0, 0.05, 0, 1.00, @"1173"));
            AddIngredient("8X421", new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Auxiliary, Availability.Available, 40859, false, 0, 0, 0.05, 0, 1.00, @"CX-100"));

            #region Pigments

            // This is the only pigment among the variant rows. It has its own integer, 41086, and
            // uses 0d in the fourth numeric position, which equals the integer zero used
            // elsewhere. Its Toners constant _5P671 sits among the base pigment constants because
            // those are ordered by key.
            AddIngredient("5P671", new IngredientInfo(IngredientType.Pigment, 3.05, ColorGroup.Red, Availability.Available, 41086, false, 0d, 0, 0.0, 0, 1.00, "FWD302 SATIN GOLD"));

            #endregion

            #region Effects

            // The rows in this Effects region are typed IngredientType.Additive, not Effect. They
            // carry 0.15 in the ninth position and continue the step-two run from 41088. The first
            // five share 0.86 and the next eight share 1.17 in the second position.
            AddIngredient("6M150", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Auxiliary, Availability.Available, 41088, false, 0, 0, 0.15, 0, 1.00, @"PROPYLTEX 325S"));
            AddIngredient("6M101", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Auxiliary, Availability.Available, 41090, false, 0, 0, 0.15, 0, 1.00, @"PROPYLTEX 270S"));
            AddIngredient("6M114", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Auxiliary, Availability.Available, 41092, false, 0, 0, 0.15, 0, 1.00, @"PROPYLTEX 200SF"));
            AddIngredient("6M018", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Auxiliary, Availability.Available, 41094, false, 0, 0, 0.15, 0, 1.00, @"PROPYLTEX 200S"));
            AddIngredient("6M017", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Auxiliary, Availability.Available, 41096, false, 0, 0, 0.15, 0, 1.00, @"PROPYLTEX 140S"));
            AddIngredient("6M013", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Auxiliary, Availability.Available, 41098, false, 0, 0, 0.15, 0, 1.00, @"SUNPMMA-S50"));
            AddIngredient("6M188", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Auxiliary, Availability.Available, 41100, false, 0, 0, 0.15, 0, 1.00, @"SUNPMMA-S100"));
            AddIngredient("6M147", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Auxiliary, Availability.Available, 41102, false, 0, 0, 0.15, 0, 1.00, @"SUNPMMA-S150"));
            AddIngredient("6M167", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Auxiliary, Availability.Available, 41104, false, 0, 0, 0.15, 0, 1.00, @"SUNPMMA-S200"));
            AddIngredient("6M034", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Auxiliary, Availability.Available, 41106, false, 0, 0, 0.15, 0, 1.00, @"SUNPMMA-S250"));
            AddIngredient("6M187", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Auxiliary, Availability.Available, 41108, false, 0, 0, 0.15, 0, 1.00, @"SUNPMMA-S300"));
            AddIngredient("6M008", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Auxiliary, Availability.Available, 41110, false, 0, 0, 0.15, 0, 1.00, @"SUNPMMA-S400"));
            // This ends the run of rows that share 1.17 in the second position (41112). The next
            // group, after a blank line, keeps the step-two spacing at 41114.
            AddIngredient("6M201", new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Auxiliary, Availability.Available, 41112, false, 0, 0, 0.15, 0, 1.00, @"SUNPMMA-S500"));

            // These three rows share 1.47 in the second position, the same value as the base-block
            // additive 6M232, and keep 0.15 in the ninth.
            AddIngredient("6M069", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Auxiliary, Availability.Available, 41114, false, 0, 0, 0.15, 0, 1.00, @"PERGOPAK M4"));
            AddIngredient("6M272", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Auxiliary, Availability.Available, 41116, false, 0, 0, 0.15, 0, 1.00, @"PERGOPAK M5"));
            AddIngredient("6M015", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Auxiliary, Availability.Available, 41118, false, 0, 0, 0.15, 0, 1.00, @"PERGOPAK M3"));

            // The key "60-CJS-219" has no leading "P", unlike the base-block keys of this form.
            // The constant _60_CJS_219 holds exactly this text, so the conversion row refers to
            // this ingredient. The description is only a label, and nothing links it to the 8T668
            // row.
            AddIngredient("60-CJS-219", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Auxiliary, Availability.Available, 41120, false, 0, 0, 0.15, 0, 1.00, @"8T668(50)"));

            #endregion
            #region Bases

            // This row sits in a Bases region but is typed Additive, with 0.15 in the ninth
            // position. Its integer starts a new run at 42672, still stepping by two.
            AddIngredient("8EF20", new IngredientInfo(IngredientType.Additive, 1.10, ColorGroup.Auxiliary, Availability.Available, 42672, false, 0, 0, 0.15, 0, 1.00, @"TEGO DISERS 655"));

            // This Base row repeats the description "WB KB Basecoat Clear" from the base block.
            // Its key "650-CJS-10267" has no leading "P" and matches the constant _650_CJS_10267.
            AddIngredient("650-CJS-10267", new IngredientInfo(IngredientType.Base, 1.04, ColorGroup.Auxiliary, Availability.Available, 42674, false, 0, 0, 0.0, 0, 1.00, @"WB KB Basecoat Clear"));
            AddIngredient("60-CJS-229", new IngredientInfo(IngredientType.Base, 1.10, ColorGroup.Auxiliary, Availability.Available, 42676, false, 0, 0, 0.0, 0, 1.00, @"WB 60-221 Matt Base"));
            AddIngredient("60-CJS-221", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Auxiliary, Availability.Available, 42678, false, 0, 0, 0.0, 0, 1.00, @"WB 2K Basecoat Base"));

            // The integer jumps from 42678 on the row above to 42810 here. The second argument,
            // 1.044, again uses three decimals. This is the last AddIngredient call, so it is the
            // last row added to the table.
            AddIngredient("650-CJS-10285", new IngredientInfo(IngredientType.Base, 1.044, ColorGroup.Auxiliary, Availability.Available, 42810, false, 0, 0, 0.0, 0, 1.00, @"WB KB Clear"));

            #endregion


            #endregion
            #endregion
        }

        // ReSharper disable once FunctionComplexityOverflow
        protected override void InitializeConversionFactors()
        {
            // The array initializer calls every AddConversionFactor in order and stores each bool
            // result before Contains runs. As a result, every registration is tried even after one
            // returns false, and only then is a single false detected. Each call names the same
            // Toners constant as source and target, with factor 1.0 and true. Contains comes from
            // System.Linq and checks the whole array. A new ingredient needs its own row here,
            // using a Toners constant whose text matches the AddIngredient key.
            if (new[]
                {
                    #region Add Conversion Factors

                    AddConversionFactor(Toners._2W355, Toners._2W355, 1.0, true),
                    AddConversionFactor(Toners._2W459, Toners._2W459, 1.0, true),
                    AddConversionFactor(Toners._2W539, Toners._2W539, 1.0, true),
                    AddConversionFactor(Toners._2W542, Toners._2W542, 1.0, true),
                    AddConversionFactor(Toners._2W550, Toners._2W550, 1.0, true),
                    AddConversionFactor(Toners._2W551, Toners._2W551, 1.0, true),
                    AddConversionFactor(Toners._2W553, Toners._2W553, 1.0, true),

                    AddConversionFactor(Toners._4W462, Toners._4W462, 1.0, true),

                    AddConversionFactor(Toners._5A033, Toners._5A033, 1.0, true),
                    AddConversionFactor(Toners._5A324, Toners._5A324, 1.0, true),
                    AddConversionFactor(Toners._5A325, Toners._5A325, 1.0, true),
                    AddConversionFactor(Toners._5A876, Toners._5A876, 1.0, true),
                    AddConversionFactor(Toners._5AB92, Toners._5AB92, 1.0, true),
                    AddConversionFactor(Toners._5AD21, Toners._5AD21, 1.0, true),
                    AddConversionFactor(Toners._5AD38, Toners._5AD38, 1.0, true),
                    AddConversionFactor(Toners._5AD50, Toners._5AD50, 1.0, true),
                    AddConversionFactor(Toners._5AD62, Toners._5AD62, 1.0, true),
                    AddConversionFactor(Toners._5AD68, Toners._5AD68, 1.0, true),
                    AddConversionFactor(Toners._5AF27, Toners._5AF27, 1.0, true),
                    AddConversionFactor(Toners._5AF62, Toners._5AF62, 1.0, true),
                    AddConversionFactor(Toners._5AF76, Toners._5AF76, 1.0, true),
                    AddConversionFactor(Toners._5AG26, Toners._5AG26, 1.0, true),
                    AddConversionFactor(Toners._5AG36, Toners._5AG36, 1.0, true),
                    AddConversionFactor(Toners._5AG39, Toners._5AG39, 1.0, true),
                    AddConversionFactor(Toners._5AG41, Toners._5AG41, 1.0, true),
                    AddConversionFactor(Toners._5AG89, Toners._5AG89, 1.0, true),
                    AddConversionFactor(Toners._5AG90, Toners._5AG90, 1.0, true),
                    AddConversionFactor(Toners._5AH01, Toners._5AH01, 1.0, true),
                    AddConversionFactor(Toners._5AH02, Toners._5AH02, 1.0, true),
                    AddConversionFactor(Toners._5AH08, Toners._5AH08, 1.0, true),
                    AddConversionFactor(Toners._5AH09, Toners._5AH09, 1.0, true),

                    AddConversionFactor(Toners._5P311, Toners._5P311, 1.0, true),
                    AddConversionFactor(Toners._5P330, Toners._5P330, 1.0, true),
                    AddConversionFactor(Toners._5P474, Toners._5P474, 1.0, true),
                    AddConversionFactor(Toners._5P489, Toners._5P489, 1.0, true),
                    AddConversionFactor(Toners._5P512, Toners._5P512, 1.0, true),
                    AddConversionFactor(Toners._5P523, Toners._5P523, 1.0, true),
                    AddConversionFactor(Toners._5P548, Toners._5P548, 1.0, true),
                    AddConversionFactor(Toners._5P573, Toners._5P573, 1.0, true),
                    AddConversionFactor(Toners._5P612, Toners._5P612, 1.0, true),
                    AddConversionFactor(Toners._5P614, Toners._5P614, 1.0, true),
                    AddConversionFactor(Toners._5P644, Toners._5P644, 1.0, true),
                    AddConversionFactor(Toners._5P645, Toners._5P645, 1.0, true),
                    AddConversionFactor(Toners._5P651, Toners._5P651, 1.0, true),
                    AddConversionFactor(Toners._5P653, Toners._5P653, 1.0, true),
                    AddConversionFactor(Toners._5P654, Toners._5P654, 1.0, true),
                    AddConversionFactor(Toners._5P666, Toners._5P666, 1.0, true),
                    AddConversionFactor(Toners._5P671, Toners._5P671, 1.0, true),
                    AddConversionFactor(Toners._5P672, Toners._5P672, 1.0, true),
                    AddConversionFactor(Toners._5P673, Toners._5P673, 1.0, true),
                    AddConversionFactor(Toners._5P675, Toners._5P675, 1.0, true),
                    AddConversionFactor(Toners._5P676, Toners._5P676, 1.0, true),
                    AddConversionFactor(Toners._5P679, Toners._5P679, 1.0, true),
                    AddConversionFactor(Toners._5P697, Toners._5P697, 1.0, true),
                    AddConversionFactor(Toners._5P698, Toners._5P698, 1.0, true),
                    AddConversionFactor(Toners._5P700, Toners._5P700, 1.0, true),
                    AddConversionFactor(Toners._5P701, Toners._5P701, 1.0, true),
                    AddConversionFactor(Toners._5P702, Toners._5P702, 1.0, true),
                    AddConversionFactor(Toners._5P750, Toners._5P750, 1.0, true),
                    AddConversionFactor(Toners._5P753, Toners._5P753, 1.0, true),
                    AddConversionFactor(Toners._5P754, Toners._5P754, 1.0, true),
                    AddConversionFactor(Toners._5P755, Toners._5P755, 1.0, true),
                    AddConversionFactor(Toners._5P757, Toners._5P757, 1.0, true),
                    AddConversionFactor(Toners._5P772, Toners._5P772, 1.0, true),
                    AddConversionFactor(Toners._5P773, Toners._5P773, 1.0, true),
                    AddConversionFactor(Toners._5P775, Toners._5P775, 1.0, true),
                    AddConversionFactor(Toners._5P779, Toners._5P779, 1.0, true),
                    AddConversionFactor(Toners._5P782, Toners._5P782, 1.0, true),
                    AddConversionFactor(Toners._5P800, Toners._5P800, 1.0, true),
                    AddConversionFactor(Toners._5P805, Toners._5P805, 1.0, true),
                    AddConversionFactor(Toners._5P806, Toners._5P806, 1.0, true),
                    AddConversionFactor(Toners._5P831, Toners._5P831, 1.0, true),
                    AddConversionFactor(Toners._5P838, Toners._5P838, 1.0, true),
                    AddConversionFactor(Toners._5P858, Toners._5P858, 1.0, true),
                    AddConversionFactor(Toners._5P874, Toners._5P874, 1.0, true),
                    AddConversionFactor(Toners._5P880, Toners._5P880, 1.0, true),
                    AddConversionFactor(Toners._5P898, Toners._5P898, 1.0, true),
                    AddConversionFactor(Toners._5P900, Toners._5P900, 1.0, true),
                    AddConversionFactor(Toners._5P910, Toners._5P910, 1.0, true),
                    AddConversionFactor(Toners._5P911, Toners._5P911, 1.0, true),
                    AddConversionFactor(Toners._5P914, Toners._5P914, 1.0, true),
                    AddConversionFactor(Toners._5P915, Toners._5P915, 1.0, true),
                    AddConversionFactor(Toners._5P916, Toners._5P916, 1.0, true),
                    AddConversionFactor(Toners._5P931, Toners._5P931, 1.0, true),
                    AddConversionFactor(Toners._5P941, Toners._5P941, 1.0, true),
                    AddConversionFactor(Toners._5P967, Toners._5P967, 1.0, true),
                    AddConversionFactor(Toners._5P973, Toners._5P973, 1.0, true),
                    AddConversionFactor(Toners._5P983, Toners._5P983, 1.0, true),
                    AddConversionFactor(Toners._5P989, Toners._5P989, 1.0, true),
                    AddConversionFactor(Toners._5PA00, Toners._5PA00, 1.0, true),
                    AddConversionFactor(Toners._5PA31, Toners._5PA31, 1.0, true),
                    AddConversionFactor(Toners._5PA35, Toners._5PA35, 1.0, true),
                    AddConversionFactor(Toners._5PA39, Toners._5PA39, 1.0, true),
                    AddConversionFactor(Toners._5PA40, Toners._5PA40, 1.0, true),
                    AddConversionFactor(Toners._5PA51, Toners._5PA51, 1.0, true),
                    AddConversionFactor(Toners._5PA59, Toners._5PA59, 1.0, true),
                    AddConversionFactor(Toners._5PA63, Toners._5PA63, 1.0, true),
                    AddConversionFactor(Toners._5PA80, Toners._5PA80, 1.0, true),
                    AddConversionFactor(Toners._5PA86, Toners._5PA86, 1.0, true),
                    AddConversionFactor(Toners._5PA91, Toners._5PA91, 1.0, true),
                    AddConversionFactor(Toners._5PA92, Toners._5PA92, 1.0, true),
                    AddConversionFactor(Toners._5PA96, Toners._5PA96, 1.0, true),
                    AddConversionFactor(Toners._5PB01, Toners._5PB01, 1.0, true),
                    AddConversionFactor(Toners._5PB07, Toners._5PB07, 1.0, true),
                    AddConversionFactor(Toners._5PB18, Toners._5PB18, 1.0, true),
                    AddConversionFactor(Toners._5PB19, Toners._5PB19, 1.0, true),
                    AddConversionFactor(Toners._5PB20, Toners._5PB20, 1.0, true),
                    AddConversionFactor(Toners._5PB21, Toners._5PB21, 1.0, true),
                    AddConversionFactor(Toners._5PB22, Toners._5PB22, 1.0, true),
                    AddConversionFactor(Toners._5PB23, Toners._5PB23, 1.0, true),
                    AddConversionFactor(Toners._5PB24, Toners._5PB24, 1.0, true),
                    AddConversionFactor(Toners._5PB25, Toners._5PB25, 1.0, true),
                    AddConversionFactor(Toners._5PB26, Toners._5PB26, 1.0, true),
                    AddConversionFactor(Toners._5PB27, Toners._5PB27, 1.0, true),
                    AddConversionFactor(Toners._5PB28, Toners._5PB28, 1.0, true),
                    AddConversionFactor(Toners._5PB33, Toners._5PB33, 1.0, true),
                    AddConversionFactor(Toners._5PB34, Toners._5PB34, 1.0, true),
                    AddConversionFactor(Toners._5PB35, Toners._5PB35, 1.0, true),
                    AddConversionFactor(Toners._5PB36, Toners._5PB36, 1.0, true),
                    AddConversionFactor(Toners._5PB37, Toners._5PB37, 1.0, true),
                    AddConversionFactor(Toners._5PB38, Toners._5PB38, 1.0, true),
                    AddConversionFactor(Toners._5PB39, Toners._5PB39, 1.0, true),
                    AddConversionFactor(Toners._5PB40, Toners._5PB40, 1.0, true),
                    AddConversionFactor(Toners._5PB44, Toners._5PB44, 1.0, true),
                    AddConversionFactor(Toners._5PB45, Toners._5PB45, 1.0, true),
                    AddConversionFactor(Toners._5PB46, Toners._5PB46, 1.0, true),
                    AddConversionFactor(Toners._5PB47, Toners._5PB47, 1.0, true),
                    AddConversionFactor(Toners._5PB48, Toners._5PB48, 1.0, true),
                    AddConversionFactor(Toners._5PB49, Toners._5PB49, 1.0, true),
                    AddConversionFactor(Toners._5PB50, Toners._5PB50, 1.0, true),
                    AddConversionFactor(Toners._5PB51, Toners._5PB51, 1.0, true),
                    AddConversionFactor(Toners._5PB52, Toners._5PB52, 1.0, true),
                    AddConversionFactor(Toners._5PB54, Toners._5PB54, 1.0, true),
                    AddConversionFactor(Toners._5PB62, Toners._5PB62, 1.0, true),
                    AddConversionFactor(Toners._5PB64, Toners._5PB64, 1.0, true),
                    AddConversionFactor(Toners._5U175, Toners._5U175, 1.0, true),
                    AddConversionFactor(Toners._5UB84, Toners._5UB84, 1.0, true),
                    AddConversionFactor(Toners._5UB86, Toners._5UB86, 1.0, true),
                    AddConversionFactor(Toners._5UC55, Toners._5UC55, 1.0, true),
                    AddConversionFactor(Toners._5UC56, Toners._5UC56, 1.0, true),
                    AddConversionFactor(Toners._5UF77, Toners._5UF77, 1.0, true),
                    AddConversionFactor(Toners._5X088, Toners._5X088, 1.0, true),
                    AddConversionFactor(Toners._5X125, Toners._5X125, 1.0, true),
                    AddConversionFactor(Toners._5XM59, Toners._5XM59, 1.0, true),
                    AddConversionFactor(Toners._5XS70, Toners._5XS70, 1.0, true),
                    AddConversionFactor(Toners._5XS71, Toners._5XS71, 1.0, true),
                    AddConversionFactor(Toners._5XS81, Toners._5XS81, 1.0, true),
                    AddConversionFactor(Toners._5XS82, Toners._5XS82, 1.0, true),
                    AddConversionFactor(Toners._5XS83, Toners._5XS83, 1.0, true),
                    AddConversionFactor(Toners._5XS84, Toners._5XS84, 1.0, true),
                    AddConversionFactor(Toners._5XS85, Toners._5XS85, 1.0, true),
                    AddConversionFactor(Toners._5XS86, Toners._5XS86, 1.0, true),
                    AddConversionFactor(Toners._5XS87, Toners._5XS87, 1.0, true),
                    AddConversionFactor(Toners._5XS88, Toners._5XS88, 1.0, true),
                    AddConversionFactor(Toners._5XS89, Toners._5XS89, 1.0, true),
                    AddConversionFactor(Toners._5XS90, Toners._5XS90, 1.0, true),
                    AddConversionFactor(Toners._5XT72, Toners._5XT72, 1.0, true),
                    AddConversionFactor(Toners._5XT81, Toners._5XT81, 1.0, true),
                    AddConversionFactor(Toners._5XT82, Toners._5XT82, 1.0, true),
                    AddConversionFactor(Toners._5XT83, Toners._5XT83, 1.0, true),
                    AddConversionFactor(Toners._5XT84, Toners._5XT84, 1.0, true),
                    AddConversionFactor(Toners._5XT85, Toners._5XT85, 1.0, true),
                    AddConversionFactor(Toners._60_CJS_219, Toners._60_CJS_219, 1.0, true),
                    AddConversionFactor(Toners._60_CJS_221, Toners._60_CJS_221, 1.0, true),
                    AddConversionFactor(Toners._60_CJS_229, Toners._60_CJS_229, 1.0, true),
                    AddConversionFactor(Toners._650_CJS_10267, Toners._650_CJS_10267, 1.0, true),
                    AddConversionFactor(Toners._650_CJS_10285, Toners._650_CJS_10285, 1.0, true),
                    AddConversionFactor(Toners._6M008, Toners._6M008, 1.0, true),
                    AddConversionFactor(Toners._6M013, Toners._6M013, 1.0, true),
                    AddConversionFactor(Toners._6M015, Toners._6M015, 1.0, true),
                    AddConversionFactor(Toners._6M017, Toners._6M017, 1.0, true),
                    AddConversionFactor(Toners._6M018, Toners._6M018, 1.0, true),
                    AddConversionFactor(Toners._6M034, Toners._6M034, 1.0, true),
                    AddConversionFactor(Toners._6M069, Toners._6M069, 1.0, true),
                    AddConversionFactor(Toners._6M101, Toners._6M101, 1.0, true),
                    AddConversionFactor(Toners._6M114, Toners._6M114, 1.0, true),
                    AddConversionFactor(Toners._6M147, Toners._6M147, 1.0, true),
                    AddConversionFactor(Toners._6M150, Toners._6M150, 1.0, true),
                    AddConversionFactor(Toners._6M167, Toners._6M167, 1.0, true),
                    AddConversionFactor(Toners._6M187, Toners._6M187, 1.0, true),
                    AddConversionFactor(Toners._6M188, Toners._6M188, 1.0, true),
                    AddConversionFactor(Toners._6M201, Toners._6M201, 1.0, true),
                    AddConversionFactor(Toners._6M232, Toners._6M232, 1.0, true),
                    AddConversionFactor(Toners._6M272, Toners._6M272, 1.0, true),
                    AddConversionFactor(Toners._6S017, Toners._6S017, 1.0, true),
                    AddConversionFactor(Toners._6S020, Toners._6S020, 1.0, true),
                    AddConversionFactor(Toners._6S085, Toners._6S085, 1.0, true),
                    AddConversionFactor(Toners._6S178, Toners._6S178, 1.0, true),
                    AddConversionFactor(Toners._6S325, Toners._6S325, 1.0, true),
                    AddConversionFactor(Toners._6S328, Toners._6S328, 1.0, true),
                    AddConversionFactor(Toners._6Z226, Toners._6Z226, 1.0, true),
                    AddConversionFactor(Toners._7A006, Toners._7A006, 1.0, true),
                    AddConversionFactor(Toners._7E019, Toners._7E019, 1.0, true),
                    AddConversionFactor(Toners._7G004, Toners._7G004, 1.0, true),
                    AddConversionFactor(Toners._7G021, Toners._7G021, 1.0, true),
                    AddConversionFactor(Toners._7G026, Toners._7G026, 1.0, true),
                    AddConversionFactor(Toners._7G034, Toners._7G034, 1.0, true),
                    AddConversionFactor(Toners._7M690, Toners._7M690, 1.0, true),
                    AddConversionFactor(Toners._7Z040, Toners._7Z040, 1.0, true),
                    AddConversionFactor(Toners._8A033, Toners._8A033, 1.0, true),
                    AddConversionFactor(Toners._8E890, Toners._8E890, 1.0, true),
                    AddConversionFactor(Toners._8EF20, Toners._8EF20, 1.0, true),
                    AddConversionFactor(Toners._8H077, Toners._8H077, 1.0, true),
                    AddConversionFactor(Toners._8H287, Toners._8H287, 1.0, true),
                    AddConversionFactor(Toners._8HE84, Toners._8HE84, 1.0, true),
                    AddConversionFactor(Toners._8HE85, Toners._8HE85, 1.0, true),
                    AddConversionFactor(Toners._8S043, Toners._8S043, 1.0, true),
                    AddConversionFactor(Toners._8S102, Toners._8S102, 1.0, true),
                    AddConversionFactor(Toners._8S241, Toners._8S241, 1.0, true),
                    AddConversionFactor(Toners._8S388, Toners._8S388, 1.0, true),
                    AddConversionFactor(Toners._8S470, Toners._8S470, 1.0, true),
                    AddConversionFactor(Toners._8S516, Toners._8S516, 1.0, true),
                    AddConversionFactor(Toners._8T344, Toners._8T344, 1.0, true),
                    AddConversionFactor(Toners._8T541, Toners._8T541, 1.0, true),
                    AddConversionFactor(Toners._8T601, Toners._8T601, 1.0, true),
                    AddConversionFactor(Toners._8T605, Toners._8T605, 1.0, true),
                    AddConversionFactor(Toners._8T668, Toners._8T668, 1.0, true),
                    AddConversionFactor(Toners._8T669, Toners._8T669, 1.0, true),
                    AddConversionFactor(Toners._8U051, Toners._8U051, 1.0, true),
                    AddConversionFactor(Toners._8U210, Toners._8U210, 1.0, true),
                    AddConversionFactor(Toners._8X421, Toners._8X421, 1.0, true),
                    AddConversionFactor(Toners._P60_BJS_184, Toners._P60_BJS_184, 1.0, true),
                    AddConversionFactor(Toners._P60_BJS_189, Toners._P60_BJS_189, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_122, Toners._P60_CJS_122, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_123, Toners._P60_CJS_123, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_158, Toners._P60_CJS_158, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_159, Toners._P60_CJS_159, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_169, Toners._P60_CJS_169, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_182, Toners._P60_CJS_182, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_183, Toners._P60_CJS_183, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_190, Toners._P60_CJS_190, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_191, Toners._P60_CJS_191, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_197, Toners._P60_CJS_197, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_204, Toners._P60_CJS_204, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_207, Toners._P60_CJS_207, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_208, Toners._P60_CJS_208, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_213, Toners._P60_CJS_213, 1.0, true),
                    AddConversionFactor(Toners._P60_CJS_215, Toners._P60_CJS_215, 1.0, true),
                    AddConversionFactor(Toners._P60_WJS_199, Toners._P60_WJS_199, 1.0, true),
                    AddConversionFactor(Toners._P60_XJS_188, Toners._P60_XJS_188, 1.0, true),
                    AddConversionFactor(Toners._P622_CJS_389MJS, Toners._P622_CJS_389MJS, 1.0, true),
                    AddConversionFactor(Toners._P622_CJS_457, Toners._P622_CJS_457, 1.0, true),
                    AddConversionFactor(Toners._P622_CJS_458, Toners._P622_CJS_458, 1.0, true),
                    AddConversionFactor(Toners._P622_CJS_534, Toners._P622_CJS_534, 1.0, true),
                    AddConversionFactor(Toners._P622_CJS_624, Toners._P622_CJS_624, 1.0, true),
                    AddConversionFactor(Toners._P622_CJS_652, Toners._P622_CJS_652, 1.0, true),
                    AddConversionFactor(Toners._P622_CJS_653, Toners._P622_CJS_653, 1.0, true),
                    AddConversionFactor(Toners._P650_BJS_10027, Toners._P650_BJS_10027, 1.0, true),
                    AddConversionFactor(Toners._P650_BJS_10066, Toners._P650_BJS_10066, 1.0, true),
                    AddConversionFactor(Toners._P650_BJS_10068, Toners._P650_BJS_10068, 1.0, true),
                    AddConversionFactor(Toners._P650_BJS_10119, Toners._P650_BJS_10119, 1.0, true),
                    AddConversionFactor(Toners._P650_CJS_10022, Toners._P650_CJS_10022, 1.0, true),
                    AddConversionFactor(Toners._P650_CJS_10038, Toners._P650_CJS_10038, 1.0, true),
                    AddConversionFactor(Toners._P650_CJS_10042, Toners._P650_CJS_10042, 1.0, true),
                    AddConversionFactor(Toners._P650_CJS_10065, Toners._P650_CJS_10065, 1.0, true),
                    AddConversionFactor(Toners._P650_CJS_10084, Toners._P650_CJS_10084, 1.0, true),
                    AddConversionFactor(Toners._P650_CJS_10204, Toners._P650_CJS_10204, 1.0, true),
                    AddConversionFactor(Toners._P650_WJS_10028, Toners._P650_WJS_10028, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_0002, Toners._P680_CJS_0002, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_0003, Toners._P680_CJS_0003, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_10013, Toners._P680_CJS_10013, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_10017, Toners._P680_CJS_10017, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_10048, Toners._P680_CJS_10048, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_10058, Toners._P680_CJS_10058, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_10063, Toners._P680_CJS_10063, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_10102, Toners._P680_CJS_10102, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_10103, Toners._P680_CJS_10103, 1.0, true),
                    AddConversionFactor(Toners._P680_CJS_10104, Toners._P680_CJS_10104, 1.0, true),
                    AddConversionFactor(Toners._P680KA_CJS_10079, Toners._P680KA_CJS_10079, 1.0, true),
                    AddConversionFactor(Toners._P680KA_CJS_10080, Toners._P680KA_CJS_10080, 1.0, true),
                    AddConversionFactor(Toners._P680KA_CJS_10090, Toners._P680KA_CJS_10090, 1.0, true),
                    AddConversionFactor(Toners._P680KA_CJS_10091, Toners._P680KA_CJS_10091, 1.0, true),
                    AddConversionFactor(Toners._P685_CJS_181, Toners._P685_CJS_181, 1.0, true),
                    AddConversionFactor(Toners._P685_CJS_182, Toners._P685_CJS_182, 1.0, true),
                    AddConversionFactor(Toners._P685_CJS_212, Toners._P685_CJS_212, 1.0, true),
                    AddConversionFactor(Toners._P685_CJS_213, Toners._P685_CJS_213, 1.0, true)
                    #endregion
                }.Contains(false))
            {
                // The thrown type is the plain System.Exception, so a caller has to catch
                // Exception itself to handle this case. The message is fixed and doesn't say which
                // key produced the false result, and by the time it is thrown every call in the
                // array has already run.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region Legacy Toner Colorings

        /// <summary>
        /// Holds one compile-time string constant per key used in the conversion list. Identifiers
        /// can't start with a digit or contain hyphens, so each name is the key with a leading
        /// underscore and with hyphens turned into underscores, while the value keeps the exact key
        /// text. Being const, the values are copied into each use at compile time. The static class
        /// can't be instantiated, and the nested internal access keeps it visible only inside this
        /// assembly.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// This is the first constant, and the naming rule shows plainly here: identifier
            /// _2W355, value "2W355". The constants run in ascending order of their string values,
            /// which is also the order of the conversion rows.
            /// </summary>
            internal const string _2W355 = @"2W355";
            internal const string _2W459 = @"2W459";
            internal const string _2W539 = @"2W539";
            internal const string _2W542 = @"2W542";
            internal const string _2W550 = @"2W550";
            internal const string _2W551 = @"2W551";
            internal const string _2W553 = @"2W553";
            internal const string _4W462 = @"4W462";
            internal const string _5A033 = @"5A033";
            internal const string _5A324 = @"5A324";
            internal const string _5A325 = @"5A325";
            internal const string _5A876 = @"5A876";
            internal const string _5AB92 = @"5AB92";
            internal const string _5AD21 = @"5AD21";
            internal const string _5AD38 = @"5AD38";
            internal const string _5AD50 = @"5AD50";
            internal const string _5AD62 = @"5AD62";
            internal const string _5AD68 = @"5AD68";
            internal const string _5AF27 = @"5AF27";
            internal const string _5AF62 = @"5AF62";
            internal const string _5AF76 = @"5AF76";
            internal const string _5AG26 = @"5AG26";
            internal const string _5AG36 = @"5AG36";
            internal const string _5AG39 = @"5AG39";
            internal const string _5AG41 = @"5AG41";
            internal const string _5AG89 = @"5AG89";
            internal const string _5AG90 = @"5AG90";
            internal const string _5AH01 = @"5AH01";
            internal const string _5AH02 = @"5AH02";
            internal const string _5AH08 = @"5AH08";
            internal const string _5AH09 = @"5AH09";
            /// <summary>
            /// Pigment constants begin here. Their values must equal the AddIngredient keys
            /// character for character, because nothing in the code links a constant to its
            /// ingredient row other than matching text.
            /// </summary>
            internal const string _5P311 = @"5P311";
            internal const string _5P330 = @"5P330";
            internal const string _5P474 = @"5P474";
            internal const string _5P489 = @"5P489";
            internal const string _5P512 = @"5P512";
            internal const string _5P523 = @"5P523";
            internal const string _5P548 = @"5P548";
            internal const string _5P573 = @"5P573";
            internal const string _5P612 = @"5P612";
            internal const string _5P614 = @"5P614";
            internal const string _5P644 = @"5P644";
            internal const string _5P645 = @"5P645";
            internal const string _5P651 = @"5P651";
            internal const string _5P653 = @"5P653";
            internal const string _5P654 = @"5P654";
            internal const string _5P666 = @"5P666";
            /// <summary>
            /// This constant serves the single variant pigment row (key "5P671"). It sits among the
            /// base pigment constants because the list is ordered by key text, not by the section
            /// where the ingredient was added.
            /// </summary>
            internal const string _5P671 = @"5P671";
            internal const string _5P672 = @"5P672";
            internal const string _5P673 = @"5P673";
            internal const string _5P675 = @"5P675";
            internal const string _5P676 = @"5P676";
            internal const string _5P679 = @"5P679";
            internal const string _5P697 = @"5P697";
            internal const string _5P698 = @"5P698";
            internal const string _5P700 = @"5P700";
            internal const string _5P701 = @"5P701";
            internal const string _5P702 = @"5P702";
            internal const string _5P750 = @"5P750";
            internal const string _5P753 = @"5P753";
            internal const string _5P754 = @"5P754";
            internal const string _5P755 = @"5P755";
            internal const string _5P757 = @"5P757";
            internal const string _5P772 = @"5P772";
            internal const string _5P773 = @"5P773";
            internal const string _5P775 = @"5P775";
            internal const string _5P779 = @"5P779";
            internal const string _5P782 = @"5P782";
            internal const string _5P800 = @"5P800";
            internal const string _5P805 = @"5P805";
            internal const string _5P806 = @"5P806";
            internal const string _5P831 = @"5P831";
            internal const string _5P838 = @"5P838";
            internal const string _5P858 = @"5P858";
            internal const string _5P874 = @"5P874";
            internal const string _5P880 = @"5P880";
            internal const string _5P898 = @"5P898";
            internal const string _5P900 = @"5P900";
            internal const string _5P910 = @"5P910";
            internal const string _5P911 = @"5P911";
            internal const string _5P914 = @"5P914";
            internal const string _5P915 = @"5P915";
            internal const string _5P916 = @"5P916";
            internal const string _5P931 = @"5P931";
            internal const string _5P941 = @"5P941";
            internal const string _5P967 = @"5P967";
            internal const string _5P973 = @"5P973";
            internal const string _5P983 = @"5P983";
            internal const string _5P989 = @"5P989";
            internal const string _5PA00 = @"5PA00";
            internal const string _5PA31 = @"5PA31";
            internal const string _5PA35 = @"5PA35";
            internal const string _5PA39 = @"5PA39";
            internal const string _5PA40 = @"5PA40";
            internal const string _5PA51 = @"5PA51";
            internal const string _5PA59 = @"5PA59";
            internal const string _5PA63 = @"5PA63";
            internal const string _5PA80 = @"5PA80";
            internal const string _5PA86 = @"5PA86";
            internal const string _5PA91 = @"5PA91";
            internal const string _5PA92 = @"5PA92";
            internal const string _5PA96 = @"5PA96";
            internal const string _5PB01 = @"5PB01";
            internal const string _5PB07 = @"5PB07";
            internal const string _5PB18 = @"5PB18";
            internal const string _5PB19 = @"5PB19";
            internal const string _5PB20 = @"5PB20";
            internal const string _5PB21 = @"5PB21";
            internal const string _5PB22 = @"5PB22";
            internal const string _5PB23 = @"5PB23";
            internal const string _5PB24 = @"5PB24";
            internal const string _5PB25 = @"5PB25";
            /// <summary>
            /// The gap between _5PB28 and _5PB33, like the other missing numbers, just reflects
            /// which keys exist in the ingredient table. Keys are not numbered in the code, so no
            /// constant is expected for the skipped values.
            /// </summary>
            internal const string _5PB26 = @"5PB26";
            internal const string _5PB27 = @"5PB27";
            internal const string _5PB28 = @"5PB28";
            internal const string _5PB33 = @"5PB33";
            internal const string _5PB34 = @"5PB34";
            internal const string _5PB35 = @"5PB35";
            internal const string _5PB36 = @"5PB36";
            internal const string _5PB37 = @"5PB37";
            internal const string _5PB38 = @"5PB38";
            internal const string _5PB39 = @"5PB39";
            internal const string _5PB40 = @"5PB40";
            internal const string _5PB44 = @"5PB44";
            internal const string _5PB45 = @"5PB45";
            internal const string _5PB46 = @"5PB46";
            internal const string _5PB47 = @"5PB47";
            internal const string _5PB48 = @"5PB48";
            internal const string _5PB49 = @"5PB49";
            internal const string _5PB50 = @"5PB50";
            internal const string _5PB51 = @"5PB51";
            internal const string _5PB52 = @"5PB52";
            internal const string _5PB54 = @"5PB54";
            internal const string _5PB62 = @"5PB62";
            internal const string _5PB64 = @"5PB64";
            internal const string _5U175 = @"5U175";
            internal const string _5UB84 = @"5UB84";
            internal const string _5UB86 = @"5UB86";
            internal const string _5UC55 = @"5UC55";
            internal const string _5UC56 = @"5UC56";
            internal const string _5UF77 = @"5UF77";
            internal const string _5X088 = @"5X088";
            internal const string _5X125 = @"5X125";
            internal const string _5XM59 = @"5XM59";
            internal const string _5XS70 = @"5XS70";
            internal const string _5XS71 = @"5XS71";
            internal const string _5XS81 = @"5XS81";
            internal const string _5XS82 = @"5XS82";
            internal const string _5XS83 = @"5XS83";
            internal const string _5XS84 = @"5XS84";
            internal const string _5XS85 = @"5XS85";
            internal const string _5XS86 = @"5XS86";
            internal const string _5XS87 = @"5XS87";
            internal const string _5XS88 = @"5XS88";
            internal const string _5XS89 = @"5XS89";
            internal const string _5XS90 = @"5XS90";
            internal const string _5XT72 = @"5XT72";
            internal const string _5XT81 = @"5XT81";
            internal const string _5XT82 = @"5XT82";
            internal const string _5XT83 = @"5XT83";
            internal const string _5XT84 = @"5XT84";
            internal const string _5XT85 = @"5XT85";
            /// <summary>
            /// Here both rules of the naming scheme apply: the digit prefix gains a leading
            /// underscore, and the two hyphens in "60-CJS-219" become underscores, giving
            /// _60_CJS_219. The value keeps the hyphens.
            /// </summary>
            internal const string _60_CJS_219 = @"60-CJS-219";
            internal const string _60_CJS_221 = @"60-CJS-221";
            internal const string _60_CJS_229 = @"60-CJS-229";
            /// <summary>
            /// The two "650-CJS-" constants, this one and the next, have no "P" prefix, matching
            /// their AddIngredient keys exactly. Adding a "P" here would make the conversion row
            /// name a key that isn't in the ingredient table.
            /// </summary>
            internal const string _650_CJS_10267 = @"650-CJS-10267";
            internal const string _650_CJS_10285 = @"650-CJS-10285";
            internal const string _6M008 = @"6M008";
            internal const string _6M013 = @"6M013";
            internal const string _6M015 = @"6M015";
            internal const string _6M017 = @"6M017";
            internal const string _6M018 = @"6M018";
            internal const string _6M034 = @"6M034";
            internal const string _6M069 = @"6M069";
            internal const string _6M101 = @"6M101";
            internal const string _6M114 = @"6M114";
            internal const string _6M147 = @"6M147";
            internal const string _6M150 = @"6M150";
            internal const string _6M167 = @"6M167";
            internal const string _6M187 = @"6M187";
            internal const string _6M188 = @"6M188";
            internal const string _6M201 = @"6M201";
            internal const string _6M232 = @"6M232";
            internal const string _6M272 = @"6M272";
            internal const string _6S017 = @"6S017";
            internal const string _6S020 = @"6S020";
            internal const string _6S085 = @"6S085";
            internal const string _6S178 = @"6S178";
            internal const string _6S325 = @"6S325";
            internal const string _6S328 = @"6S328";
            internal const string _6Z226 = @"6Z226";
            internal const string _7A006 = @"7A006";
            internal const string _7E019 = @"7E019";
            internal const string _7G004 = @"7G004";
            internal const string _7G021 = @"7G021";
            internal const string _7G026 = @"7G026";
            internal const string _7G034 = @"7G034";
            internal const string _7M690 = @"7M690";
            internal const string _7Z040 = @"7Z040";
            internal const string _8A033 = @"8A033";
            internal const string _8E890 = @"8E890";
            /// <summary>
            /// This sorts between _8E890 and _8H077 because, in ordinal comparison of the values,
            /// the digit 8 comes before the letter F. The order is only for reading; nothing here
            /// depends on it.
            /// </summary>
            internal const string _8EF20 = @"8EF20";
            internal const string _8H077 = @"8H077";
            internal const string _8H287 = @"8H287";
            internal const string _8HE84 = @"8HE84";
            internal const string _8HE85 = @"8HE85";
            internal const string _8S043 = @"8S043";
            internal const string _8S102 = @"8S102";
            internal const string _8S241 = @"8S241";
            internal const string _8S388 = @"8S388";
            internal const string _8S470 = @"8S470";
            internal const string _8S516 = @"8S516";
            internal const string _8T344 = @"8T344";
            internal const string _8T541 = @"8T541";
            internal const string _8T601 = @"8T601";
            internal const string _8T605 = @"8T605";
            internal const string _8T668 = @"8T668";
            internal const string _8T669 = @"8T669";
            internal const string _8U051 = @"8U051";
            internal const string _8U210 = @"8U210";
            internal const string _8X421 = @"8X421";
            /// <summary>
            /// Constants for the "P"-prefixed keys start here. A letter is a valid first character,
            /// yet these still get the leading underscore, which keeps the naming rule the same for
            /// every key.
            /// </summary>
            internal const string _P60_BJS_184 = @"P60-BJS-184";
            internal const string _P60_BJS_189 = @"P60-BJS-189";
            internal const string _P60_CJS_122 = @"P60-CJS-122";
            internal const string _P60_CJS_123 = @"P60-CJS-123";
            internal const string _P60_CJS_158 = @"P60-CJS-158";
            internal const string _P60_CJS_159 = @"P60-CJS-159";
            internal const string _P60_CJS_169 = @"P60-CJS-169";
            internal const string _P60_CJS_182 = @"P60-CJS-182";
            internal const string _P60_CJS_183 = @"P60-CJS-183";
            internal const string _P60_CJS_190 = @"P60-CJS-190";
            internal const string _P60_CJS_191 = @"P60-CJS-191";
            internal const string _P60_CJS_197 = @"P60-CJS-197";
            internal const string _P60_CJS_204 = @"P60-CJS-204";
            internal const string _P60_CJS_207 = @"P60-CJS-207";
            internal const string _P60_CJS_208 = @"P60-CJS-208";
            internal const string _P60_CJS_213 = @"P60-CJS-213";
            internal const string _P60_CJS_215 = @"P60-CJS-215";
            internal const string _P60_WJS_199 = @"P60-WJS-199";
            internal const string _P60_XJS_188 = @"P60-XJS-188";
            /// <summary>
            /// The identifier keeps the "MJS" suffix of the key "P622-CJS-389MJS". Dropping it
            /// would give a different string that no ingredient row uses.
            /// </summary>
            internal const string _P622_CJS_389MJS = @"P622-CJS-389MJS";
            internal const string _P622_CJS_457 = @"P622-CJS-457";
            internal const string _P622_CJS_458 = @"P622-CJS-458";
            internal const string _P622_CJS_534 = @"P622-CJS-534";
            internal const string _P622_CJS_624 = @"P622-CJS-624";
            internal const string _P622_CJS_652 = @"P622-CJS-652";
            internal const string _P622_CJS_653 = @"P622-CJS-653";
            internal const string _P650_BJS_10027 = @"P650-BJS-10027";
            internal const string _P650_BJS_10066 = @"P650-BJS-10066";
            internal const string _P650_BJS_10068 = @"P650-BJS-10068";
            internal const string _P650_BJS_10119 = @"P650-BJS-10119";
            internal const string _P650_CJS_10022 = @"P650-CJS-10022";
            internal const string _P650_CJS_10038 = @"P650-CJS-10038";
            internal const string _P650_CJS_10042 = @"P650-CJS-10042";
            internal const string _P650_CJS_10065 = @"P650-CJS-10065";
            internal const string _P650_CJS_10084 = @"P650-CJS-10084";
            internal const string _P650_CJS_10204 = @"P650-CJS-10204";
            internal const string _P650_WJS_10028 = @"P650-WJS-10028";
            /// <summary>
            /// The leading zeros in "0002" and "0003" survive because the values are strings. These
            /// two constants must keep them to match their AddIngredient keys.
            /// </summary>
            internal const string _P680_CJS_0002 = @"P680-CJS-0002";
            internal const string _P680_CJS_0003 = @"P680-CJS-0003";
            internal const string _P680_CJS_10013 = @"P680-CJS-10013";
            internal const string _P680_CJS_10017 = @"P680-CJS-10017";
            internal const string _P680_CJS_10048 = @"P680-CJS-10048";
            internal const string _P680_CJS_10058 = @"P680-CJS-10058";
            internal const string _P680_CJS_10063 = @"P680-CJS-10063";
            internal const string _P680_CJS_10102 = @"P680-CJS-10102";
            internal const string _P680_CJS_10103 = @"P680-CJS-10103";
            internal const string _P680_CJS_10104 = @"P680-CJS-10104";
            /// <summary>
            /// Because hyphens become underscores in identifiers, _P680KA_CJS_10079 sorts after
            /// _P680_CJS_10104 by name, yet their string values also fall in this order, since "-"
            /// comes before "K". The conversion list follows the same order.
            /// </summary>
            internal const string _P680KA_CJS_10079 = @"P680KA-CJS-10079";
            internal const string _P680KA_CJS_10080 = @"P680KA-CJS-10080";
            internal const string _P680KA_CJS_10090 = @"P680KA-CJS-10090";
            internal const string _P680KA_CJS_10091 = @"P680KA-CJS-10091";
            internal const string _P685_CJS_181 = @"P685-CJS-181";
            internal const string _P685_CJS_182 = @"P685-CJS-182";
            internal const string _P685_CJS_212 = @"P685-CJS-212";
            /// <summary>
            /// This is the last constant. A key added to the ingredient table needs a constant
            /// here, named by the same rule, if it is to get a conversion row.
            /// </summary>
            internal const string _P685_CJS_213 = @"P685-CJS-213";
        }

        #endregion
    }
}
