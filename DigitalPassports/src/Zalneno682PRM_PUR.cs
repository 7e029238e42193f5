/*
 * Defines one product whose constructor registers product-specific services with its base type:
 * the formulation settings and formula conversion handler by type, and two mixing engines as
 * ready-made instances. It overrides two properties that return constants. It also overrides
 * InitializeIngredients and InitializeConversionFactors, which fill the product's ingredient list
 * and its conversion factors. Both methods key every entry on the code strings in the nested
 * Toners class, so those constants are the only link between an ingredient and its conversion
 * factor. All registrations run inside the constructor, after the base constructor has finished.
 */
namespace JALRILIX.Products
{
    #region Usings
    using System;
    using System.Runtime.InteropServices;

    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using System.Linq;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    #endregion

    /// <summary>
    /// Product data based on Zalneno 682 PRM-PUR
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno682PRM_PUR :
        ZENBEZAProduct
    {
        #region Constructor
        /// <summary>
        /// Only code in the same assembly can create this product, because the constructor is
        /// internal. The base constructor receives the fixed number 330 and the two strings;
        /// nothing else in this class reads them.
        /// </summary>
        internal Zalneno682PRM_PUR() :
            base(330, "Zalneno 682 PRM-PUR", "S682")
        {
            // C# runs the base constructor before this body, so these registrations and the one
            // below always happen on a fully constructed base object.
            InitCustomRegistrations();

            // Binds IFormulationSettings to the product's own settings type by type rather than as
            // an instance. This is the same style used for the formula conversion handler inside
            // InitCustomRegistrations.
            RegisterServiceByType<IFormulationSettings, Zalneno682PRM_PURFormulationSettings>();
        }

        /// <summary>
        /// Private helper called only from the constructor. It keeps the customization
        /// registrations apart from the settings registration that follows it there.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Formula conversion for this product is handled by the Zalneno682 customization
            // type. It is registered by type rather than as a ready-made instance.
            this
                .RegisterServiceByType<FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.Zalneno682>();

            // Registers an instance built once, at construction, under the closed generic type
            // MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>. The service
            // key is this exact input/output pairing, so it is separate from the toner-list engine
            // registered next.
            this
                .RegisterServiceInstanceBy<
                    MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>
                    (new JALRILIX.Products.Customizations.MixingRules.BinderCorrectionNotSupported());

            // Uses a second closed generic type with the toner-list input and output. This
            // registration and the binder-correction one therefore use different keys even though
            // both derive from MixingEngineBase, and again a single instance is created here and
            // handed over.
            this
                .RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>
                (new JALRILIX.Products.Customizations.MixingRules.TonerListUpdateNotSupported());
        }
        #endregion

        #region Properties


        #region IsPrimaryDerived

