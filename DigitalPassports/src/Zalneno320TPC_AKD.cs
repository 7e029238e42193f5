/*
 * Defines one product as a sealed ZENBEZAProduct by filling in the services and tables its base
 * class works with. The constructor passes the product's identity to the base, then registers a
 * conversion handler collection, two mixing engines whose names say binder correction and
 * toner-list updates are not supported, and a formulation settings type. The overrides
 * InitializeIngredients and InitializeConversionFactors are never called from this class itself,
 * so the base decides when they run. Both key every entry on the code strings in the nested Toners
 * class. The nested Zalneno320Collection groups three gloss-level conversion handlers for the
 * product.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Products.Customizations.MixingRules;
    using JALRILIX.Common.Engines.FormulaConversion;

    using SELROTEC.DDC.Fractal;

    using System.Runtime.InteropServices;
    using System;

    using JALRILIX.Products.Customizations.FormulaConversion;

    /// <summary>
    /// Zalneno320TPC_AKD class.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno320TPC_AKD : ZENBEZAProduct
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno320TPC_AKD"/> class.
        /// </summary>
        internal Zalneno320TPC_AKD()
            : base(309, "Zalneno 320 TPC-AKD", "S320")
        {
            // The base constructor has already finished before this line runs, so any work done
            // inside the base constructor cannot see the services registered here. The custom
            // registrations go in before the settings registration on the next line.
            this.InitCustomRegistrations();

            // IFormulationSettings is bound by type, so no settings object is created here; how
            // and when Zalneno320TPC_AKDFormulationSettings is built is up to
            // RegisterServiceByType.
            this.RegisterServiceByType<IFormulationSettings, Zalneno320TPC_AKDFormulationSettings>();
        }

        /// <summary>
        /// Initializes any custom registrations.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The conversion handler collection is registered by type. Zalneno320Collection
            // supplies the gloss-level handlers for this product.
            this.RegisterServiceByType<ConversionHandlerCollection, Zalneno320Collection>();

            // Unlike the by-type registration above, these two pass ready-made objects. Each
            // engine key therefore maps to a single instance created once per product object. The
            // key is the closed generic MixingEngineBase with its exact input and output pair, so
            // a request must use the same pair to resolve to this engine.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // The toner-list engine uses its own input and output pair, so it forms a separate key
            // and does not replace the binder-correction entry on the line above.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #region Common Methods and Enumerations

        /// <summary>
        /// Gets a value indicating whether is primary derived.
        /// </summary>
        /// <value>
        /// The primary derived.
        /// </value>
        public override bool IsPrimaryDerived
        {
            get
            {
                // Hard-coded for this product: the value never depends on instance state or on
                // anything set during construction.
                return false;
            }
        }

        /// <summary>
        /// Gets the date on which the formulation engine was initially released.
        /// </summary>
        /// <value>
        /// The introduction date.
        /// </value>
        /// <remarks>
        /// The ChangeLog feature will reference this date in order to auto-generate.
        /// changes from previous published engine version.
        /// </remarks>
        public override DateTime IntroductionDate
        {
            get
            {
                // A new DateTime is built from constant parts on every read, so each read returns
                // the same value. Per the remarks above, changing it moves the point the ChangeLog
                // works from.
                return new DateTime(2016, 11, 14);
            }
        }

        #endregion

        #region Base Members

        /// <summary>
        /// The base ingredient related handler. 
        /// See <see cref="ZENBEZAProduct.InitializeIngredients"/> for more information.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call keys an IngredientInfo on one Toners constant. The method uses all 47
            // constants, each once, and the rows are ordered by the fifth argument, an integer
            // that rises steadily down the list. Arguments are positional, so every row must keep
            // IngredientInfo's parameter order. The GJ50 rows pass 10 as the eighth argument,
            // while the four GK41 rows pass 1.
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_0001, new IngredientInfo(IngredientType.Binder1, 1.74, ColorGroup.WHT, Availability.InProduction, 3999, false, 0.00, 10, 0.00, 0.00, 0.00, "WHITE"));
            // Rows that are not pigments (extender, texturing paste, thickener, flow, wet-flow
            // additive) use ColorGroup.UNK. The plate-like rows further down use ColorGroup.MET
            // instead.
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_0002, new IngredientInfo(IngredientType.BinderExtender, 1.84, ColorGroup.UNK, Availability.InProduction, 4000, false, 0.00, 10, 0.00, 0.00, 0.00, "Extender"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_1001, new IngredientInfo(IngredientType.Binder1, 1.7, ColorGroup.YLO, Availability.InProduction, 4001, false, 0.00, 10, 0.00, 0.00, 0.00, "OCRA YELLOW"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_1003, new IngredientInfo(IngredientType.Binder1, 1.11, ColorGroup.YLO, Availability.InProduction, 4002, false, 0.00, 10, 0.00, 0.00, 0.00, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_1004, new IngredientInfo(IngredientType.Binder1, 1.36, ColorGroup.YLO, Availability.InProduction, 4003, false, 0.00, 10, 0.00, 0.00, 0.00, "CITROUS YELLOW 19"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_1015, new IngredientInfo(IngredientType.Binder1, 1.11, ColorGroup.YLO, Availability.InProduction, 4005, false, 0.00, 10, 0.00, 0.00, 0.00, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_1016, new IngredientInfo(IngredientType.Binder1, 1.07, ColorGroup.YLO, Availability.InProduction, 4006, false, 0.00, 10, 0.00, 0.00, 0.00, "DAWSON YELLOW"));
            // Density-like second arguments are written with three decimals on some rows, such as
            // 1.048 here, and two on others. Each is a double literal, so the mixed precision has
            // no effect on how the value is stored.
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_1019, new IngredientInfo(IngredientType.Binder1, 1.048, ColorGroup.YLO, Availability.InProduction, 4007, false, 0.00, 10, 0.00, 0.00, 0.00, "SHARP YELLOW"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_1020, new IngredientInfo(IngredientType.Binder1, 1.121, ColorGroup.YLO, Availability.InProduction, 4008, false, 0.00, 10, 0.00, 0.00, 0.00, "YOT"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_2010, new IngredientInfo(IngredientType.Binder1, 1.01, ColorGroup.ORG, Availability.InProduction, 4010, false, 0.00, 10, 0.00, 0.00, 0.00, "MAE WEST ORANGE 31"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_2037, new IngredientInfo(IngredientType.Binder1, 1.13, ColorGroup.ORG, Availability.InProduction, 4012, false, 0.00, 10, 0.00, 0.00, 0.00, "SUNSET ORANGE"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3003, new IngredientInfo(IngredientType.Binder1, 1.76, ColorGroup.RED, Availability.InProduction, 4013, false, 0.00, 10, 0.00, 0.00, 0.00, "IRON RED 48"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3006, new IngredientInfo(IngredientType.Binder1, 1.02, ColorGroup.RED, Availability.InProduction, 4014, false, 0.00, 10, 0.00, 0.00, 0.00, "ROSA LITCHI"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3013, new IngredientInfo(IngredientType.Binder1, 1.02, ColorGroup.RED, Availability.InProduction, 4015, false, 0.00, 10, 0.00, 0.00, 0.00, "MARKET LIGHT RED"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3014, new IngredientInfo(IngredientType.Binder1, 1.18, ColorGroup.RED, Availability.InProduction, 4016, false, 0.00, 10, 0.00, 0.00, 0.00, "ROT 32"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3015, new IngredientInfo(IngredientType.Binder1, 0.99, ColorGroup.RED, Availability.InProduction, 4017, false, 0.00, 10, 0.00, 0.00, 0.00, "ROSSO RUBINO"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3017, new IngredientInfo(IngredientType.Binder1, 1.11, ColorGroup.RED, Availability.InProduction, 4018, false, 0.00, 10, 0.00, 0.00, 0.00, "SPORT RED 44"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3032, new IngredientInfo(IngredientType.Binder1, 1.053, ColorGroup.RED, Availability.InProduction, 4019, false, 0.00, 10, 0.00, 0.00, 0.00, "FAST MAROON"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3047, new IngredientInfo(IngredientType.Binder1, 1.03, ColorGroup.RED, Availability.InProduction, 4021, false, 0.00, 10, 0.00, 0.00, 0.00, "SCARLETTO RED PLUS"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_4029, new IngredientInfo(IngredientType.Binder1, 1.02, ColorGroup.VIO, Availability.InProduction, 4022, false, 0.00, 10, 0.00, 0.00, 0.00, "VIOLETTO II"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_4043, new IngredientInfo(IngredientType.Binder1, 1.03, ColorGroup.MAG, Availability.InProduction, 4023, false, 0.00, 10, 0.00, 0.00, 0.00, "MAGENTA 43"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_5002, new IngredientInfo(IngredientType.Binder1, 1.03, ColorGroup.BLU, Availability.InProduction, 4024, false, 0.00, 10, 0.00, 0.00, 0.00, "CYAN BLUE 74"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_5007, new IngredientInfo(IngredientType.Binder1, 1.06, ColorGroup.BLU, Availability.InProduction, 4026, false, 0.00, 10, 0.00, 0.00, 0.00, "SEA BLUE"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_5008, new IngredientInfo(IngredientType.Binder1, 1.07, ColorGroup.BLU, Availability.InProduction, 4027, false, 0.00, 10, 0.00, 0.00, 0.00, "VERSAILLES BLUE"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_5014, new IngredientInfo(IngredientType.Binder1, 1.06, ColorGroup.BLU, Availability.InProduction, 4028, false, 0.00, 10, 0.00, 0.00, 0.00, "PHTALO BLUE II"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_6005, new IngredientInfo(IngredientType.Binder1, 1.09, ColorGroup.GRN, Availability.InProduction, 4029, false, 0.00, 10, 0.00, 0.00, 0.00, "SCOTLAND GREEN 62"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_6006, new IngredientInfo(IngredientType.Binder1, 1.094, ColorGroup.GRN, Availability.InProduction, 4030, false, 0.00, 10, 0.00, 0.00, 0.00, "LEAF GREEN"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_9002, new IngredientInfo(IngredientType.Binder1, 1.04, ColorGroup.BLK, Availability.InProduction, 4031, false, 0.00, 10, 0.00, 0.00, 0.00, "LONDON BLACK"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_9005, new IngredientInfo(IngredientType.Binder1, 1.05, ColorGroup.BLK, Availability.InProduction, 4032, false, 0.00, 10, 0.00, 0.00, 0.00, "DARK 5"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_9008, new IngredientInfo(IngredientType.Binder1, 1.07, ColorGroup.BLK, Availability.InProduction, 4033, false, 0.00, 10, 0.00, 0.00, 0.00, "WENGE BLACK"));
            // The four GK41 rows are the only ingredients with no matching AddConversionFactor
            // call in InitializeConversionFactors. They also differ from the GJ50 rows in the
            // eighth argument, which is 1 instead of 10.
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GK41_1108, new IngredientInfo(IngredientType.BinderExtender, 0.967, ColorGroup.UNK, Availability.InProduction, 4034, false, 0.00, 1, 0.00, 0.00, 0.00, "Convertor"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GK41_1404, new IngredientInfo(IngredientType.Binder1, 1.127, ColorGroup.WHT, Availability.InProduction, 4035, false, 0.00, 1, 0.00, 0.00, 0.00, "Convertor FW"));
            // These three colour rows are the colour codes that get the 1.0, true form of
            // AddConversionFactor below. Two of them share the display name "Red", one in
            // ColorGroup.ORG and one in ColorGroup.RED, so only the code key tells them apart in
            // this list.
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_1103, new IngredientInfo(IngredientType.Binder1, 1.09, ColorGroup.YLO, Availability.InProduction, 4532, false, 0.00, 10, 0.00, 0.00, 0.00, "Yellow"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_2101, new IngredientInfo(IngredientType.Binder1, 1.122, ColorGroup.ORG, Availability.InProduction, 4559, false, 0.00, 10, 0.00, 0.00, 0.00, "Red"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_3102, new IngredientInfo(IngredientType.Binder1, 1.174, ColorGroup.RED, Availability.InProduction, 4586, false, 0.00, 10, 0.00, 0.00, 0.00, "Red"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GK41_1201, new IngredientInfo(IngredientType.BinderExtender, 1.199, ColorGroup.UNK, Availability.InProduction, 4648, false, 0.00, 1, 0.00, 0.00, 0.00, "Convertor"));
            // This row and GJ50-7001 are the only ones whose eleventh argument is 1.00 rather than
            // 0.00.
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GK41_1501, new IngredientInfo(IngredientType.Binder1, 1.19, ColorGroup.WHT, Availability.InProduction, 6426, false, 0.00, 1, 0.00, 0.00, 1.00, "Convertor FW"));
            // Every row from here to the end is a non-pigment type: texturing paste, extender,
            // wet-flow additive or plate-like. Each of these codes gets the 1.0, true form of
            // AddConversionFactor below.
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_0032, new IngredientInfo(IngredientType.ZalnenoTexturingPaste, 0.98, ColorGroup.UNK, Availability.InProduction, 16383, false, 0.00, 10, 0.00, 0.00, 0.00, "Texturing Paste"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_0067, new IngredientInfo(IngredientType.BinderExtender, 1.03, ColorGroup.UNK, Availability.InProduction, 16414, false, 0.00, 10, 0.00, 0.00, 0.00, "Zalneno Thickener"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_0030, new IngredientInfo(IngredientType.ZalnenoTexturingPaste, 1.006, ColorGroup.UNK, Availability.InProduction, 16445, false, 0.00, 10, 0.00, 0.00, 0.00, "TXT Flow"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_0004, new IngredientInfo(IngredientType.WetFlowAdditive, 1.12, ColorGroup.UNK, Availability.InProduction, 23579, false, 0.00, 10, 0.00, 0.00, 0.00, "Salcomat2"));
            // The PlateLike rows are the only ones placed in ColorGroup.MET. This one stands out
            // with the highest second argument in the list, 1.92.
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_7001, new IngredientInfo(IngredientType.PlateLike, 1.92, ColorGroup.MET, Availability.InProduction, 23580, false, 0.00, 10, 0.00, 0.00, 1.00, "Plate Like"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_9010, new IngredientInfo(IngredientType.PlateLike, 1.10, ColorGroup.MET, Availability.InProduction, 23581, false, 0.00, 10, 0.00, 0.00, 0.00, "SALCOMETAL 6"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_9014, new IngredientInfo(IngredientType.PlateLike, 1.10, ColorGroup.MET, Availability.InProduction, 23582, false, 0.00, 10, 0.00, 0.00, 0.00, "SALCOMETAL 8"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_910H, new IngredientInfo(IngredientType.PlateLike, 1.13, ColorGroup.MET, Availability.InProduction, 23682, false, 0.00, 10, 0.00, 0.00, 0.00, "SALCOMETAL 9"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_920H, new IngredientInfo(IngredientType.PlateLike, 1.07, ColorGroup.MET, Availability.InProduction, 23782, false, 0.00, 10, 0.00, 0.00, 0.00, "SALCOMETAL 10"));
            this.AddIngredient(Zalneno320TPC_AKD.Toners._GJ50_9595, new IngredientInfo(IngredientType.PlateLike, 1.15, ColorGroup.MET, Availability.InProduction, 23882, false, 0.00, 10, 0.00, 0.00, 0.00, "SALCOMETAL 4"));
        }

        /// <summary>
        /// Handler that sets up the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // fail collects the result of every AddConversionFactor call. The |= operator always
            // evaluates its right side, so a false return does not stop the remaining calls. All
            // 43 registrations are attempted before the check at the end.
            bool fail = false;

            // Every factor in this method maps a code to itself, so no code is converted into a
            // different one for this product. The two-argument calls leave the remaining
            // parameters to whatever AddConversionFactor supplies for them.
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_0001, Zalneno320TPC_AKD.Toners._GJ50_0001);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_0002, Zalneno320TPC_AKD.Toners._GJ50_0002);

            // The pigment calls are grouped by the first digit after the prefix: 0 for white and
            // extender, then 1 yellow, 2 orange, 3 red, 4 violet and magenta, 5 blue, 6 green and
            // 9 black. This matches the ColorGroup values in InitializeIngredients.
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_1001, Zalneno320TPC_AKD.Toners._GJ50_1001);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_1003, Zalneno320TPC_AKD.Toners._GJ50_1003);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_1004, Zalneno320TPC_AKD.Toners._GJ50_1004);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_1015, Zalneno320TPC_AKD.Toners._GJ50_1015);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_1016, Zalneno320TPC_AKD.Toners._GJ50_1016);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_1019, Zalneno320TPC_AKD.Toners._GJ50_1019);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_1020, Zalneno320TPC_AKD.Toners._GJ50_1020);

            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_2010, Zalneno320TPC_AKD.Toners._GJ50_2010);
            // The 1.0, true form is used for 13 codes: 2101, 3102 and 1103 among the colours, and
            // all ten non-pigment codes. 1.0 is passed explicitly even though each code maps to
            // itself.
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_2101, Zalneno320TPC_AKD.Toners._GJ50_2101, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_2037, Zalneno320TPC_AKD.Toners._GJ50_2037);

            // GJ50-3102 is listed ahead of the other red codes, but the order of these calls
            // matters only for which call reports failure first. The result is folded into fail
            // either way.
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3102, Zalneno320TPC_AKD.Toners._GJ50_3102, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3003, Zalneno320TPC_AKD.Toners._GJ50_3003);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3006, Zalneno320TPC_AKD.Toners._GJ50_3006);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3013, Zalneno320TPC_AKD.Toners._GJ50_3013);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3014, Zalneno320TPC_AKD.Toners._GJ50_3014);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3015, Zalneno320TPC_AKD.Toners._GJ50_3015);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3017, Zalneno320TPC_AKD.Toners._GJ50_3017);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3032, Zalneno320TPC_AKD.Toners._GJ50_3032);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_3047, Zalneno320TPC_AKD.Toners._GJ50_3047);

            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_4029, Zalneno320TPC_AKD.Toners._GJ50_4029);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_4043, Zalneno320TPC_AKD.Toners._GJ50_4043);

            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_5002, Zalneno320TPC_AKD.Toners._GJ50_5002);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_5007, Zalneno320TPC_AKD.Toners._GJ50_5007);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_5008, Zalneno320TPC_AKD.Toners._GJ50_5008);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_5014, Zalneno320TPC_AKD.Toners._GJ50_5014);

            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_6005, Zalneno320TPC_AKD.Toners._GJ50_6005);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_6006, Zalneno320TPC_AKD.Toners._GJ50_6006);

            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_9002, Zalneno320TPC_AKD.Toners._GJ50_9002);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_9005, Zalneno320TPC_AKD.Toners._GJ50_9005);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_9008, Zalneno320TPC_AKD.Toners._GJ50_9008);

            // GJ50-1103 sits apart from the yellow group above because it takes the four-argument
            // form, like the other 1.0, true entries that follow.
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_1103, Zalneno320TPC_AKD.Toners._GJ50_1103, 1.0, true);

            // The non-pigment codes start here: wet-flow additive, flow, texturing paste and
            // thickener. The plate-like codes follow in the next group. Every one of them uses
            // 1.0, true.
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_0004, Zalneno320TPC_AKD.Toners._GJ50_0004, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_0030, Zalneno320TPC_AKD.Toners._GJ50_0030, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_0032, Zalneno320TPC_AKD.Toners._GJ50_0032, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_0067, Zalneno320TPC_AKD.Toners._GJ50_0067, 1.0, true);

            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_7001, Zalneno320TPC_AKD.Toners._GJ50_7001, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_9010, Zalneno320TPC_AKD.Toners._GJ50_9010, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_9014, Zalneno320TPC_AKD.Toners._GJ50_9014, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_910H, Zalneno320TPC_AKD.Toners._GJ50_910H, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_920H, Zalneno320TPC_AKD.Toners._GJ50_920H, 1.0, true);
            fail |= !this.AddConversionFactor(Zalneno320TPC_AKD.Toners._GJ50_9595, Zalneno320TPC_AKD.Toners._GJ50_9595, 1.0, true);

            // Any false return, not only the first, ends up here. The plain Exception carries only
            // this message and does not name the code that failed. The message assumes a false
            // result means a duplicate.
            if (fail == true)
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion

        /// <summary>
        /// Registered by type in InitCustomRegistrations, so an instance is built through that
        /// registration with the family and product arguments this constructor declares, not by
        /// this class directly.
        /// </summary>
        public class Zalneno320Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Zalneno320Collection"/> class.
            /// </summary>
            /// <param name="family">The family.</param>
            /// <param name="derivedProduct">The derived product.</param>
            public Zalneno320Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // The base constructor has run by this point, so FamilyProduct and
                // DerivedProductName are read from the base and passed unchanged to each handler.
                // Handlers are added in gloss order 50, 70, 90, and all three receive the same two
                // values.
                this.Add(new Zalneno320GlossLevel50(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno320GlossLevel70(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno320GlossLevel90(this.FamilyProduct, this.DerivedProductName));
            }
        }

        /// <summary>
        /// Zalneno320 specific ingredient tones.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each value is the constant's name with the leading underscore dropped and the inner
            /// underscore turned into a hyphen; for example, _GJ50_910H holds "GJ50-910H". Being
            /// const, these strings are compiled into every place that uses them.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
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
            /// <summary>
            /// The constants are sorted by code text rather than by the order of the ingredient
            /// list. GJ50-1103 therefore falls between 1020 and 2010 here, though it appears near
            /// the end of InitializeIngredients.
            /// </summary>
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
            /// <summary>
            /// GJ50-7001 is the only code starting with 7. InitializeIngredients makes it
            /// PlateLike, in ColorGroup.MET, along with the 9010 to 9595 codes below.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// Two codes end in a letter instead of a digit, 910H and 920H. Their identifiers keep
            /// the letter unchanged, so the same name-to-value rule still holds.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The GK41 codes close the list. In this class they are used only by
            /// InitializeIngredients, and they get no conversion factor.
            /// </summary>
            internal const string _GK41_1108 = "GK41-1108";
            internal const string _GK41_1201 = "GK41-1201";
            internal const string _GK41_1404 = "GK41-1404";
            internal const string _GK41_1501 = "GK41-1501";
        }
    }
}
