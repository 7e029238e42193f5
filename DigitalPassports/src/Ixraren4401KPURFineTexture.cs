/*
 * Defines one paint product on top of ZENBEZAProduct and configures it. The constructor passes a
 * numeric id, a display name and a short code to the base. It then registers product-specific
 * services: a conversion handler collection, two mixing engines that decline binder correction and
 * toner list updates, and a formulation settings type. The two protected overrides supply data.
 * InitializeIngredients builds the master formula from 35 GJ50 toners plus three base ingredients.
 * InitializeConversionFactors maps each GJ50 toner onto itself with factor 1.00 and throws if any
 * registration returns false. The nested Toners class holds the string keys that both lists share,
 * and the nested Ixraren440Collection supplies four gloss-level conversion handlers.
 */
namespace JALRILIX.Products
{
    using System;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;

    #region Class :  Ixraren4401KPURFineTexture

    /// <summary>
    /// Sealed and hidden from COM. The constructor is internal, so instances can only be created
    /// inside this assembly. The class holds no fields of its own; everything it defines reaches
    /// ZENBEZAProduct through the overrides and the service registrations.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren4401KPURFineTexture : ZENBEZAProduct
    {
        #region Constructor
        /// <summary>
        /// The base receives the numeric id, the display name and the code "440S" positionally.
        /// Both strings are literals here, so renaming the product or its code means editing only
        /// this call within this file.
        /// </summary>
        internal Ixraren4401KPURFineTexture()
            :base(518, //Product ID for Ixraren1K Fine Texture
            "Ixraren 440 1K PUR Fine Texture", "440S")
        {
            // Registers three services. The nested Ixraren440Collection is registered by type as
            // the ConversionHandlerCollection. Single shared instances of
            // BinderCorrectionNotSupported and TonerListUpdateNotSupported are registered for the
            // binder-correction and toner-list mixing engine types. Because the collection is
            // registered by type, its constructor arguments (a ProductFamily and a ZENBEZAProduct)
            // must be supplied by whatever creates it.
            this.InitCustomRegistrations();
            // The formulation settings are registered by type against IFormulationSettings, so
            // consumers resolve them through the interface. This call's service type differs from
            // the three above, so its position after InitCustomRegistrations does not affect them.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, Ixraren4401KPURFineTextureFormulationSettings>();
        }

        /// <summary>
        /// Initialize the <see cref="ZENBEZAProduct"/> specific custom registrations.
        /// </summary>
        /// <remarks>When this class is created it will add/replace the custom implementation of the following system
        /// services for this product.
        /// <list type="number">
        /// <item>Formula Conversion Handler</item>
        /// <item>Mixing Binder Correct engine</item>
        /// <item>Mixing Toner List Update engine</item>
        /// </list>
        /// </remarks>
        private void InitCustomRegistrations()
        {
			// *** Formula Conversion Services ***
			// This handler takes a ProductFamily and mapps it to the correct mixing engine for that Family.
			base.RegisterServiceByType<Common.Engines.FormulaConversion.ConversionHandlerCollection, Products.Ixraren4401KPURFineTexture.Ixraren440Collection>();

            // *** Mixing Rule Services
            //This DataStore mixing rule servicetype always returns false because it does not support correcting
            //product to a specific binder.
            base.RegisterServiceInstanceBy<Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingBinderCorrectInput, Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new Products.Customizations.MixingRules.BinderCorrectionNotSupported());

            // *** Mixing Rule Services
            //This DataStore mixing rule servicetype always returns false because it does not support updating
            //product to specific TonerList
            base.RegisterServiceInstanceBy<Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingTonerListInput, Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new Products.Customizations.MixingRules.TonerListUpdateNotSupported());
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Whether this <see cref="ZENBEZAProduct"/> is primary derived or custom one.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Fixed false: the product is always reported as custom rather than primary derived,
            // whatever its ingredients.
            get { return false; }
        }

        /// <summary>
        /// <see cref="ZENBEZAProduct"/> availability date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Returns the same fixed value on every read. DateTime is a value type, so each get
            // yields a fresh copy and no caller can change what later reads return.
            get { return new DateTime(2016, 11, 13); }
        }
        #endregion
        #region Protected methods

        /// <summary>
        /// Initializing the <see cref="ZENBEZAProduct"/> MasterFormula.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first 35 entries are GJ50 toners; the three base ingredients come last. Every
            // GJ50 entry passes Availability.Ok, false, 0, a uint of 10 and three zeros. Entries
            // differ only in ingredient type, the decimal value, colour group, numeric code and
            // label. This entry is the only FunctionalAdditive in the list.
            this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(
                   IngredientType.FunctionalAdditive, 1.12, ColorGroup.Other,
                   Availability.Ok, 20345, false, 0,
                   (uint)10, 0, 0, 0, "Salcomat2")
               );


            // The entries are not in code order: 1103, 2101 and 3102 come before the white and
            // extender toners. InitializeConversionFactors lists the same codes in ascending
            // order; matching between the two lists is by key, not by position.
            this.AddIngredient(Toners._GJ50_1103, new IngredientInfo(
                    IngredientType.CompatibleMixtone, 1.09, ColorGroup.YellowEntire,
                    Availability.Ok, 20347, false, 0,
                    (uint)10, 0, 0, 0, "Yellow")
                );


            this.AddIngredient(Toners._GJ50_2101, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.122, ColorGroup.RedEntire,
                   Availability.Ok, 20348, false, 0,
                   (uint)10, 0, 0, 0, "Red")
               );


            this.AddIngredient(Toners._GJ50_3102, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.174, ColorGroup.RedShifted,
                   Availability.Ok, 20349, false, 0,
                   (uint)10, 0, 0, 0, "Red")
               );


            // GJ50-0049 and GJ50-0001 both use ColorGroup.WhiteMicro, so grouping by colour sees
            // two whites. They differ in the decimal value (1.34 versus 1.74), the numeric code
            // and the label.
            this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.34, ColorGroup.WhiteMicro,
                   Availability.Ok, 20350, false, 0,
                   (uint)10, 0, 0, 0, "micro titanium white")
               );


            this.AddIngredient(Toners._GJ50_0001, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.74, ColorGroup.WhiteMicro,
                   Availability.Ok, 20368, false, 0,
                   (uint)10, 0, 0, 0, "WHITE")
               );


            // GJ50-0002 is the only GJ50 toner typed GlobalLiquidAdditive, the same type the Clear
            // Base entry uses further down. It still receives a 1.00 self-conversion like every
            // other GJ50 toner.
            this.AddIngredient(Toners._GJ50_0002, new IngredientInfo(
                   IngredientType.GlobalLiquidAdditive, 1.84, ColorGroup.Other,
                   Availability.Ok, 20369, false, 0,
                   (uint)10, 0, 0, 0, "Extender")
               );


            // Eight toners fall in ColorGroup.YellowEntire: GJ50-1103 near the top, plus 1001,
            // 1003, 1004, 1015, 1016, 1019 and 1020 here.
            this.AddIngredient(Toners._GJ50_1001, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.7, ColorGroup.YellowEntire,
                   Availability.Ok, 20370, false, 0,
                   (uint)10, 0, 0, 0, "OCRA YELLOW")
               );


            this.AddIngredient(Toners._GJ50_1003, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.11, ColorGroup.YellowEntire,
                   Availability.Ok, 20371, false, 0,
                   (uint)10, 0, 0, 0, "KLONDIKE YELLOW 21")
               );


            this.AddIngredient(Toners._GJ50_1004, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.36, ColorGroup.YellowEntire,
                   Availability.Ok, 20372, false, 0,
                   (uint)10, 0, 0, 0, "CITROUS YELLOW 19")
               );


            this.AddIngredient(Toners._GJ50_1015, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.11, ColorGroup.YellowEntire,
                   Availability.Ok, 20374, false, 0,
                   (uint)10, 0, 0, 0, "SPRINGLIKE YELLOW 11")
               );


            this.AddIngredient(Toners._GJ50_1016, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.07, ColorGroup.YellowEntire,
                   Availability.Ok, 20375, false, 0,
                   (uint)10, 0, 0, 0, "DAWSON YELLOW")
               );


            this.AddIngredient(Toners._GJ50_1019, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.048, ColorGroup.YellowEntire,
                   Availability.Ok, 20376, false, 0,
                   (uint)10, 0, 0, 0, "SHARP YELLOW")
               );


            this.AddIngredient(Toners._GJ50_1020, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.121, ColorGroup.YellowEntire,
                   Availability.Ok, 20377, false, 0,
                   (uint)10, 0, 0, 0, "YOT")
               );


            // GJ50-2010 and 2037 join 2101 in RedEntire, while 3003 through 3047 and 3102 use
            // RedShifted. The group comes from this argument, not from the code's leading digit.
            this.AddIngredient(Toners._GJ50_2010, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.01, ColorGroup.RedEntire,
                   Availability.Ok, 20379, false, 0,
                   (uint)10, 0, 0, 0, "MAE WEST ORANGE 31")
               );


            this.AddIngredient(Toners._GJ50_2037, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.13, ColorGroup.RedEntire,
                   Availability.Ok, 20381, false, 0,
                   (uint)10, 0, 0, 0, "SUNSET ORANGE")
               );


            this.AddIngredient(Toners._GJ50_3003, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.76, ColorGroup.RedShifted,
                   Availability.Ok, 20382, false, 0,
                   (uint)10, 0, 0, 0, "IRON RED 48")
               );


            this.AddIngredient(Toners._GJ50_3006, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.02, ColorGroup.RedShifted,
                   Availability.Ok, 20383, false, 0,
                   (uint)10, 0, 0, 0, "ROSA LITCHI")
               );


            this.AddIngredient(Toners._GJ50_3013, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.02, ColorGroup.RedShifted,
                   Availability.Ok, 20384, false, 0,
                   (uint)10, 0, 0, 0, "MARKET LIGHT RED")
               );


            this.AddIngredient(Toners._GJ50_3014, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.18, ColorGroup.RedShifted,
                   Availability.Ok, 20385, false, 0,
                   (uint)10, 0, 0, 0, "ROT 32")
               );


            this.AddIngredient(Toners._GJ50_3015, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 0.99, ColorGroup.RedShifted,
                   Availability.Ok, 20386, false, 0,
                   (uint)10, 0, 0, 0, "ROSSO RUBINO")
               );


            this.AddIngredient(Toners._GJ50_3017, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.11, ColorGroup.RedShifted,
                   Availability.Ok, 20387, false, 0,
                   (uint)10, 0, 0, 0, "SPORT RED 44")
               );


            this.AddIngredient(Toners._GJ50_3032, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.053, ColorGroup.RedShifted,
                   Availability.Ok, 20388, false, 0,
                   (uint)10, 0, 0, 0, "FAST MAROON")
               );


            this.AddIngredient(Toners._GJ50_3047, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.03, ColorGroup.RedShifted,
                   Availability.Ok, 20389, false, 0,
                   (uint)10, 0, 0, 0, "SCARLETTO RED PLUS")
               );


            // GJ50-4029 is the only PurpleSP toner, and 4043 below is the only MagentaEntire one.
            this.AddIngredient(Toners._GJ50_4029, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.02, ColorGroup.PurpleSP,
                   Availability.Ok, 20390, false, 0,
                   (uint)10, 0, 0, 0, "VIOLETTO II")
               );


            this.AddIngredient(Toners._GJ50_4043, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.03, ColorGroup.MagentaEntire,
                   Availability.Ok, 20391, false, 0,
                   (uint)10, 0, 0, 0, "MAGENTA 43")
               );


            // The four 5xxx toners share BlueEntire, and the two 6xxx toners that follow share
            // GreenEntire.
            this.AddIngredient(Toners._GJ50_5002, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.03, ColorGroup.BlueEntire,
                   Availability.Ok, 20392, false, 0,
                   (uint)10, 0, 0, 0, "CYAN BLUE 74")
               );


            this.AddIngredient(Toners._GJ50_5007, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.06, ColorGroup.BlueEntire,
                   Availability.Ok, 20394, false, 0,
                   (uint)10, 0, 0, 0, "SEA BLUE")
               );


            this.AddIngredient(Toners._GJ50_5008, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.07, ColorGroup.BlueEntire,
                   Availability.Ok, 20395, false, 0,
                   (uint)10, 0, 0, 0, "VERSAILLES BLUE")
               );


            this.AddIngredient(Toners._GJ50_5014, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.06, ColorGroup.BlueEntire,
                   Availability.Ok, 20396, false, 0,
                   (uint)10, 0, 0, 0, "PHTALO BLUE II")
               );


            this.AddIngredient(Toners._GJ50_6005, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.09, ColorGroup.GreenEntire,
                   Availability.Ok, 20397, false, 0,
                   (uint)10, 0, 0, 0, "SCOTLAND GREEN 62")
               );


            this.AddIngredient(Toners._GJ50_6006, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.094, ColorGroup.GreenEntire,
                   Availability.Ok, 20398, false, 0,
                   (uint)10, 0, 0, 0, "LEAF GREEN")
               );


            // The last three GJ50 toners, 9002, 9005 and 9008, make up ColorGroup.BlackPlus.
            this.AddIngredient(Toners._GJ50_9002, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.04, ColorGroup.BlackPlus,
                   Availability.Ok, 20399, false, 0,
                   (uint)10, 0, 0, 0, "LONDON BLACK")
               );


            this.AddIngredient(Toners._GJ50_9005, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.05, ColorGroup.BlackPlus,
                   Availability.Ok, 20400, false, 0,
                   (uint)10, 0, 0, 0, "DARK 5")
               );


            // Last GJ50 toner; the three base entries follow and differ from the toners. Clear
            // Base and Matt Base pass a uint of 0 instead of 10, and only Clear Base passes 1 just
            // before its label. Texture Base uses a different IngredientInfo overload, with the
            // label placed before three further numbers. Its type combines three IngredientType
            // flags with bitwise OR.
            this.AddIngredient(Toners._GJ50_9008, new IngredientInfo(
                   IngredientType.CompatibleMixtone, 1.07, ColorGroup.BlackPlus,
                   Availability.Ok, 20401, false, 0,
                   (uint)10, 0, 0, 0, "WENGE BLACK")
               );



            // First, set Global Liquids, Substrate and Clear Binder
            this.AddIngredient(Toners._AXAA03, new IngredientInfo(
                    IngredientType.GlobalLiquidAdditive, .90, ColorGroup.Other,
                    Availability.Ok, 31404, false, 0,
                    (uint)0, 0, 0, 1, "Clear Base")
                );
            // Second, set the Local Liquids
            this.AddIngredient(Toners._FTAA11, new IngredientInfo(
                    IngredientType.LocalLiquidAdditive, 1.01, ColorGroup.Other,
                    Availability.Ok, 31405, false, 0,
                    (uint)0, 0, 0, 0, "Matt Base" )
                );

            // Third, add addiitional Ingredients
            this.AddIngredient(Toners._FINTEX,
                new IngredientInfo(IngredientType.Fintex | IngredientType.AlphaArielClear | IngredientType.AlphaArielMatte,
                                  .96, ColorGroup.Other, Availability.Ok, 31406,
                                  false, 0, 0,
                                  "Texture Base", .1750, 0, 1)
            );
        }

        /// <summary>
        /// Converts the <see cref="ZENBEZAProduct"/> master formula into a Ixraren4401KPURFineTexture.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The non-short-circuit & makes all 35 AddConversionFactor calls run even after one
            // returns false, and only then is the combined result tested. Each call maps a GJ50
            // toner onto itself with factor 1.00 and true. AXAA03, FTAA11 and FINTEX get no factor
            // here. Example: if only the GJ50-0049 call, the fourth, returns false, the remaining
            // 31 calls still run, the conjunction is false, and the exception below is thrown.
            if (!(base.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.00, true)
              & base.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.00, true)

              ))
            {
                // Any false result, whatever its cause, surfaces as a base System.Exception with
                // this message. Factors added by the calls that returned true are not removed
                // here.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion
        #region Nested types
        /// <summary>
        /// The conversion handler collection registered by type in InitCustomRegistrations. Being
        /// public and nested, outside code names it as
        /// Ixraren4401KPURFineTexture.Ixraren440Collection.
        /// </summary>
        public class Ixraren440Collection : Common.Engines.FormulaConversion.ConversionHandlerCollection
        {
            /// <summary>
            /// Passes the family and the derived product straight to the base, then reads them back
            /// through FamilyProduct and DerivedProductName for each handler. This works because
            /// constructor chaining runs the base constructor before any of these Adds.
            /// </summary>
            public Ixraren440Collection(ProductFamily family, ZENBEZAProduct derivedProduct) : base(family, derivedProduct)
            {
                // Handlers are added in ascending gloss order 10, 30, 60, 90. Each is built from
                // the same family product and derived name, so they differ only by their class.
                this.Add(new Products.Customizations.FormulaConversion.Ixraren440GlossLevel10(base.FamilyProduct, 
                    base.DerivedProductName)
                    );

                this.Add(new Products.Customizations.FormulaConversion.Ixraren440GlossLevel30(base.FamilyProduct,
                    base.DerivedProductName)
                    );

                this.Add(new Products.Customizations.FormulaConversion.Ixraren440GlossLevel60(base.FamilyProduct,
                    base.DerivedProductName)
                    );

                // After this call the collection holds four handlers, one per gloss-level class.
                this.Add(new Products.Customizations.FormulaConversion.Ixraren440GlossLevel90(base.FamilyProduct,
                    base.DerivedProductName)
                    );

            }
        }
        /// <summary>
        /// Contains constants referring to the data for each toner identified in the master formula.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These keys are shared by InitializeIngredients and InitializeConversionFactors, and
            /// a toner matches across both lists only through these strings. As const fields, their
            /// values are compiled into every use, so changing one changes the key both lists see.
            /// </summary>
            internal const string _AXAA03 = "AXAA03";
            internal const string _FINTEX = "FINTEX";
            internal const string _FTAA11 = "FTAA11";
            /// <summary>
            /// Each GJ50 constant holds its name without the leading underscore and with the second
            /// underscore turned into a hyphen; for example, _GJ50_0001 holds GJ50-0001.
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
            /// <summary>
            /// Last of 38 constants: three base keys and 35 GJ50 keys. Each is used once in
            /// InitializeIngredients, and each GJ50 key is used twice more in
            /// InitializeConversionFactors, as source and as target.
            /// </summary>
            internal const string _GJ50_9008 = "GJ50-9008";

        }
        #endregion

        
    }

    #endregion
}