        /// <summary>
        /// Get IsPrimaryDerived value.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Every instance of this product reports false; nothing in this class changes it.
            get { return false; }
        }
        #endregion


        #region IntroductionDate

        /// <summary>
        /// Get IntroductionDate value.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime on each read, but the value is always the same fixed calendar
            // day with no time part.
            get { return new DateTime(2016, 11, 14); }
        }
        #endregion


        #endregion

        #region Methods


        #region InitializeIngredients

        /// <summary>
        /// Adds one IngredientInfo per code, 38 entries in all, matching the 38 constants in
        /// Toners. Each call passes the code as the first argument and a positional record as the
        /// second: casts to IngredientType, ColorGroup and Availability, an integer, flags and
        /// numeric fields, and a text label last. The integer argument is distinct for every entry
        /// and rises strictly in listing order, from 4553 on the first line to 16466 on the last.
        /// The list is not sorted by code: GJ50-1103, GJ50-2101 and GJ50-3102 come before
        /// GJ50-0001.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first three entries carry the three lowest integer values (4553, 4580, 4607).
            // Together with the last three entries, which carry the three highest, they make up
            // the six codes that InitializeConversionFactors registers with its flag set to true.
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_1103, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.090d, (SELROTEC.DDC.Fractal.ColorGroup) 166, (SELROTEC.DDC.Fractal.Availability) 1, 4553, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "Yellow"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_2101, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.122d, (SELROTEC.DDC.Fractal.ColorGroup) 127, (SELROTEC.DDC.Fractal.Availability) 1, 4580, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "Red"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3102, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.174d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 4607, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "Red"));
            // From here through the GK14-2301 entry, the integer argument runs in a close band
            // from 5163 to 5200, with a few gaps (5168, 5173, 5175, 5184, 5189, 5199).
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_0001, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.740d, (SELROTEC.DDC.Fractal.ColorGroup) 164, (SELROTEC.DDC.Fractal.Availability) 1, 5163, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "WHITE"));
            // Differs from the surrounding entries: the IngredientType cast is 1 instead of 2, and
            // the ColorGroup cast is 1. The same pairing appears on the GK14-2301 and GJ50-0067
            // entries.
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_0002, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 1, 1.840d, (SELROTEC.DDC.Fractal.ColorGroup) 1, (SELROTEC.DDC.Fractal.Availability) 1, 5164, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "Extender"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_1001, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.700d, (SELROTEC.DDC.Fractal.ColorGroup) 166, (SELROTEC.DDC.Fractal.Availability) 1, 5165, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "OCRA YELLOW"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_1003, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.110d, (SELROTEC.DDC.Fractal.ColorGroup) 166, (SELROTEC.DDC.Fractal.Availability) 1, 5166, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "KLONDIKE YELLOW 21"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_1004, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.360d, (SELROTEC.DDC.Fractal.ColorGroup) 166, (SELROTEC.DDC.Fractal.Availability) 1, 5167, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "CITROUS YELLOW 19"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_1015, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.110d, (SELROTEC.DDC.Fractal.ColorGroup) 166, (SELROTEC.DDC.Fractal.Availability) 1, 5169, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_1016, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.070d, (SELROTEC.DDC.Fractal.ColorGroup) 166, (SELROTEC.DDC.Fractal.Availability) 1, 5170, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "DAWSON YELLOW"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_1019, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.048d, (SELROTEC.DDC.Fractal.ColorGroup) 166, (SELROTEC.DDC.Fractal.Availability) 1, 5171, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "SHARP YELLOW"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_1020, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.121d, (SELROTEC.DDC.Fractal.ColorGroup) 166, (SELROTEC.DDC.Fractal.Availability) 1, 5172, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "YOT"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_2010, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.010d, (SELROTEC.DDC.Fractal.ColorGroup) 127, (SELROTEC.DDC.Fractal.Availability) 1, 5174, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "MAE WEST ORANGE 31"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_2037, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.130d, (SELROTEC.DDC.Fractal.ColorGroup) 127, (SELROTEC.DDC.Fractal.Availability) 1, 5176, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "SUNSET ORANGE"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3003, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.760d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 5177, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "IRON RED 48"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3006, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.020d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 5178, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "ROSA LITCHI"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3013, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.020d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 5179, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "MARKET LIGHT RED"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3014, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.180d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 5180, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "ROT 32"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3015, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 0.990d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 5181, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "ROSSO RUBINO"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3017, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.110d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 5182, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "SPORT RED 44"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3032, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.053d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 5183, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "FAST MAROON"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_3047, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.030d, (SELROTEC.DDC.Fractal.ColorGroup) 141, (SELROTEC.DDC.Fractal.Availability) 1, 5185, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "SCARLETTO RED PLUS"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_4029, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.020d, (SELROTEC.DDC.Fractal.ColorGroup) 140, (SELROTEC.DDC.Fractal.Availability) 1, 5186, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "VIOLETTO II"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_4043, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.030d, (SELROTEC.DDC.Fractal.ColorGroup) 107, (SELROTEC.DDC.Fractal.Availability) 1, 5187, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "MAGENTA 43"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_5002, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.030d, (SELROTEC.DDC.Fractal.ColorGroup) 37, (SELROTEC.DDC.Fractal.Availability) 1, 5188, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "CYAN BLUE 74"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_5007, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.060d, (SELROTEC.DDC.Fractal.ColorGroup) 37, (SELROTEC.DDC.Fractal.Availability) 1, 5190, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "SEA BLUE"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_5008, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.070d, (SELROTEC.DDC.Fractal.ColorGroup) 37, (SELROTEC.DDC.Fractal.Availability) 1, 5191, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "VERSAILLES BLUE"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_5014, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.060d, (SELROTEC.DDC.Fractal.ColorGroup) 37, (SELROTEC.DDC.Fractal.Availability) 1, 5192, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "PHTALO BLUE II"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_6005, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.090d, (SELROTEC.DDC.Fractal.ColorGroup) 79, (SELROTEC.DDC.Fractal.Availability) 1, 5193, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "SCOTLAND GREEN 62"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_6006, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.094d, (SELROTEC.DDC.Fractal.ColorGroup) 79, (SELROTEC.DDC.Fractal.Availability) 1, 5194, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "LEAF GREEN"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_9002, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.040d, (SELROTEC.DDC.Fractal.ColorGroup) 35, (SELROTEC.DDC.Fractal.Availability) 1, 5195, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "LONDON BLACK"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_9005, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.050d, (SELROTEC.DDC.Fractal.ColorGroup) 35, (SELROTEC.DDC.Fractal.Availability) 1, 5196, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "DARK 5"));
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_9008, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 2, 1.070d, (SELROTEC.DDC.Fractal.ColorGroup) 35, (SELROTEC.DDC.Fractal.Availability) 1, 5197, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "WENGE BLACK"));
            // The only code with the GK14 prefix, and the only entry whose UInt32 argument is 1
            // rather than 10. It also uses IngredientType 1 and ColorGroup 1.
            AddIngredient(Zalneno682PRM_PUR.Toners._GK14_2301, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 1, 1.243d, (SELROTEC.DDC.Fractal.ColorGroup) 1, (SELROTEC.DDC.Fractal.Availability) 1, 5198, false, 0.000d, (System.UInt32) 1, (System.Double) 0, 0.000d, (System.Double) 0, "Convertor"));
            // The only entry with IngredientType 32 and ColorGroup 0. It is also the only code
            // added here that has no matching AddConversionFactor call in
            // InitializeConversionFactors.
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_9587, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 32, 1.150d, (SELROTEC.DDC.Fractal.ColorGroup) 0, (SELROTEC.DDC.Fractal.Availability) 1, 5200, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "SALCOMETAL 4"));
            // Uses IngredientType 1048576, which is shared only with the GJ50-0030 entry two lines
            // below. Its integer value, 16404, begins the high group of the last three entries.
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_0032, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 1048576, 0.980d, (SELROTEC.DDC.Fractal.ColorGroup) 1, (SELROTEC.DDC.Fractal.Availability) 1, 16404, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "Texturing Paste"));
            // Sits between the two IngredientType 1048576 entries but uses IngredientType 1 and
            // ColorGroup 1, like the GJ50-0002 entry.
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_0067, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 1, 1.030d, (SELROTEC.DDC.Fractal.ColorGroup) 1, (SELROTEC.DDC.Fractal.Availability) 1, 16435, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "Zalneno Thickener"));
            // The last entry. Its integer value of 16466 is the highest in the list.
            AddIngredient(Zalneno682PRM_PUR.Toners._GJ50_0030, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType) 1048576, 1.006d, (SELROTEC.DDC.Fractal.ColorGroup) 1, (SELROTEC.DDC.Fractal.Availability) 1, 16466, false, 0.000d, (System.UInt32) 10, (System.Double) 0, 0.000d, (System.Double) 0, "TXT Flow"));
        }
        #endregion

        #region InitializeConversionFactors

        /// <summary>
        /// Registers 37 conversion factors. Each maps a code to itself with factor 1, so the lists
        /// on both sides are the same, and the fourth argument is true only for GJ50-0030,
        /// GJ50-0032, GJ50-0067, GJ50-1103, GJ50-2101 and GJ50-3102. The code treats a false return
        /// from AddConversionFactor as a duplicate, and it checks the results only after every call
        /// has been made. For example, if GJ50-0001 were listed twice, both calls would still run.
        /// The second one's false would land in the array, Contains(false) would then be true, and
        /// the exception would be thrown. Registrations made before the failing one are not undone
        /// by this method.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates its elements left to right, and every element is
            // evaluated. As a result, every AddConversionFactor call runs, even after one has
            // returned false. Contains comes from System.Linq and only inspects the finished
            // array. This listing is sorted by code, unlike the ingredient list, which makes a
            // repeated code easier to spot.
            if (new bool[]
                    {
                        AddConversionFactor
                            (Toners._GJ50_0001, Toners._GJ50_0001, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_0002, Toners._GJ50_0002, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
                        AddConversionFactor
                            (Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
                        AddConversionFactor
                            (Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
                        AddConversionFactor
                            (Toners._GJ50_1001, Toners._GJ50_1001, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_1003, Toners._GJ50_1003, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_1004, Toners._GJ50_1004, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_1015, Toners._GJ50_1015, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_1016, Toners._GJ50_1016, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_1019, Toners._GJ50_1019, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_1020, Toners._GJ50_1020, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                        AddConversionFactor
                            (Toners._GJ50_2010, Toners._GJ50_2010, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_2037, Toners._GJ50_2037, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                        AddConversionFactor
                            (Toners._GJ50_3003, Toners._GJ50_3003, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_3006, Toners._GJ50_3006, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_3013, Toners._GJ50_3013, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_3014, Toners._GJ50_3014, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_3015, Toners._GJ50_3015, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_3017, Toners._GJ50_3017, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_3032, Toners._GJ50_3032, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_3047, Toners._GJ50_3047, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                        AddConversionFactor
                            (Toners._GJ50_4029, Toners._GJ50_4029, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_4043, Toners._GJ50_4043, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_5002, Toners._GJ50_5002, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_5007, Toners._GJ50_5007, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_5008, Toners._GJ50_5008, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_5014, Toners._GJ50_5014, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_6005, Toners._GJ50_6005, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_6006, Toners._GJ50_6006, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_9002, Toners._GJ50_9002, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_9005, Toners._GJ50_9005, 1, false),
                        AddConversionFactor
                            (Toners._GJ50_9008, Toners._GJ50_9008, 1, false),
                        AddConversionFactor
                            (Toners._GK14_2301, Toners._GK14_2301, 1, false)
            }.Contains(false))
            {
                // A plain System.Exception is thrown, so a caller can only catch it as Exception.
                // When it is thrown, all 37 calls have already completed.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Holds the code strings shared by InitializeIngredients and InitializeConversionFactors.
        /// Each constant's name is its value with the hyphen replaced by an underscore and an extra
        /// underscore in front, because a hyphen cannot appear in a C# identifier. The class is
        /// internal, so it is visible only within the assembly. Its members are const, so the
        /// compiler copies their values into each place that uses them, and a changed value takes
        /// effect there only after recompiling.
        /// </summary>
        internal static class Toners
        {
            #region Constants

            /// <summary>
            /// The constants are listed in ascending order of value: first the GJ50 codes, then the
            /// single GK14 code. Each value appears once here, so a repeated code in the two
            /// methods above can only come from listing the same constant twice.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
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
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// Used only by InitializeIngredients in this class. It has no entry among the
            /// conversion factors.
            /// </summary>
            internal const string _GJ50_9587 = "GJ50-9587";
            /// <summary>
            /// The only constant with a prefix other than GJ50. It is listed last, both here and in
            /// the conversion factor array.
            /// </summary>
            internal const string _GK14_2301 = "GK14-2301";

            #endregion
        }
    }
}
