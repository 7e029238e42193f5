/*
 * Defines one product and its formulation settings. The constructor registers the settings type as
 * the IFormulationSettings service, InitializeIngredients registers 27 ingredient codes, and
 * InitializeConversionFactors maps each of those codes to itself through the nested Toners
 * constants. Most settings properties return fixed values, but the default KM subset is state: it
 * starts null and is filled in only when Context is set to an ICPPProduct that has the "Available
 * toners" subset. Callers must therefore assign Context before reading DefaultSubsetKM. The
 * ingredient codes, the Toners constants and the literal returned by BinderIngredient are separate
 * strings that must be kept in step.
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
    /// ComVisible(false) keeps this type out of COM exposure even if the assembly as a whole is
    /// marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class Elnonex77701 : ZENBEZAProduct
    {
        #region Object

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// three values go straight to the base constructor.
        /// </summary>
        internal Elnonex77701() : base(213, "Elnonex 77701", "77701")
        {
            // This is the only service the constructor registers. It binds IFormulationSettings to
            // the settings class declared below by type, without creating an instance here.
            RegisterServiceByType<IFormulationSettings, Elnonex77701FormulationSettings>();
        }

        #endregion Object

        #region Properties

        /// <summary>
        /// This product is the primary-derived one of the pair. The Elnonex Bremen product returns
        /// false.
        /// </summary>
        public override Boolean IsPrimaryDerived => true;

        /// <summary>
        /// Each read builds a new DateTime with the time at midnight and Kind Unspecified.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2012, 4, 24);

        #endregion Properties

        #region Initialize

        /// <summary>
        /// Each call adds one entry keyed by its code string. These keys are the same strings that
        /// the Toners constants hold, which is how InitializeConversionFactors refers to the same
        /// ingredients. There are 20 Pigmented entries, five Metallic entries and a single
        /// ClearBinder entry.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The fifth argument runs as a sparse sequence (7, 13, 18, 24, 25 and 30 are skipped),
            // and 000106 breaks it with 30387. 000106 is also the only ingredient with 1 in the
            // last-but-one argument.
            AddIngredient("000030", new IngredientInfo(IngredientType.Pigmented, 1.301, ColorGroup.Red, Availability.Available, 1, false, 0, 0, 0, 0, 0, "Red oxide"));
            AddIngredient("000104", new IngredientInfo(IngredientType.Pigmented, 1.047, ColorGroup.Orange, Availability.Available, 2, false, 0, 0, 0, 0, 0, "Orange"));
            AddIngredient("000105", new IngredientInfo(IngredientType.Pigmented, 1.035, ColorGroup.Orange, Availability.Available, 3, false, 0, 0, 0, 0, 0, "Orange"));
            AddIngredient("000253", new IngredientInfo(IngredientType.Pigmented, 1.086, ColorGroup.Orange, Availability.Available, 4, false, 0, 0, 0, 0, 0, "Orange"));
            AddIngredient("000262", new IngredientInfo(IngredientType.Pigmented, 1.030, ColorGroup.Red, Availability.Available, 5, false, 0, 0, 0, 0, 0, "Red"));
            AddIngredient("000303", new IngredientInfo(IngredientType.Pigmented, 1.042, ColorGroup.Blue, Availability.Available, 6, false, 0, 0, 0, 0, 0, "Blue"));
            AddIngredient("000335", new IngredientInfo(IngredientType.Pigmented, 1.357, ColorGroup.Yellow, Availability.Available, 8, false, 0, 0, 0, 0, 0, "Yellow"));
            AddIngredient("000359", new IngredientInfo(IngredientType.Pigmented, 1.053, ColorGroup.Red, Availability.Available, 9, false, 0, 0, 0, 0, 0, "Red"));
            AddIngredient("000361", new IngredientInfo(IngredientType.Pigmented, 1.076, ColorGroup.Yellow, Availability.Available, 10, false, 0, 0, 0, 0, 0, "Yellow"));
            AddIngredient("000558", new IngredientInfo(IngredientType.Pigmented, 1.244, ColorGroup.Yellow, Availability.Available, 11, false, 0, 0, 0, 0, 0, "Yellow"));
            AddIngredient("000575", new IngredientInfo(IngredientType.Pigmented, 1.037, ColorGroup.Blue, Availability.Available, 12, false, 0, 0, 0, 0, 0, "Blue"));
            AddIngredient("000598", new IngredientInfo(IngredientType.Pigmented, 1.078, ColorGroup.Yellow, Availability.Available, 14, false, 0, 0, 0, 0, 0, "Yellow"));
            AddIngredient("000732", new IngredientInfo(IngredientType.Pigmented, 1.051, ColorGroup.Green, Availability.Available, 15, false, 0, 0, 0, 0, 0, "Green"));
            AddIngredient("000744", new IngredientInfo(IngredientType.Pigmented, 1.049, ColorGroup.Black, Availability.Available, 16, false, 0, 0, 0, 0, 0, "Black"));
            AddIngredient("000807", new IngredientInfo(IngredientType.Pigmented, 1.024, ColorGroup.Black, Availability.Available, 17, false, 0, 0, 0, 0, 0, "Black"));
            AddIngredient("000952", new IngredientInfo(IngredientType.Pigmented, 1.187, ColorGroup.Red, Availability.Available, 19, false, 0, 0, 0, 0, 0, "Transparent Oxide Red"));
            AddIngredient("000956", new IngredientInfo(IngredientType.Pigmented, 1.035, ColorGroup.Pink, Availability.Available, 20, false, 0, 0, 0, 0, 0, "Magenta"));
            AddIngredient("000971", new IngredientInfo(IngredientType.Pigmented, 1.029, ColorGroup.Pink, Availability.Available, 21, false, 0, 0, 0, 0, 0, "Violet"));
            AddIngredient("000977", new IngredientInfo(IngredientType.Pigmented, 1.178, ColorGroup.Yellow, Availability.Available, 22, false, 0, 0, 0, 0, 0, "Yellow"));
            AddIngredient("069101", new IngredientInfo(IngredientType.Pigmented, 1.335, ColorGroup.White, Availability.Available, 23, false, 0, 0, 0, 0, 0, "White"));
            // The five Metallic entries from here on all use ColorGroup.Silver and a false sixth
            // argument, like every other entry.
            AddIngredient("0A911M", new IngredientInfo(IngredientType.Metallic, 1.081, ColorGroup.Silver, Availability.Available, 26, false, 0, 0, 0, 0, 0, "Silver Diamond"));
            AddIngredient("0A911U", new IngredientInfo(IngredientType.Metallic, 1.254, ColorGroup.Silver, Availability.Available, 27, false, 0, 0, 0, 0, 0, "Silver Fine"));
            AddIngredient("0A911Z", new IngredientInfo(IngredientType.Metallic, 1.234, ColorGroup.Silver, Availability.Available, 28, false, 0, 0, 0, 0, 0, "Silver Coarse"));
            AddIngredient("0A933U", new IngredientInfo(IngredientType.Metallic, 1.240, ColorGroup.Silver, Availability.Available, 29, false, 0, 0, 0, 0, 0, "Gold Fine"));
            AddIngredient("0A988U", new IngredientInfo(IngredientType.Metallic, 1.257, ColorGroup.Silver, Availability.Available, 31, false, 0, 0, 0, 0, 0, "Grey/Silver Fine"));
            // This is the only ClearBinder entry. Its code is the one BinderIngredient returns, so
            // renaming it means changing both places.
            AddIngredient("0A0000", new IngredientInfo(IngredientType.ClearBinder, 1.021, ColorGroup.Unknown, Availability.Available, 32, false, 0, 0, 0, 0, 0, "clear binder"));
            // 000106 is registered last, while InitializeConversionFactors lists it fourth.
            // Registration order here does not follow code order.
            AddIngredient("000106", new IngredientInfo(IngredientType.Pigmented, 1.06, ColorGroup.Orange, Availability.Available, 30387, false, 0, 0, 0, 0, 1, "Orange"));

        }

        /// <summary>
        /// Every toner maps to itself at factor 1. Only 000106 passes true as the last argument,
        /// which matches the 1 it alone carries among this product's ingredients. Any false return
        /// from the array triggers the exception, after all registrations have run.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all 27 calls in listed order before LINQ's Contains
            // inspects the results. Every mapping has equal source and target, one for each Toners
            // constant. A single false is enough to throw, and the message is the same whichever
            // call failed.
            if (new Boolean[]
            {
                AddConversionFactor(Toners._000030, Toners._000030, 1.00, false),
                AddConversionFactor(Toners._000104, Toners._000104, 1.00, false),
                AddConversionFactor(Toners._000105, Toners._000105, 1.00, false),
                AddConversionFactor(Toners._000106, Toners._000106, 1.00, true),
                AddConversionFactor(Toners._000253, Toners._000253, 1.00, false),
                AddConversionFactor(Toners._000262, Toners._000262, 1.00, false),
                AddConversionFactor(Toners._000303, Toners._000303, 1.00, false),
                AddConversionFactor(Toners._000335, Toners._000335, 1.00, false),
                AddConversionFactor(Toners._000359, Toners._000359, 1.00, false),
                AddConversionFactor(Toners._000361, Toners._000361, 1.00, false),
                AddConversionFactor(Toners._000558, Toners._000558, 1.00, false),
                AddConversionFactor(Toners._000575, Toners._000575, 1.00, false),
                AddConversionFactor(Toners._000598, Toners._000598, 1.00, false),
                AddConversionFactor(Toners._000732, Toners._000732, 1.00, false),
                AddConversionFactor(Toners._000744, Toners._000744, 1.00, false),
                AddConversionFactor(Toners._000807, Toners._000807, 1.00, false),
                AddConversionFactor(Toners._000952, Toners._000952, 1.00, false),
                AddConversionFactor(Toners._000956, Toners._000956, 1.00, false),
                AddConversionFactor(Toners._000971, Toners._000971, 1.00, false),
                AddConversionFactor(Toners._000977, Toners._000977, 1.00, false),
                AddConversionFactor(Toners._069101, Toners._069101, 1.00, false),
                AddConversionFactor(Toners._0A0000, Toners._0A0000, 1.00, false),
                AddConversionFactor(Toners._0A911M, Toners._0A911M, 1.00, false),
                AddConversionFactor(Toners._0A911U, Toners._0A911U, 1.00, false),
                AddConversionFactor(Toners._0A911Z, Toners._0A911Z, 1.00, false),
                AddConversionFactor(Toners._0A933U, Toners._0A933U, 1.00, false),
                AddConversionFactor(Toners._0A988U, Toners._0A988U, 1.00, false),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion Initialize

        #region Contained classes

        /// <summary>
        /// The names mirror the ingredient codes one for one and are used only by
        /// InitializeConversionFactors. A new ingredient needs a constant here and a factor entry
        /// there.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These are const fields, so their values are copied into each use at compile time.
            /// Changing a value here requires rebuilding every caller.
            /// </summary>
            public const String _000030 = "000030";
            public const String _000104 = "000104";
            public const String _000105 = "000105";
            public const String _000106 = "000106";
            public const String _000253 = "000253";
            public const String _000262 = "000262";
            public const String _000303 = "000303";
            public const String _000335 = "000335";
            public const String _000359 = "000359";
            public const String _000361 = "000361";
            public const String _000558 = "000558";
            public const String _000575 = "000575";
            public const String _000598 = "000598";
            public const String _000732 = "000732";
            public const String _000744 = "000744";
            public const String _000807 = "000807";
            public const String _000952 = "000952";
            public const String _000956 = "000956";
            public const String _000971 = "000971";
            public const String _000977 = "000977";
            public const String _069101 = "069101";
            /// <summary>
            /// The same binder code is returned by BinderIngredient as its own literal, not through
            /// this constant.
            /// </summary>
            public const String _0A0000 = "0A0000";
            public const String _0A911M = "0A911M";
            public const String _0A911U = "0A911U";
            public const String _0A911Z = "0A911Z";
            public const String _0A933U = "0A933U";
            public const String _0A988U = "0A988U";
        }

        #endregion Contained classes
    }

    /// <summary>
    /// Differs from the Elnonex Bremen settings only in its subset name, FilterHiding being true, and
    /// a maximum binder share of 100 instead of 0.
    /// </summary>
    internal sealed class Elnonex77701FormulationSettings : Elnonex77701FamilyFormulationSettings
    {
        #region Fields

        /// <summary>
        /// Backing field for Context. It holds the last assigned value as is, whatever its type.
        /// </summary>
        private object context;
        /// <summary>
        /// This is the subset name looked up on the context product. Nothing in this class changes
        /// it, and it is copied into defaultSubsetKM only after a successful lookup.
        /// </summary>
        private string guess_defaultSubsetKM = "Available toners";
        /// <summary>
        /// Starts null and is set only by the Context setter. Once set, it is never cleared, even
        /// if a later context is null, is not an ICPPProduct, or lacks the subset.
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// Never assigned in this class, so DefaultSubsetSSM always returns null.
        /// </summary>
        private string defaultSubsetSSM;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The setter is the only place where defaultSubsetKM changes, so the order is: set
        /// Context, then read DefaultSubsetKM.
        /// </summary>
        public override object Context
        {
            // Returns the stored value even when it is not a product.
            get => context;
            // Setting null stores null. The type test then fails, so no lookup runs and
            // defaultSubsetKM keeps whatever value it had before.
            set
            {
                // Stored unconditionally, even when the value is not an ICPPProduct.
                context = value;
                // The subset name is checked against the product assigned as context.
                // defaultSubsetKM changes only when that product has "77701 Available toners". If
                // it does not, the property returns null until a product that has the subset is
                // set.
                if (value is ICPPProduct product && product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    // On success the field takes the same string that was looked up, "Available
                    // toners". For example, assigning a product whose GetSubset returns non-null
                    // for that name makes DefaultSubsetKM return it from then on.
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// This is fixed at false for this product and does not depend on Context.
        /// </summary>
        public override Boolean EffectBinderhandling => false;
        #region Filtration settings

        public override Boolean FilterHiding => true;

        #endregion Filtration settings

        #region Performance settings

        /// <summary>
        /// This and RemoveBinder both return false, so neither binder warning is enabled here.
        /// </summary>
        public override Boolean AddBinder => false;

        public override Boolean RemoveBinder => false;

        #endregion Performance settings

        #region Composition settings

        /// <summary>
        /// The binder share is capped at 100, so binder can make up the whole of the mix. Compare 0
        /// in the Elnonex Bremen settings.
        /// </summary>
        public override Double? MaxBinderConcentration => 100.00;
        #endregion Composition settings

        #region Product settings

        /// <summary>
        /// Returns the field as it stands. If read before any successful Context assignment, the
        /// result is null.
        /// </summary>
        public override String DefaultSubsetKM => defaultSubsetKM;

        public override String DefaultSubsetSSM => defaultSubsetSSM;

        /// <summary>
        /// Must equal the code of the ClearBinder ingredient, 0A0000, that InitializeIngredients
        /// registers.
        /// </summary>
        public override String BinderIngredient => "0A0000";

        #endregion Product settings

        #endregion Properties

    }
}
