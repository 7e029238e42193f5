/*
 * Defines one product by calling the base product constructor with a numeric identifier, a display
 * name and a short code, then registering the services, ingredients and conversion factors that
 * belong to it. The constructor registers services with the base class's registrar: some by
 * implementation type and some as ready-made instances. The two protected overrides fill the
 * product's ingredient list and conversion-factor table when the base class invokes them; this
 * class never calls them itself. The nested Toners class holds the code strings that
 * InitializeIngredients passes to AddIngredient. The nested Ixraren642Collection supplies four
 * gloss-level conversion handlers for the container to build.
 */
using System;
using System.Linq;

namespace JALRILIX.Products
{
    /// <summary>
    /// Ixraren 642 2K ACR Coarse Texture (642S)
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class Ixraren6422KACRCoarseTexture : JALRILIX.Common.Entities.ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create the product; together with the
        /// sealed class this keeps construction inside the assembly that registers products. The
        /// base constructor runs before this body, so the identifier, name and code are already set
        /// when the registrations below execute.
        /// </summary>
        internal Ixraren6422KACRCoarseTexture()
            : base(523, "Ixraren 642 2K ACR Coarse Texture", "642S")
        {
            // Custom registrations run first and the formulation-settings registration second.
            // Changing the order is only safe if the registrar does not care which service type is
            // registered first, and that cannot be checked from this class alone.
            InitCustomRegistrations();
            // Registered by type rather than by instance, so the container creates the settings
            // object itself. Ixraren6422KACRCoarseTextureFormulationSettings therefore needs a
            // constructor the container can satisfy.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings,
                Ixraren6422KACRCoarseTextureFormulationSettings>();
        }

        #region Registration Management

        /// <summary>
        /// Collects the product-specific registrations in one place. Three services are covered:
        /// the conversion-handler collection by type, and two mixing-engine slots by instance.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The collection is registered by type, so the container builds it with the
            // constructor that takes a ProductFamily and a ZENBEZAProduct. That constructor signature
            // must stay compatible with what the container supplies.
            RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.ConversionHandlerCollection,
                Ixraren642Collection>();

