/*
 * Describes one paint product: its identity, the services it registers, its table of toner
 * ingredients, its conversion factors and a nested collection of conversion handlers. The
 * constructor passes a numeric id, a display name and a short code to the base class, then
 * registers the conversion handler collection type, two mixing-rule engine instances and a
 * formulation settings type. The ingredient and conversion-factor overrides both key their entries
 * by the constants in Toners, so each toner code is written once and reused. The conversion-factor
 * override throws if any registration reports false, so a clash in that list surfaces as an
 * exception.
 */
using System;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ProductInformation - Ixraren 310 1K AKD Stoving
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren3101KAKDStoving : ZENBEZAProduct
    {
        /// <summary>
        /// Holds the toner codes used as keys in both InitializeIngredients and
        /// InitializeConversionFactors. Because these are const strings, their values are compiled
        /// into every place that reads them, so changing a value needs a rebuild of those callers.
        /// There are 35 GJ50 codes and three others; only the GJ50 codes also appear in the
        /// conversion-factor list.
        /// </summary>
        internal static class Toners
        {
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0049 = "GJ50-0049";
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
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// These last three codes are registered as ingredients but are given no conversion
            /// factor below.
            /// </summary>
            internal const string _AD1A15 = "AD1A15";
            internal const string _FTAA09 = "FTAA09";
            internal const string _RN1A02 = "RN1A02";
        }

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create this product.
        /// Custom registrations run before the formulation settings are registered, and both happen
        /// after the base constructor has already received the id, name and code.
        /// </summary>
        internal Ixraren3101KAKDStoving() : base(338, "Ixraren 310 1K AKD Stoving", "310S")
        {
            InitCustomRegistrations();
            // Registers the settings by type, so this class supplies a type rather than an
            // instance; the product-specific settings class replaces whatever the base would
            // otherwise resolve for IFormulationSettings.
            RegisterServiceByType<IFormulationSettings, Ixraren3101KAKDStovingFormulationSettings>();
        }

        /// <summary>
        /// Registers the nested Ixraren3101KAKDCollection type as the ConversionHandlerCollection
        /// service. It also registers one engine instance for binder correction and one for
        /// toner-list updates. Each "as" cast gives its argument the static type MixingEngineBase
        /// with the matching input and output model pair. Any generic inference or overload choice
        /// in RegisterServiceInstanceBy therefore sees that base type rather than the concrete
        /// class, which ties each instance to its input/output pair.
        /// </summary>
        void InitCustomRegistrations()
        {
            //FormulaConversion
            RegisterServiceByType<ConversionHandlerCollection, Ixraren3101KAKDCollection>();

            //Mixing Rules
            RegisterServiceInstanceBy(new BinderCorrectionNotSupported() as MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>);
            // Uses the toner-list input/output pair, distinct from the binder-correction pair
            // above. The two registrations therefore do not share a service type.
            RegisterServiceInstanceBy(new TonerListUpdateNotSupported() as MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>);
        }

        /// <summary>
        /// Determines whether this digital passport is the primary derived product of the family.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Always false for this product; no state is consulted.
            get { return false; }
        }

        public override DateTime IntroductionDate
        {
            // Returns a fixed value, building a new DateTime on each read; nothing else in this
            // class reads it.
            get { return new DateTime(2016, 11, 13); }
        }

        #region Hotspot

        /// <summary>
        /// Adds one IngredientInfo per toner code, 38 in all, using the constants from Toners as
        /// keys. The call order does not follow the constant order: the first four entries come
        /// before the remaining GJ50 codes, which then run in ascending code order. The integer
        /// argument in the sixth position rises with each GJ50 entry but skips some values. The
        /// three entries at the end use a separate higher range.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Every GJ50 entry passes the same trailing values: false, 0, 10, 0, 0, 0. Entries
            // differ only in type, the decimal value, the colour group, the integer and the label.
            this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.SlowWax, 1.12, ColorGroup.None, Availability.SchemaAndFormula, 20005, false, 0, 10, 0, 0, 0, "Salcomat2"));
            this.AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.MasterBlend, 1.09, ColorGroup.Yellow, Availability.SchemaAndFormula, 20007, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.MasterBlend, 1.122, ColorGroup.Red, Availability.SchemaAndFormula, 20008, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.MasterBlend, 1.174, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20009, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.MasterBlend, 1.34, ColorGroup.White, Availability.SchemaAndFormula, 20010, false, 0, 10, 0, 0, 0, "micro titanium white"));
            this.AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.MasterBlend, 1.74, ColorGroup.White, Availability.SchemaAndFormula, 20028, false, 0, 10, 0, 0, 0, "WHITE"));
            // GJ50-0002 is the only GJ50 code given IngredientType.LatexBase and ColorGroup.None;
            // the other GJ50 colour entries are MasterBlend with a colour group. GJ50-0004, above,
            // is the only SlowWax entry.
            this.AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.LatexBase, 1.84, ColorGroup.None, Availability.SchemaAndFormula, 20029, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.MasterBlend, 1.7, ColorGroup.Yellow, Availability.SchemaAndFormula, 20030, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.MasterBlend, 1.11, ColorGroup.Yellow, Availability.SchemaAndFormula, 20031, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.MasterBlend, 1.36, ColorGroup.Yellow, Availability.SchemaAndFormula, 20032, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.MasterBlend, 1.11, ColorGroup.Yellow, Availability.SchemaAndFormula, 20034, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.MasterBlend, 1.07, ColorGroup.Yellow, Availability.SchemaAndFormula, 20035, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.MasterBlend, 1.048, ColorGroup.Yellow, Availability.SchemaAndFormula, 20036, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.MasterBlend, 1.121, ColorGroup.Yellow, Availability.SchemaAndFormula, 20037, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.MasterBlend, 1.01, ColorGroup.Red, Availability.SchemaAndFormula, 20039, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.MasterBlend, 1.13, ColorGroup.Red, Availability.SchemaAndFormula, 20041, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.MasterBlend, 1.76, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20042, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.MasterBlend, 1.02, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20043, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.MasterBlend, 1.02, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20044, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.MasterBlend, 1.18, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20045, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.MasterBlend, 0.99, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20046, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.MasterBlend, 1.11, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20047, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.MasterBlend, 1.053, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20048, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.MasterBlend, 1.03, ColorGroup.PinkRed, Availability.SchemaAndFormula, 20049, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.MasterBlend, 1.02, ColorGroup.Violet, Availability.SchemaAndFormula, 20050, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.MasterBlend, 1.03, ColorGroup.Pink, Availability.SchemaAndFormula, 20051, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            // These four entries and the remaining blue codes use ColorGroup.Antares rather than a
            // name matching their labels. The constants are kept exactly as the enum defines them.
            this.AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.MasterBlend, 1.03, ColorGroup.Antares, Availability.SchemaAndFormula, 20052, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.MasterBlend, 1.06, ColorGroup.Antares, Availability.SchemaAndFormula, 20054, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.MasterBlend, 1.07, ColorGroup.Antares, Availability.SchemaAndFormula, 20055, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.MasterBlend, 1.06, ColorGroup.Antares, Availability.SchemaAndFormula, 20056, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.MasterBlend, 1.09, ColorGroup.GreenBlue, Availability.SchemaAndFormula, 20057, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.MasterBlend, 1.094, ColorGroup.GreenBlue, Availability.SchemaAndFormula, 20058, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.MasterBlend, 1.04, ColorGroup.DeepBlack, Availability.SchemaAndFormula, 20059, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.MasterBlend, 1.05, ColorGroup.DeepBlack, Availability.SchemaAndFormula, 20060, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.MasterBlend, 1.07, ColorGroup.DeepBlack, Availability.SchemaAndFormula, 20061, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The three base entries differ from the GJ50 pattern: the value that is 10 for toners
            // is 0 here, and the last numeric argument is 1 instead of 0.
            this.AddIngredient(Toners._AD1A15, new IngredientInfo(IngredientType.LatexBase, 0.97, ColorGroup.None, Availability.SchemaAndFormula, 32739, false, 0, 0, 0, 0, 1, "Clear Base"));
            this.AddIngredient(Toners._FTAA09, new IngredientInfo(IngredientType.LatexAdditive, 1.08, ColorGroup.None, Availability.SchemaAndFormula, 32740, false, 0, 0, 0, 0, 1, "Matt Base"));
            // RN1A02 is the only entry with a non-zero value, 0.1495, in the ninth argument; every
            // other entry passes 0 there.
            this.AddIngredient(Toners._RN1A02, new IngredientInfo(IngredientType.Filler, 1.07, ColorGroup.None, Availability.SchemaAndFormula, 32741, false, 0, 0, 0.1495, 0, 1, "Mealmine Base"));
        }

        /// <summary>
        /// Registers a factor of 1 with flag true from each GJ50 toner to itself, one call per
        /// code, 35 in all. The three base codes get no entry. Each AddConversionFactor result is a
        /// bool, and a false result is reported as a duplicate.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call, in order, before
            // Contains(false) runs. So all 35 registrations are attempted even when an early one
            // returns false, and the check only happens afterwards. For example, if the GJ50-0001
            // pair were listed twice and the second call returned false, the loop still registers
            // the rest, then throws a plain System.Exception. The exception carries no detail on
            // which pair failed.
            if (new[]
                    {
                        /* Industrial */
                        AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true), //WHITE
                        AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true), //Extender
                        AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true), //Salcomat2
                        AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true), //micro titanium white
                        AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true), //OCRA YELLOW
                        AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true), //KLONDIKE YELLOW 21
                        AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true), //CITROUS YELLOW 19
                        AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true), //SPRINGLIKE YELLOW 11
                        AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true), //DAWSON YELLOW
                        AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, true), //SHARP YELLOW
                        AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, true), //YOT
                        AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true), //Yellow
                        AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true), //MAE WEST ORANGE 31
                        AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true), //SUNSET ORANGE
                        AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true), //Red
                        AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true), //IRON RED 48
                        AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true), //ROSA LITCHI
                        AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true), //MARKET LIGHT RED
                        AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, true), //ROT 32
                        AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true), //ROSSO RUBINO
                        AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true), //SPORT RED 44
                        AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, true), //FAST MAROON
                        AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true), //SCARLETTO RED PLUS
                        AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true), //Red
                        AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true), //VIOLETTO II
                        AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true), //MAGENTA 43
                        AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true), //CYAN BLUE 74
                        AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, true), //SEA BLUE
                        AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true), //VERSAILLES BLUE
                        AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true), //PHTALO BLUE II
                        AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true), //SCOTLAND GREEN 62
                        AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, true), //LEAF GREEN
                        AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true), //LONDON BLACK
                        AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true), //DARK 5
                        AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true)  //WENGE BLACK
                    }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion

        #region Inclusion
        /// <summary>
        /// A customized collection of conversion handlers that are available for this product.
        /// </summary>
        public class Ixraren3101KAKDCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// Building the collection.
            /// </summary>
            /// <param name="family">The family.</param>
            /// <param name="derivedProduct">The derived product.</param>
            public Ixraren3101KAKDCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Runs inside the nested collection's constructor after the base constructor has
                // set FamilyProduct and DerivedProductName, which are passed to each handler. It
                // adds three gloss-level handlers, at 30, 60 and 90, in ascending order. Handlers
                // added here are the only ones this collection adds; anything else comes from the
                // base class.
                Add(new Ixraren3101KAKDGlossLevel30(FamilyProduct, DerivedProductName));
                // Takes the same two arguments as the other handlers, so all three share the
                // family and derived-product name of this collection.
                Add(new Ixraren3101KAKDGlossLevel60(FamilyProduct, DerivedProductName));
                // Last handler added; a new gloss level would need its own Add call here with the
                // same two arguments.
                Add(new Ixraren3101KAKDGlossLevel90(FamilyProduct, DerivedProductName));
            }
        }
        #endregion
    }
}
