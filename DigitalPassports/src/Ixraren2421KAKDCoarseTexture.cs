/*
 * Defines one sealed product: its fixed list of toner ingredients, identity conversion factors for
 * its GJ50 toners, and the services the engines resolve for it. The constructor hands an integer,
 * a display name and a short code to the base class. It then registers a conversion handler
 * collection that builds four gloss-level handlers, two instances for the binder correction and
 * toner list mixing engine slots, and a formulation settings type. InitializeIngredients and
 * InitializeConversionFactors are protected overrides that nothing in this class calls, so the
 * base class decides when they run. Every toner is named through the constants in Toners, so each
 * code is spelled only once across both tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and COM activation, even when
    /// the assembly as a whole is marked COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren2421KAKDCoarseTexture : ZENBEZAProduct
    {
        #region Defaul Implementation, do not modify those members
        /// <summary>
        /// The constructor is internal and takes no arguments, so only code in this assembly can
        /// create the product, and every instance passes the same three values to the base.
        /// </summary>
        internal Ixraren2421KAKDCoarseTexture()
            :base(337, "Ixraren 242 1K AKD Coarse Texture", "242S")
        {
            // The custom registrations run before the settings mapping. Any new registration for
            // this product belongs in InitCustomRegistrations rather than here.
            InitCustomRegistrations();
            // This registers a type mapping, not an object: IFormulationSettings is resolved to
            // Ixraren2421KAKDCoarseTextureFormulationSettings instead of to a shared prebuilt
            // instance.
            RegisterServiceByType<IFormulationSettings, Ixraren2421KAKDCoarseTextureFormulationSettings>();
        }

        /// <summary>
        /// Wires the product-specific services. The first call maps a type, while the other two
        /// register ready-made engine objects that every request for those slots shares.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Maps the abstract ConversionHandlerCollection to the nested Ixraren242Collection.
            // Whatever resolves the collection for this product therefore gets the four
            // gloss-level handlers that its constructor adds.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren242Collection>();
            // Fills the binder-correction engine slot, keyed by its input and output model types,
            // with a BinderCorrectionNotSupported object created once here.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Fills the toner-list engine slot in the same way, with a single
            // TonerListUpdateNotSupported object.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// This is a constant false with no stored state, so it never changes for the life of the
        /// object.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The literal is parsed again on every read, so each access builds a new DateTime with an
        /// unspecified Kind. A caller that compares it often can cache the value.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return DateTime.Parse("2016-11-13");
            }
        }

        /// <summary>
        /// Registers all 38 ingredients: the 35 GJ50 toners, listed in no particular code order,
        /// and then three bases. Each entry gets a distinct integer in the fifth IngredientInfo
        /// slot. All the GJ50 entries share the same trailing arguments (false, 0, 10, 0, 0, 0), so
        /// only the type, the numeric value, the colour group, that integer and the label vary
        /// among them.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // _GJ50_0004 is registered as IngredientType.Additive with ColorGroup.NotDefined. It
            // is the only GJ50 entry of that type, and it still receives an identity conversion
            // factor further down.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Additive, 1.12, ColorGroup.NotDefined, 
                            Availability.Immediate, 19920, false, 0, 10, 0, 0, 0, "Salcomat2"));
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.NormalPigment, 1.09, ColorGroup.Yellow, 
                            Availability.Immediate, 19922, false, 0, 10, 0, 0, 0, "Yellow"));
            // The label is only display text and is not unique: "Red" is used for both _GJ50_2101
            // and _GJ50_3102, so look up ingredients by toner code, never by label.
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.NormalPigment, 1.122, ColorGroup.Orange, 
                            Availability.Immediate, 19923, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.NormalPigment, 1.174, ColorGroup.Red, 
                            Availability.Immediate, 19924, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.NormalPigment, 1.34, ColorGroup.White, 
                            Availability.Immediate, 19925, false, 0, 10, 0, 0, 0, "micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.NormalPigment, 1.74, ColorGroup.White, 
                            Availability.Immediate, 19943, false, 0, 10, 0, 0, 0, "WHITE"));
            // _GJ50_0002 is typed PearlA rather than NormalPigment. That places it in the same
            // IngredientType as the clear base _AD1A15, whatever the base class does with that
            // type.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.PearlA, 1.84, ColorGroup.NotDefined, 
                            Availability.Immediate, 19944, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.NormalPigment, 1.7, ColorGroup.Yellow, 
                            Availability.Immediate, 19945, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.NormalPigment, 1.11, ColorGroup.Yellow, 
                            Availability.Immediate, 19946, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.NormalPigment, 1.36, ColorGroup.Yellow, 
                            Availability.Immediate, 19947, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.NormalPigment, 1.11, ColorGroup.Yellow, 
                            Availability.Immediate, 19949, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.NormalPigment, 1.07, ColorGroup.Yellow, 
                            Availability.Immediate, 19950, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.NormalPigment, 1.048, ColorGroup.Yellow, 
                            Availability.Immediate, 19951, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.NormalPigment, 1.121, ColorGroup.Yellow, 
                            Availability.Immediate, 19952, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.NormalPigment, 1.01, ColorGroup.Orange, 
                            Availability.Immediate, 19954, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.NormalPigment, 1.13, ColorGroup.Orange, 
                            Availability.Immediate, 19956, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.NormalPigment, 1.76, ColorGroup.Red, 
                            Availability.Immediate, 19957, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.NormalPigment, 1.02, ColorGroup.Red, 
                            Availability.Immediate, 19958, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.NormalPigment, 1.02, ColorGroup.Red, 
                            Availability.Immediate, 19959, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.NormalPigment, 1.18, ColorGroup.Red, 
                            Availability.Immediate, 19960, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.NormalPigment, 0.99, ColorGroup.Red, 
                            Availability.Immediate, 19961, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.NormalPigment, 1.11, ColorGroup.Red, 
                            Availability.Immediate, 19962, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.NormalPigment, 1.053, ColorGroup.Red, 
                            Availability.Immediate, 19963, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.NormalPigment, 1.03, ColorGroup.Red, 
                            Availability.Immediate, 19964, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.NormalPigment, 1.02, ColorGroup.Violet, 
                            Availability.Immediate, 19965, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.NormalPigment, 1.03, ColorGroup.Magenta, 
                            Availability.Immediate, 19966, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.NormalPigment, 1.03, ColorGroup.Blue, 
                            Availability.Immediate, 19967, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.NormalPigment, 1.06, ColorGroup.Blue, 
                            Availability.Immediate, 19969, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.NormalPigment, 1.07, ColorGroup.Blue, 
                            Availability.Immediate, 19970, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.NormalPigment, 1.06, ColorGroup.Blue, 
                            Availability.Immediate, 19971, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.NormalPigment, 1.09, ColorGroup.Green, 
                            Availability.Immediate, 19972, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.NormalPigment, 1.094, ColorGroup.Green, 
                            Availability.Immediate, 19973, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.NormalPigment, 1.04, ColorGroup.Black, 
                            Availability.Immediate, 19974, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.NormalPigment, 1.05, ColorGroup.Black, 
                            Availability.Immediate, 19975, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.NormalPigment, 1.07, ColorGroup.Black, 
                            Availability.Immediate, 19976, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The three bases use a different argument pattern from the pigments: 0 where the
            // pigments pass 10, and 1 in the last numeric slot. None of them appears in the
            // conversion factor table below.
            AddIngredient(Toners._AD1A15, new IngredientInfo(IngredientType.PearlA, 0.97, ColorGroup.NotDefined, 
                            Availability.Immediate, 30287, false, 0, 0, 0, 0, 1, "Clear Base"));
            AddIngredient(Toners._FTAA09, new IngredientInfo(IngredientType.FlexiThin, 1.08, ColorGroup.NotDefined, 
                            Availability.Immediate, 30288, false, 0, 0, 0, 0, 1, "Matt Base"));
            // _MEDTEX is the only TexturedPearl entry and the only ingredient with a nonzero value
            // (0.175) in the third-from-last numeric slot. Every other ingredient passes 0 there.
            AddIngredient(Toners._MEDTEX, new IngredientInfo(IngredientType.TexturedPearl, 0.97, ColorGroup.NotDefined, 
                            Availability.Immediate, 30289, false, 0, 0, 0.175, 0, 1, "Texture Base"));
        }

        /// <summary>
        /// Registers a factor of 1 from each GJ50 toner to itself, so converting any of them leaves
        /// the toner and the amount unchanged. The 35 entries are sorted by code and match the 35
        /// GJ50 constants one to one. The three bases have no entry.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call returns a bool, which is collected in the array. The
            // array initializer evaluates every call, so all 35 registrations are attempted before
            // any result is checked.
            bool[] b = { 
                           AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
                           AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
                           AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                           AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
                           AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true),
                           AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true),
                           AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true),
                           AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true),
                           AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true),
                           AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, true),
                           AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, true),
                           AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                           AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true),
                           AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true),
                           AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                           AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true),
                           AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true),
                           AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true),
                           AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, true),
                           AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true),
                           AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true),
                           AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, true),
                           AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true),
                           AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                           AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true),
                           AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true),
                           AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true),
                           AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, true),
                           AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true),
                           AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true),
                           AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true),
                           AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, true),
                           AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
                           AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
                           AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true),
            };

            // One false anywhere raises a single generic Exception after all the calls have run.
            // The message says a duplicate was found but does not say which pair, so a failing
            // entry has to be found by hand. For example, pasting the _GJ50_3015 line twice would
            // make the second call return false and throw here.
            if (b.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
        #endregion

        #region Toner List

        /// <summary>
        /// Holds the toner codes as compile-time constants. Each identifier is its code with a
        /// leading underscore and '-' replaced by '_', because a C# identifier cannot start with a
        /// digit or contain '-'. Since they are const, their values are copied into any code that
        /// uses them, so a changed value only takes effect once that code is rebuilt.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The three codes outside the GJ50 series (_AD1A15, _FTAA09, _MEDTEX) are used only by
            /// the three base ingredients.
            /// </summary>
            internal const string _AD1A15 = "AD1A15";
            internal const string _FTAA09 = "FTAA09";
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
            internal const string _MEDTEX = "MEDTEX";
       }

        #endregion

        #region Derived Family

        /// <summary>
        /// Maps this product to its derived gloss-level products. It is nested public, but it is
        /// selected only through the ConversionHandlerCollection registration in
        /// InitCustomRegistrations.
        /// </summary>
        public class Ixraren242Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// family and derivedProduct go straight to the base constructor. Each handler is then
            /// built from the base's FamilyProduct and DerivedProductName, so the four share the
            /// same family and derived name.
            /// </summary>
            public Ixraren242Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // The handlers are added in ascending gloss order: 10, 30, 60, then 90. Any code
                // that walks the collection by position sees them in that order.
                Add(new Ixraren242GlossLevel10(base.FamilyProduct, base.DerivedProductName));
                Add(new Ixraren242GlossLevel30(base.FamilyProduct, base.DerivedProductName));
                Add(new Ixraren242GlossLevel60(base.FamilyProduct, base.DerivedProductName));
                // A new gloss level needs its own handler type, added here with the same two base
                // values.
                Add(new Ixraren242GlossLevel90(base.FamilyProduct, base.DerivedProductName));
            }
        }

        #endregion
    }
}
