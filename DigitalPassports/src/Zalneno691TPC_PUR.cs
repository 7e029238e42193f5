/*
 * Defines one product makeup as a sealed ZENBEZAProduct subclass. Its identity is fixed through
 * the base constructor. It registers product-specific services, lists the ingredients the makeup
 * may use, and registers a conversion factor of 1 that targets each ingredient code. The
 * constructor answers two mixing-rule engine slots with "not supported" instances and binds the
 * formulation-settings interface to a product-specific type. InitializeIngredients and
 * InitializeConversionFactors override base hooks and read the same code strings from the nested
 * Toners class, so ingredient codes and conversion targets are spelled identically. A false result
 * from any conversion registration aborts with an exception.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using JALRILIX.Products.Customizations.MixingRules;
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Linq;


    /// <summary>
    /// Hides the class from COM interop, so it is reachable only through managed code, even if the
    /// assembly itself is COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno691TPC_PUR : ZENBEZAProduct
    {
        #region Constructors
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// three base arguments (a number, a display name and a short code) are passed as literals
        /// and define this makeup's identity to the base class. By C# rules the base constructor
        /// finishes before the two registration calls below run.
        /// </summary>
        internal Zalneno691TPC_PUR()
            : base(
                333,
                "Zalneno 691 TPC-PUR",
                "S691")
        {
            // Registers the custom mixing-engine instances first, then the formulation settings on
            // the next line. Both calls only add registrations and neither reads the other's
            // result.
            this.InitCustomRegistrations();
            // Unlike the two mixing engines, which are handed over as ready-made instances, the
            // formulation settings are named only by interface and implementing type. Replacing
            // Zalneno691TPC_PURFormulationSettings changes the settings every consumer of
            // IFormulationSettings gets for this product.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, Zalneno691TPC_PURFormulationSettings>();
        }
        #endregion Constructors

        #region Service Registration
        /// <summary>
        /// Fills two mixing-rule engine slots for this product with objects whose class names mark
        /// the operation as unsupported. Callers that ask this product for binder correction or
        /// toner-list updates therefore receive these instances rather than a working engine.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The slot is the closed generic MixingEngineBase for binder-correct input and output.
            // The type argument must match the exact input/output pair consumers request, or the
            // registration will not be found under that key.
            this.RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectInput, JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>
                (new BinderCorrectionNotSupported());

            // Same pattern as above, for the toner-list input/output pair. Each registration gets
            // its own new instance, so the two engines share no state.
            this.RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListInput, JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput>>
                (new TonerListUpdateNotSupported());
        }
        #endregion Service Registration

        #region Properties
        /// <summary>
        /// Derived Makeup means that this makeup is designed for Other Processes
        /// but has been adapted for use with Fractal.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Introduction date for this makeup
        /// </summary>
        public override DateTime IntroductionDate { get { return (new DateTime(2020, 1, 10)); } }

        #endregion Properties

        #region Overrides

        /// <summary>
        /// Registers every ingredient of this makeup, one AddIngredient call per code in the Toners
        /// class, with each code used exactly once. Calls are grouped by the first IngredientInfo
        /// argument rather than by code order: extenders and the binder, texturing pastes,
        /// metallics, pearls, colors, then two GK44 entries. The trailing string is a display label
        /// and is not unique, so the code string is what tells entries apart.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The IngredientInfo arguments are positional. In order they are the ingredient
            // category, a per-ingredient decimal, a color group, an availability value, an integer
            // that increases down the list (31219 here, up to 31282 at the end, with gaps such as
            // 31247 and 31252), a flag, five further numbers, and the label. Keep the argument
            // order when editing.
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_0002, new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.N_A, Availability.StandardIngredient, 31219, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_0067, new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.N_A, Availability.StandardIngredient, 31221, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_0004, new IngredientInfo(IngredientType.Binder, 1.12, ColorGroup.N_A, Availability.StandardIngredient, 31222, false, 0, 10, 0, 0, 0, "Salcomat2"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_0032, new IngredientInfo(IngredientType.TexturingPaste, 0.98, ColorGroup.N_A, Availability.StandardIngredient, 31223, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_0030, new IngredientInfo(IngredientType.TexturingPaste, 1.006, ColorGroup.N_A, Availability.StandardIngredient, 31224, false, 0, 10, 0, 0, 0, "TXT Flow"));
            // Metallic entries use ColorGroup.NoColor, while the extender, binder and
            // texturing-paste entries above use ColorGroup.N_A. The two values are distinct, so
            // copy the one matching the category of a new entry.
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9010, new IngredientInfo(IngredientType.Metallic, 1.1, ColorGroup.NoColor, Availability.StandardIngredient, 31225, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9014, new IngredientInfo(IngredientType.Metallic, 1.1, ColorGroup.NoColor, Availability.StandardIngredient, 31226, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_910H, new IngredientInfo(IngredientType.Metallic, 1.13, ColorGroup.NoColor, Availability.StandardIngredient, 31227, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_920H, new IngredientInfo(IngredientType.Metallic, 1.07, ColorGroup.NoColor, Availability.StandardIngredient, 31228, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9595, new IngredientInfo(IngredientType.Metallic, 1.15, ColorGroup.NoColor, Availability.StandardIngredient, 31229, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_7001, new IngredientInfo(IngredientType.Metallic, 1.92, ColorGroup.NoColor, Availability.StandardIngredient, 31230, false, 0, 10, 0, 0, 0, "Plate Like"));
            // Pearl entries carry a real color group, for example Red, Blue or Gray, unlike the
            // metallics above, even though both lists use the same availability value and the same
            // trailing numbers.
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9301, new IngredientInfo(IngredientType.PigmentPearl, 1.27, ColorGroup.Red, Availability.StandardIngredient, 31231, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9303, new IngredientInfo(IngredientType.PigmentPearl, 1.25, ColorGroup.Blue, Availability.StandardIngredient, 31232, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9305, new IngredientInfo(IngredientType.PigmentPearl, 1.25, ColorGroup.Green, Availability.StandardIngredient, 31233, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9308, new IngredientInfo(IngredientType.PigmentPearl, 1.228, ColorGroup.Gray, Availability.StandardIngredient, 31234, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9309, new IngredientInfo(IngredientType.PigmentPearl, 1.256, ColorGroup.Red, Availability.StandardIngredient, 31235, false, 0, 10, 0, 0, 0, "RED PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9310, new IngredientInfo(IngredientType.PigmentPearl, 1.1, ColorGroup.Brown, Availability.StandardIngredient, 31236, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9311, new IngredientInfo(IngredientType.PigmentPearl, 1.157, ColorGroup.Red, Availability.StandardIngredient, 31237, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9312, new IngredientInfo(IngredientType.PigmentPearl, 1.233, ColorGroup.Violet, Availability.StandardIngredient, 31238, false, 0, 10, 0, 0, 0, "VIOLET PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9313, new IngredientInfo(IngredientType.PigmentPearl, 1.243, ColorGroup.Yellow, Availability.StandardIngredient, 31239, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9314, new IngredientInfo(IngredientType.PigmentPearl, 1.251, ColorGroup.Gray, Availability.StandardIngredient, 31240, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9315, new IngredientInfo(IngredientType.PigmentPearl, 1.25, ColorGroup.Blue, Availability.StandardIngredient, 31241, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9316, new IngredientInfo(IngredientType.PigmentPearl, 1.248, ColorGroup.Yellow, Availability.StandardIngredient, 31242, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
            // The color block starts here. Entries are not in code order: GJ50_0049 comes last in
            // this block, after the 9xxx blacks and the 1103/2101/3102 entries.
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_0001, new IngredientInfo(IngredientType.PigmentColor, 1.74, ColorGroup.White, Availability.StandardIngredient, 31243, false, 0, 10, 0, 0, 0, "WHITE"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_1001, new IngredientInfo(IngredientType.PigmentColor, 1.7, ColorGroup.Yellow, Availability.StandardIngredient, 31244, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_1003, new IngredientInfo(IngredientType.PigmentColor, 1.11, ColorGroup.Yellow, Availability.StandardIngredient, 31245, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_1004, new IngredientInfo(IngredientType.PigmentColor, 1.36, ColorGroup.Yellow, Availability.StandardIngredient, 31246, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_1015, new IngredientInfo(IngredientType.PigmentColor, 1.11, ColorGroup.Yellow, Availability.StandardIngredient, 31248, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_1016, new IngredientInfo(IngredientType.PigmentColor, 1.07, ColorGroup.Yellow, Availability.StandardIngredient, 31249, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_1019, new IngredientInfo(IngredientType.PigmentColor, 1.048, ColorGroup.Yellow, Availability.StandardIngredient, 31250, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_1020, new IngredientInfo(IngredientType.PigmentColor, 1.121, ColorGroup.Yellow, Availability.StandardIngredient, 31251, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_2010, new IngredientInfo(IngredientType.PigmentColor, 1.01, ColorGroup.Orange, Availability.StandardIngredient, 31253, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_2037, new IngredientInfo(IngredientType.PigmentColor, 1.13, ColorGroup.Orange, Availability.StandardIngredient, 31255, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3003, new IngredientInfo(IngredientType.PigmentColor, 1.76, ColorGroup.Red, Availability.StandardIngredient, 31256, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3006, new IngredientInfo(IngredientType.PigmentColor, 1.02, ColorGroup.Red, Availability.StandardIngredient, 31257, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3013, new IngredientInfo(IngredientType.PigmentColor, 1.02, ColorGroup.Red, Availability.StandardIngredient, 31258, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3014, new IngredientInfo(IngredientType.PigmentColor, 1.18, ColorGroup.Red, Availability.StandardIngredient, 31259, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3015, new IngredientInfo(IngredientType.PigmentColor, 0.99, ColorGroup.Red, Availability.StandardIngredient, 31260, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3017, new IngredientInfo(IngredientType.PigmentColor, 1.11, ColorGroup.Red, Availability.StandardIngredient, 31261, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3032, new IngredientInfo(IngredientType.PigmentColor, 1.053, ColorGroup.Red, Availability.StandardIngredient, 31262, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3047, new IngredientInfo(IngredientType.PigmentColor, 1.03, ColorGroup.Red, Availability.StandardIngredient, 31263, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_4029, new IngredientInfo(IngredientType.PigmentColor, 1.02, ColorGroup.Violet, Availability.StandardIngredient, 31264, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_4043, new IngredientInfo(IngredientType.PigmentColor, 1.03, ColorGroup.Magenta, Availability.StandardIngredient, 31265, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_5002, new IngredientInfo(IngredientType.PigmentColor, 1.03, ColorGroup.Blue, Availability.StandardIngredient, 31266, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_5007, new IngredientInfo(IngredientType.PigmentColor, 1.06, ColorGroup.Blue, Availability.StandardIngredient, 31268, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_5008, new IngredientInfo(IngredientType.PigmentColor, 1.07, ColorGroup.Blue, Availability.StandardIngredient, 31269, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_5014, new IngredientInfo(IngredientType.PigmentColor, 1.06, ColorGroup.Blue, Availability.StandardIngredient, 31270, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_6005, new IngredientInfo(IngredientType.PigmentColor, 1.09, ColorGroup.Green, Availability.StandardIngredient, 31271, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_6006, new IngredientInfo(IngredientType.PigmentColor, 1.094, ColorGroup.Green, Availability.StandardIngredient, 31272, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9002, new IngredientInfo(IngredientType.PigmentColor, 1.04, ColorGroup.Black, Availability.StandardIngredient, 31273, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9005, new IngredientInfo(IngredientType.PigmentColor, 1.05, ColorGroup.Black, Availability.StandardIngredient, 31274, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_9008, new IngredientInfo(IngredientType.PigmentColor, 1.07, ColorGroup.Black, Availability.StandardIngredient, 31275, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // This label reads "Yellow", and the next two both read "Red" with different color
            // groups (Orange for GJ50_2101, Red for GJ50_3102). Anything that looks ingredients up
            // must use the code, not the label.
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_1103, new IngredientInfo(IngredientType.PigmentColor, 1.09, ColorGroup.Yellow, Availability.StandardIngredient, 31277, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_2101, new IngredientInfo(IngredientType.PigmentColor, 1.122, ColorGroup.Orange, Availability.StandardIngredient, 31278, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_3102, new IngredientInfo(IngredientType.PigmentColor, 1.174, ColorGroup.Red, Availability.StandardIngredient, 31279, false, 0, 10, 0, 0, 0, "Red"));
            // GJ50_0049 is a second entry in the White color group besides GJ50_0001. It has a
            // different second argument (1.34 versus 1.74) and its own label.
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GJ50_0049, new IngredientInfo(IngredientType.PigmentColor, 1.34, ColorGroup.White, Availability.StandardIngredient, 31280, false, 0, 10, 0, 0, 0, "micro titanium white"));
            // The last two entries differ from all others in the numeric arguments after the flag:
            // the eighth argument is 1 instead of 10, and the tenth is 65 here and 98 on the next
            // line instead of 0. They are also the only GK44 codes, and they are the targets of
            // the two literal-source conversion factors.
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GK44_2106, new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.N_A, Availability.StandardIngredient, 31281, false, 0, 1, 0, 65, 0, "Binder"));
            this.AddIngredient(Zalneno691TPC_PUR.Toners._GK44_2400, new IngredientInfo(IngredientType.PigmentColor, 1.48, ColorGroup.White, Availability.StandardIngredient, 31282, false, 0, 1, 0, 98, 0, "Convertr FW"));
        }


        /// <summary>
        /// Registers a conversion factor of 1d for every ingredient code. Most entries map a code
        /// onto itself. The last two map the literal codes "GK46-2103" and "GK46-2403" onto the
        /// GK44 constants, so a formula written with those GK46 codes resolves to this makeup's
        /// GK44 ingredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call returns a bool, and the results are collected into an
            // array. Because an array initializer evaluates every element before Contains runs,
            // all registrations are attempted even when an early one returns false. The check then
            // fails the whole initialization if any call returned false.
            if (new[]
            {
                this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_0001, Zalneno691TPC_PUR.Toners._GJ50_0001, 1d) // "WHITE to WHITE
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_0002, Zalneno691TPC_PUR.Toners._GJ50_0002, 1d) // "Extender to Extender
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_0004, Zalneno691TPC_PUR.Toners._GJ50_0004, 1d) // "Salcomat2 to Salcomat2
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_0030, Zalneno691TPC_PUR.Toners._GJ50_0030, 1d) // "TXT Flow to TXT Flow
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_0032, Zalneno691TPC_PUR.Toners._GJ50_0032, 1d) // "Texturing Paste to Texturing Paste
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_0049, Zalneno691TPC_PUR.Toners._GJ50_0049, 1d) // "micro titanium white to micro titanium white
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_0067, Zalneno691TPC_PUR.Toners._GJ50_0067, 1d) // "Zalneno Thickener to Zalneno Thickener
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_1001, Zalneno691TPC_PUR.Toners._GJ50_1001, 1d) // "OCRA YELLOW to OCRA YELLOW
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_1003, Zalneno691TPC_PUR.Toners._GJ50_1003, 1d) // "KLONDIKE YELLOW 21 to KLONDIKE YELLOW 21
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_1004, Zalneno691TPC_PUR.Toners._GJ50_1004, 1d) // "CITROUS YELLOW 19 to CITROUS YELLOW 19
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_1015, Zalneno691TPC_PUR.Toners._GJ50_1015, 1d) // "SPRINGLIKE YELLOW 11 to SPRINGLIKE YELLOW 11
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_1016, Zalneno691TPC_PUR.Toners._GJ50_1016, 1d) // "DAWSON YELLOW to DAWSON YELLOW
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_1019, Zalneno691TPC_PUR.Toners._GJ50_1019, 1d) // "SHARP YELLOW to SHARP YELLOW
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_1020, Zalneno691TPC_PUR.Toners._GJ50_1020, 1d) // "YOT to YOT
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_1103, Zalneno691TPC_PUR.Toners._GJ50_1103, 1d) // "Yellow to Yellow
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_2010, Zalneno691TPC_PUR.Toners._GJ50_2010, 1d) // "MAE WEST ORANGE 31 to MAE WEST ORANGE 31
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_2037, Zalneno691TPC_PUR.Toners._GJ50_2037, 1d) // "SUNSET ORANGE to SUNSET ORANGE
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_2101, Zalneno691TPC_PUR.Toners._GJ50_2101, 1d) // "Red to Red
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3003, Zalneno691TPC_PUR.Toners._GJ50_3003, 1d) // "IRON RED 48 to IRON RED 48
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3006, Zalneno691TPC_PUR.Toners._GJ50_3006, 1d) // "ROSA LITCHI to ROSA LITCHI
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3013, Zalneno691TPC_PUR.Toners._GJ50_3013, 1d) // "MARKET LIGHT RED to MARKET LIGHT RED
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3014, Zalneno691TPC_PUR.Toners._GJ50_3014, 1d) // "ROT 32 to ROT 32
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3015, Zalneno691TPC_PUR.Toners._GJ50_3015, 1d) // "ROSSO RUBINO to ROSSO RUBINO
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3017, Zalneno691TPC_PUR.Toners._GJ50_3017, 1d) // "SPORT RED 44 to SPORT RED 44
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3032, Zalneno691TPC_PUR.Toners._GJ50_3032, 1d) // "FAST MAROON to FAST MAROON
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3047, Zalneno691TPC_PUR.Toners._GJ50_3047, 1d) // "SCARLETTO RED PLUS to SCARLETTO RED PLUS
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_3102, Zalneno691TPC_PUR.Toners._GJ50_3102, 1d) // "Red to Red
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_4029, Zalneno691TPC_PUR.Toners._GJ50_4029, 1d) // "VIOLETTO II to VIOLETTO II
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_4043, Zalneno691TPC_PUR.Toners._GJ50_4043, 1d) // "MAGENTA 43 to MAGENTA 43
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_5002, Zalneno691TPC_PUR.Toners._GJ50_5002, 1d) // "CYAN BLUE 74 to CYAN BLUE 74
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_5007, Zalneno691TPC_PUR.Toners._GJ50_5007, 1d) // "SEA BLUE to SEA BLUE
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_5008, Zalneno691TPC_PUR.Toners._GJ50_5008, 1d) // "VERSAILLES BLUE to VERSAILLES BLUE
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_5014, Zalneno691TPC_PUR.Toners._GJ50_5014, 1d) // "PHTALO BLUE II to PHTALO BLUE II
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_6005, Zalneno691TPC_PUR.Toners._GJ50_6005, 1d) // "SCOTLAND GREEN 62 to SCOTLAND GREEN 62
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_6006, Zalneno691TPC_PUR.Toners._GJ50_6006, 1d) // "LEAF GREEN to LEAF GREEN
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_7001, Zalneno691TPC_PUR.Toners._GJ50_7001, 1d) // "Plate Like to Plate Like
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9002, Zalneno691TPC_PUR.Toners._GJ50_9002, 1d) // "LONDON BLACK to LONDON BLACK
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9005, Zalneno691TPC_PUR.Toners._GJ50_9005, 1d) // "DARK 5 to DARK 5
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9008, Zalneno691TPC_PUR.Toners._GJ50_9008, 1d) // "WENGE BLACK to WENGE BLACK
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9010, Zalneno691TPC_PUR.Toners._GJ50_9010, 1d) // "SALCOMETAL 6 to SALCOMETAL 6
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9014, Zalneno691TPC_PUR.Toners._GJ50_9014, 1d) // "SALCOMETAL 8 to SALCOMETAL 8
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_910H, Zalneno691TPC_PUR.Toners._GJ50_910H, 1d) // "SALCOMETAL 9 to SALCOMETAL 9
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_920H, Zalneno691TPC_PUR.Toners._GJ50_920H, 1d) // "SALCOMETAL 10 to SALCOMETAL 10
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9301, Zalneno691TPC_PUR.Toners._GJ50_9301, 1d) // "RUSSET PEARL to RUSSET PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9303, Zalneno691TPC_PUR.Toners._GJ50_9303, 1d) // "BLUE PEARL to BLUE PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9305, Zalneno691TPC_PUR.Toners._GJ50_9305, 1d) // "GREEN PEARL to GREEN PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9308, Zalneno691TPC_PUR.Toners._GJ50_9308, 1d) // "WHITE PEARL to WHITE PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9309, Zalneno691TPC_PUR.Toners._GJ50_9309, 1d) // "RED PEARL to RED PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9310, Zalneno691TPC_PUR.Toners._GJ50_9310, 1d) // "GOLD PEARL to GOLD PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9311, Zalneno691TPC_PUR.Toners._GJ50_9311, 1d) // "COPPER PEARL to COPPER PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9312, Zalneno691TPC_PUR.Toners._GJ50_9312, 1d) // "VIOLET PEARL to VIOLET PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9313, Zalneno691TPC_PUR.Toners._GJ50_9313, 1d) // "YELLOW PEARL to YELLOW PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9314, Zalneno691TPC_PUR.Toners._GJ50_9314, 1d) // "FINE SILVER PEARL to FINE SILVER PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9315, Zalneno691TPC_PUR.Toners._GJ50_9315, 1d) // "FINE BLUE PEARL to FINE BLUE PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9316, Zalneno691TPC_PUR.Toners._GJ50_9316, 1d) // "FINE GOLD PEARL to FINE GOLD PEARL
                , this.AddConversionFactor(Zalneno691TPC_PUR.Toners._GJ50_9595, Zalneno691TPC_PUR.Toners._GJ50_9595, 1d) // "SALCOMETAL 4 to SALCOMETAL 4
                , this.AddConversionFactor("GK46-2103", Zalneno691TPC_PUR.Toners._GK44_2106, 1d) // "Binder to Binder
                , this.AddConversionFactor("GK46-2403", Zalneno691TPC_PUR.Toners._GK44_2400, 1d) // "Convertr FW to Convertr FW
                }.Contains(false))
            {
                // Throwing a plain Exception stops product initialization. The message does not
                // name the failing pair, so a maintainer tracing this must compare the list above
                // for a repeated source/target pair. For example, adding the GJ50_0001 line a
                // second time would make its call return false and trigger this throw, if false
                // means duplicate as the message assumes.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion Overrides

        #region Toner an Ingredient phrases

        /// <summary>
        /// Holds every ingredient code string of this makeup as an internal constant.
        /// InitializeIngredients and InitializeConversionFactors both refer to these names, so a
        /// code is spelled in one place only. Each field name is the code with the hyphen replaced
        /// by an underscore, because a hyphen cannot appear in a C# identifier, plus a leading
        /// underscore.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The GJ50 constants run in ascending code order here. InitializeIngredients lists
            /// them grouped by category instead, so their position in this class says nothing about
            /// registration order.
            /// </summary>
            internal const String _GJ50_0001 = "GJ50-0001";
            internal const String _GJ50_0002 = "GJ50-0002";
            internal const String _GJ50_0004 = "GJ50-0004";
            internal const String _GJ50_0030 = "GJ50-0030";
            internal const String _GJ50_0032 = "GJ50-0032";
            internal const String _GJ50_0049 = "GJ50-0049";
            internal const String _GJ50_0067 = "GJ50-0067";
            internal const String _GJ50_1001 = "GJ50-1001";
            internal const String _GJ50_1003 = "GJ50-1003";
            internal const String _GJ50_1004 = "GJ50-1004";
            internal const String _GJ50_1015 = "GJ50-1015";
            internal const String _GJ50_1016 = "GJ50-1016";
            internal const String _GJ50_1019 = "GJ50-1019";
            internal const String _GJ50_1020 = "GJ50-1020";
            internal const String _GJ50_1103 = "GJ50-1103";
            internal const String _GJ50_2010 = "GJ50-2010";
            internal const String _GJ50_2037 = "GJ50-2037";
            internal const String _GJ50_2101 = "GJ50-2101";
            internal const String _GJ50_3003 = "GJ50-3003";
            internal const String _GJ50_3006 = "GJ50-3006";
            internal const String _GJ50_3013 = "GJ50-3013";
            internal const String _GJ50_3014 = "GJ50-3014";
            internal const String _GJ50_3015 = "GJ50-3015";
            internal const String _GJ50_3017 = "GJ50-3017";
            internal const String _GJ50_3032 = "GJ50-3032";
            internal const String _GJ50_3047 = "GJ50-3047";
            internal const String _GJ50_3102 = "GJ50-3102";
            internal const String _GJ50_4029 = "GJ50-4029";
            internal const String _GJ50_4043 = "GJ50-4043";
            internal const String _GJ50_5002 = "GJ50-5002";
            internal const String _GJ50_5007 = "GJ50-5007";
            internal const String _GJ50_5008 = "GJ50-5008";
            internal const String _GJ50_5014 = "GJ50-5014";
            internal const String _GJ50_6005 = "GJ50-6005";
            internal const String _GJ50_6006 = "GJ50-6006";
            internal const String _GJ50_7001 = "GJ50-7001";
            internal const String _GJ50_9002 = "GJ50-9002";
            internal const String _GJ50_9005 = "GJ50-9005";
            internal const String _GJ50_9008 = "GJ50-9008";
            internal const String _GJ50_9010 = "GJ50-9010";
            internal const String _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// These two codes end in a letter rather than a digit, and the field names keep that
            /// letter unchanged. Any lookup that treats codes as numeric would not match them.
            /// </summary>
            internal const String _GJ50_910H = "GJ50-910H";
            internal const String _GJ50_920H = "GJ50-920H";
            internal const String _GJ50_9301 = "GJ50-9301";
            internal const String _GJ50_9303 = "GJ50-9303";
            internal const String _GJ50_9305 = "GJ50-9305";
            internal const String _GJ50_9308 = "GJ50-9308";
            internal const String _GJ50_9309 = "GJ50-9309";
            internal const String _GJ50_9310 = "GJ50-9310";
            internal const String _GJ50_9311 = "GJ50-9311";
            internal const String _GJ50_9312 = "GJ50-9312";
            internal const String _GJ50_9313 = "GJ50-9313";
            internal const String _GJ50_9314 = "GJ50-9314";
            internal const String _GJ50_9315 = "GJ50-9315";
            internal const String _GJ50_9316 = "GJ50-9316";
            internal const String _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The two GK44 codes are the only non-GJ50 ingredients. InitializeConversionFactors
            /// reaches them from the literal GK46 source codes rather than from themselves, so no
            /// constant exists for "GK46-2103" or "GK46-2403".
            /// </summary>
            internal const String _GK44_2106 = "GK44-2106";
            internal const String _GK44_2400 = "GK44-2400";
        }

        #endregion Toner an Ingredient phrases
    }
}
