/*
 * Defines one product as a ZENBEZAProduct subclass. The constructor passes a number, a display
 * name and a short code to the base, then registers services with the base. Two overrides fill in
 * the ingredient table and the conversion-factor table. Both tables are keyed by the string
 * constants in the nested Toners class, so a new toner needs a constant there before it can be
 * added to either table. The nested Ixraren742Collection groups four gloss-level conversion
 * handlers into the collection type registered in InitCustomRegistrations.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this public class out of COM type exposure. It is sealed, so product
    /// behaviour can only change here and not in a subclass.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren7422KEPXCoarseTexture : ZENBEZAProduct 
    {
        #region Constructor

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// base constructor runs first with the number, name and code, and only then does the body
        /// register services.
        /// </summary>
        internal Ixraren7422KEPXCoarseTexture()
            : base(527, "Ixraren 742 2K EPX Coarse Texture", "742S")
        {
            // Custom registrations (conversion handlers and the two mixing engines) are made
            // before the formulation settings type. Keep new product-specific registrations inside
            // InitCustomRegistrations rather than adding them here.
            InitCustomRegistrations();
            // Formulation settings are registered by type against IFormulationSettings. The
            // product-specific settings class is the implementation bound to that interface.
            RegisterServiceByType<IFormulationSettings, Ixraren7422KEPXCoarseTextureFormulationSettings>();
        }
        /// <summary>
        /// Should hold registrations specific to a product.
        /// These could be e.g.: custom Rules, Customizations, etc.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Formula conversion is resolved by type, so Ixraren742Collection is built with the
            // family and product supplied by the service container. It is not created here.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren742Collection>();
            // Binder correction is bound to an engine whose name says it is not supported for this
            // product. Unlike the handler collection above, it is passed as an already constructed
            // object rather than registered by type.
            RegisterServiceInstanceBy<Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingBinderCorrectInput, Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Toner-list updates get the same treatment: a ready-made engine whose name marks the
            // operation as not supported, registered for the toner-list input and output model
            // pair.
            RegisterServiceInstanceBy<Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingTonerListInput, Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #endregion

        #region ZENBEZAProduct Members

        /// <summary>
        /// Returns a constant false and reads no state.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Returns a fixed calendar date that is not read from any data source.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get
            {
                // The DateTime is built fresh on each read with no time part, so its Kind is
                // Unspecified.
                return new DateTime(2016, 11, 13);
            }
        }

        /// <summary>
        /// All ZENBEZA Toners are held in a static class Toners
        /// with a constant for each toner.
        /// The constant names are prepended by an underscore
        /// (to avoid a name beginning with a number)
        /// and any dashes are substituted with underscores.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each entry pairs a Toners constant with its IngredientInfo. The first argument sets
            // the ingredient type, the third the colour group, and the last a display label; the
            // fifth values rise down the list and do not repeat. This first entry and the
            // GJ50-0002 entry below are the only GJ50 toners whose type is not Colorants. All the
            // GJ50 entries share the same trailing numeric pattern: the eighth argument is 10 and
            // the ones after it are 0.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.MattingAgent, 1.120, ColorGroup.ExtenderClear, Availability.Production, 21110, false, 0d, 10, 0d, 0.0d, 0.0d, "Salcomat2"));
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Colorants, 1.09, ColorGroup.Yellow, Availability.Production, 21112, false, 0d, 10, 0.0d, 0.0d, 0.0d, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Colorants, 1.122, ColorGroup.Orange, Availability.Production, 21113, false, 0d, 10, 0.0d, 0.0d, 0.0d, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Colorants, 1.174, ColorGroup.Red, Availability.Production, 21114, false, 0d, 10, 0.0d, 0.0d, 0.0d, "Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.Colorants, 1.340, ColorGroup.White, Availability.Production, 21115, false, 0d, 10, 0.0d, 0.0d, 0.0d, "micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Colorants, 1.74, ColorGroup.White, Availability.Production, 21133, false, 0d, 10, 0.0d, 0.0d, 0.0d, "WHITE")); 
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.ExtenderClear, 1.84, ColorGroup.ExtenderClear, Availability.Production, 21134, false, 0d, 10, 0.0d, 0.0d, 0.0d, "Extender")); 
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Colorants, 1.7, ColorGroup.Yellow, Availability.Production, 21135, false, 0d, 10, 0.0d, 0.0d, 0.0d, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Colorants, 1.11, ColorGroup.Yellow, Availability.Production, 21136, false, 0d, 10, 0.0d, 0.0d, 0.0d, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Colorants, 1.36, ColorGroup.Yellow, Availability.Production, 21137, false, 0d, 10, 0.0d, 0.0d, 0.0d, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Colorants, 1.11, ColorGroup.Yellow, Availability.Production, 21139, false, 0d, 10, 0.0d, 0.0d, 0.0d, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Colorants, 1.07, ColorGroup.Yellow, Availability.Production, 21140, false, 0d, 10, 0.0d, 0.0d, 0.0d, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.Colorants, 1.048, ColorGroup.Yellow, Availability.Production, 21141, false, 0d, 10, 0.0d, 0.0d, 0.0d, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.Colorants, 1.121, ColorGroup.Yellow, Availability.Production, 21142, false, 0d, 10, 0.0d, 0.0d, 0.0d, "YOT"));           
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Colorants, 1.010, ColorGroup.Orange, Availability.Production, 21144, false, 0d, 10, 0.0d, 0.0d, 0.0d, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Colorants, 1.13, ColorGroup.Orange, Availability.Production, 21146, false, 0d, 10, 0.0d, 0.0d, 0.0d, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Colorants, 1.76, ColorGroup.Red, Availability.Production, 21147, false, 0d, 10, 0.0d, 0.0d, 0.0d, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Colorants, 1.02, ColorGroup.Red, Availability.Production, 21148, false, 0d, 10, 0.0d, 0.0d, 0.0d, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Colorants, 1.02, ColorGroup.Red, Availability.Production, 21149, false, 0d, 10, 0.0d, 0.0d, 0.0d, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.Colorants, 1.18, ColorGroup.Red, Availability.Production, 21150, false, 0d, 10, 0.0d, 0.0d, 0.0d, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Colorants, 0.99, ColorGroup.Red, Availability.Production, 21151, false, 0d, 10, 0.0d, 0.0d, 0.0d, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Colorants, 1.110, ColorGroup.Red, Availability.Production, 21152, false, 0d, 10, 0.0d, 0.0d, 0.0d, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.Colorants, 1.053, ColorGroup.Red, Availability.Production, 21153, false, 0d, 10, 0.0d, 0.0d, 0.0d, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Colorants, 1.030, ColorGroup.Red, Availability.Production, 21154, false, 0d, 10, 0.0d, 0.0d, 0.0d, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Colorants, 1.02, ColorGroup.Violet, Availability.Production, 21155, false, 0d, 10, 0.0d, 0.0d, 0.0d, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Colorants, 1.030, ColorGroup.Magenta, Availability.Production, 21156, false, 0d, 10, 0.0d, 0.0d, 0.0d, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Colorants, 1.030, ColorGroup.Blue, Availability.Production, 21157, false, 0d, 10, 0.0d, 0.0d, 0.0d, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.Colorants, 1.06, ColorGroup.Blue, Availability.Production, 21159, false, 0d, 10, 0.0d, 0.0d, 0.0d, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Colorants, 1.07, ColorGroup.Blue, Availability.Production, 21160, false, 0d, 10, 0.0d, 0.0d, 0.0d, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Colorants, 1.06, ColorGroup.Blue, Availability.Production, 21161, false, 0d, 10, 0.0d, 0.0d, 0.0d, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Colorants, 1.09, ColorGroup.Green, Availability.Production, 21162, false, 0d, 10, 0.0d, 0.0d, 0.0d, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.Colorants, 1.094, ColorGroup.Green, Availability.Production, 21163, false, 0d, 10, 0.0d, 0.0d, 0.0d, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Colorants, 1.040, ColorGroup.Black, Availability.Production, 21164, false, 0d, 10, 0.0d, 0.0d, 0.0d, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Colorants, 1.05, ColorGroup.Black, Availability.Production, 21165, false, 0d, 10, 0.0d, 0.0d, 0.0d, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Colorants, 1.07, ColorGroup.Black, Availability.Production, 21166, false, 0d, 10, 0.0d, 0.0d, 0.0d, "WENGE BLACK"));
            // The three base entries are built differently from the toners. Their eighth argument
            // is 0 rather than 10, and their eleventh is 1.0 rather than 0.0. Their fifth values
            // sit in a separate block from the toners' values.
            AddIngredient(Toners._RENA03, new IngredientInfo(IngredientType.ExtenderClear, 1.04, ColorGroup.ExtenderClear, Availability.Production, 31407, false, 0d, 0, 0.0d, 0.0d, 1.0d, "Clear Base"));
            AddIngredient(Toners._FAEA05, new IngredientInfo(IngredientType.ExtenderAdditives, 1.10, ColorGroup.ExtenderClear, Availability.Production, 31408, false, 0d, 0, 0.0d, 0.0d, 1.0d, "Matt Base"));
            // The texture base is the only ingredient typed CoarseTexture. It is also the only
            // entry with a nonzero ninth argument (0.175).
            AddIngredient(Toners._MEDTEX, new IngredientInfo(IngredientType.CoarseTexture, 0.970, ColorGroup.ExtenderClear, Availability.Production, 31409, false, 0, 0, 0.175, 0.0d, 1.0d, "Texture Base"));
        }

        /// <summary>
        /// Registers one identity factor per GJ50 toner, mapping each to itself with factor 1 and
        /// flag true. The three base ingredients added last in InitializeIngredients are not listed
        /// here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
             // Every AddConversionFactor call runs while the array initializer is evaluated, so
             // all factors are added before the result is checked. Contains from System.Linq then
             // looks for any false return, which the message treats as a duplicate. The entries
             // are in code order, which makes a repeated toner easy to spot when editing.
             if (new bool[] {
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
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
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true)}.Contains(false))
             {
                 // A plain Exception is thrown, so callers that catch only specific exception
                 // types will not stop it during product setup.
                 throw new Exception("Duplicate conversion factor found.");
             }
        }
        #endregion
        #region Inner Classes

        /// <summary>
        /// Holds the conversion handlers for this product. Each handler is a separate gloss-level
        /// class built from the same two values taken from the base collection.
        /// </summary>
        public class Ixraren742Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs with family and derivedProduct before this body does, so
            /// FamilyProduct and DerivedProductName are read only after it has finished.
            /// </summary>
            public Ixraren742Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            { 
                // Handlers are added in ascending gloss-level order, 10, 30, 60 and then 90.
                // Adding a new gloss level means another Add here with the same two arguments.
                Add(new Ixraren742GlossLevel10(FamilyProduct, DerivedProductName));
                Add(new Ixraren742GlossLevel30(FamilyProduct, DerivedProductName));
                Add(new Ixraren742GlossLevel60(FamilyProduct, DerivedProductName));
                Add(new Ixraren742GlossLevel90(FamilyProduct, DerivedProductName));
            }
        }

        /// <summary>
        /// Holds the 38 identifiers that key both tables. Every constant is used by
        /// InitializeIngredients, and every GJ50 constant is also used by
        /// InitializeConversionFactors. The constants are kept in alphabetical order. Each value is
        /// the constant name without its leading underscore.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The base ingredient codes have no dash, so their constant names differ from their
            /// values only by the leading underscore.
            /// </summary>
            internal const string _FAEA05 = "FAEA05";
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
            internal const string _MEDTEX = "MEDTEX";
            internal const string _RENA03 = "RENA03";
        }
        #endregion
    }
}