            // The service key is the closed generic MixingEngineBase over the binder-correct input
            // and output models, so only a lookup with exactly this pair of type arguments
            // matches. One instance is created here and handed to the registrar, unlike the
            // by-type registrations, which leave construction to the container.
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectInput, JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new JALRILIX.Products.Customizations.MixingRules.BinderCorrectionNotSupported());
            // Same pattern as the binder-correction line, but keyed on the toner-list input and
            // output model pair. Because it is a separate closed generic type, it fills a separate
            // slot, and neither registration replaces the other.
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListInput, JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new JALRILIX.Products.Customizations.MixingRules.TonerListUpdateNotSupported());
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Fixed at false for this product; the getter does no work and depends on no state.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// Builds a new DateTime on every read, but from constant arguments, so each call returns
        /// the same value.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }

        #endregion

        #region Product Initialization
        
        /// <summary>
        /// Adds every ingredient the product can use, one AddIngredient call per entry in the
        /// nested Toners class, each constant used exactly once. The comment headings inside the
        /// region only group the lines for reading. The IngredientType and ColorGroup arguments,
        /// not the heading, decide how an entry is classified. For example, GJ50-0067 sits under
        /// the additives heading but is passed IngredientType.Convertor.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Ingredients
            // Each IngredientInfo is built from positional arguments: an ingredient type, a
            // double, a colour group, an availability, an integer, a bool, five further numbers
            // and a label string. Each entry in this file uses a distinct integer, and apart from
            // a few gaps the values rise in file order. Check that an added entry does not reuse
            // one.
            this.AddIngredient(Toners._GJ50_0004, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.GlossModifiers, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20770, false, 0, 10, 0, 0, 0, "Salcomat2"));
            this.AddIngredient(Toners._GJ50_7001, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Additive, 1.92, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.InProduction, 20771, false, 0, 10, 0, 0, 0, "Plate Like"));
            this.AddIngredient(Toners._GJ50_1103, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20772, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient(Toners._GJ50_2101, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.122, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.InProduction, 20773, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_3102, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.174, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20774, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_0049, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.34, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.InProduction, 20775, false, 0, 10, 0, 0, 0, "micro titanium white"));

            // Convertors
            this.AddIngredient(Toners._GK46_2104, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 0.996, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20777, false, 0, 1, 0, 0, 0, "convertor"));
            // The label groups this entry with the convertors, but the arguments make it a Pigment
            // in the White colour group. Code that filters on IngredientType treats it as a
            // pigment, not a convertor.
            this.AddIngredient(Toners._GK46_2604, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.7, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.InProduction, 20778, false, 0, 1, 0, 0, 0, "Convertor FW"));
            this.AddIngredient(Toners._GK46_2404, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.342, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.InProduction, 20779, false, 0, 1, 0, 0, 0, "Convertor FW"));
            this.AddIngredient(Toners._GK41_1102, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20780, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK41_1108, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 0.967, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20781, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK46_2100, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.081, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20782, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK46_2400, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.373, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20783, false, 0, 1, 0, 0, 0, "Convertor"));
            // All five trailing numbers are zero here, unlike the other entries in this block,
            // which carry a 1 in the second slot.
            this.AddIngredient(Toners._GM31_05CE, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20784, false, 0, 0, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._ZM63_2014, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20785, false, 0, 1, 0, 0, 0, "Convertor"));
            // This entry sets the last of the five trailing numbers to 1.0 and leaves the others
            // at zero. The same pattern appears on the binder entries and the three base entries
            // at the end of the method.
            this.AddIngredient(Toners._GM14_09HE, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20786, false, 0, 0, 0, 0, 1.0, "Convertor"));
            this.AddIngredient(Toners._GM11_03HE, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.27, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20787, false, 0, 0, 0, 0, 0, "Convertor"));

            //Additives
            this.AddIngredient(Toners._GJ50_0032, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Other, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20788, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            // Listed under the additives heading, but classified as a Convertor, while its two
            // neighbours pass IngredientType.Other.
            this.AddIngredient(Toners._GJ50_0067, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20789, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient(Toners._GJ50_0030, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Other, 1.006, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20790, false, 0, 10, 0, 0, 0, "TXT Flow"));

            //Binder
            this.AddIngredient(Toners._ZP26_500E, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.61, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.InProduction, 20791, false, 0, 0, 0, 0, 1, "white"));
            // Shares the binder's trailing-number pattern, but is typed Convertor in the Clear
            // group, so type-based lookups will not return it as a binder.
            this.AddIngredient(Toners._ZM26_2006, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20792, false, 0, 0, 0, 0, 1, "clear base/ binder"));
            // Although these two lines sit under the binder heading, they use the colour-toner
            // pattern: a Pigment in White and a Convertor in Clear, each with 10 in the second
            // trailing slot.
            this.AddIngredient(Toners._GJ50_0001, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.74, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.InProduction, 20793, false, 0, 10, 0, 0, 0, "WHITE"));
            this.AddIngredient(Toners._GJ50_0002, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.84, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20794, false, 0, 10, 0, 0, 0, "Extender"));

            //Yellows
            this.AddIngredient(Toners._GJ50_1001, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.7, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20795, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient(Toners._GJ50_1003, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20796, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Toners._GJ50_1004, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.36, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20797, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient(Toners._GJ50_1015, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20799, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Toners._GJ50_1016, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20800, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient(Toners._GJ50_1019, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.048, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20801, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient(Toners._GJ50_1020, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.121, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20802, false, 0, 10, 0, 0, 0, "YOT"));

            //Oranges
            this.AddIngredient(Toners._GJ50_2010, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.InProduction, 20804, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Toners._GJ50_2037, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.InProduction, 20806, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));

            //Reds
            this.AddIngredient(Toners._GJ50_3003, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.76, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20807, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient(Toners._GJ50_3006, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20808, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient(Toners._GJ50_3013, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20809, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient(Toners._GJ50_3014, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.18, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20810, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient(Toners._GJ50_3015, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20811, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient(Toners._GJ50_3017, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20812, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient(Toners._GJ50_3032, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.053, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20813, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient(Toners._GJ50_3047, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20814, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));

            //Violet
            this.AddIngredient(Toners._GJ50_4029, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Purple, SELROTEC.DDC.Fractal.Availability.InProduction, 20815, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient(Toners._GJ50_4043, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.InProduction, 20816, false, 0, 10, 0, 0, 0, "MAGENTA 43"));

            //Blue
            this.AddIngredient(Toners._GJ50_5002, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.InProduction, 20817, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient(Toners._GJ50_5007, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.InProduction, 20819, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient(Toners._GJ50_5008, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.InProduction, 20820, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient(Toners._GJ50_5014, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.InProduction, 20821, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));

            //Green
            this.AddIngredient(Toners._GJ50_6005, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.InProduction, 20822, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Toners._GJ50_6006, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.094, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.InProduction, 20823, false, 0, 10, 0, 0, 0, "LEAF GREEN"));

            //Black
            this.AddIngredient(Toners._GJ50_9002, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.InProduction, 20824, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient(Toners._GJ50_9005, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.05, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.InProduction, 20825, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient(Toners._GJ50_9008, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.InProduction, 20826, false, 0, 10, 0, 0, 0, "WENGE BLACK"));

            //Metallics
            this.AddIngredient(Toners._GJ50_9010, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Additive, 1.1, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.InProduction, 20827, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            this.AddIngredient(Toners._GJ50_9014, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Additive, 1.1, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.InProduction, 20828, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            this.AddIngredient(Toners._GJ50_910H, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Additive, 1.13, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.InProduction, 20829, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            this.AddIngredient(Toners._GJ50_920H, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Additive, 1.07, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.InProduction, 20830, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            // The first of twelve Pearl entries. Each has its own colour group, and several share
            // one, for example Red for three of them.
            this.AddIngredient(Toners._GJ50_9301, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.27, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20831, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            this.AddIngredient(Toners._GJ50_9303, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.InProduction, 20832, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9305, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.InProduction, 20833, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            this.AddIngredient(Toners._GJ50_9308, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.228, SELROTEC.DDC.Fractal.ColorGroup.Gray, SELROTEC.DDC.Fractal.Availability.InProduction, 20834, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            this.AddIngredient(Toners._GJ50_9309, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.256, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20835, false, 0, 10, 0, 0, 0, "RED PEARL"));
            this.AddIngredient(Toners._GJ50_9310, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.InProduction, 20836, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            this.AddIngredient(Toners._GJ50_9311, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.157, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.InProduction, 20837, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            this.AddIngredient(Toners._GJ50_9312, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.233, SELROTEC.DDC.Fractal.ColorGroup.Purple, SELROTEC.DDC.Fractal.Availability.InProduction, 20838, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
            this.AddIngredient(Toners._GJ50_9313, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.243, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20839, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            this.AddIngredient(Toners._GJ50_9314, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.251, SELROTEC.DDC.Fractal.ColorGroup.Gray, SELROTEC.DDC.Fractal.Availability.InProduction, 20840, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient(Toners._GJ50_9315, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.InProduction, 20841, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9316, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.248, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.InProduction, 20842, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
            // The last metallic additive sits after the pearls, not beside the other Additive
            // metallics. Grouping in the source has no effect on classification.
            this.AddIngredient(Toners._GJ50_9595, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Additive, 1.15, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.InProduction, 20843, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));

            // Convertors
            this.AddIngredient(Toners._GK39_2301, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 0.924, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20844, false, 0, 20, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK46_2103, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.004, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20845, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK46_2304, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.4, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20846, false, 0, 1, 0, 0, 0, "Convertor"));
            // Like the earlier Convertor FW entries, this and the GK41-1501 line below are Pigment
            // in White despite sitting in the convertor block.
            this.AddIngredient(Toners._GK46_2403, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.27, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.InProduction, 20847, false, 0, 1, 0, 0, 0, "Convertor FW"));
            this.AddIngredient(Toners._GK11_1302, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.369, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20848, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK14_2301, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.243, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20849, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK15_1301, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.218, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20850, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK15_2300, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.45, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20851, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK41_1201, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.199, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20852, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK41_1501, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.19, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.InProduction, 20853, false, 0, 1, 0, 0, 0, "Convertor FW"));
            this.AddIngredient(Toners._GK45_2103, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 1.225, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 20854, false, 0, 1, 0, 0, 0, "Convertor"));

            // The last three entries use integers from a separate, higher run than the rest of the
            // list, and all three set the final trailing number to 1.0.
            this.AddIngredient(Toners._RC1A23, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Convertor, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 31413, false, 0, 0, 0, 0, 1.0, "Clear Base"));

            // Typed Other rather than Convertor, though it shares the Clear group and the
            // trailing-number pattern of the clear base above.
            this.AddIngredient(Toners._FACA09, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Other, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 31414, false, 0, 0, 0, 0, 1.0, "Matt Base"));

            // The only AddPCR entry and the only one with a non-zero third trailing number. Any
            // code that branches on AddPCR sees just this ingredient.
            this.AddIngredient(Toners._MEDTEX, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.AddPCR, 0.97, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.InProduction, 31415, false, 0, 0, .175, 0, 1.0, "Texutre Base"));

            #endregion

        }

        /// <summary>
        /// Registers a conversion factor of 1 from each listed toner code to itself, with true as
        /// the fourth argument. Only 35 codes, all in the GJ50 range, are listed. The other GJ50
        /// codes and every GK, GM, ZM, ZP, RC, FA and ME code get no factor here. The codes are
        /// literal strings, not Toners constants, so they must match the constant values character
        /// for character.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            #region ConversionFactors

            // Every AddConversionFactor call is made while the array is filled, before Contains is
            // checked, so all 35 registrations are attempted even if an early one returns false.
            // Contains(false) comes from System.Linq and is true if any call returned false. The
            // trailing comma after the last element is legal in a C# array initializer.
            if (new Boolean[]
                {
                    AddConversionFactor("GJ50-0001", "GJ50-0001", 1, true), 
                    AddConversionFactor("GJ50-0002", "GJ50-0002", 1, true), 
                    this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true), 
                    AddConversionFactor("GJ50-0049", "GJ50-0049", 1, true), 
                    AddConversionFactor("GJ50-1001", "GJ50-1001", 1, true), 
                    AddConversionFactor("GJ50-1003", "GJ50-1003", 1, true), 
                    AddConversionFactor("GJ50-1004", "GJ50-1004", 1, true), 
                    AddConversionFactor("GJ50-1015", "GJ50-1015", 1, true), 
                    AddConversionFactor("GJ50-1016", "GJ50-1016", 1, true), 
                    AddConversionFactor("GJ50-1019", "GJ50-1019", 1, true), 
                    AddConversionFactor("GJ50-1020", "GJ50-1020", 1, true),
                    AddConversionFactor("GJ50-1103", "GJ50-1103", 1, true), 
                    AddConversionFactor("GJ50-2010", "GJ50-2010", 1, true), 
                    AddConversionFactor("GJ50-2037", "GJ50-2037", 1, true), 
                    AddConversionFactor("GJ50-2101", "GJ50-2101", 1, true), 
                    AddConversionFactor("GJ50-3003", "GJ50-3003", 1, true), 
                    AddConversionFactor("GJ50-3006", "GJ50-3006", 1, true), 
                    AddConversionFactor("GJ50-3013", "GJ50-3013", 1, true), 
                    AddConversionFactor("GJ50-3014", "GJ50-3014", 1, true), 
                    AddConversionFactor("GJ50-3015", "GJ50-3015", 1, true), 
                    AddConversionFactor("GJ50-3017", "GJ50-3017", 1, true), 
                    AddConversionFactor("GJ50-3032", "GJ50-3032", 1, true), 
                    AddConversionFactor("GJ50-3047", "GJ50-3047", 1, true), 
                    AddConversionFactor("GJ50-3102", "GJ50-3102", 1, true), 
                    AddConversionFactor("GJ50-4029", "GJ50-4029", 1, true), 
                    AddConversionFactor("GJ50-4043", "GJ50-4043", 1, true), 
                    AddConversionFactor("GJ50-5002", "GJ50-5002", 1, true), 
                    AddConversionFactor("GJ50-5007", "GJ50-5007", 1, true), 
                    AddConversionFactor("GJ50-5008", "GJ50-5008", 1, true), 
                    AddConversionFactor("GJ50-5014", "GJ50-5014", 1, true), 
                    AddConversionFactor("GJ50-6005", "GJ50-6005", 1, true), 
                    AddConversionFactor("GJ50-6006", "GJ50-6006", 1, true), 
                    AddConversionFactor("GJ50-9002", "GJ50-9002", 1, true), 
                    AddConversionFactor("GJ50-9005", "GJ50-9005", 1, true), 
                    AddConversionFactor("GJ50-9008", "GJ50-9008", 1, true),
                }
                .Contains(false))
            {
                // Thrown after all the calls have run, so the factors that succeeded stay
                // registered. The message does not say which code failed; finding it means
                // checking each returned value.
                throw new Exception("Duplicate conversion factor found.");
            }

            #endregion
        }

        #endregion
        
        #region Conversion Handler Collection

        /// <summary>
        /// Ixraren 642 Gloss Conversion Handlers used to convert between
        /// different gloss levels.
        /// </summary>
        public class Ixraren642Collection :
            JALRILIX.Common.Engines.FormulaConversion.ConversionHandlerCollection
        {
            /// <summary>
            /// The container calls this constructor because the type is registered by type, so it
            /// needs exactly these two parameters. The base constructor runs first, so the
            /// inherited FamilyProduct and DerivedProductName members can be read in the body.
            /// </summary>
            public Ixraren642Collection(
                JALRILIX.Common.Entities.ProductFamily family,
                JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Adds four gloss-level handlers in the order 10, 30, 60, 90, each receiving the
                // same FamilyProduct and DerivedProductName. Reordering changes the collection's
                // order, which matters to any caller that iterates it or picks a handler by
                // position.
                this.Add(new JALRILIX.Products.Customizations.FormulaConversion.Ixraren642GlossLevel10(FamilyProduct, DerivedProductName));
                this.Add(new JALRILIX.Products.Customizations.FormulaConversion.Ixraren642GlossLevel30(FamilyProduct, DerivedProductName));
                this.Add(new JALRILIX.Products.Customizations.FormulaConversion.Ixraren642GlossLevel60(FamilyProduct, DerivedProductName));
                this.Add(new JALRILIX.Products.Customizations.FormulaConversion.Ixraren642GlossLevel90(FamilyProduct, DerivedProductName));
            }
        }

        #endregion

        #region Toners

        /// <summary>
        /// Holds one string constant per toner code. Each identifier is the code with its dash
        /// turned into an underscore and a leading underscore added, because a dash cannot appear
        /// in a C# identifier. Each constant is passed to AddIngredient exactly once.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants are sorted by their string values, so a new code belongs at its sorted
            /// position. Keep the value identical to the code used anywhere it appears as a
            /// literal, such as the conversion-factor list.
            /// </summary>
            internal const string _FACA09 = "FACA09";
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
            /// Codes with a letter in them sort as strings: GJ50-9014 comes before GJ50-910H, and
            /// GJ50-920H before GJ50-9301, because each digit or letter is compared one character
            /// at a time.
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
            /// The GK codes follow the GJ50 codes. Here, too, the order is by string value, so GK11
            /// through GK46 run in ascending order and 2100, 2103, 2104 stay adjacent within GK46.
            /// </summary>
            internal const string _GK11_1302 = "GK11-1302";
            internal const string _GK14_2301 = "GK14-2301";
            internal const string _GK15_1301 = "GK15-1301";
            internal const string _GK15_2300 = "GK15-2300";
            internal const string _GK39_2301 = "GK39-2301";
            internal const string _GK41_1102 = "GK41-1102";
            internal const string _GK41_1108 = "GK41-1108";
            internal const string _GK41_1201 = "GK41-1201";
            internal const string _GK41_1501 = "GK41-1501";
            internal const string _GK45_2103 = "GK45-2103";
            internal const string _GK46_2100 = "GK46-2100";
            internal const string _GK46_2103 = "GK46-2103";
            internal const string _GK46_2104 = "GK46-2104";
            internal const string _GK46_2304 = "GK46-2304";
            internal const string _GK46_2400 = "GK46-2400";
            internal const string _GK46_2403 = "GK46-2403";
            internal const string _GK46_2404 = "GK46-2404";
            internal const string _GK46_2604 = "GK46-2604";
            internal const string _GM11_03HE = "GM11-03HE";
            internal const string _GM14_09HE = "GM14-09HE";
            internal const string _GM31_05CE = "GM31-05CE";
            /// <summary>
            /// The three codes without a dash, FACA09, MEDTEX and RC1A23, use the code itself with
            /// only a leading underscore added. They are the three base entries added last in
            /// InitializeIngredients.
            /// </summary>
            internal const string _MEDTEX = "MEDTEX";
            internal const string _RC1A23 = "RC1A23";
            internal const string _ZM26_2006 = "ZM26-2006";
            internal const string _ZM63_2014 = "ZM63-2014";
            /// <summary>
            /// The ZM and ZP codes close the list by string order. Both are added in the earlier
            /// convertor and binder blocks, not at the end.
            /// </summary>
            internal const string _ZP26_500E = "ZP26-500E";
        }

        #endregion
    }

}
