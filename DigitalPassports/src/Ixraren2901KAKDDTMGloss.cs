/*
 * Defines one paint product as a ZENBEZAProduct subclass. The constructor passes fixed identity
 * values to the base. It then registers product-specific services: a formula conversion handler,
 * formulation settings, and two mixing engines given as ready-made instances. Two protected
 * overrides fill the product's tables. InitializeIngredients adds 36 toner entries and
 * InitializeConversionFactors adds 35 identity conversion factors; the base class decides when
 * they run. The nested Toners class holds the code strings both tables use, so an ingredient and
 * its conversion factor always refer to the same constant.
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
    /// ComVisible(false) keeps this type out of COM exposure even when the assembly as a whole is
    /// marked COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren2901KAKDDTMGloss : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the product. The number, display name
        /// and short code go to the base constructor unchanged, before any registration below runs.
        /// </summary>
        internal Ixraren2901KAKDDTMGloss()
            : base(512, "Ixraren 290 1K AKD DTM Gloss", "290S")
        {
            // The custom registrations run first and the formulation settings second. Both happen
            // inside the constructor, so every service is in place as soon as the object exists.
            InitCustomRegistrations();

            // Registered by type rather than as a ready-made instance, unlike the two mixing
            // engines in InitCustomRegistrations.
            RegisterServiceByType<IFormulationSettings, Ixraren2901KAKDDTMGlossFormulationSettings>();
        }

        /// <summary>
        /// Groups the registrations that replace shared behaviour for this product. Conversion uses
        /// this product's handler type, and the binder correction and toner list mixing engines get
        /// fixed instances.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Any lookup of FormulaConversionHandlerBase for this product resolves to the
            // Ixraren2901KAKDDTMGlossLevel90 type.
            this.RegisterServiceByType<FormulaConversionHandlerBase, Ixraren2901KAKDDTMGlossLevel90>();
            // The key is the closed generic type MixingEngineBase<MixingBinderCorrectInput,
            // MixingBinderCorrectOutput>. A lookup must use exactly these type arguments to find
            // this instance. One instance is created here and reused for every lookup.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionNotSupported());
            // Same pattern as the binder engine, keyed on the toner list input/output pair. A
            // single TonerListUpdateNotSupported instance is shared by all callers.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Constant false for this product; nothing here changes it at run time.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Builds a new DateTime on every get. It has no time of day and its Kind is Unspecified,
        /// so comparisons against UTC or local times treat it as a plain calendar value.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 13); }
        }

        /// <summary>
        /// Each call pairs a code from Toners with an IngredientInfo. The positional arguments are,
        /// in order: ingredient type, a double, color group, availability, an integer, a bool, two
        /// integers, three numbers and a display name. All entries except the last share the same
        /// bool, integer and trailing numeric values. Entries are not in code order: the first four
        /// come ahead of the numerically sorted block that starts at GJ50-0049.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // GJ50-0004 is one of only two entries typed Additive or Extender with ColorGroup.None
            // among the GJ50 codes; the other is GJ50-0002.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Additive, 1.12d, ColorGroup.None, Availability.Widely, 19580, false, 0, 10, 0.00, 0.0, 0.0, "Salcomat2"));
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.LowSpecialty, 1.09d, ColorGroup.YellowHansa, Availability.Widely, 19582, false, 0, 10, 0.00, 0.0, 0.0, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.LowSpecialty, 1.122d, ColorGroup.OrangeMaeWest, Availability.Widely, 19583, false, 0, 10, 0.00, 0.0, 0.0, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.LowSpecialty, 1.174d, ColorGroup.RedIron, Availability.Widely, 19584, false, 0, 10, 0.00, 0.0, 0.0, "Red"));
            // Two white entries share ColorGroup.White but differ in their second argument: 1.34
            // here against 1.74 for GJ50-0001 on the next line.
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.LowSpecialty, 1.34d, ColorGroup.White, Availability.Widely, 19585, false, 0, 10, 0.00, 0.0, 0.0, "micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.LowSpecialty, 1.74d, ColorGroup.White, Availability.Widely, 19603, false, 0, 10, 0.00, 0.0, 0.0, "WHITE"));
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Extender, 1.84d, ColorGroup.None, Availability.Widely, 19604, false, 0, 10, 0.00, 0.0, 0.0, "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.LowSpecialty, 1.70d, ColorGroup.YellowHansa, Availability.Widely, 19605, false, 0, 10, 0.00, 0.0, 0.0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.LowSpecialty, 1.11d, ColorGroup.YellowHansa, Availability.Widely, 19606, false, 0, 10, 0.00, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.LowSpecialty, 1.36d, ColorGroup.YellowHansa, Availability.Widely, 19607, false, 0, 10, 0.00, 0.0, 0.0, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.LowSpecialty, 1.11d, ColorGroup.YellowHansa, Availability.Widely, 19609, false, 0, 10, 0.00, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.LowSpecialty, 1.07d, ColorGroup.YellowHansa, Availability.Widely, 19610, false, 0, 10, 0.00, 0.0, 0.0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.LowSpecialty, 1.048d, ColorGroup.YellowHansa, Availability.Widely, 19611, false, 0, 10, 0.00, 0.0, 0.0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.LowSpecialty, 1.121d, ColorGroup.YellowHansa, Availability.Widely, 19612, false, 0, 10, 0.00, 0.0, 0.0, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.LowSpecialty, 1.01d, ColorGroup.OrangeMaeWest, Availability.Widely, 19614, false, 0, 10, 0.00, 0.0, 0.0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.LowSpecialty, 1.13d, ColorGroup.OrangeMaeWest, Availability.Widely, 19616, false, 0, 10, 0.00, 0.0, 0.0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.LowSpecialty, 1.76d, ColorGroup.RedIron, Availability.Widely, 19617, false, 0, 10, 0.00, 0.0, 0.0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.LowSpecialty, 1.02d, ColorGroup.RedIron, Availability.Widely, 19618, false, 0, 10, 0.00, 0.0, 0.0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.LowSpecialty, 1.02d, ColorGroup.RedIron, Availability.Widely, 19619, false, 0, 10, 0.00, 0.0, 0.0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.LowSpecialty, 1.18d, ColorGroup.RedIron, Availability.Widely, 19620, false, 0, 10, 0.00, 0.0, 0.0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.LowSpecialty, 0.99d, ColorGroup.RedIron, Availability.Widely, 19621, false, 0, 10, 0.00, 0.0, 0.0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.LowSpecialty, 1.11d, ColorGroup.RedIron, Availability.Widely, 19622, false, 0, 10, 0.00, 0.0, 0.0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.LowSpecialty, 1.053d, ColorGroup.RedIron, Availability.Widely, 19623, false, 0, 10, 0.00, 0.0, 0.0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.LowSpecialty, 1.03d, ColorGroup.RedIron, Availability.Widely, 19624, false, 0, 10, 0.00, 0.0, 0.0, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.LowSpecialty, 1.02d, ColorGroup.VioletRedShade, Availability.Widely, 19625, false, 0, 10, 0.00, 0.0, 0.0, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.LowSpecialty, 1.03d, ColorGroup.Magenta, Availability.Widely, 19626, false, 0, 10, 0.00, 0.0, 0.0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.LowSpecialty, 1.03d, ColorGroup.BlueGreenShade, Availability.Widely, 19627, false, 0, 10, 0.00, 0.0, 0.0, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.LowSpecialty, 1.06d, ColorGroup.BlueGreenShade, Availability.Widely, 19629, false, 0, 10, 0.00, 0.0, 0.0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.LowSpecialty, 1.07d, ColorGroup.BlueGreenShade, Availability.Widely, 19630, false, 0, 10, 0.00, 0.0, 0.0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.LowSpecialty, 1.06d, ColorGroup.BlueGreenShade, Availability.Widely, 19631, false, 0, 10, 0.00, 0.0, 0.0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.LowSpecialty, 1.09d, ColorGroup.GreenShade, Availability.Widely, 19632, false, 0, 10, 0.00, 0.0, 0.0, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.LowSpecialty, 1.094d, ColorGroup.GreenShade, Availability.Widely, 19633, false, 0, 10, 0.00, 0.0, 0.0, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.LowSpecialty, 1.04d, ColorGroup.BlackShade, Availability.Widely, 19634, false, 0, 10, 0.00, 0.0, 0.0, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.LowSpecialty, 1.05d, ColorGroup.BlackShade, Availability.Widely, 19635, false, 0, 10, 0.00, 0.0, 0.0, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.LowSpecialty, 1.07d, ColorGroup.BlackShade, Availability.Widely, 19636, false, 0, 10, 0.00, 0.0, 0.0, "WENGE BLACK"));
            // The Clear Base entry breaks the shared pattern. Its eighth argument is 0 instead of
            // 10, and its last numeric argument is the float literal 1.0f, widened to match the
            // parameter type. It uses the code AD1A29, which has no entry in
            // InitializeConversionFactors.
            AddIngredient(Toners._AD1A29, new IngredientInfo(IngredientType.Extender, 1.12d, ColorGroup.None, Availability.Widely, 28875, false, 0, 0, 0.0, 0.0, 1.0f, "Clear Base"));
        }

        /// <summary>
        /// Maps each of the 35 GJ50 codes onto itself with a factor of 1.0. A conversion between
        /// these codes therefore leaves amounts unchanged. For example, 10 units of GJ50-3003 stay
        /// 10 units of GJ50-3003.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // An array initializer evaluates its elements left to right and never stops early. All
            // 35 AddConversionFactor calls therefore run before any result is checked, even if an
            // early call has already returned false.
            var results = new bool[]
                              {
                                  AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0),
                                  AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0),
                                  AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0),
                                  AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.0),
                                  AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0),
                                  AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0),
                                  AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0),
                                  AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0),
                                  AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0),
                                  AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.0),
                                  AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.0),
                                  AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0),
                                  AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0),
                                  AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0),
                                  AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0),
                                  AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0),
                                  AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0),
                                  AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0),
                                  AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.0),
                                  AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0),
                                  AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0),
                                  AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.0),
                                  AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0),
                                  AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0),
                                  AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0),
                                  AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0),
                                  AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0),
                                  AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.0),
                                  AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0),
                                  AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0),
                                  AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0),
                                  AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0),
                                  AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0),
                                  AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0),
                                  AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0)
                              };

            // LINQ Contains scans the collected results. Any single false throws, whatever made
            // that call fail; the message names duplicates only. For example, if a code were
            // listed twice and the second call returned false, one element of the array would be
            // false and construction of the table would stop with this exception. The base
            // Exception type is thrown, so callers cannot catch a narrower type for this case.
            if (results.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Nested internal static class of code strings, visible only within this assembly. Each
        /// field name is its code with a leading underscore and the hyphen turned into an
        /// underscore, because C# identifiers cannot start with a digit or contain a hyphen. Being
        /// const, the values are copied into each using site when it is compiled.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// In this file AD1A29 is used only by the Clear Base ingredient and is absent from the
            /// conversion factor list.
            /// </summary>
            internal const string _AD1A29 = "AD1A29";
            /// <summary>
            /// The GJ50 constants below are each used twice in this file, once in
            /// InitializeIngredients and once in InitializeConversionFactors. Renaming or removing
            /// one means changing both places.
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
    }
}
