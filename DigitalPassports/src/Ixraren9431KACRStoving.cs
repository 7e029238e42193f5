/*
 * Defines one product: its service registrations, its list of ingredients and toners, and its
 * conversion factors. The constructor passes a numeric id, a display name and a short code to the
 * ZENBEZAProduct base. It then registers the gloss conversion handler collection and the
 * formulation settings by type, and registers fixed instances for the binder correction and toner
 * list mixing engines. InitializeIngredients and InitializeConversionFactors are overrides that
 * build the ingredient table and a one-to-one factor table. Both are keyed by the string constants
 * in the nested Toners class, so a toner code added in one place must also be added in the others.
 */
namespace JALRILIX.Products
{
    // PRQA S 502 EOF # Common Core does not use stateless attributes.
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Entities;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Class defining the 943 product.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren9431KACRStoving : ZENBEZAProduct
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="Ixraren9431KACRStoving"/> class.
        /// </summary>
        internal Ixraren9431KACRStoving()
            : base(514, "Ixraren 943 1K ACR Stoving", "943S")
        {
            // Runs the custom registrations before the formulation settings registration below, so
            // all service registrations happen during construction. The constructor is internal,
            // so only code in this assembly can create the product.
            this.InitCustomRegistrations();

            // Formulation settings are registered by type, so an instance of
            // Ixraren9431KACRStovingFormulationSettings is resolved through the service registry
            // rather than created here.
            this.RegisterServiceByType<IFormulationSettings, Ixraren9431KACRStovingFormulationSettings>();
        }

        #region Overrides

        /// <summary>
        /// Gets a value indicating whether this instance is a primary or derived product.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is primary; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived
        {
            // Always false; nothing in this class changes the answer.
            get { return false; }
        }

        /// <summary>
        /// Gets an DateTime therepresentation of when this product was introduced.
        /// </summary>
        /// <value>The introduction date.</value>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read from the same fixed year, month and day, so
            // the value never changes and its time part is midnight.
            get { return new DateTime(2016, 11, 13); }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes the custom registrations.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Only the type is registered here. Ixraren9431KACRCollection is built later, through
            // its constructor taking the family and derived product, and that constructor fills in
            // the gloss handlers.
            this.RegisterServiceByType<ConversionHandlerCollection, Ixraren9431KACRCollection>();

