/*
 * Describes one product as a fixed catalog of toner ingredients and conversion factors layered on
 * ZENBEZAProduct. The constructor passes the base class a numeric id, a display name and a short
 * code, then maps the formulation-settings interface to this product's own settings type.
 * InitializeIngredients adds one IngredientInfo per toner key, and InitializeConversionFactors
 * maps the same keys to themselves at 1.0, throwing once every add has run if any of them returned
 * false. The nested Toners class holds the string keys that both methods share, so all three lists
 * have to change together. When the two initializers run is up to the base class.
 */
using System.Linq;
using JALRILIX.Common.Entities;
using Fractal = SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    #region Vector PU Plus Base

    /// <summary>
    /// Represents the Vector PU Plus Base product within the <see cref="VectorPUPlusBaseFamilyFactory"/>.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class VectorPUPlusBase : ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// id 155 passed to the base is the value the factory extension GetVectorPUPlusBase looks
        /// up through GetDerivedProduct(155). That lookup casts with "as", so it yields null if a
        /// different product ever claims this id.
        /// </summary>
        internal VectorPUPlusBase()
            : base(155,
                   "Vector PU Plus Base",
                   "VecPB")
        {
            // This runs only after the base constructor has taken the id, name and short code. The
            // generic call ties IFormulationSettings to VectorPUPlusBaseFormulationSettings for
            // this product instance, rather than choosing a type at run time.
            base.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, VectorPUPlusBaseFormulationSettings>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this product is a primary product in the specified family.
        /// </summary>
        /// <value><c>true</c> if this product is a primary product; otherwise, <c>false</c>.</value>
        public override bool IsPrimaryDerived
        {
            // Returns the constant true and reads no state, so every instance reports itself as a
            // primary product.
            get { return true; }
        }

        /// <summary>
        /// The value is rebuilt on every read from fixed year, month and day arguments. DateTime is
        /// a struct, so each read returns an equal value at midnight with DateTimeKind.Unspecified.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get { return new System.DateTime(2014, 2, 5); }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call keys one IngredientInfo by a Toners constant. Across the whole list, the
            // boolean is always false, the next two arguments are always 0 and 0x00, and the tenth
            // is always 0.0. The ninth argument is 0.0 for every entry except the binder, and the
            // eleventh is 1.0 for every entry except the last five. Entries differ in type, the
            // second (fractional) value, the color group, the integer, and the name. Availability
            // is Regular throughout.
            this.AddIngredient(Toners._0164, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.0, Fractal.ColorGroup.WHITE0164, Fractal.Availability.Regular, 1, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus BS White"));
            // Across the list, the second argument runs from 0.933 (Toners._0118) up to this
            // entry's 1.4. Most entries sit within a few hundredths of 1.0, and the only others
            // above 1.1 are 1.12, 1.13, 1.14, 1.18 and 1.37.
            this.AddIngredient(Toners._0165, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.4, Fractal.ColorGroup.BLACK35, Fractal.Availability.Regular, 2, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Black HS"));
            this.AddIngredient(Toners._0166, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.97, Fractal.ColorGroup.BLUE37, Fractal.Availability.Regular, 3, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Blue HS"));
            this.AddIngredient(Toners._0013, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.98, Fractal.ColorGroup.GREEN79, Fractal.Availability.Regular, 4, false, 0, 0x00, 0.0, 0.0, 1.0, "Green HS"));
            this.AddIngredient(Toners._0167, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.98, Fractal.ColorGroup.VIOLET140, Fractal.Availability.Regular, 5, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Violet HS"));
            this.AddIngredient(Toners._0031, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.99, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 6, false, 0, 0x00, 0.0, 0.0, 1.0, "Red Oxide HS"));
            this.AddIngredient(Toners._0037, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.99, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 7, false, 0, 0x00, 0.0, 0.0, 1.0, "Strong Red"));
            // The integer argument rises strictly down the list, and the list is ordered by it
            // rather than by toner key. It jumps here from 7 to 10, and later skips 38 and 39, 42
            // and 43, 57, 59, and 63 to 65.
            this.AddIngredient(Toners._0168, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.99, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 10, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Red Violet"));
            this.AddIngredient(Toners._0169, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.99, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 11, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Pink"));
            this.AddIngredient(Toners._0050, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.99, Fractal.ColorGroup.RED127, Fractal.Availability.Regular, 12, false, 0, 0x00, 0.0, 0.0, 1.0, "Scarlet Orange"));
            // Display names do not distinguish entries. "Perma Brown", "Sun Yellow HS" and "Red
            // Oxide RS" each appear twice, under different keys, and two entries have an empty
            // name. Any lookup should therefore go by the Toners key, not by name.
            this.AddIngredient(Toners._0051, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.0, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 13, false, 0, 0x00, 0.0, 0.0, 1.0, "Pearl Copper Regular"));
            this.AddIngredient(Toners._0073, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.0, Fractal.ColorGroup.WHITE0164, Fractal.Availability.Regular, 14, false, 0, 0x00, 0.0, 0.0, 1.0, "Frost Blue SE"));
            // This is the first Type3840 entry. From here on, Type2 and Type3840 entries are
            // interleaved, because the list follows the integer argument rather than grouping by
            // type.
            this.AddIngredient(Toners._0074, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 1.0, Fractal.ColorGroup.WHITE0164, Fractal.Availability.Regular, 15, false, 0, 0x00, 0.0, 0.0, 1.0, "Medium White Pearl SE"));
            this.AddIngredient(Toners._0075, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.98, Fractal.ColorGroup.BLUE37, Fractal.Availability.Regular, 16, false, 0, 0x00, 0.0, 0.0, 1.0, "Lake Blue"));
            this.AddIngredient(Toners._0076, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.97, Fractal.ColorGroup.WHITE0164, Fractal.Availability.Regular, 17, false, 0, 0x00, 0.0, 0.0, 1.0, "White Fine Pearl SE"));
            this.AddIngredient(Toners._0077, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 1.0, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 18, false, 0, 0x00, 0.0, 0.0, 1.0, "Regular Gold Pearl SE"));
            this.AddIngredient(Toners._0078, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 1.0, Fractal.ColorGroup.BROWN39, Fractal.Availability.Regular, 19, false, 0, 0x00, 0.0, 0.0, 1.0, "Pearl Copper Regular SE"));
            this.AddIngredient(Toners._0079, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 1.05, Fractal.ColorGroup.BLUE37, Fractal.Availability.Regular, 20, false, 0, 0x00, 0.0, 0.0, 1.0, "Fine Pearl Blue SE"));
            this.AddIngredient(Toners._0080, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.98, Fractal.ColorGroup.GREEN79, Fractal.Availability.Regular, 21, false, 0, 0x00, 0.0, 0.0, 1.0, "Green Medium Pearl SE"));
            this.AddIngredient(Toners._0082, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.97, Fractal.ColorGroup.BLUE37, Fractal.Availability.Regular, 22, false, 0, 0x00, 0.0, 0.0, 1.0, "Lake Blue NFS"));
            this.AddIngredient(Toners._0084, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 1.18, Fractal.ColorGroup.GREEN79, Fractal.Availability.Regular, 23, false, 0, 0x00, 0.0, 0.0, 1.0, "Green Bronze NFS"));
            // This entry and Toners._0096 share a display name, color group, type and factor. They
            // differ only in key and integer (24 and 30).
            this.AddIngredient(Toners._0088, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.98, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 24, false, 0, 0x00, 0.0, 0.0, 1.0, "Red Oxide RS"));
            this.AddIngredient(Toners._0089, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.98, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 25, false, 0, 0x00, 0.0, 0.0, 1.0, "Fine Pearl Russet SE"));
            this.AddIngredient(Toners._0170, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.97, Fractal.ColorGroup.BLACK35, Fractal.Availability.Regular, 26, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Black Reduced Strength"));
            this.AddIngredient(Toners._0093, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.96, Fractal.ColorGroup.BLUE37, Fractal.Availability.Regular, 27, false, 0, 0x00, 0.0, 0.0, 1.0, "Blue - RS"));
            this.AddIngredient(Toners._0094, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.0, Fractal.ColorGroup.GREEN79, Fractal.Availability.Regular, 28, false, 0, 0x00, 0.0, 0.0, 1.0, "Green RS"));
            this.AddIngredient(Toners._0095, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.0, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 29, false, 0, 0x00, 0.0, 0.0, 1.0, "Yellow Oxide R S"));
            this.AddIngredient(Toners._0096, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.98, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 30, false, 0, 0x00, 0.0, 0.0, 1.0, "Red Oxide RS"));
            this.AddIngredient(Toners._0097, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.0, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 31, false, 0, 0x00, 0.0, 0.0, 1.0, "Sun Yellow - RS"));
            this.AddIngredient(Toners._0098, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.97, Fractal.ColorGroup.VIOLET140, Fractal.Availability.Regular, 32, false, 0, 0x00, 0.0, 0.0, 1.0, "Reduced Violet"));
            this.AddIngredient(Toners._0101, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 1.02, Fractal.ColorGroup.VIOLET140, Fractal.Availability.Regular, 33, false, 0, 0x00, 0.0, 0.0, 1.0, "Violet Pearl Medium Se"));
            this.AddIngredient(Toners._0171, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.14, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 34, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Bright Maroon HS"));
            this.AddIngredient(Toners._0103, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 1.03, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 35, false, 0, 0x00, 0.0, 0.0, 1.0, "Pearl Red SE"));
            this.AddIngredient(Toners._0104, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.96, Fractal.ColorGroup.WHITE0164, Fractal.Availability.Regular, 36, false, 0, 0x00, 0.0, 0.0, 1.0, "Pearl White Ultra Fine"));
            this.AddIngredient(Toners._0105, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.96, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 37, false, 0, 0x00, 0.0, 0.0, 1.0, "Fine Red Pearl SE"));
            // The integer jumps from 37 to 40 at this entry. Because the list is sorted by that
            // integer, a new entry belongs where its integer falls, not where its key would sort.
            this.AddIngredient(Toners._0174, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.12, Fractal.ColorGroup.BLUE37, Fractal.Availability.Regular, 40, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Versatile Blue NFS"));
            this.AddIngredient(Toners._0117, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.13, Fractal.ColorGroup.BLUE37, Fractal.Availability.Regular, 41, false, 0, 0x00, 0.0, 0.0, 1.0, "Versatile Cyan Blue"));
            this.AddIngredient(Toners._0131, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.96, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 44, false, 0, 0x00, 0.0, 0.0, 1.0, "Perma Brown"));
            this.AddIngredient(Toners._0133, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.02, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 45, false, 0, 0x00, 0.0, 0.0, 1.0, "Sun Yellow HS"));
            this.AddIngredient(Toners._0142, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.37, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 46, false, 0, 0x00, 0.0, 0.0, 1.0, "Transoxide Red"));
            this.AddIngredient(Toners._0150, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.98, Fractal.ColorGroup.BROWN39, Fractal.Availability.Regular, 47, false, 0, 0x00, 0.0, 0.0, 1.0, "Perma Brown"));
            this.AddIngredient(Toners._0163, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 1.0, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 48, false, 0, 0x00, 0.0, 0.0, 1.0, "Sun Yellow HS"));
            // This opens the run of Type32 entries. All ten 04xx keys use Type32 with
            // ColorGroup.NONE, which no other key uses. Within the run the keys appear out of
            // numeric order (0413, 0411, 0412, 0415 and so on) because the integer argument sets
            // the order.
            this.AddIngredient(Toners._0413, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.94, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 49, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus New Bright Medium Aluminum"));
            this.AddIngredient(Toners._0411, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.97, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 50, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Fine Aluminum"));
            this.AddIngredient(Toners._0412, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.97, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 51, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus New Medium Aluminum"));
            this.AddIngredient(Toners._0415, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.97, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 52, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus New Medium Coarse Aluminum"));
            this.AddIngredient(Toners._0416, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.99, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 53, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus New Coarse Aluminum"));
            this.AddIngredient(Toners._0414, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.99, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 54, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus New Bright Medium Fine Aluminum"));
            this.AddIngredient(Toners._0419, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.97, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 55, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Very Coarse Aluminum"));
            this.AddIngredient(Toners._0417, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.935, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 56, false, 0, 0x00, 0.0, 0.0, 1.0, ""));
            // This is the only Type2 entry in the BLACK35 group whose integer lies above 50. The
            // other two BLACK35 entries, Toners._0165 and Toners._0170, sit at 2 and 26.
            this.AddIngredient(Toners._0175, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.942, Fractal.ColorGroup.BLACK35, Fractal.Availability.Regular, 58, false, 0, 0x00, 0.0, 0.0, 1.0, "Vektor Plus Versatile Blue Black"));
            // This is the only Type16 entry. It shares the BLACK1 color group with just one other
            // entry, the Type16773120 binder at integer 66.
            this.AddIngredient(Toners._0091, new Fractal.IngredientInfo(Fractal.IngredientType.Type16, 0.937, Fractal.ColorGroup.BLACK1, Fractal.Availability.Regular, 60, false, 0, 0x00, 0.0, 0.0, 1.0, "New Medium Aluminium"));
            this.AddIngredient(Toners._0122, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.938, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 61, false, 0, 0x00, 0.0, 0.0, 1.0, "Reduced Red Violet"));
            this.AddIngredient(Toners._0121, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.938, Fractal.ColorGroup.WHITE0164, Fractal.Availability.Regular, 62, false, 0, 0x00, 0.0, 0.0, 1.0, "Versatile Reduced White"));
            // This is the only entry with the type Type16773120. It is also the only one whose
            // ninth argument is non-zero (0.45), and every other entry passes 0.0 there.
            this.AddIngredient(Toners._0099, new Fractal.IngredientInfo(Fractal.IngredientType.Type16773120, 0.94, Fractal.ColorGroup.BLACK1, Fractal.Availability.Regular, 66, false, 0, 0x00, 0.45, 0.0, 1.0, "Basecoat Binder"));
            this.AddIngredient(Toners._0118, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.933, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 67, false, 0, 0x00, 0.0, 0.0, 1.0, "Versatile Strong Red"));
            this.AddIngredient(Toners._0119, new Fractal.IngredientInfo(Fractal.IngredientType.Type2, 0.938, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 68, false, 0, 0x00, 0.0, 0.0, 1.0, "Veratile Pale Yellow"));
            this.AddIngredient(Toners._0418, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.947, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 69, false, 0, 0x00, 0.0, 0.0, 1.0, ""));
            this.AddIngredient(Toners._0410, new Fractal.IngredientInfo(Fractal.IngredientType.Type32, 0.964, Fractal.ColorGroup.NONE, Fractal.Availability.Regular, 70, false, 0, 0x00, 0.0, 0.0, 1.0, "Very Coarse Aluminium"));
            // The last five entries share several traits: type Type3840, integers stepping by 4
            // from 32864 to 32880, and 2.5 as the eleventh argument instead of 1.0. The same five
            // keys are the only ones given the extra true argument in InitializeConversionFactors.
            // The blue entry two lines below is the only ingredient in ColorGroup.ALL.
            this.AddIngredient(Toners._3954, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.944, Fractal.ColorGroup.GREEN79, Fractal.Availability.Regular, 32864, false, 0, 0x00, 0.0, 0.0, 2.5, "Green Xirallic"));
            this.AddIngredient(Toners._3926, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.961, Fractal.ColorGroup.RED141, Fractal.Availability.Regular, 32868, false, 0, 0x00, 0.0, 0.0, 2.5, "Red Xirallic"));
            this.AddIngredient(Toners._3968, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.945, Fractal.ColorGroup.ALL, Fractal.Availability.Regular, 32872, false, 0, 0x00, 0.0, 0.0, 2.5, "Blue Xirallic"));
            this.AddIngredient(Toners._3903, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.941, Fractal.ColorGroup.WHITE0164, Fractal.Availability.Regular, 32876, false, 0, 0x00, 0.0, 0.0, 2.5, "White Xirallic"));
            this.AddIngredient(Toners._3958, new Fractal.IngredientInfo(Fractal.IngredientType.Type3840, 0.945, Fractal.ColorGroup.WHITE0166, Fractal.Availability.Regular, 32880, false, 0, 0x00, 0.0, 0.0, 2.5, "Yellow Xirallic"));
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call returns a bool, and the array initializer evaluates
            // the calls in order. Every one of the 64 registrations is therefore attempted before
            // any result is checked, so a false in the middle does not stop the rest from being
            // added. Each key maps to itself with factor 1.0, and the keys are listed in ascending
            // key order rather than ingredient order. Only the final five pass the optional fourth
            // argument, true.
            var addResults = new bool[]{
            this.AddConversionFactor(Toners._0013, Toners._0013, 1.0)
            ,this.AddConversionFactor(Toners._0031, Toners._0031, 1.0)
            ,this.AddConversionFactor(Toners._0037, Toners._0037, 1.0)
            ,this.AddConversionFactor(Toners._0050, Toners._0050, 1.0)
            ,this.AddConversionFactor(Toners._0051, Toners._0051, 1.0)
            ,this.AddConversionFactor(Toners._0073, Toners._0073, 1.0)
            ,this.AddConversionFactor(Toners._0074, Toners._0074, 1.0)
            ,this.AddConversionFactor(Toners._0075, Toners._0075, 1.0)
            ,this.AddConversionFactor(Toners._0076, Toners._0076, 1.0)
            ,this.AddConversionFactor(Toners._0077, Toners._0077, 1.0)
            ,this.AddConversionFactor(Toners._0078, Toners._0078, 1.0)
            ,this.AddConversionFactor(Toners._0079, Toners._0079, 1.0)
            ,this.AddConversionFactor(Toners._0080, Toners._0080, 1.0)
            ,this.AddConversionFactor(Toners._0082, Toners._0082, 1.0)
            ,this.AddConversionFactor(Toners._0084, Toners._0084, 1.0)
            ,this.AddConversionFactor(Toners._0088, Toners._0088, 1.0)
            ,this.AddConversionFactor(Toners._0089, Toners._0089, 1.0)
            ,this.AddConversionFactor(Toners._0091, Toners._0091, 1.0)
            ,this.AddConversionFactor(Toners._0093, Toners._0093, 1.0)
            ,this.AddConversionFactor(Toners._0094, Toners._0094, 1.0)
            ,this.AddConversionFactor(Toners._0095, Toners._0095, 1.0)
            ,this.AddConversionFactor(Toners._0096, Toners._0096, 1.0)
            ,this.AddConversionFactor(Toners._0097, Toners._0097, 1.0)
            ,this.AddConversionFactor(Toners._0098, Toners._0098, 1.0)
            ,this.AddConversionFactor(Toners._0099, Toners._0099, 1.0)
            ,this.AddConversionFactor(Toners._0101, Toners._0101, 1.0)
            ,this.AddConversionFactor(Toners._0103, Toners._0103, 1.0)
            ,this.AddConversionFactor(Toners._0104, Toners._0104, 1.0)
            ,this.AddConversionFactor(Toners._0105, Toners._0105, 1.0)
            ,this.AddConversionFactor(Toners._0117, Toners._0117, 1.0)
            ,this.AddConversionFactor(Toners._0118, Toners._0118, 1.0)
            ,this.AddConversionFactor(Toners._0119, Toners._0119, 1.0)
            ,this.AddConversionFactor(Toners._0121, Toners._0121, 1.0)
            ,this.AddConversionFactor(Toners._0122, Toners._0122, 1.0)
            ,this.AddConversionFactor(Toners._0131, Toners._0131, 1.0)
            ,this.AddConversionFactor(Toners._0133, Toners._0133, 1.0)
            ,this.AddConversionFactor(Toners._0142, Toners._0142, 1.0)
            ,this.AddConversionFactor(Toners._0150, Toners._0150, 1.0)
            ,this.AddConversionFactor(Toners._0163, Toners._0163, 1.0)
            ,this.AddConversionFactor(Toners._0164, Toners._0164, 1.0)
            ,this.AddConversionFactor(Toners._0165, Toners._0165, 1.0)
            ,this.AddConversionFactor(Toners._0166, Toners._0166, 1.0)
            ,this.AddConversionFactor(Toners._0167, Toners._0167, 1.0)
            ,this.AddConversionFactor(Toners._0168, Toners._0168, 1.0)
            ,this.AddConversionFactor(Toners._0169, Toners._0169, 1.0)
            ,this.AddConversionFactor(Toners._0170, Toners._0170, 1.0)
            ,this.AddConversionFactor(Toners._0171, Toners._0171, 1.0)
            ,this.AddConversionFactor(Toners._0174, Toners._0174, 1.0)
            ,this.AddConversionFactor(Toners._0175, Toners._0175, 1.0)
            ,this.AddConversionFactor(Toners._0410, Toners._0410, 1.0)
            ,this.AddConversionFactor(Toners._0411, Toners._0411, 1.0)
            ,this.AddConversionFactor(Toners._0412, Toners._0412, 1.0)
            ,this.AddConversionFactor(Toners._0413, Toners._0413, 1.0)
            ,this.AddConversionFactor(Toners._0414, Toners._0414, 1.0)
            ,this.AddConversionFactor(Toners._0415, Toners._0415, 1.0)
            ,this.AddConversionFactor(Toners._0416, Toners._0416, 1.0)
            ,this.AddConversionFactor(Toners._0417, Toners._0417, 1.0)
            ,this.AddConversionFactor(Toners._0418, Toners._0418, 1.0)
            ,this.AddConversionFactor(Toners._0419, Toners._0419, 1.0)
            ,this.AddConversionFactor(Toners._3903, Toners._3903, 1.0, true)
            ,this.AddConversionFactor(Toners._3926, Toners._3926, 1.0, true)
            ,this.AddConversionFactor(Toners._3954, Toners._3954, 1.0, true)
            ,this.AddConversionFactor(Toners._3958, Toners._3958, 1.0, true)
            ,this.AddConversionFactor(Toners._3968, Toners._3968, 1.0, true)};

            // Contains<bool> is the LINQ extension from the System.Linq import at the top of the
            // file. It scans all 64 results and is true if even one add returned false. The array
            // is built from a fixed list, so it is never empty.
            if (addResults.Contains<bool>(false))
            {
                // The exception is thrown only after every add has run, so the conversions that
                // did succeed stay registered when it propagates. The type is the base
                // System.Exception, so a caller would have to catch Exception itself. The text
                // names a duplicate as the cause of a false result.
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Groups the color product identifiers.
        /// </summary>
        internal static class Toners
        {
            #region Constants
            /// <summary>
            /// Each constant's value is its name without the leading underscore, for example _0013
            /// holds "0013". As const strings they are copied into each use at compile time, and
            /// being internal they are visible only within this assembly. Declaring a key here
            /// registers nothing by itself; it must also be listed in both InitializeIngredients
            /// and InitializeConversionFactors.
            /// </summary>
            internal const string _0013 = "0013";
            internal const string _0031 = "0031";
            internal const string _0037 = "0037";
            internal const string _0050 = "0050";
            internal const string _0051 = "0051";
            internal const string _0073 = "0073";
            internal const string _0074 = "0074";
            internal const string _0075 = "0075";
            internal const string _0076 = "0076";
            internal const string _0077 = "0077";
            internal const string _0078 = "0078";
            internal const string _0079 = "0079";
            internal const string _0080 = "0080";
            internal const string _0082 = "0082";
            internal const string _0084 = "0084";
            internal const string _0088 = "0088";
            internal const string _0089 = "0089";
            internal const string _0091 = "0091";
            internal const string _0093 = "0093";
            internal const string _0094 = "0094";
            internal const string _0095 = "0095";
            internal const string _0096 = "0096";
            internal const string _0097 = "0097";
            internal const string _0098 = "0098";
            internal const string _0099 = "0099";
            internal const string _0101 = "0101";
            internal const string _0103 = "0103";
            internal const string _0104 = "0104";
            internal const string _0105 = "0105";
            internal const string _0117 = "0117";
            internal const string _0118 = "0118";
            internal const string _0119 = "0119";
            internal const string _0121 = "0121";
            internal const string _0122 = "0122";
            internal const string _0131 = "0131";
            internal const string _0133 = "0133";
            internal const string _0142 = "0142";
            internal const string _0150 = "0150";
            internal const string _0163 = "0163";
            internal const string _0164 = "0164";
            internal const string _0165 = "0165";
            internal const string _0166 = "0166";
            internal const string _0167 = "0167";
            internal const string _0168 = "0168";
            internal const string _0169 = "0169";
            internal const string _0170 = "0170";
            internal const string _0171 = "0171";
            internal const string _0174 = "0174";
            internal const string _0175 = "0175";
            /// <summary>
            /// The 04xx keys form the Type32 group with ColorGroup.NONE. Toners._0091, which sits
            /// just below 0099 in this list, is by contrast the Type16 BLACK1 ingredient.
            /// </summary>
            internal const string _0410 = "0410";
            internal const string _0411 = "0411";
            internal const string _0412 = "0412";
            internal const string _0413 = "0413";
            internal const string _0414 = "0414";
            internal const string _0415 = "0415";
            internal const string _0416 = "0416";
            internal const string _0417 = "0417";
            internal const string _0418 = "0418";
            internal const string _0419 = "0419";
            /// <summary>
            /// These five 39xx keys are the Type3840 ingredients whose eleventh argument is 2.5.
            /// They are also the only keys whose self-conversion passes true as a fourth argument.
            /// </summary>
            internal const string _3903 = "3903";
            internal const string _3926 = "3926";
            internal const string _3954 = "3954";
            internal const string _3958 = "3958";
            internal const string _3968 = "3968";
            #endregion
        }

        #endregion
    }

    #endregion
}
