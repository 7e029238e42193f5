/*
 * Defines one product as a sealed ZENBEZAProduct subclass: the constructor hands fixed identifiers
 * to the base class, then registers the formula-conversion handler, the formulation settings type
 * and two mixing-engine instances for this product. Its two overrides fill in the product data.
 * InitializeIngredients adds 38 entries, and InitializeConversionFactors maps 36 of the GJ50 codes
 * onto themselves with factor 1.0. Both methods take their code strings from the nested Toners
 * class, so a code changed there changes the ingredient entry and its conversion factor together.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;

    /// <summary>
    /// Hidden from COM even if the assembly as a whole is COM-visible. The class is sealed and its
    /// constructor is internal, so only code in this assembly can create it and none can derive
    /// from it.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno902HSTPC_ACR: ZENBEZAProduct
    {
        #region Construction
        /// <summary>
        /// The base constructor runs first with the fixed product number, display name and short
        /// code. Only then does the body add the registrations below to the instance.
        /// </summary>
        internal Zalneno902HSTPC_ACR()
            :base(323, "Zalneno 902 HS TPC-ACR", "S902")
        {
            // Handler and engine registrations come first, and the formulation settings type
            // follows. Both happen inside the constructor, so every instance carries them before
            // any caller gets it.
            InitCustomRegistrations();

            // Registered by type, not by instance: the settings object is the concrete
            // Zalneno902HSTPC_ACRFormulationSettings, looked up through the IFormulationSettings
            // contract.
            RegisterServiceByType<IFormulationSettings, Zalneno902HSTPC_ACRFormulationSettings>();
        }

        private void InitCustomRegistrations()
        {
            // Formula conversion for this line is handled by the Zalneno902 handler from the
            // customizations namespace. It is written fully qualified so the type cannot be
            // confused with another Zalneno902 brought in by the other using directives.
            RegisterServiceByType<FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.Zalneno902>();

            // These two are registered as objects built once, here in the constructor, unlike the
            // type registrations above. Each key is a closed generic MixingEngineBase over its own
            // input and output models. The binder-correction and toner-list keys are therefore
            // different types, and the two registrations do not overwrite each other.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Fixed constant for this product; it does not depend on any state.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 14); } }
        #endregion

        #region METHODS
        /// <summary>
        /// Each call pairs a code from Toners with its IngredientInfo. The grouping comments are
        /// only layout: the category that is actually stored is the IngredientType and ColorGroup
        /// argument of each entry. Most entries use the short IngredientInfo overload. A few pass
        /// the longer form with a false flag and five extra numbers before the label.
        /// </summary>
        protected override void InitializeIngredients()
        {
            //Main cyans
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.FlexoToner, 1.030, ColorGroup.BLUE_CYAN, Availability.Available, 4970, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.FlexoToner, 1.060, ColorGroup.BLUE_CYAN, Availability.Available, 4972, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.FlexoToner, 1.070, ColorGroup.BLUE_CYAN, Availability.Available, 4973, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.FlexoToner, 1.060, ColorGroup.BLUE_CYAN, Availability.Available, 4974, "PHTALO BLUE II"));

            //Main yellows
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.FlexoToner, 1.09, ColorGroup.YELLOW, Availability.Available, 4547, false, 0, 10, 0, 0, 0, "Yellow"));
            // The GJ50-1103 entry just above is the only yellow built with the longer overload.
            // All the yellows from here down use the short form with a label.
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.FlexoToner, 1.70, ColorGroup.YELLOW, Availability.Available, 4947, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.FlexoToner, 1.11, ColorGroup.YELLOW, Availability.Available, 4948, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.FlexoToner, 1.36, ColorGroup.YELLOW, Availability.Available, 4949, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.FlexoToner, 1.11, ColorGroup.YELLOW, Availability.Available, 4951, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.FlexoToner, 1.07, ColorGroup.YELLOW, Availability.Available, 4952, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.FlexoToner, 1.048, ColorGroup.YELLOW, Availability.Available, 4953, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.FlexoToner, 1.121, ColorGroup.YELLOW, Availability.Available, 4954, "YOT"));

            //Main Magentas
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.FlexoToner, 1.76, ColorGroup.MAGENTA_RED, Availability.Available, 4959, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.FlexoToner, 1.02, ColorGroup.MAGENTA_RED, Availability.Available, 4960, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.FlexoToner, 1.02, ColorGroup.MAGENTA_RED, Availability.Available, 4961, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.FlexoToner, 1.18, ColorGroup.MAGENTA_RED, Availability.Available, 4962, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.FlexoToner, 0.99, ColorGroup.MAGENTA_RED, Availability.Available, 4963, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.FlexoToner, 1.11, ColorGroup.MAGENTA_RED, Availability.Available, 4964, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.FlexoToner, 1.053, ColorGroup.MAGENTA_RED, Availability.Available, 4965, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.FlexoToner, 1.03, ColorGroup.MAGENTA_RED, Availability.Available, 4967, "SCARLETTO RED PLUS"));

            // Grouped under the magenta heading but stored with ColorGroup.ORANGE, as is GJ50-2010
            // below. Anything that filters by group sees these entries as orange.
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.FlexoToner, 1.13, ColorGroup.ORANGE, Availability.Available, 4958, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.FlexoToner, 1.01, ColorGroup.ORANGE, Availability.Available, 4956, "MAE WEST ORANGE 31"));
            // This entry and the next use the longer overload, as GJ50-1103 does. The next one,
            // GJ50-2101, has ColorGroup.ORANGE while this one stays MAGENTA_RED, though both carry
            // the label "Red". The GJ50 codes registered this way are the ones whose conversion
            // factor below is added with true.
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.FlexoToner, 1.174, ColorGroup.MAGENTA_RED, Availability.Available, 4601, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.FlexoToner, 1.122, ColorGroup.ORANGE, Availability.Available, 4574, false, 0, 10, 0, 0, 0, "Red"));

            //Black
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.FlexoToner, 1.04, ColorGroup.BLACK, Availability.Available, 4977, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.FlexoToner, 1.05, ColorGroup.BLACK, Availability.Available, 4978, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.FlexoToner, 1.07, ColorGroup.BLACK, Availability.Available, 4979, "WENGE BLACK"));

            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.FlexoToner, 1.02, ColorGroup.VIOLET, Availability.Available, 4968, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.FlexoToner, 1.03, ColorGroup.PINK_MAGENTA, Availability.Available, 4969, "MAGENTA 43"));

            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.FlexoToner, 1.09, ColorGroup.GREEN, Availability.Available, 4975, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.FlexoToner, 1.094, ColorGroup.GREEN, Availability.Available, 4976, "LEAF GREEN"));

            //White
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.FlexoToner, 1.74, ColorGroup.WHITE, Availability.Available, 4945, "WHITE"));
            // Listed under the white heading but registered as IngredientType.BaseExtender with
            // ColorGroup.BASE. It is not a toner, despite its place next to the white toner.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.BaseExtender, 1.84, ColorGroup.BASE, Availability.Available, 4946, "Extender"));

            //Convertor
            AddIngredient(Toners._GK46_2407, new IngredientInfo(IngredientType.FlexoToner, 1.45, ColorGroup.WHITE, Availability.Available, 16290, false, 0, 1, 0, 0, 0, "Convertor FW"));
            // The two GK46 codes are the only non-GJ50 ingredients. They use the longer overload
            // with 1 in the slot where the GJ50 entries built with that overload have 10. Neither
            // code appears in InitializeConversionFactors.
            AddIngredient(Toners._GK46_2107, new IngredientInfo(IngredientType.BaseExtender, 1.37, ColorGroup.BASE, Availability.Available, 16289, false, 0, 1, 0, 0, 0, "Convertor"));

            // These three additive entries all use the longer overload, so
            // InitializeConversionFactors adds each of them with true.
            AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.Texturing, 0.980, ColorGroup.BASE, Availability.Available, 16398, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.BaseExtender, 1.030, ColorGroup.BASE, Availability.Available, 16429, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.Texturing, 1.006, ColorGroup.BASE, Availability.Available, 16460, false, 0, 10, 0, 0, 0, "TXT Flow"));
        }

        /// <summary>
        /// Every factor maps a code onto itself at 1.0. Only the last flag differs: it is true for
        /// exactly the six GJ50 codes that InitializeIngredients registers with the longer
        /// IngredientInfo overload (0030, 0032, 0067, 1103, 2101, 3102).
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all 36 AddConversionFactor calls before Contains is
            // checked, so every call is attempted even if an early one returns false. Any false
            // result then makes construction of the factor table fail with an Exception. For
            // example, if a code were listed twice and its second add returned false, the
            // remaining adds would still run, and then the throw would happen.
            if ((new bool[] { 
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0, false),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0, false),
                AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1.0, true),
                AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1.0, true),
                AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1.0, true),
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0, false),
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0, false),
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0, false),
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0, false),
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0, false),
                AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.0, false),
                AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.0, false),
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0, true),
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0, false),
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0, false),
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0, true),
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0, false),
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0, false),
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0, false),
                AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.0, false),
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0, false),
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0, false),
                AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.0, false),
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0, false),
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0, true),
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0, false),
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0, false),
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0, false),
                AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.0, false),
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0, false),
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0, false),
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0, false),
                AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.0, false),
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0, false),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0, false),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0, false),
            }).Contains((false))) { throw new Exception("Duplicate conversion factor found."); }
        }
        #endregion

        #region TONERS
        /// <summary>
        /// Holds the product codes as internal constants shared by both overrides. Each identifier
        /// is the code with its hyphen turned into an underscore and a leading underscore added. C#
        /// const values are copied into every place that uses them when it is compiled, so changing
        /// one means rebuilding the code that references it.
        /// </summary>
        internal static class Toners
        {
            //Main cyans
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";

            //Main yellows
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";

            //Main Magentas
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";

            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2010 = "GJ50-2010";
            /// <summary>
            /// These two codes are listed with the magenta block, matching where their ingredient
            /// entries sit, even though GJ50-2101 is stored as ORANGE.
            /// </summary>
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_2101 = "GJ50-2101";

            //Black
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";

            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";

            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";

            //White

            internal const string _GJ50_0001 = "GJ50-0001";
            /// <summary>
            /// Paired with GJ50-0001 under the white heading, but used as the BaseExtender entry.
            /// </summary>
            internal const string _GJ50_0002 = "GJ50-0002";

            //Convertor
            internal const string _GK46_2407 = "GK46-2407";
            /// <summary>
            /// The only GK46 codes. No conversion factor uses them.
            /// </summary>
            internal const string _GK46_2107 = "GK46-2107";

            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0067 = "GJ50-0067";
            internal const string _GJ50_0030 = "GJ50-0030";
        }
        #endregion
    }
}
