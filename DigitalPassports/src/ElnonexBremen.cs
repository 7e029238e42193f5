/*
 * Defines a product with code 219, display name "Elnonex Bremen" and short code "ABRM", together
 * with its formulation settings. The base class calls two overrides: one registers 33 ingredients
 * under string keys, and the other registers an identity conversion factor for each of those keys.
 * The settings class reaches callers through the type registration in the constructor. Its Context
 * setter must run before DefaultSubsetKM returns anything. It turns off binder handling and caps
 * binder concentration at zero.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of the COM type library even if the assembly is marked
    /// COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class ElnonexBremen : ZENBEZAProduct
    {
        #region Object

        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly. The
        /// number, name and short code go to the base class unchanged.
        /// </summary>
        internal ElnonexBremen() : base(219, "Elnonex Bremen", "ABRM")
        {
            // Formulation settings for this product are resolved by type through this
            // registration. ElnonexBremenFormulationSettings is created for IFormulationSettings
            // requests.
            RegisterServiceByType<IFormulationSettings, ElnonexBremenFormulationSettings>();
        }

        #endregion Object

        #region Properties

        /// <summary>
        /// Unlike Elnonex77701, this product is not marked as primary-derived.
        /// </summary>
        public override Boolean IsPrimaryDerived => false;

        public override DateTime IntroductionDate => new DateTime(2020, 3, 19);

        #endregion Properties

        #region Initialize

        /// <summary>
        /// Registers one entry per key with AddIngredient. The keys are written as literals, but
        /// they match the values in Toners, which InitializeConversionFactors uses. A new
        /// ingredient needs a matching constant and conversion factor so the three lists stay in
        /// step. The fifth IngredientInfo argument runs from 32440 to 32472, one value per entry in
        /// order. The second argument ranges from 0.881 to 2.56.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Key "0A0000" is the entry that the settings class returns from BinderIngredient.
            // Changing it here without changing it there would break that link.
            AddIngredient("0A0000", new IngredientInfo(IngredientType.ClearBinder, 1.021, ColorGroup.Unknown, Availability.Available, 32440, false, 0, 0, 0, 0, 0, "clear binder"));
            AddIngredient("0A911M", new IngredientInfo(IngredientType.Metallic, 1.081, ColorGroup.Silver, Availability.Available, 32441, false, 0, 0, 0, 0, 0, "Silver Diamond"));
            AddIngredient("0A911U", new IngredientInfo(IngredientType.Metallic, 1.254, ColorGroup.Silver, Availability.Available, 32442, false, 0, 0, 0, 0, 0, "Silver Fine"));
            AddIngredient("0A911Z", new IngredientInfo(IngredientType.Metallic, 1.234, ColorGroup.Silver, Availability.Available, 32443, false, 0, 0, 0, 0, 0, "Silver Coarse"));
            AddIngredient("0A933U", new IngredientInfo(IngredientType.Metallic, 1.24, ColorGroup.Silver, Availability.Available, 32444, false, 0, 0, 0, 0, 0, "Gold Fine"));
            AddIngredient("0A988U", new IngredientInfo(IngredientType.Metallic, 1.257, ColorGroup.Silver, Availability.Available, 32445, false, 0, 0, 0, 0, 0, "Grey/Silver Fine"));
            // This entry and the six Additive entries below pass 1 as the last numeric argument.
            // Every other entry passes 0.
            AddIngredient("000106", new IngredientInfo(IngredientType.Pigmented, 1.06, ColorGroup.Orange, Availability.Available, 32446, false, 0, 0, 0, 0, 1, "Pigment Orange 5S183"));
            AddIngredient("000030", new IngredientInfo(IngredientType.Pigmented, 1.301, ColorGroup.Red, Availability.Available, 32447, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000104", new IngredientInfo(IngredientType.Pigmented, 1.047, ColorGroup.Orange, Availability.Available, 32448, false, 0, 0, 0, 0, 0, "Orange"));
            AddIngredient("000105", new IngredientInfo(IngredientType.Pigmented, 1.035, ColorGroup.Orange, Availability.Available, 32449, false, 0, 0, 0, 0, 0, "Orange"));
            AddIngredient("000253", new IngredientInfo(IngredientType.Pigmented, 1.086, ColorGroup.Orange, Availability.Available, 32450, false, 0, 0, 0, 0, 0, "Orange"));
            AddIngredient("000262", new IngredientInfo(IngredientType.Pigmented, 1.03, ColorGroup.Red, Availability.Available, 32451, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000303", new IngredientInfo(IngredientType.Pigmented, 1.042, ColorGroup.Blue, Availability.Available, 32452, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000335", new IngredientInfo(IngredientType.Pigmented, 1.357, ColorGroup.Yellow, Availability.Available, 32453, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000359", new IngredientInfo(IngredientType.Pigmented, 1.053, ColorGroup.Red, Availability.Available, 32454, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000361", new IngredientInfo(IngredientType.Pigmented, 1.076, ColorGroup.Yellow, Availability.Available, 32455, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000558", new IngredientInfo(IngredientType.Pigmented, 1.244, ColorGroup.Yellow, Availability.Available, 32456, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000575", new IngredientInfo(IngredientType.Pigmented, 1.037, ColorGroup.Blue, Availability.Available, 32457, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000598", new IngredientInfo(IngredientType.Pigmented, 1.078, ColorGroup.Yellow, Availability.Available, 32458, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000732", new IngredientInfo(IngredientType.Pigmented, 1.051, ColorGroup.Green, Availability.Available, 32459, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000744", new IngredientInfo(IngredientType.Pigmented, 1.049, ColorGroup.Black, Availability.Available, 32460, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000807", new IngredientInfo(IngredientType.Pigmented, 1.024, ColorGroup.Black, Availability.Available, 32461, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000952", new IngredientInfo(IngredientType.Pigmented, 1.187, ColorGroup.Red, Availability.Available, 32462, false, 0, 0, 0, 0, 0, "Transparent Oxide Red"));
            AddIngredient("000956", new IngredientInfo(IngredientType.Pigmented, 1.035, ColorGroup.Pink, Availability.Available, 32463, false, 0, 0, 0, 0, 0, "Magenta"));
            AddIngredient("000971", new IngredientInfo(IngredientType.Pigmented, 1.029, ColorGroup.Pink, Availability.Available, 32464, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("000977", new IngredientInfo(IngredientType.Pigmented, 1.178, ColorGroup.Yellow, Availability.Available, 32465, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("069101", new IngredientInfo(IngredientType.Pigmented, 1.335, ColorGroup.White, Availability.Available, 32466, false, 0, 0, 0, 0, 0, "White"));
            // The additive entries all use ColorGroup.Unknown. Three of them (7E003, 080097,
            // 080111) share the same second argument, 0.881.
            AddIngredient("7E003", new IngredientInfo(IngredientType.Additive, 0.881, ColorGroup.Unknown, Availability.Available, 32467, false, 0, 0, 0, 0, 1, "Solvent"));
            AddIngredient("8T214", new IngredientInfo(IngredientType.Additive, 1.13, ColorGroup.Unknown, Availability.Available, 32468, false, 0, 0, 0, 0, 1, "Additive"));
            AddIngredient("6V695", new IngredientInfo(IngredientType.Additive, 2.56, ColorGroup.Unknown, Availability.Available, 32469, false, 0, 0, 0, 0, 1, "Additive"));
            AddIngredient("4W075", new IngredientInfo(IngredientType.Additive, 1.47, ColorGroup.Unknown, Availability.Available, 32470, false, 0, 0, 0, 0, 1, "Additive"));
            AddIngredient("080097", new IngredientInfo(IngredientType.Additive, 0.881, ColorGroup.Unknown, Availability.Available, 32471, false, 0, 0, 0, 0, 1, "SOLU FLOW 10% 8S264"));
            AddIngredient("080111", new IngredientInfo(IngredientType.Additive, 0.881, ColorGroup.Unknown, Availability.Available, 32472, false, 0, 0, 0, 0, 1, "SOLU FLOW 10% 8S141"));
        }

        /// <summary>
        /// Registers a factor of 1 from each toner key to itself, for all 33 keys in Toners. The
        /// last argument is true in every call.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call in the array initializer runs, in order, before
            // Contains checks the results. There is no short-circuit. For example, if the fifth
            // call returns false, the other 28 still run, and only then is the exception thrown.
            // When that happens, the registrations that did succeed are not undone.
            if (new Boolean[]
            {
                AddConversionFactor(Toners._000030, Toners._000030, 1, true),
                AddConversionFactor(Toners._000104, Toners._000104, 1, true),
                AddConversionFactor(Toners._000105, Toners._000105, 1, true),
                AddConversionFactor(Toners._000106, Toners._000106, 1, true),
                AddConversionFactor(Toners._000253, Toners._000253, 1, true),
                AddConversionFactor(Toners._000262, Toners._000262, 1, true),
                AddConversionFactor(Toners._000303, Toners._000303, 1, true),
                AddConversionFactor(Toners._000335, Toners._000335, 1, true),
                AddConversionFactor(Toners._000359, Toners._000359, 1, true),
                AddConversionFactor(Toners._000361, Toners._000361, 1, true),
                AddConversionFactor(Toners._000558, Toners._000558, 1, true),
                AddConversionFactor(Toners._000575, Toners._000575, 1, true),
                AddConversionFactor(Toners._000598, Toners._000598, 1, true),
                AddConversionFactor(Toners._000732, Toners._000732, 1, true),
                AddConversionFactor(Toners._000744, Toners._000744, 1, true),
                AddConversionFactor(Toners._000807, Toners._000807, 1, true),
                AddConversionFactor(Toners._000952, Toners._000952, 1, true),
                AddConversionFactor(Toners._000956, Toners._000956, 1, true),
                AddConversionFactor(Toners._000971, Toners._000971, 1, true),
                AddConversionFactor(Toners._000977, Toners._000977, 1, true),
                AddConversionFactor(Toners._069101, Toners._069101, 1, true),
                AddConversionFactor(Toners._080097, Toners._080097, 1, true),
                AddConversionFactor(Toners._080111, Toners._080111, 1, true),
                AddConversionFactor(Toners._0A0000, Toners._0A0000, 1, true),
                AddConversionFactor(Toners._0A911M, Toners._0A911M, 1, true),
                AddConversionFactor(Toners._0A911U, Toners._0A911U, 1, true),
                AddConversionFactor(Toners._0A911Z, Toners._0A911Z, 1, true),
                AddConversionFactor(Toners._0A933U, Toners._0A933U, 1, true),
                AddConversionFactor(Toners._0A988U, Toners._0A988U, 1, true),
                AddConversionFactor(Toners._4W075, Toners._4W075, 1, true),
                AddConversionFactor(Toners._6V695, Toners._6V695, 1, true),
                AddConversionFactor(Toners._7E003, Toners._7E003, 1, true),
                AddConversionFactor(Toners._8T214, Toners._8T214, 1, true),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion Initialize

        #region Contained classes

        /// <summary>
        /// Holds each key as a compile-time constant whose value is its name without the leading
        /// underscore. The underscore is needed because C# identifiers cannot start with a digit.
        /// Const values are copied into calling code at compile time, so a changed value reaches
        /// other assemblies only when they are rebuilt.
        /// </summary>
        internal static class Toners
        {
            public const string _000030 = "000030";
            public const string _000104 = "000104";
            public const string _000105 = "000105";
            public const string _000106 = "000106";
            public const string _000253 = "000253";
            public const string _000262 = "000262";
            public const string _000303 = "000303";
            public const string _000335 = "000335";
            public const string _000359 = "000359";
            public const string _000361 = "000361";
            public const string _000558 = "000558";
            public const string _000575 = "000575";
            public const string _000598 = "000598";
            public const string _000732 = "000732";
            public const string _000744 = "000744";
            public const string _000807 = "000807";
            public const string _000952 = "000952";
            public const string _000956 = "000956";
            public const string _000971 = "000971";
            public const string _000977 = "000977";
            public const string _069101 = "069101";
            public const string _080097 = "080097";
            public const string _080111 = "080111";
            public const string _0A0000 = "0A0000";
            public const string _0A911M = "0A911M";
            public const string _0A911U = "0A911U";
            public const string _0A911Z = "0A911Z";
            public const string _0A933U = "0A933U";
            public const string _0A988U = "0A988U";
            public const string _4W075 = "4W075";
            public const string _6V695 = "6V695";
            public const string _7E003 = "7E003";
            public const string _8T214 = "8T214";
        }

        #endregion Contained classes
    }

    /// <summary>
    /// Created for IFormulationSettings requests on ElnonexBremen through RegisterServiceByType. It
    /// overrides the family defaults for binder handling, filtering and subset selection.
    /// </summary>
    internal sealed class ElnonexBremenFormulationSettings : Elnonex77701FamilyFormulationSettings
    {
        #region Fields

        /// <summary>
        /// Backing store for Context. It is returned exactly as it was set, whether or not it is an
        /// ICPPProduct.
        /// </summary>
        private object context;
        /// <summary>
        /// The subset name that the Context setter looks up on the product. It becomes the KM
        /// default only if the product returns a non-null subset for it.
        /// </summary>
        private string guess_defaultSubsetKM = "Available toners";
        /// <summary>
        /// Stays null until Context is set to an ICPPProduct that has the "Available toners"
        /// subset.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Setting Context also decides the KM default subset, so DefaultSubsetKM reads null if it
        /// is read before any context is assigned.
        /// </summary>
        public override object Context
        {
            get => context;
            set
            {
                context = value;
                // If the new value is not an ICPPProduct, or GetSubset returns null,
                // defaultSubsetKM keeps whatever it held before. A later context without the
                // subset does not clear a value found for an earlier one.
                if (value is ICPPProduct product && product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// Turns off effect-binder handling for this product.
        /// </summary>
        public override Boolean EffectBinderhandling => false;

        #region Filtration settings

        /// <summary>
        /// Hiding filtration is off here, while Elnonex77701 keeps it on.
        /// </summary>
        public override Boolean FilterHiding => false;

        #endregion Filtration settings

        #region Performance settings

        /// <summary>
        /// Together with RemoveBinder, this stops binder being added to or removed from a
        /// formulation.
        /// </summary>
        public override Boolean AddBinder => false;

        public override Boolean RemoveBinder => false;

        #endregion Performance settings

        #region Composition settings

        /// <summary>
        /// The nullable return gives zero, not null. A caller that reads null as "no cap" will see
        /// an actual cap of zero binder concentration.
        /// </summary>
        public override Double? MaxBinderConcentration => 0;

        #endregion Composition settings

        #region Product settings

        /// <summary>
        /// Returns the cached name found by the Context setter. It does not query the product
        /// again, so a subset added after the context was set is not picked up.
        /// </summary>
        public override String DefaultSubsetKM => defaultSubsetKM;

        public override String DefaultSubsetSSM => defaultSubsetSSM;

        /// <summary>
        /// Names the clear binder by its literal key. This must equal the key registered in
        /// InitializeIngredients and the value of Toners._0A0000.
        /// </summary>
        public override String BinderIngredient => "0A0000";

        #endregion Product settings

        #endregion Properties
    }
}
