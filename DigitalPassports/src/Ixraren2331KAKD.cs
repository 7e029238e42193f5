/*
 * Defines one product as a subclass of ZENBEZAProduct. The constructor hands fixed identifiers to
 * the base class, then registers product-specific services: formulation settings, a conversion
 * handler collection, and two mixing engines. The two protected overrides fill the product's
 * tables from the Toners code constants. One adds an ingredient record for every toner. The other
 * adds an identity conversion factor for each standard toner and throws if any add reports
 * failure. The nested collection plugs four gloss-level handlers into conversion for this product.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.DDC.Fractal;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hides this type from COM clients even when the assembly as a whole is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren2331KAKD : ZENBEZAProduct
    {
        /// <summary>
        /// Holds the toner codes as constants so that InitializeIngredients and
        /// InitializeConversionFactors share one spelling of each key. A typo then fails to compile
        /// instead of silently creating a second, unmatched key. There are 35 standard codes and 2
        /// curing codes.
        /// </summary>
        internal static class Toners
        {
            /// STANDARD TONERS
            internal const String _GJ50_0004 = "GJ50-0004";
            internal const String _GJ50_1103 = "GJ50-1103";
            internal const String _GJ50_2101 = "GJ50-2101";
            internal const String _GJ50_3102 = "GJ50-3102";
            internal const String _GJ50_0049 = "GJ50-0049";
            internal const String _GJ50_0001 = "GJ50-0001";
            internal const String _GJ50_0002 = "GJ50-0002";
            internal const String _GJ50_1001 = "GJ50-1001";
            internal const String _GJ50_1003 = "GJ50-1003";
            internal const String _GJ50_1004 = "GJ50-1004";
            internal const String _GJ50_1015 = "GJ50-1015";
            internal const String _GJ50_1016 = "GJ50-1016";
            internal const String _GJ50_1019 = "GJ50-1019";
            internal const String _GJ50_1020 = "GJ50-1020";
            internal const String _GJ50_2010 = "GJ50-2010";
            internal const String _GJ50_2037 = "GJ50-2037";
            internal const String _GJ50_3003 = "GJ50-3003";
            internal const String _GJ50_3006 = "GJ50-3006";
            internal const String _GJ50_3013 = "GJ50-3013";
            internal const String _GJ50_3014 = "GJ50-3014";
            internal const String _GJ50_3015 = "GJ50-3015";
            internal const String _GJ50_3017 = "GJ50-3017";
            internal const String _GJ50_3032 = "GJ50-3032";
            internal const String _GJ50_3047 = "GJ50-3047";
            internal const String _GJ50_4029 = "GJ50-4029";
            internal const String _GJ50_4043 = "GJ50-4043";
            internal const String _GJ50_5002 = "GJ50-5002";
            internal const String _GJ50_5007 = "GJ50-5007";
            internal const String _GJ50_5008 = "GJ50-5008";
            internal const String _GJ50_5014 = "GJ50-5014";
            internal const String _GJ50_6005 = "GJ50-6005";
            internal const String _GJ50_6006 = "GJ50-6006";
            internal const String _GJ50_9002 = "GJ50-9002";
            internal const String _GJ50_9005 = "GJ50-9005";
            internal const String _GJ50_9008 = "GJ50-9008";
            //// CURING TONERS
            internal const String _AD1A16 = "AD1A16";
            /// <summary>
            /// The two curing codes get ingredient records but no conversion factor, unlike every
            /// standard code.
            /// </summary>
            internal const String _FTAA10 = "FTAA10";
        }

        #region [ --- Construction --- ]

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. It
        /// passes a numeric id, a display name and a short code to the base constructor, which runs
        /// before the registrations below.
        /// </summary>
        internal Ixraren2331KAKD() : base(339, "Ixraren 233 1K AKD", "233S")
        {
            // Initialize custom registrations.
            InitCustomRegistrations();

            // Registers the settings implementation by type rather than as a ready-made instance,
            // so this constructor never builds it.
            RegisterServiceByType<IFormulationSettings, Ixraren2331KAKDFormulationSettings>();
        }

        /// <summary>
        /// Swaps in this product's own conversion handlers and replaces two mixing engines with
        /// implementations whose names mark those operations as unsupported.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type. The collection's constructor takes a ProductFamily and a
            // ZENBEZAProduct, so whatever builds it must be able to supply both.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren2331KAKDCollection>();

            // A single BinderCorrectionNotSupported instance is created here and registered for
            // the binder-correction engine contract, so every request for that contract gets this
            // same object.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionNotSupported());

            // Same pattern as the binder-correction registration: one TonerListUpdateNotSupported
            // instance stands in for the toner-list engine contract.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateNotSupported());
        }


        #endregion
        #region [ --- ZENBEZAProduct Implementation --- ]

        /// <summary>
        /// Always reports false for this product; the value is fixed and never depends on state.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Returns a constant value, building a new DateTime on each read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 13); }
        }

        /// <summary>
        /// Registers every toner code with an IngredientInfo record. All 35 standard toners share
        /// the same trailing numeric pattern (false, 0.0, 10, 0.0, 0.0, 0.0). The two curing toners
        /// differ in two of those positions: 0 instead of 10, and 1.0 instead of 0.0 in the last
        /// number. The display texts are not unique, so lookups should go by code, not by text.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Unlike most standard toners, this one is typed Tinter rather than Colorant, and it
            // sits in the Tinter color group.
            AddIngredient(
              Toners._GJ50_0004,
              new IngredientInfo(
                  IngredientType.Tinter, 1.12, ColorGroup.Tinter, Availability.Regular,
                  19155, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "Salcomat2"));

            AddIngredient(
              Toners._GJ50_1103,
              new IngredientInfo(
                  IngredientType.Colorant, 1.09, ColorGroup.Yellow, Availability.Regular,
                  19157, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "Yellow"));

            // Colorant in the Orange group whose display text matches that of GJ50-3102 in the Red
            // group; the two stay distinct only by code and group.
            AddIngredient(
              Toners._GJ50_2101,
              new IngredientInfo(
                  IngredientType.Colorant, 1.122, ColorGroup.Orange, Availability.Regular,
                  19158, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "Red"));

            AddIngredient(
              Toners._GJ50_3102,
              new IngredientInfo(
                  IngredientType.Colorant, 1.174, ColorGroup.Red, Availability.Regular,
                  19159, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "Red"));

            // One of two entries in the White group, the other being GJ50-0001; each has its own
            // code and numeric values.
            AddIngredient(
              Toners._GJ50_0049,
              new IngredientInfo(
                  IngredientType.Colorant, 1.34, ColorGroup.White, Availability.Regular,
                  19160, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "micro titanium white"));

            AddIngredient(
              Toners._GJ50_0001,
              new IngredientInfo(
                  IngredientType.Colorant, 1.74, ColorGroup.White, Availability.Regular,
                  19178, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "WHITE"));

            // Registered with IngredientType.Base but in the Tinter color group, the same type and
            // group pairing used for the clear curing base.
            AddIngredient(
              Toners._GJ50_0002,
              new IngredientInfo(
                  IngredientType.Base, 1.84, ColorGroup.Tinter, Availability.Regular,
                  19179, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "Extender"));

            AddIngredient(
              Toners._GJ50_1001,
              new IngredientInfo(
                  IngredientType.Colorant, 1.70, ColorGroup.Yellow, Availability.Regular,
                  19180, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "OCRA YELLOW"));

            AddIngredient(
              Toners._GJ50_1003,
              new IngredientInfo(
                  IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.Regular,
                  19181, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "KLONDIKE YELLOW 21"));

            AddIngredient(
              Toners._GJ50_1004,
              new IngredientInfo(
                  IngredientType.Colorant, 1.36, ColorGroup.Yellow, Availability.Regular,
                  19182, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "CITROUS YELLOW 19"));

            AddIngredient(
              Toners._GJ50_1015,
              new IngredientInfo(
                  IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.Regular,
                  19184, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "SPRINGLIKE YELLOW 11"));

            AddIngredient(
              Toners._GJ50_1016,
              new IngredientInfo(
                  IngredientType.Colorant, 1.07, ColorGroup.Yellow, Availability.Regular,
                  19185, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "DAWSON YELLOW"));

            // The second numeric argument is given to three decimals here and in a few other
            // entries, such as 1.122 and 1.174; it is passed through exactly as written.
            AddIngredient(
              Toners._GJ50_1019,
              new IngredientInfo(
                  IngredientType.Colorant, 1.048, ColorGroup.Yellow, Availability.Regular,
                  19186, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "SHARP YELLOW"));

            AddIngredient(
              Toners._GJ50_1020,
              new IngredientInfo(
                  IngredientType.Colorant, 1.121, ColorGroup.Yellow, Availability.Regular,
                  19187, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "YOT"));

            AddIngredient(
              Toners._GJ50_2010,
              new IngredientInfo(
                  IngredientType.Colorant, 1.01, ColorGroup.Orange, Availability.Regular,
                  19189, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "MAE WEST ORANGE 31"));

            AddIngredient(
              Toners._GJ50_2037,
              new IngredientInfo(
                  IngredientType.Colorant, 1.13, ColorGroup.Orange, Availability.Regular,
                  19191, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "SUNSET ORANGE"));

            AddIngredient(
              Toners._GJ50_3003,
              new IngredientInfo(
                  IngredientType.Colorant, 1.76, ColorGroup.Red, Availability.Regular,
                  19192, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "IRON RED 48"));

            AddIngredient(
              Toners._GJ50_3006,
              new IngredientInfo(
                  IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Regular,
                  19193, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "ROSA LITCHI"));

            AddIngredient(
              Toners._GJ50_3013,
              new IngredientInfo(
                  IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Regular,
                  19194, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "MARKET LIGHT RED"));

            AddIngredient(
              Toners._GJ50_3014,
              new IngredientInfo(
                  IngredientType.Colorant, 1.18, ColorGroup.Red, Availability.Regular,
                  19195, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "ROT 32"));

            AddIngredient(
              Toners._GJ50_3015,
              new IngredientInfo(
                  IngredientType.Colorant, 0.99, ColorGroup.Red, Availability.Regular,
                  19196, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "ROSSO RUBINO"));

            AddIngredient(
              Toners._GJ50_3017,
              new IngredientInfo(
                  IngredientType.Colorant, 1.11, ColorGroup.Red, Availability.Regular,
                  19197, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "SPORT RED 44"));

            AddIngredient(
              Toners._GJ50_3032,
              new IngredientInfo(
                  IngredientType.Colorant, 1.053, ColorGroup.Red, Availability.Regular,
                  19198, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "FAST MAROON"));

            AddIngredient(
              Toners._GJ50_3047,
              new IngredientInfo(
                  IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.Regular,
                  19199, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "SCARLETTO RED PLUS"));

            AddIngredient(
              Toners._GJ50_4029,
              new IngredientInfo(
                  IngredientType.Colorant, 1.02, ColorGroup.Violet, Availability.Regular,
                  19200, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "VIOLETTO II"));

            AddIngredient(
              Toners._GJ50_4043,
              new IngredientInfo(
                  IngredientType.Colorant, 1.03, ColorGroup.Magenta, Availability.Regular,
                  19201, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "MAGENTA 43"));

            AddIngredient(
              Toners._GJ50_5002,
              new IngredientInfo(
                  IngredientType.Colorant, 1.03, ColorGroup.Cyan, Availability.Regular,
                  19202, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "CYAN BLUE 74"));

            AddIngredient(
              Toners._GJ50_5007,
              new IngredientInfo(
                  IngredientType.Colorant, 1.06, ColorGroup.Cyan, Availability.Regular,
                  19204, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "SEA BLUE"));

            AddIngredient(
              Toners._GJ50_5008,
              new IngredientInfo(
                  IngredientType.Colorant, 1.07, ColorGroup.Cyan, Availability.Regular,
                  19205, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "VERSAILLES BLUE"));

            AddIngredient(
              Toners._GJ50_5014,
              new IngredientInfo(
                  IngredientType.Colorant, 1.06, ColorGroup.Cyan, Availability.Regular,
                  19206, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "PHTALO BLUE II"));

            AddIngredient(
              Toners._GJ50_6005,
              new IngredientInfo(
                  IngredientType.Colorant, 1.09, ColorGroup.Green, Availability.Regular,
                  19207, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "SCOTLAND GREEN 62"));

            AddIngredient(
              Toners._GJ50_6006,
              new IngredientInfo(
                  IngredientType.Colorant, 1.094, ColorGroup.Green, Availability.Regular,
                  19208, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "LEAF GREEN"));

            // The Black group has three entries: this one, GJ50-9005 and GJ50-9008.
            AddIngredient(
              Toners._GJ50_9002,
              new IngredientInfo(
                  IngredientType.Colorant, 1.04, ColorGroup.Black, Availability.Regular,
                  19209, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "LONDON BLACK"));

            AddIngredient(
              Toners._GJ50_9005,
              new IngredientInfo(
                  IngredientType.Colorant, 1.05, ColorGroup.Black, Availability.Regular,
                  19210, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "DARK 5"));

            AddIngredient(
              Toners._GJ50_9008,
              new IngredientInfo(
                  IngredientType.Colorant, 1.07, ColorGroup.Black, Availability.Regular,
                  19211, false, 0.0, 10, 0.0, 0.0, 0.0,
                  "WENGE BLACK"));


            //// CURING TONERS
            AddIngredient(
              Toners._AD1A16,
              new IngredientInfo(
                  IngredientType.Base, 0.92, ColorGroup.Tinter, Availability.Regular,
                  21962, false, 0.0, 0, 0.0, 0.0, 1.0,
                  "Clear Base"));
            // The only ingredient registered as IngredientType.Matte; like the clear base, it uses
            // the curing toners' numeric pattern.
            AddIngredient(
              Toners._FTAA10,
              new IngredientInfo(
                  IngredientType.Matte, 1.06, ColorGroup.Tinter, Availability.Regular,
                  21963, false, 0.0, 0, 0.0, 0.0, 1.0,
                  "Matt Base"));
        }

        /// <summary>
        /// Maps each standard toner code to itself with a factor of 1.0, so converting between the
        /// same code leaves the ratio unchanged, e.g. 1.0 for GJ50-3003 to GJ50-3003. The 35
        /// entries are ordered by code and cover exactly the standard toners in Toners; the curing
        /// codes are left out.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array initializer is built. A failed
            // add therefore does not stop the later ones; the results are only checked together
            // afterwards.
            Boolean[] results =
           {
               AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0, true),
               AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0, true),
               AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0, true),
               AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.0, true),
               AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0, true),
               AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0, true),
               AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0, true),
               AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0, true),
               AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0, true),
               AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.0, true),
               AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.0, true),
               AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0, true),
               AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0, true),
               AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0, true),
               AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0, true),
               AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0, true),
               AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0, true),
               AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0, true),
               AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.0, true),
               AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0, true),
               AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0, true),
               AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.0, true),
               AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0, true),
               AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0, true),
               AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0, true),
               AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0, true),
               AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0, true),
               AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.0, true),
               AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0, true),
               AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0, true),
               AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0, true),
               AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0, true),
               AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0, true),
               AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0, true),
               AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0, true),
           };

            // Uses LINQ Contains to find any false result. One failure out of 35 is enough to
            // abort, and by then all the other factors have already been added.
            if (results.Contains(false))
            {
                // Throws the base Exception type, so a caller can only catch it generically. The
                // message treats any false result from AddConversionFactor as a duplicate.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        /// <summary>
        /// Registered by type in InitCustomRegistrations. Its handlers are tied to this product by
        /// passing along the family and derived product name.
        /// </summary>
        public class Ixraren2331KAKDCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// C# runs the base constructor first, so FamilyProduct and DerivedProductName, which
            /// the Add calls below read, hold whatever that constructor set from the two arguments.
            /// </summary>
            public Ixraren2331KAKDCollection(ProductFamily family, ZENBEZAProduct derivedProduct) :
                base(family, derivedProduct)
            {
                // Adds handlers for gloss levels 10, 30, 60 and 90 in ascending order; the
                // collection keeps them in the order they are added.
                Add(new Ixraren2331KAKDGlossLevel10(FamilyProduct, DerivedProductName));
                Add(new Ixraren2331KAKDGlossLevel30(FamilyProduct, DerivedProductName));
                Add(new Ixraren2331KAKDGlossLevel60(FamilyProduct, DerivedProductName));
                Add(new Ixraren2331KAKDGlossLevel90(FamilyProduct, DerivedProductName));
            }
        }
    }
}
