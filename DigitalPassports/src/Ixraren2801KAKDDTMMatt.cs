/*
 * Defines one product for the surrounding paint-formulation framework by subclassing
 * ZENBEZAProduct and filling in its override hooks. The constructor hands a numeric id, a display
 * name and a short code to the base class, then registers the services this product uses: its
 * formulation settings, a formula-conversion handler, and two mixing engines that are both "not
 * supported" objects. InitializeIngredients lists the 36 ingredient codes with their properties.
 * InitializeConversionFactors maps each of the 35 GJ50 codes onto itself, and throws if any
 * registration is refused.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal.Interfaces;

#pragma warning disable 1591

namespace JALRILIX.Products {

    /// <summary>
    /// ComVisible(false) keeps this type hidden from COM clients even if the assembly as a whole is
    /// exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren2801KAKDDTMMatt : ZENBEZAProduct {
        /// <summary>
        /// Both ingredient and conversion tables use these constants instead of string literals, so
        /// a misspelled code in either table fails to compile rather than quietly naming an
        /// ingredient that does not exist.
        /// </summary>
        internal static class Toners {
            /// <summary>
            /// AD1A28 is the one code outside the GJ50 series: it is added as an ingredient but
            /// gets no entry in InitializeConversionFactors.
            /// </summary>
            internal const string _AD1A28 = "AD1A28";
            /// <summary>
            /// Each identifier is its code with the hyphen turned into an underscore, since a
            /// hyphen cannot appear in a C# name; for example, _GJ50_0001 holds "GJ50-0001".
            /// </summary>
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
        }
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create this product.
        /// The id 511, the display name and the short code go to the base constructor before either
        /// registration step runs.
        /// </summary>
        internal Ixraren2801KAKDDTMMatt() : base(511, @"Ixraren 280 1K AKD DTM Matt", @"280S") {
            // The custom handler and the two mixing engines are registered before the formulation
            // settings.
            InitCustomRegistrations();
            RegisterServiceByType<IFormulationSettings, Ixraren2801KAKDDTMMattFormulationSettings>();
        }

        /// <summary>
        /// RegisterServiceByType receives a type, while RegisterServiceInstanceBy receives one
        /// object that is already built. Each mixing engine is keyed by its closed generic base
        /// type, so a lookup for the binder-correction engine or the toner-list engine returns the
        /// object created here.
        /// </summary>
        private void InitCustomRegistrations() {
            RegisterServiceByType<FormulaConversionHandlerBase, Ixraren2801KAKDDTMMattGlossLevel10>();
            // Binder correction, with input MixingBinderCorrectInput and output
            // MixingBinderCorrectOutput, is bound to a BinderCorrectionNotSupported instance.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionNotSupported());
            // Toner-list updates are likewise bound to a TonerListUpdateNotSupported instance.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// This product always reports false, whatever state it is in.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Each read builds a new DateTime from year, month and day, so the time is midnight and
        /// the Kind is Unspecified.
        /// </summary>
        public override DateTime IntroductionDate {
            get { return new DateTime(2016, 11, 13); }
        }

        /// <summary>
        /// Each row pairs a Toners code with an IngredientInfo built from positional arguments: an
        /// IngredientType, a decimal between 0.99 and 1.84, a ColorGroup, Availability.OneTime, a
        /// number that is different in every row, then six shared values and a label. The rows are
        /// not in code order; the binder comes first and AD1A28 comes last.
        /// </summary>
        protected override void InitializeIngredients() {
            // GJ50-0004 is the only ingredient of type Binder, and like the two extenders it has
            // ColorGroup.None.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Binder, 1.12, ColorGroup.None, Availability.OneTime, 19495, false, 0, 10, 0, 0, 0, @"Salcomat2"));
            // Colorant rows carry a ColorGroup, and most of them are the "WithExtra001pct"
            // variants. Red and Violet are the exceptions, used by GJ50-2101, GJ50-2010, GJ50-2037
            // and GJ50-4029.
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.YellowWithExtra001pct, Availability.OneTime, 19497, false, 0, 10, 0, 0, 0, @"Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Colorant, 1.122, ColorGroup.Red, Availability.OneTime, 19498, false, 0, 10, 0, 0, 0, @"Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Colorant, 1.174, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19499, false, 0, 10, 0, 0, 0, @"Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.Colorant, 1.34, ColorGroup.WhiteWithExtra001pct, Availability.OneTime, 19500, false, 0, 10, 0, 0, 0, @"micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Colorant, 1.74, ColorGroup.WhiteWithExtra001pct, Availability.OneTime, 19518, false, 0, 10, 0, 0, 0, @"WHITE"));
            // GJ50-0002 is an Extender rather than a colorant, so it has ColorGroup.None even
            // though its code sits in the GJ50 series.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.None, Availability.OneTime, 19519, false, 0, 10, 0, 0, 0, @"Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Colorant, 1.7, ColorGroup.YellowWithExtra001pct, Availability.OneTime, 19520, false, 0, 10, 0, 0, 0, @"OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.YellowWithExtra001pct, Availability.OneTime, 19521, false, 0, 10, 0, 0, 0, @"KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Colorant, 1.36, ColorGroup.YellowWithExtra001pct, Availability.OneTime, 19522, false, 0, 10, 0, 0, 0, @"CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.YellowWithExtra001pct, Availability.OneTime, 19524, false, 0, 10, 0, 0, 0, @"SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.YellowWithExtra001pct, Availability.OneTime, 19525, false, 0, 10, 0, 0, 0, @"DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.Colorant, 1.048, ColorGroup.YellowWithExtra001pct, Availability.OneTime, 19526, false, 0, 10, 0, 0, 0, @"SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.Colorant, 1.121, ColorGroup.YellowWithExtra001pct, Availability.OneTime, 19527, false, 0, 10, 0, 0, 0, @"YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Red, Availability.OneTime, 19529, false, 0, 10, 0, 0, 0, @"MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Colorant, 1.13, ColorGroup.Red, Availability.OneTime, 19531, false, 0, 10, 0, 0, 0, @"SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Colorant, 1.76, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19532, false, 0, 10, 0, 0, 0, @"IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19533, false, 0, 10, 0, 0, 0, @"ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19534, false, 0, 10, 0, 0, 0, @"MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.Colorant, 1.18, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19535, false, 0, 10, 0, 0, 0, @"ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19536, false, 0, 10, 0, 0, 0, @"ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19537, false, 0, 10, 0, 0, 0, @"SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.Colorant, 1.053, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19538, false, 0, 10, 0, 0, 0, @"FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.RedOrangeWithExtra001pct, Availability.OneTime, 19539, false, 0, 10, 0, 0, 0, @"SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Violet, Availability.OneTime, 19540, false, 0, 10, 0, 0, 0, @"VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.RedVioletWithExtra001pct, Availability.OneTime, 19541, false, 0, 10, 0, 0, 0, @"MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.BlueWithExtra001pct, Availability.OneTime, 19542, false, 0, 10, 0, 0, 0, @"CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.BlueWithExtra001pct, Availability.OneTime, 19544, false, 0, 10, 0, 0, 0, @"SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.BlueWithExtra001pct, Availability.OneTime, 19545, false, 0, 10, 0, 0, 0, @"VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.BlueWithExtra001pct, Availability.OneTime, 19546, false, 0, 10, 0, 0, 0, @"PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.GreenWithExtra001pct, Availability.OneTime, 19547, false, 0, 10, 0, 0, 0, @"SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.Colorant, 1.094, ColorGroup.GreenWithExtra001pct, Availability.OneTime, 19548, false, 0, 10, 0, 0, 0, @"LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.BlackWithExtra001pct, Availability.OneTime, 19549, false, 0, 10, 0, 0, 0, @"LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.BlackWithExtra001pct, Availability.OneTime, 19550, false, 0, 10, 0, 0, 0, @"DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.BlackWithExtra001pct, Availability.OneTime, 19551, false, 0, 10, 0, 0, 0, @"WENGE BLACK"));
            // This row differs from all the others in two of the shared positions. It has 0 where
            // every GJ50 row has 10, and 1 in the last numeric slot where every other row has 0.
            // Its number, 28284, also lies outside the 19495–19551 range used by the GJ50 rows.
            AddIngredient(Toners._AD1A28, new IngredientInfo(IngredientType.Extender, 1.42, ColorGroup.None, Availability.OneTime, 28284, false, 0, 0, 0, 0, 1, @"Pre-Fill Base"));
        }

        /// <summary>
        /// Every entry maps a GJ50 code onto itself with factor 1 and the flag true, so conversion
        /// leaves these toners unchanged. All 35 GJ50 constants appear once, and AD1A28 does not
        /// appear.
        /// </summary>
        protected override void InitializeConversionFactors() {
            // The array initializer calls every AddConversionFactor before Contains runs, so all
            // 35 registrations are attempted even when an early one returns false. The code treats
            // any false return as a duplicate and throws one generic Exception after the whole
            // list is processed. For example, if a code were listed twice and its second call
            // returned false, the array would hold 34 true values and one false, and
            // Contains(false) would trigger the throw.
            if (new[] {
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1,true),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1,true),
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1,true),
                AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1,true),
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1,true),
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1,true),
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1,true),
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1,true),
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1,true),
                AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1,true),
                AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1,true),
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1,true),
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1,true),
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1,true),
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1,true),
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1,true),
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1,true),
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1,true),
                AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1,true),
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1,true),
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1,true),
                AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1,true),
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1,true),
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1,true),
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1,true),
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1,true),
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1,true),
                AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1,true),
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1,true),
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1,true),
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1,true),
                AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1,true),
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1,true),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1,true),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1,true),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
    }
}
