/*
 * Describes one product to the framework it derives from. The constructor passes fixed identity
 * values to the base class and registers the services this product resolves. The two overridden
 * Initialize methods fill its ingredient list and its conversion factors. Every ingredient and
 * every conversion factor is keyed by a code string from the nested Toners class, and those
 * constants tie the two tables together. The nested collection supplies four gloss-level
 * conversion handlers and is registered by type rather than created here. Conversion setup throws
 * an exception if any factor is rejected.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this sealed product type hidden from COM clients even when the assembly is otherwise
    /// exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class Ixraren4001KPUR : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly; the
        /// three literal values go unchanged to the base constructor.
        /// </summary>
        internal Ixraren4001KPUR() : base(348, "Ixraren 400 1K PUR", "400S")
        {
            // Both registration steps run during construction, so they are in place before any
            // caller holds the new instance and resolves services from it.
            InitCustomRegistrations();
            // Maps the formulation settings interface to this product's own settings type by type,
            // unlike the two engine entries below, which are handed over as already built
            // instances.
            RegisterServiceByType<IFormulationSettings, Ixraren4001KPURFormulationSettings>();
        }

        private void InitCustomRegistrations()
        {
            // A request for ConversionHandlerCollection on this product maps to the nested
            // Ixraren4001KPURCollection defined below.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren4001KPURCollection>();
            // Binds the binder-correction mixing engine slot to a BinderCorrectionNotSupported
            // object created once here, during construction.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Binds the toner-list mixing engine slot the same way, using a
            // TonerListUpdateNotSupported object created here.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Returns a constant false for this product and uses no instance state.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Builds a new DateTime from constant parts on each call, so the value is the same every
        /// time it is read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2016, 11, 13);
            }
        }

        /// <summary>
        /// Initialize the ingredients specific to this product. 
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call pairs a code constant with its ingredient data. All GJ50 entries pass the
            // same trailing pattern of false, 0, 10, 0, 0, 0. The two base entries at the end pass
            // 0 instead of 10 in the third numeric place and 1 instead of 0 in the last one.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Special, 1.12, ColorGroup.None, Availability.Available, 19325, false, 0, 10, 0, 0, 0, "Salcomat2"));
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.Available, 19327, false, 0, 10, 0, 0, 0, "Yellow"));
            // GJ50-2101 is grouped as Orange and GJ50-3102 as Red, but both carry the label "Red",
            // so code that must tell them apart needs the code or the color group rather than the
            // label.
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Available, 19328, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Available, 19329, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.White, Availability.Available, 19330, false, 0, 10, 0, 0, 0, "micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Available, 19348, false, 0, 10, 0, 0, 0, "WHITE"));
            // GJ50-0002 is typed as an extender rather than a toner, like Clear Base further down,
            // and has no color group.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.None, Availability.Available, 19349, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Available, 19350, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Available, 19351, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Available, 19352, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Available, 19354, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Available, 19355, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Available, 19356, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Available, 19357, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Available, 19359, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Available, 19361, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Available, 19362, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available, 19363, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available, 19364, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Available, 19365, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Available, 19366, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Available, 19367, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Available, 19368, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Available, 19369, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.Available, 19370, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.Available, 19371, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Cyan, Availability.Available, 19372, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.Available, 19374, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Cyan, Availability.Available, 19375, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.Available, 19376, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Available, 19377, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Available, 19378, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Available, 19379, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Available, 19380, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Available, 19381, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The two base entries come last. They are the only ingredients with no matching
            // AddConversionFactor call below, so no conversion factor is set for them here.
            AddIngredient(Toners._AXAA03, new IngredientInfo(IngredientType.Extender, 0.9, ColorGroup.None, Availability.Available, 28265, false, 0, 0, 0, 0, 1, "Clear Base"));
            // Matt Base is the only ingredient given the MatStarch type.
            AddIngredient(Toners._FTAA11, new IngredientInfo(IngredientType.MatStarch, 1.01, ColorGroup.None, Availability.Available, 28266, false, 0, 0, 0, 0, 1, "Matt Base"));
        }

       
        /// <summary>
        /// Initialize the conversion factors for this product to its parent.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All AddConversionFactor calls sit in an array initializer, so every one runs in
            // written order before Contains checks the results. A false from an early call
            // therefore does not stop the later ones from running. Each of the 35 GJ50 codes maps
            // to itself with factor 1, while AXAA03 and FTAA11 are left out.
            if(
            new Boolean[]{
            AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1d),
            AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1d),
            AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1d),
            AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1d),
            AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1d),
            AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1d),
            AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1d),
            AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1d),
            AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1d),
            AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1d),
            AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1d),
            AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1d),
            AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1d),
            AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1d),
            AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1d),
            AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1d),
            AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1d),
            AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1d),
            AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1d),
            AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1d),
            AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1d),
            AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1d),
            AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1d),
            AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1d),
            AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1d),
            AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1d),
            AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1d),
            AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1d),
            AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1d),
            AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1d),
            AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1d),
            AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1d),
            AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1d),
            AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1d),
            AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1d)
            }.Contains(false)){
                // Reached when at least one AddConversionFactor call returned false; the message
                // is fixed and does not name the code that was rejected.
                throw new Exception("Duplicate conversion factor found.");
            }
        }       
        
        #region Ixraren4001KPURCollection

        /// <summary>
        /// Holds this product's conversion handlers, one per gloss level. Within this class it is
        /// only reached through the by-type registration in InitCustomRegistrations, and nothing
        /// here constructs it directly.
        /// </summary>
        public class Ixraren4001KPURCollection : ConversionHandlerCollection
            {
                /// <summary>
                /// The base constructor runs first, so the inherited FamilyProduct and
                /// DerivedProductName members read below are already in place when the handlers are
                /// built.
                /// </summary>
                public Ixraren4001KPURCollection(ProductFamily family, ZENBEZAProduct derivedProduct) : base(family, derivedProduct)
                {
                // Handlers are added in rising gloss order, 10, 30, 60 and 90, and each gets the
                // same family and derived-product name.
                this.Add(new Ixraren4001KPURGlossLevel10(FamilyProduct, DerivedProductName));

                this.Add(new Ixraren4001KPURGlossLevel30(FamilyProduct, DerivedProductName));

                this.Add(new Ixraren4001KPURGlossLevel60(FamilyProduct, DerivedProductName));

                this.Add(new Ixraren4001KPURGlossLevel90(FamilyProduct, DerivedProductName));

                }
            }
            #endregion
        /// <summary>
        /// Holds the code strings shared by InitializeIngredients and InitializeConversionFactors.
        /// Each constant's name is its value with a leading underscore and the hyphen turned into
        /// an underscore, so "GJ50-1001" becomes _GJ50_1001. Using these constants keeps both
        /// tables keyed by the exact same text.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The two base codes do not follow the GJ50 pattern, and they are the codes with no
            /// conversion factor.
            /// </summary>
            internal const string _AXAA03 = "AXAA03";
            internal const string _FTAA11 = "FTAA11";
            /// <summary>
            /// The GJ50 constants are listed in ascending code order, which differs from the order
            /// in which the ingredients are added.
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
