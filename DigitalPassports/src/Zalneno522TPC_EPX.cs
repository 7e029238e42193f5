/*
 * Builds one product model: it fixes its identity through the base constructor, installs services
 * and fills an ingredient table and a conversion table, keyed by the toner codes in the nested
 * Toners class. Construction first binds two mixing engine service types to ready-made instances,
 * then maps the formulation settings interface to a settings type. InitializeIngredients and
 * InitializeConversionFactors are overrides with no caller in this class. They read the same
 * Toners constants, so a toner's ingredient entry and its conversion entry always share one
 * string. The conversion step gathers one boolean per registration and throws if any registration
 * returned false.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

using SELROTEC.DDC.Fractal;

using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// A universal product model for Zalneno 522 TPC EPX.
    ///    Use for modeling toners formulated for Zalneno 522 TPC EPX.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno522TPC_EPX : ZENBEZAProduct
    {
        #region Constructor
        /// <summary>
        /// Internal, so only code in this assembly can create the model. The three base arguments
        /// are its fixed identity: a number, a display name and a short code. Changing any of them
        /// changes what the base class receives for every instance.
        /// </summary>
        internal Zalneno522TPC_EPX()
            : base(999, "Zalneno 522 TPC-EPX", "S522")
        {
            // The instance registrations run before the settings type mapping. Both happen inside
            // the constructor, so they are in place before any caller outside this class gets the
            // object.
            InitCustomRegistrations();

            // Binds the formulation settings interface to a product-specific settings type. This
            // is a registration by type, so no settings object is built here.
            RegisterServiceByType<IFormulationSettings, Zalneno522TPC_EPXFormulationSettings>();
        }

        /// <summary>
        /// Called only from the constructor. It binds two closed generic engine types, each keyed
        /// by its own input and output model pair, to fixed instances of classes whose names mark
        /// the operation as unsupported.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The binder-correction engine slot gets a single shared instance created here. Any
            // later lookup by this exact generic type refers to that instance, not to a new one
            // per call.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine slot. The key type has to match the input and
            // output models exactly, or this registration will not apply to that engine type.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #endregion
        /// <summary>
        /// Fixed false for this model, with no state involved.
        /// </summary>
        public override bool IsPrimaryDerived => false;

        /// <summary>
        /// Initial IntroductionDate for Zalneno 522 TPC EPX is 01/01/2020
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2020, 1, 1);
        
        /// <summary>
        /// Ingredient List
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each entry pairs a Toners constant with an IngredientInfo built from positional
            // arguments: ingredient type, a per-toner decimal, color group, availability, a
            // per-entry integer, a flag, four more numbers and a label. All 56 GJ50 constants
            // appear here exactly once, and so do the two GK45 constants. The rows are grouped by
            // ingredient type, not sorted by code. These first rows are resin, wax and other
            // types, all filed under the miscellaneous color group.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.cta_RESIN, 1.84, ColorGroup.cga_Miscellaneous, Availability.ava_AvailableforFormulationRelease, 31089, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.cta_RESIN, 1.03, ColorGroup.cga_Miscellaneous, Availability.ava_AvailableforFormulationRelease, 31091, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.cta_WAX, 1.12, ColorGroup.cga_Miscellaneous, Availability.ava_AvailableforFormulationRelease, 31092, false, 0, 10, 0, 0, 0, "Salcomat2"));
            AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.cta_OTHER, 0.98, ColorGroup.cga_Miscellaneous, Availability.ava_AvailableforFormulationRelease, 31093, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.cta_OTHER, 1.006, ColorGroup.cga_Miscellaneous, Availability.ava_AvailableforFormulationRelease, 31094, false, 0, 10, 0, 0, 0, "TXT Flow"));
            // These KTA_CA rows pass default(ColorGroup), the enum's zero value, instead of a
            // named group. Whatever member of ColorGroup has value zero is what these rows get.
            AddIngredient(Toners._GJ50_9010, new IngredientInfo(IngredientType.cta_KTA_CA, 1.10, default(ColorGroup), Availability.ava_AvailableforFormulationRelease, 31095, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            AddIngredient(Toners._GJ50_9014, new IngredientInfo(IngredientType.cta_KTA_CA, 1.10, default(ColorGroup), Availability.ava_AvailableforFormulationRelease, 31096, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            AddIngredient(Toners._GJ50_910H, new IngredientInfo(IngredientType.cta_KTA_CA, 1.13, default(ColorGroup), Availability.ava_AvailableforFormulationRelease, 31097, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            AddIngredient(Toners._GJ50_920H, new IngredientInfo(IngredientType.cta_KTA_CA, 1.07, default(ColorGroup), Availability.ava_AvailableforFormulationRelease, 31098, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            AddIngredient(Toners._GJ50_9595, new IngredientInfo(IngredientType.cta_KTA_CA, 1.15, default(ColorGroup), Availability.ava_AvailableforFormulationRelease, 31099, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
            // This row is also KTA_CA with the zero-valued color group. Its decimal differs from
            // the other KTA_CA rows, so it stays a separate entry.
            AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.cta_KTA_CA, 1.92, default(ColorGroup), Availability.ava_AvailableforFormulationRelease, 31100, false, 0, 10, 0, 0, 0, "Plate Like"));
            // Effect pigment rows. Each is assigned a named color group by hue, and several
            // different toners share the same group, for example three with magenta and two with
            // cyan.
            AddIngredient(Toners._GJ50_9301, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.27, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31101, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            AddIngredient(Toners._GJ50_9303, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.25, ColorGroup.cga_Cyan, Availability.ava_AvailableforFormulationRelease, 31102, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            AddIngredient(Toners._GJ50_9305, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.25, ColorGroup.cga_Green, Availability.ava_AvailableforFormulationRelease, 31103, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            AddIngredient(Toners._GJ50_9308, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.228, ColorGroup.cga_Gray, Availability.ava_AvailableforFormulationRelease, 31104, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            AddIngredient(Toners._GJ50_9309, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.256, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31105, false, 0, 10, 0, 0, 0, "RED PEARL"));
            AddIngredient(Toners._GJ50_9310, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.10, ColorGroup.cga_BrownOrange, Availability.ava_AvailableforFormulationRelease, 31106, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            AddIngredient(Toners._GJ50_9311, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.157, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31107, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            AddIngredient(Toners._GJ50_9312, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.233, ColorGroup.cga_Violet, Availability.ava_AvailableforFormulationRelease, 31108, false, 0, 10, 0, 0, 0, "VIOLET PEARL"));
            AddIngredient(Toners._GJ50_9313, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.243, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31109, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            AddIngredient(Toners._GJ50_9314, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.251, ColorGroup.cga_Gray, Availability.ava_AvailableforFormulationRelease, 31110, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            AddIngredient(Toners._GJ50_9315, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.25, ColorGroup.cga_Cyan, Availability.ava_AvailableforFormulationRelease, 31111, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            AddIngredient(Toners._GJ50_9316, new IngredientInfo(IngredientType.cta_EFFECT_PIGMENTS, 1.248, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31112, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
            // Plain pigment rows start here and continue down to the GK45 rows. The color group
            // varies per row; the availability, the flag and the trailing numbers other than the
            // label keep the same values as the earlier rows.
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.cta_PIGMENT, 1.74, ColorGroup.cga_White, Availability.ava_AvailableforFormulationRelease, 31113, false, 0, 10, 0, 0, 0, "WHITE"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.cta_PIGMENT, 1.70, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31114, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.cta_PIGMENT, 1.11, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31115, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.cta_PIGMENT, 1.36, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31116, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.cta_PIGMENT, 1.11, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31118, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.cta_PIGMENT, 1.070, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31119, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.cta_PIGMENT, 1.048, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31120, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.cta_PIGMENT, 1.121, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31121, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.cta_PIGMENT, 1.010, ColorGroup.cga_Red, Availability.ava_AvailableforFormulationRelease, 31123, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.cta_PIGMENT, 1.13, ColorGroup.cga_Red, Availability.ava_AvailableforFormulationRelease, 31125, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.cta_PIGMENT, 1.76, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31126, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.cta_PIGMENT, 1.02, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31127, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.cta_PIGMENT, 1.02, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31128, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.cta_PIGMENT, 1.18, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31129, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.cta_PIGMENT, 0.99, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31130, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.cta_PIGMENT, 1.11, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31131, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.cta_PIGMENT, 1.053, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31132, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.cta_PIGMENT, 1.03, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31133, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.cta_PIGMENT, 1.02, ColorGroup.cga_Violet, Availability.ava_AvailableforFormulationRelease, 31134, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.cta_PIGMENT, 1.03, ColorGroup.cga_RedViolet, Availability.ava_AvailableforFormulationRelease, 31135, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.cta_PIGMENT, 1.03, ColorGroup.cga_Cyan, Availability.ava_AvailableforFormulationRelease, 31136, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.cta_PIGMENT, 1.06, ColorGroup.cga_Cyan, Availability.ava_AvailableforFormulationRelease, 31138, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.cta_PIGMENT, 1.070, ColorGroup.cga_Cyan, Availability.ava_AvailableforFormulationRelease, 31139, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.cta_PIGMENT, 1.06, ColorGroup.cga_Cyan, Availability.ava_AvailableforFormulationRelease, 31140, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.cta_PIGMENT, 1.090, ColorGroup.cga_Green, Availability.ava_AvailableforFormulationRelease, 31141, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.cta_PIGMENT, 1.094, ColorGroup.cga_Green, Availability.ava_AvailableforFormulationRelease, 31142, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.cta_PIGMENT, 1.040, ColorGroup.cga_Black, Availability.ava_AvailableforFormulationRelease, 31143, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.cta_PIGMENT, 1.05, ColorGroup.cga_Black, Availability.ava_AvailableforFormulationRelease, 31144, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.cta_PIGMENT, 1.070, ColorGroup.cga_Black, Availability.ava_AvailableforFormulationRelease, 31145, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The next two rows carry the same label but have different Toners keys, different
            // decimals and different color groups (red and magenta). The label alone does not tell
            // them apart.
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.cta_PIGMENT, 1.09, ColorGroup.cga_Yellow, Availability.ava_AvailableforFormulationRelease, 31147, false, 0, 10, 0, 0, 0, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.cta_PIGMENT, 1.122, ColorGroup.cga_Red, Availability.ava_AvailableforFormulationRelease, 31148, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.cta_PIGMENT, 1.174, ColorGroup.cga_Magenta, Availability.ava_AvailableforFormulationRelease, 31149, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.cta_PIGMENT, 1.34, ColorGroup.cga_White, Availability.ava_AvailableforFormulationRelease, 31150, false, 0, 10, 0, 0, 0, "micro titanium white"));
            // The two GK45 rows are the only ones whose trailing numbers differ from the rest: the
            // eighth argument is 1 instead of 10, and the tenth is 65 here and 98 in the next row.
            // Neither toner has a self-mapping in the conversion table. Each is reached only
            // through a literal code.
            AddIngredient(Toners._GK45_2301, new IngredientInfo(IngredientType.cta_RESIN, 1.34, ColorGroup.cga_Miscellaneous, Availability.ava_AvailableforFormulationRelease, 31284, false, 0, 1, 0, 65, 0, "Binder"));
            AddIngredient(Toners._GK45_2601, new IngredientInfo(IngredientType.cta_PIGMENT, 1.34, ColorGroup.cga_White, Availability.ava_AvailableforFormulationRelease, 31285, false, 0, 1, 0, 98, 0, "Converter FW"));
        }

        /// <summary>
        /// Registers conversion entries and checks that none was rejected. Every call's result is
        /// kept in a boolean array, so that no rejected entry goes unnoticed.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // C# evaluates an array initializer's elements left to right, so every
            // AddConversionFactor call runs before the check below. A rejected entry does not stop
            // the later registrations. The list is sorted by code, and each GJ50 toner maps to
            // itself with factor 1 and true. The last two entries map literal GK46 strings, which
            // have no Toners constant, onto the two GK45 constants.
            var conversions = new bool[]
            {
                 AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
                 AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
                 AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                 AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
                 AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
                 AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
                 AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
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
                 AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1, true),
                 AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
                 AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
                 AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true),
                 AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1, true),
                 AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1, true),
                 AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1, true),
                 AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1, true),
                 AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1, true),
                 AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1, true),
                 AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1, true),
                 AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1, true),
                 AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1, true),
                 AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1, true),
                 AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1, true),
                 AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1, true),
                 AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1, true),
                 AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1, true),
                 AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1, true),
                 AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1, true),
                 AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1, true),
                 AddConversionFactor("GK46-2103", Toners._GK45_2301, 1, true),
                 AddConversionFactor("GK46-2403", Toners._GK45_2601, 1, true)
            };

            // Linear scan of the results. If even one call returned false, the whole
            // initialization fails. With 58 entries and one false, the exception is thrown after
            // all 58 calls have run.
            if (conversions.Contains(false))
            {
                // The exception is a plain Exception, not a specific type, and it does not name
                // the offending code. Finding which entry was rejected means checking the list
                // above by hand.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds every toner code as a compile-time constant. The ingredient list and the
        /// conversion list both reference these names, so a code string is written only once. C#
        /// inlines const values at each use, so editing a value here changes both lists together.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each field name is its code with the hyphen replaced by an underscore and a leading
            /// underscore added, because an identifier can neither contain a hyphen nor begin with
            /// a digit.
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
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// This code and the next one end in a letter rather than a digit. The field names keep
            /// those letters as they are.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            internal const string _GJ50_9301 = "GJ50-9301";
            internal const string _GJ50_9303 = "GJ50-9303";
            internal const string _GJ50_9305 = "GJ50-9305";
            internal const string _GJ50_9308 = "GJ50-9308";
            internal const string _GJ50_9309 = "GJ50-9309";
            internal const string _GJ50_9310 = "GJ50-9310";
            internal const string _GJ50_9311 = "GJ50-9311";
            internal const string _GJ50_9312 = "GJ50-9312";
            internal const string _GJ50_9313 = "GJ50-9313";
            internal const string _GJ50_9314 = "GJ50-9314";
            internal const string _GJ50_9315 = "GJ50-9315";
            internal const string _GJ50_9316 = "GJ50-9316";
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The last two constants use the GK45 prefix instead of GJ50. In the conversion list
            /// they are targets of the literal GK46 strings, not self-mapped.
            /// </summary>
            internal const string _GK45_2301 = "GK45-2301";
            internal const string _GK45_2601 = "GK45-2601";
        }
    }
}
