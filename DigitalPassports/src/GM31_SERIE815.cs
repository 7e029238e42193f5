/*
 * Defines one product by giving the ZENBEZAProduct base fixed data: a numeric id, two name
 * strings, a catalogue of 40 ingredients and a table of conversion factors that each map a code to
 * itself. The constructor first registers two ready-made mixing-engine instances and then
 * registers a formulation-settings type, all through base registration methods.
 * InitializeIngredients keys ingredients by string literals, while InitializeConversionFactors
 * refers to the same codes only through the nested Toners constants, so both must spell each code
 * identically. A failed conversion-factor add throws an exception, while any return value of
 * AddIngredient is ignored.
 */
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using SELROTEC.DDC.Fractal.Interfaces;
using System.Runtime.InteropServices;
using System.Linq;
using Models = JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products
{
    using System;
    using JALRILIX.Common.Entities;

    /// <summary>
    /// GM31-SERIE 815
    /// </summary>
    [ComVisible(false)]
    public sealed class GM31_SERIE815 : ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// Passes the fixed product number 703, a display name and a short code to the base
        /// constructor, which decides what they mean. The engine instances from
        /// InitCustomRegistrations use MixingEngineBase keys, and the service registered afterwards
        /// uses the IFormulationSettings key. The keys differ, so the two steps do not register the
        /// same service.
        /// </summary>
        internal GM31_SERIE815() : base(703, "GM31-SERIE 815", "GM31DP")
        {
            // Register services not registered by type by default after the product assembly loads.
            this.InitCustomRegistrations();

            // custom services
            base.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, GM31_SERIE815FormulationSettings>();

        }

        /// <summary>
        /// Each call builds one instance here and registers it under MixingEngineBase closed over
        /// an input and output model pair. The key is therefore fixed by the two model types in the
        /// type argument: changing either model type changes which lookup the instance is stored
        /// under.
        /// </summary>
        private void InitCustomRegistrations()
        {
                        // register new service of specific type for unsupported functionality
            base.RegisterServiceInstanceBy<MixingEngineBase<Models.MixingBinderCorrectInput, Models.MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());

            // Same pattern for the toner-list model pair. The instance is created once per product
            // object, at construction time, and is not rebuilt later in this class.
            base.RegisterServiceInstanceBy<MixingEngineBase<Models.MixingTonerListInput, Models.MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the product is a primary derived product or not.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is primary derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived
        {
            get
            {
                // The getter has no state and no branches, so this product reports false on every
                // read.
                return false;
            }
        }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        /// <value>
        /// The introduction date.
        /// </value>
        public override DateTime IntroductionDate
        {
            get
            {
                // Builds a new DateTime on every read from a fixed year, month and day. The time
                // of day is midnight and Kind is left Unspecified, as the three-argument DateTime
                // constructor gives.
                return new DateTime(2018, 2, 6);
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each entry keys an IngredientInfo by its code string, and that code must match the
            // Toners constant of the same name, because conversion factors refer to ingredients
            // only through those constants. All entries pass Available, false, 0.0, 10u and three
            // zeros, except GM31-05CE, which passes 0u. They vary in ingredient type, the first
            // number, colour group, integer id and label. This entry is the only Aluminium one.
            this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Aluminium, 1.12, ColorGroup.Group1, Availability.Available,
                                                               12726, false, 0.0, 10u, 0.0, 0.0, 0.0, "Salcomat2"));

            // The only Pearl entry and the only one in ColorGroup.Reshift.
            this.AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.Pearl, 1.92, ColorGroup.Reshift, Availability.Available,
                                                               12727, false, 0.0, 10u, 0.0, 0.0, 0.0, "Plate Like"));

            this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.Available,
                                                               12728, false, 0.0, 10u, 0.0, 0.0, 0.0, "Yellow"));

            // GJ50-2101 and GJ50-3102 carry the same label text but sit in different colour
            // groups, Orange and Red, and have distinct codes and ids. The label alone therefore
            // does not tell them apart.
            this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Available,
                                                               12729, false, 0.0, 10u, 0.0, 0.0, 0.0, "Red"));

            this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Available,
                                                               12730, false, 0.0, 10u, 0.0, 0.0, 0.0, "Red"));

            // GJ50-0049 and GJ50-0001 are both Toner entries in ColorGroup.White. They differ only
            // in first number, id and label.
            this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.White, Availability.Available,
                                                               12731, false, 0.0, 10u, 0.0, 0.0, 0.0, "micro titanium white"));

            this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Available,
                                                               12732, false, 0.0, 10u, 0.0, 0.0, 0.0, "WHITE"));

            // Registered as a Binder, not a Toner, yet it still gets a conversion factor through
            // Toners._GJ50_0002 below.
            this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Binder, 1.84, ColorGroup.Group1, Availability.Available,
                                                               12733, false, 0.0, 10u, 0.0, 0.0, 0.0, "Extender"));

            // GJ50-1001 through GJ50-1020 join GJ50-1103 in ColorGroup.Yellow. Their ids rise with
            // the list, but not every integer in the run is used.
            this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Available,
                                                               12734, false, 0.0, 10u, 0.0, 0.0, 0.0, "OCRA YELLOW"));

            this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Available,
                                                               12735, false, 0.0, 10u, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));

            this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Available,
                                                               12736, false, 0.0, 10u, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));

            this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Available,
                                                               12738, false, 0.0, 10u, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));

            this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Available,
                                                               12739, false, 0.0, 10u, 0.0, 0.0, 0.0, "DAWSON YELLOW"));

            this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Available,
                                                               12740, false, 0.0, 10u, 0.0, 0.0, 0.0, "SHARP YELLOW"));

            this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Available,
                                                               12741, false, 0.0, 10u, 0.0, 0.0, 0.0, "YOT"));

            this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Available,
                                                               12743, false, 0.0, 10u, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));

            this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Available,
                                                               12745, false, 0.0, 10u, 0.0, 0.0, 0.0, "SUNSET ORANGE"));

            this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Available,
                                                               12746, false, 0.0, 10u, 0.0, 0.0, 0.0, "IRON RED 48"));

            this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available,
                                                               12747, false, 0.0, 10u, 0.0, 0.0, 0.0, "ROSA LITCHI"));

            this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available,
                                                               12748, false, 0.0, 10u, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));

            this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Available,
                                                               12749, false, 0.0, 10u, 0.0, 0.0, 0.0, "ROT 32"));

            this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Available,
                                                               12750, false, 0.0, 10u, 0.0, 0.0, 0.0, "ROSSO RUBINO"));

            this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Available,
                                                               12751, false, 0.0, 10u, 0.0, 0.0, 0.0, "SPORT RED 44"));

            this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Available,
                                                               12752, false, 0.0, 10u, 0.0, 0.0, 0.0, "FAST MAROON"));

            this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Available,
                                                               12753, false, 0.0, 10u, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));

            this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.Available,
                                                               12754, false, 0.0, 10u, 0.0, 0.0, 0.0, "VIOLETTO II"));

            this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.Available,
                                                               12755, false, 0.0, 10u, 0.0, 0.0, 0.0, "MAGENTA 43"));

            // Four Cyan toners follow, GJ50-5002 to GJ50-5014, each with its own id.
            this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Cyan, Availability.Available,
                                                               12756, false, 0.0, 10u, 0.0, 0.0, 0.0, "CYAN BLUE 74"));

            this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.Available,
                                                               12757, false, 0.0, 10u, 0.0, 0.0, 0.0, "SEA BLUE"));

            this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Cyan, Availability.Available,
                                                               12758, false, 0.0, 10u, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));

            this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.Available,
                                                               12759, false, 0.0, 10u, 0.0, 0.0, 0.0, "PHTALO BLUE II"));

            this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Available,
                                                               12760, false, 0.0, 10u, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));

            this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Available,
                                                               12761, false, 0.0, 10u, 0.0, 0.0, 0.0, "LEAF GREEN"));

            // The three Black toners close the run of ids starting at 12726. The remaining entries
            // use ids outside that run.
            this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Available,
                                                               12762, false, 0.0, 10u, 0.0, 0.0, 0.0, "LONDON BLACK"));

            this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Available,
                                                               12763, false, 0.0, 10u, 0.0, 0.0, 0.0, "DARK 5"));

            this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Available,
                                                               12764, false, 0.0, 10u, 0.0, 0.0, 0.0, "WENGE BLACK"));

            // This entry differs from all others: it has 1.0 as its first number, 0u instead of
            // 10u, an id outside the 127xx run, and a code prefix matching the product's own name
            // instead of GJ50. It is typed Binder.
            this.AddIngredient("GM31-05CE", new IngredientInfo(IngredientType.Binder, 1.0, ColorGroup.Group1, Availability.Available,
                                                               15824, false, 0.0, 0u, 0.0, 0.0, 0.0, "Convertor"));

            // GJ50-0032, GJ50-0067 and GJ50-0030 are added here but are absent from the
            // conversion-factor list below. As a result, 37 of the 40 ingredients get a factor in
            // this class.
            this.AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.Paste, 0.98, ColorGroup.Group1, Availability.Available,
                                                               16407, false, 0.0, 10u, 0.0, 0.0, 0.0, "Texturing Paste"));

            this.AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.Group1, Availability.Available,
                                                               16438, false, 0.0, 10u, 0.0, 0.0, 0.0, "Zalneno Thickener"));

            this.AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.Paste, 1.006, ColorGroup.Group1, Availability.Available,
                                                               16469, false, 0.0, 10u, 0.0, 0.0, 0.0, "TXT Flow"));
        }

        #endregion Methods

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        /// <exception cref="Exception">Duplicate conversion factor found.</exception>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs, in listed order, while the array initializer is
            // evaluated and before Contains(false) sees any result, so a false return does not
            // stop the remaining adds. Each row maps a code to itself with factor 1 and true as
            // the last argument. Example: if the _GJ50_3003 row appeared twice and its second call
            // returned false, the array would hold 38 values with one false. Contains(false) would
            // then be true, and the exception would be thrown after all 38 calls had run.
            if (new[] {
                this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
                this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
                this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
                this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true),
                this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true),
                this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true),
                this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true),
                this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true),
                this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, true),
                this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, true),
                this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true),
                this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true),
                this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true),
                this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true),
                this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true),
                this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, true),
                this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true),
                this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true),
                this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, true),
                this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true),
                this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true),
                this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true),
                this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true),
                this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, true),
                this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true),
                this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true),
                this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true),
                this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, true),
                this.AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1, true),
                this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
                this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
                this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true),
                this.AddConversionFactor(Toners._GM31_05CE, Toners._GM31_05CE, 1, true),
            }.Contains(false))
            {
                // Thrown when any call returned false. The check sees only the bool, so every
                // reason AddConversionFactor may have for returning false ends here with the same
                // duplicate message. The plain Exception type gives callers no narrower type to
                // catch.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// String constants for ingredient codes, reachable inside the assembly as
        /// GM31_SERIE815.Toners. Each value is its member name with the leading underscore dropped
        /// and the inner underscore turned into a hyphen. Because they are const, their values are
        /// compiled into each place that uses them.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Sorted by code value, not by the order used in InitializeIngredients. A new code
            /// belongs here and as a literal in InitializeIngredients, and also in
            /// InitializeConversionFactors if it needs a factor.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_0067 = "GJ50-0067";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// Held under Toners like the rest even though this code is added as a Binder. Grouping
            /// a code here does not fix its ingredient type, which comes only from the
            /// IngredientInfo passed in InitializeIngredients.
            /// </summary>
            internal const string _GM31_05CE = "GM31-05CE";
        }
    }
}
