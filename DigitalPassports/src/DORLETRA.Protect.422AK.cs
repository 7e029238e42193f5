/*
 * Describes one ZENBEZA product to its base class: the values passed to the base constructor, its
 * service registrations, its toner ingredients and its toner conversion factors. The constructor
 * runs the base constructor first, then registers two mixing-engine instances and a
 * formulation-settings type on this object. The two overridden initializers fill the ingredient
 * table and the conversion-factor table, and both tables are keyed by the same toner code strings.
 * The ingredient calls write those codes as literals, while the factor calls use the nested Toners
 * constants. Both overridden properties return constants, so every instance reports the same
 * values.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;
using System.Linq;

namespace JALRILIX.Products
{
    /// <summary>Provides information about the DORLETRA Protect 422 AK product.</summary>
    [ComVisible(false)]
    public sealed class DORLETRAProtect422AK : ZENBEZAProduct
    {
        #region Constructor(s)
        /// <summary>Gets the ZENBEZA product.</summary>
        internal DORLETRAProtect422AK()
            : base(715,"DORLETRA Protect 422 AK","422" )
        {
            // Runs only after the base constructor has completed, so these registrations are made
            // on a fully constructed base object, ahead of the settings registration below.
            InitCustomRegistrations();
            // This registration names only the implementing class, not an instance; the key is the
            // IFormulationSettings interface, which is what callers must ask for.
            this.RegisterServiceByType<IFormulationSettings, DORLETRAProtect422AKFormulationSettings>();
        }

        /// <summary>Initializes all custom service registrations</summary>
        private void InitCustomRegistrations()
        {
            // One BinderCorrectionNotSupported object is created here and handed over as an
            // instance. The key is the closed generic engine type, so its input and output type
            // arguments must match exactly what callers request, because a different pair of type
            // arguments is a different type.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern as the binder entry, keyed by the engine type closed over the
            // toner-list input and output models; the two keys differ only in their type
            // arguments.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #endregion Constructor(s)

        #region Properties
        /// <summary>Gets whether the product is an unprimable derived from a primable base product (e.g. 824)</summary>
        public override bool IsPrimaryDerived
        {
            // A constant false, so this product never reports itself as an unprimable derived from
            // a primable base.
            get { return false; }
        }

        /// <summary>Gets the date the product was introduced</summary>
        /// <remarks>This date must be specified as UTC time; no conversion will be performed on the value.</remarks>
        public override System.DateTime IntroductionDate
        {
            // This DateTime constructor yields a value whose Kind is Unspecified; callers must
            // treat it as UTC themselves, as the remark requires, since nothing here marks or
            // converts it.
            get { return new DateTime(2019, 7, 12); }
        }
        #endregion Properties

        #region Protected Class Method(s)
        /// <summary>Initializes the available toners for this product.</summary>
        protected override void InitializeIngredients()
        {
            // Each call keys one IngredientInfo by a toner code that must match a constant in
            // Toners, because InitializeConversionFactors refers to the same toners through those
            // constants. The GJ50 rows follow one argument pattern: false, then 0, 10, 0, 0, then
            // a per-toner number and a display name, and they differ mainly in type, the first
            // number, colour group and the integer id.
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Yellow, Availability.Available, 23885, false, 0, 10, 0, 0, 8.22, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Pigment, 1.122, ColorGroup.Orange, Availability.Available, 23886, false, 0, 10, 0, 0, 14.78, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Pigment, 1.174, ColorGroup.Red, Availability.Available, 23887, false, 0, 10, 0, 0, 14.37, "Red"));
            // The only GJ50 row placed in the White colour group; the other white entry is the
            // 422-C1 row further down.
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Pigment, 1.74, ColorGroup.White, Availability.Available, 23920, false, 0, 10, 0, 0, 6.78, "WHITE"));
            // One of two Extender rows in this table, both in the Transparent group; the other is
            // the 422-C3 row.
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.Transparent, Availability.Available, 23921, false, 0, 10, 0, 0, 5.61, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.Yellow, Availability.Available, 23922, false, 0, 10, 0, 0, 7.88, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.Available, 23923, false, 0, 10, 0, 0, 19.05, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Pigment, 1.36, ColorGroup.Yellow, Availability.Available, 23924, false, 0, 10, 0, 0, 18.57, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.Available, 23926, false, 0, 10, 0, 0, 11.30, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Yellow, Availability.Available, 23927, false, 0, 10, 0, 0, 22.39, "DAWSON YELLOW"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Orange, Availability.Available, 23931, false, 0, 10, 0, 0, 12.76, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Orange, Availability.Available, 23933, false, 0, 10, 0, 0, 31.18, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Pigment, 1.76, ColorGroup.Red, Availability.Available, 23934, false, 0, 10, 0, 0, 8.4, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.Available, 23935, false, 0, 10, 0, 0, 11.34, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.Available, 23936, false, 0, 10, 0, 0, 6.41, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Red, Availability.Available, 23938, false, 0, 10, 0, 0, 14.1, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Red, Availability.Available, 23939, false, 0, 10, 0, 0, 17.22, "SPORT RED 44"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Red, Availability.Available, 23941, false, 0, 10, 0, 0, 24.94, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Purple, Availability.Available, 23942, false, 0, 10, 0, 0, 11.62, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Magenta, Availability.Available, 23943, false, 0, 10, 0, 0, 10.89, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Blue, Availability.Available, 23944, false, 0, 10, 0, 0, 6.52, "CYAN BLUE 74"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Blue, Availability.Available, 23947, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Blue, Availability.Available, 23948, false, 0, 10, 0, 0, 8.61, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Green, Availability.Available, 23949, false, 0, 10, 0, 0, 5.06, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Black, Availability.Available, 23951, false, 0, 10, 0, 0, 5.34, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Black, Availability.Available, 23952, false, 0, 10, 0, 0, 7.56, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Black, Availability.Available, 23953, false, 0, 10, 0, 0, 5.77, "WENGE BLACK"));
            // The two 422 rows differ from the GJ50 rows in their eighth argument, which is 0 here
            // instead of 10, and they share the same eleventh value. Their codes are also the only
            // ones without the GJ50 prefix.
            AddIngredient("422-C1", new IngredientInfo(IngredientType.Pigment, 1.35, ColorGroup.White, Availability.Available, 24228, false, 0.0, 0, 0, 0, 1.86, "FW Convertor"));
            // Paired with 422-C1 above: same eighth and eleventh values, but typed as an Extender
            // in the Transparent group instead of a White pigment.
            AddIngredient("422-C3", new IngredientInfo(IngredientType.Extender, 1.25, ColorGroup.Transparent, Availability.Available, 24229, false, 0.0, 0, 0, 0, 1.86, "Trans Convertor"));
            // The only ingredient typed as Special. It is added last, but its conversion factor is
            // listed third among the GJ50 entries, so the two tables need not share an order.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Special, 1.12, ColorGroup.Transparent, Availability.Available, 42725, false, 0.00, 10, 0, 0, 0, "Salcomat2"));
        }

        /// <summary>
        /// Initializes conversion factors where values are provided in Multi-bin providers.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every AddConversionFactor call, in the order written,
            // before Contains is evaluated. A false result from one call therefore does not stop
            // the calls after it, and the exception comes only once all thirty entries have been
            // attempted. Each entry maps a toner to itself with a factor of 1.0, and
            // Contains(false) comes from System.Linq. The message treats any false result as a
            // duplicate, so listing the same toner twice is what a maintainer adding a row must
            // avoid.
            if (new[]
                {
                    AddConversionFactor(DORLETRAProtect422AK.Toners._422_C1, DORLETRAProtect422AK.Toners._422_C1, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._422_C3, DORLETRAProtect422AK.Toners._422_C3, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_0001, DORLETRAProtect422AK.Toners._GJ50_0001, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_0002, DORLETRAProtect422AK.Toners._GJ50_0002, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_0004, DORLETRAProtect422AK.Toners._GJ50_0004, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_1001, DORLETRAProtect422AK.Toners._GJ50_1001, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_1003, DORLETRAProtect422AK.Toners._GJ50_1003, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_1004, DORLETRAProtect422AK.Toners._GJ50_1004, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_1015, DORLETRAProtect422AK.Toners._GJ50_1015, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_1016, DORLETRAProtect422AK.Toners._GJ50_1016, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_1103, DORLETRAProtect422AK.Toners._GJ50_1103, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_2010, DORLETRAProtect422AK.Toners._GJ50_2010, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_2037, DORLETRAProtect422AK.Toners._GJ50_2037, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_2101, DORLETRAProtect422AK.Toners._GJ50_2101, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_3003, DORLETRAProtect422AK.Toners._GJ50_3003, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_3006, DORLETRAProtect422AK.Toners._GJ50_3006, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_3013, DORLETRAProtect422AK.Toners._GJ50_3013, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_3015, DORLETRAProtect422AK.Toners._GJ50_3015, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_3017, DORLETRAProtect422AK.Toners._GJ50_3017, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_3047, DORLETRAProtect422AK.Toners._GJ50_3047, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_3102, DORLETRAProtect422AK.Toners._GJ50_3102, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_4029, DORLETRAProtect422AK.Toners._GJ50_4029, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_4043, DORLETRAProtect422AK.Toners._GJ50_4043, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_5002, DORLETRAProtect422AK.Toners._GJ50_5002, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_5008, DORLETRAProtect422AK.Toners._GJ50_5008, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_5014, DORLETRAProtect422AK.Toners._GJ50_5014, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_6005, DORLETRAProtect422AK.Toners._GJ50_6005, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_9002, DORLETRAProtect422AK.Toners._GJ50_9002, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_9005, DORLETRAProtect422AK.Toners._GJ50_9005, 1.0),
                    AddConversionFactor(DORLETRAProtect422AK.Toners._GJ50_9008, DORLETRAProtect422AK.Toners._GJ50_9008, 1.0),
                }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
        #endregion Protected Class Method(s)

        #region Protected Constants
        /// <summary>
        /// Holds one constant for each of the thirty toner codes added in InitializeIngredients. A
        /// toner added there needs a matching constant here and an entry in
        /// InitializeConversionFactors, or the two tables will fall out of step. Being internal,
        /// the class is reachable from the rest of the assembly as DORLETRAProtect422AK.Toners.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each name starts with an underscore and uses underscores in place of hyphens,
            /// because a C# identifier cannot begin with a digit or contain a hyphen. The string
            /// value keeps the real code, so "422-C1" becomes _422_C1.
            /// </summary>
            internal const string _422_C1 = "422-C1";
            internal const string _422_C3 = "422-C3";
            /// <summary>
            /// These are const fields, so the compiler copies their values into each place that
            /// uses them; changing a code here also means changing the matching literal in
            /// InitializeIngredients.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            /// <summary>
            /// Last of the thirty constants, matching the thirtieth factor entry, which maps
            /// GJ50-9008 to itself with a factor of 1.0.
            /// </summary>
            internal const string _GJ50_9008 = "GJ50-9008";
        }
        #endregion Prorected Constants
    }
}