            // Registered as an instance, not by type: one BinderCorrectionNotSupported object is
            // created here and handed to the registry as the engine for MixingBinderCorrectInput
            // to MixingBinderCorrectOutput requests.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner list engine: a single TonerListUpdateNotSupported
            // instance answers MixingTonerListInput to MixingTonerListOutput requests for this
            // product.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());

        }

        #endregion Private Methods

        #region Ingredients & Toners

        /// <summary>
        /// Defines the ingredients and toners of the primary product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call pairs a toner code constant with an IngredientInfo. The entries are not in
            // code order: the matting agent and three toners come first, then the rest mostly
            // ascend. Apart from the two bases at the end, every entry shares the same flag and
            // trailing arguments (false, 0, 10, 0, 0, 0) and differs only in type, numeric value,
            // colour group, numeric id and label.
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_0004,
                new IngredientInfo(IngredientType.MattingAgent, 1.12, ColorGroup.Other, Availability.Available, 19750, false, 0, 10, 0, 0, 0, "Salcomat2"));
            // The label "Yellow" is plain here, unlike the upper-case labels used by the later
            // yellow toners.
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_1103,
                new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.Available, 19752, false, 0, 10, 0, 0, 0, "Yellow"));
            // The label "Red" is also used by _GJ50_3102, and this entry sits in
            // ColorGroup.Orange, not Red. Labels therefore do not identify an entry in this list;
            // the code constant in the first argument does.
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_2101,
                new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Available, 19753, false, 0, 10, 0, 0, 0, "Red"));
            // Same "Red" label as _GJ50_2101, but with ColorGroup.Red and its own id.
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3102,
                new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Available, 19754, false, 0, 10, 0, 0, 0, "Red"));
            // One of two entries in ColorGroup.White; _GJ50_0001 below is the other, with a
            // different numeric value and id.
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_0049,
                new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.White, Availability.Available, 19755, false, 0, 10, 0, 0, 0, "micro titanium white"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_0001,
                new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Available, 19773, false, 0, 10, 0, 0, 0, "WHITE"));
            // Typed IngredientType.Ingredient, not Toner, while keeping ColorGroup.Other. It is
            // the only GJ50 code with that type, though it still gets a self-factor in
            // InitializeConversionFactors.
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_0002,
                new IngredientInfo(IngredientType.Ingredient, 1.84, ColorGroup.Other, Availability.Available, 19774, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_1001,
                new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Available, 19775, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_1003,
                new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Available, 19776, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_1004,
                new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Available, 19777, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_1015,
                new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Available, 19779, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_1016,
                new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Available, 19780, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_1019,
                new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Available, 19781, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_1020,
                new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Available, 19782, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_2010,
                new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Available, 19784, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_2037,
                new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Available, 19786, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            // The numeric ids run upward through the list but skip some values, for example 19785
            // between here and the previous entry's 19784 and 19786.
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3003,
                new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Available, 19787, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3006,
                new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available, 19788, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3013,
                new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available, 19789, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3014,
                new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Available, 19790, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3015,
                new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Available, 19791, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3017,
                new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Available, 19792, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3032,
                new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Available, 19793, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_3047,
                new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Available, 19794, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            // Violet and Magenta each have exactly one toner in this list, so each of these two
            // entries is the only member of its colour group.
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_4029,
                new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.Available, 19795, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_4043,
                new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.Available, 19796, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_5002,
                new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Blue, Availability.Available, 19797, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_5007,
                new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Available, 19799, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_5008,
                new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Blue, Availability.Available, 19800, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_5014,
                new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Available, 19801, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_6005,
                new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Available, 19802, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_6006,
                new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Available, 19803, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_9002,
                new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Available, 19804, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_9005,
                new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Available, 19805, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient(
                Ixraren9431KACRStoving.Toners._GJ50_9008,
                new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Available, 19806, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // Unlike every GJ50 entry, this base uses 0 where the others use 10 and 1 in the last
            // numeric slot. It has no conversion factor in InitializeConversionFactors.
            this.AddIngredient(
                 Ixraren9431KACRStoving.Toners._RCNA03,
                new IngredientInfo(IngredientType.Ingredient, 0.98, ColorGroup.Other, Availability.Available, 28270, false, 0, 0, 0, 0, 1, "Clear Base"));
            // The second base follows the same trailing argument pattern as _RCNA03 but is typed
            // IngredientType.Additive. It also has no conversion factor below.
            this.AddIngredient(
                 Ixraren9431KACRStoving.Toners._FACA07,
                new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Other, Availability.Available, 28271, false, 0, 0, 0, 0, 1, "Matt Base"));
        }

        #endregion Ingredients & Toners

        #region Conversion Factors

        /// <summary>
        /// Defines the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call maps a GJ50 code to itself with factor 1 and true.
            // Each bool it returns goes into an array, and Contains(false) then checks whether any
            // call failed. Every element of an array initializer is evaluated before Contains
            // runs, so all 35 registrations are attempted even when an early one returns false.
            // The list covers exactly the 35 GJ50 ingredients above, grouped by leading digit. The
            // two base codes, _RCNA03 and _FACA07, are left out.
            if (new[]
                    {
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_0001, Ixraren9431KACRStoving.Toners._GJ50_0001, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_0002, Ixraren9431KACRStoving.Toners._GJ50_0002, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_0004, Ixraren9431KACRStoving.Toners._GJ50_0004, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_0049, Ixraren9431KACRStoving.Toners._GJ50_0049, 1, true),

                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_1001, Ixraren9431KACRStoving.Toners._GJ50_1001, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_1003, Ixraren9431KACRStoving.Toners._GJ50_1003, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_1004, Ixraren9431KACRStoving.Toners._GJ50_1004, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_1015, Ixraren9431KACRStoving.Toners._GJ50_1015, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_1016, Ixraren9431KACRStoving.Toners._GJ50_1016, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_1019, Ixraren9431KACRStoving.Toners._GJ50_1019, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_1020, Ixraren9431KACRStoving.Toners._GJ50_1020, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_1103, Ixraren9431KACRStoving.Toners._GJ50_1103, 1, true),

                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_2010, Ixraren9431KACRStoving.Toners._GJ50_2010, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_2037, Ixraren9431KACRStoving.Toners._GJ50_2037, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_2101, Ixraren9431KACRStoving.Toners._GJ50_2101, 1, true),

                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3003, Ixraren9431KACRStoving.Toners._GJ50_3003, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3006, Ixraren9431KACRStoving.Toners._GJ50_3006, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3013, Ixraren9431KACRStoving.Toners._GJ50_3013, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3014, Ixraren9431KACRStoving.Toners._GJ50_3014, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3015, Ixraren9431KACRStoving.Toners._GJ50_3015, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3017, Ixraren9431KACRStoving.Toners._GJ50_3017, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3032, Ixraren9431KACRStoving.Toners._GJ50_3032, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3047, Ixraren9431KACRStoving.Toners._GJ50_3047, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_3102, Ixraren9431KACRStoving.Toners._GJ50_3102, 1, true),

                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_4029, Ixraren9431KACRStoving.Toners._GJ50_4029, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_4043, Ixraren9431KACRStoving.Toners._GJ50_4043, 1, true),

                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_5002, Ixraren9431KACRStoving.Toners._GJ50_5002, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_5007, Ixraren9431KACRStoving.Toners._GJ50_5007, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_5008, Ixraren9431KACRStoving.Toners._GJ50_5008, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_5014, Ixraren9431KACRStoving.Toners._GJ50_5014, 1, true),

                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_6005, Ixraren9431KACRStoving.Toners._GJ50_6005, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_6006, Ixraren9431KACRStoving.Toners._GJ50_6006, 1, true),

                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_9002, Ixraren9431KACRStoving.Toners._GJ50_9002, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_9005, Ixraren9431KACRStoving.Toners._GJ50_9005, 1, true),
                        this.AddConversionFactor(Ixraren9431KACRStoving.Toners._GJ50_9008, Ixraren9431KACRStoving.Toners._GJ50_9008, 1, true)
                    }.Contains(false))
            {
                // Thrown after all factor calls have run, whenever at least one returned false.
                // The message treats any false result as a duplicate, and the thrown Exception
                // does not say which code caused it.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region Conversion Classes

        /// <summary>
        /// Manages the conversion handlers.
        /// </summary>
        public class Ixraren9431KACRCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// Initializes a new instance of the Ixraren9431KACRCollection class.
            /// </summary>
            /// <param name="family">The product family.</param>
            /// <param name="derivedProduct">The derived product, if it exists.</param>
            public Ixraren9431KACRCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Each of the four gloss handlers gets the FamilyProduct and DerivedProductName
                // exposed by the ConversionHandlerCollection base. The base constructor must
                // therefore have set them before these lines run. They are added in ascending
                // order of the number in their class names.
                this.Add(new Ixraren9431KACRGlossLevel10(base.FamilyProduct, base.DerivedProductName));
                this.Add(new Ixraren9431KACRGlossLevel30(base.FamilyProduct, base.DerivedProductName));
                this.Add(new Ixraren9431KACRGlossLevel60(base.FamilyProduct, base.DerivedProductName));
                // The collection holds exactly these four handlers once construction ends; no
                // other member of this class adds more.
                this.Add(new Ixraren9431KACRGlossLevel90(base.FamilyProduct, base.DerivedProductName));
            }
        }

        #endregion

        #region Toner List

#pragma warning disable 1591
        /// <summary>
        /// Defines the specific product toners.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value matches its name without the leading underscore, with the GJ50
            /// separator written as a hyphen in the value. Being const, the values are compiled
            /// into every place that uses them, so changing one changes what the ingredient and
            /// conversion factor calls register.
            /// </summary>
            internal const string _FACA07 = "FACA07";
            /// <summary>
            /// The GJ50 constants are sorted by code here. InitializeIngredients uses a different
            /// order, so this list is the quickest way to check that every code appears.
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
            /// <summary>
            /// With _FACA07 this makes 37 constants in all: the 35 GJ50 codes that get self
            /// conversion factors, plus the two bases that only appear as ingredients.
            /// </summary>
            internal const string _RCNA03 = "RCNA03";
        }
#pragma warning restore 1591
        #endregion Toner List
    }
}
