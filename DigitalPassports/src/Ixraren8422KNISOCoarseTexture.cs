/*
 * Defines one concrete ZENBEZAProduct. Its constructor registers a conversion-handler collection,
 * two fixed mixing-engine instances and a formulation-settings type. Its two protected overrides
 * fill an ingredient table and a conversion-factor table. The Toners constants are the shared
 * string keys, so an ingredient and its factor are linked only by passing the same constant to
 * both calls. InitializeIngredients and InitializeConversionFactors are overrides, so when and in
 * what order they run is decided by ZENBEZAProduct, not here.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type hidden from COM even if the assembly as a whole is marked
    /// COM-visible. Sealed stops further derivation, so the overrides below are final for this
    /// product.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren8422KNISOCoarseTexture : ZENBEZAProduct
    {
        #region Initialization
        /// <summary>
        /// Internal, so only code in the same assembly can create the product. The three values go
        /// straight to the ZENBEZAProduct constructor, which in C# runs before the body below. This
        /// means anything the base sets up is already in place when the registrations happen.
        /// </summary>
        internal Ixraren8422KNISOCoarseTexture()
            : base(529, "Ixraren 842 2K NISO Coarse Texture", "842S")
        {
            // Every registration happens inside the constructor. A constructed instance therefore
            // already carries all its services, with no separate setup call needed.
            InitCustomRegistrations();
            // Unlike the two mixing engines, this service is registered by type, not as a
            // ready-made instance.
            RegisterServiceByType<IFormulationSettings, Ixraren8422KNISOCoarseTextureFormulationSettings>();
        }

        /// <summary>
        /// Each constant's value is its name without the leading underscore and with the inner
        /// underscore turned into a hyphen. For example, _GJ50_1003 holds "GJ50-1003". The same
        /// constant is the key in AddIngredient and in AddConversionFactor, so changing a value
        /// here changes both tables together. There are 38 keys: 35 GJ50 codes plus three base
        /// codes.
        /// </summary>
        internal static class Toners
        {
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
			/// These last three keys are registered as ingredients, but InitializeConversionFactors
			/// gives them no conversion factor.
			/// </summary>
			internal const string _MEDTEX = "MEDTEX";
			internal const string _RC1A22 = "RC1A22";
			internal const string _FACA08 = "FACA08";
        }

     /// <summary>
     /// Called only from the constructor. It binds the conversion-handler collection by type and
     /// fills two mixing-engine slots with fixed objects.
     /// </summary>
     private void InitCustomRegistrations()
        {
            // Register collection of IFormulaConversionHandler instances.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren842Collection>();                       
            // Register service instances.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Each slot gets its own newly created object. The generic argument pair decides which
            // engine slot an instance fills, so swapping the input/output types would bind an
            // object to the wrong engine.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Fixed override; no state of the instance affects the result.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// A new DateTime is built on every read, but the value never changes.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }
        #endregion
        #region Public Classes
        /// <summary>
        /// Registered by type in InitCustomRegistrations as this product's
        /// ConversionHandlerCollection. It holds four gloss-level handlers.
        /// </summary>
        public class Ixraren842Collection : ConversionHandlerCollection
        {
            #region Initialization
            public Ixraren842Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            { 
                // FamilyProduct and DerivedProductName are read from the base class after its
                // constructor has run with family and derivedProduct. All four handlers therefore
                // receive the same pair. They are added in ascending gloss order: 10, 30, 60, 90.
                Add(new Ixraren842GlossLevel10(base.FamilyProduct, base.DerivedProductName));
                Add(new Ixraren842GlossLevel30(base.FamilyProduct, base.DerivedProductName));
                Add(new Ixraren842GlossLevel60(base.FamilyProduct, base.DerivedProductName));
                Add(new Ixraren842GlossLevel90(base.FamilyProduct, base.DerivedProductName));
            }
            #endregion
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Registers 38 ingredients, one for each Toners constant. Every row uses Availability.ON
        /// and false as the sixth argument. The call order does not follow the constant order:
        /// 0004, 1103, 2101, 3102 and 0049 come first, and the three base codes come last.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // GJ50-0004 is the only EffectsOpt ingredient and has ColorGroup.None. All other GJ50
            // rows carry a colour group except GJ50-0002.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.EffectsOpt, 1.1200, ColorGroup.None, Availability.ON, 21280, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "Salcomat2"));
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Toner, 1.0900, ColorGroup.Yellow, Availability.ON, 21282, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Toner, 1.1220, ColorGroup.Orange, Availability.ON, 21283, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Toner, 1.1740, ColorGroup.Red, Availability.ON, 21284, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "Red"));
            // GJ50-0049 and GJ50-0001 are the two White-group rows. They have different second
            // arguments, 1.3400 and 1.7400.
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.Toner, 1.3400, ColorGroup.White, Availability.ON, 21285, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Toner, 1.7400, ColorGroup.White, Availability.ON, 21303, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "WHITE"));
            // GJ50-0002 is typed ClearBase rather than Toner, even though it belongs to the GJ50
            // series. This makes it one of two ClearBase rows, the other being RC1A22.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.ClearBase, 1.8400, ColorGroup.None, Availability.ON, 21304, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Toner, 1.7000, ColorGroup.Yellow, Availability.ON, 21305, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Toner, 1.1100, ColorGroup.Yellow, Availability.ON, 21306, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Toner, 1.3600, ColorGroup.Yellow, Availability.ON, 21307, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Toner, 1.1100, ColorGroup.Yellow, Availability.ON, 21309, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Toner, 1.0700, ColorGroup.Yellow, Availability.ON, 21310, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.Toner, 1.0480, ColorGroup.Yellow, Availability.ON, 21311, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.Toner, 1.1210, ColorGroup.Yellow, Availability.ON, 21312, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Toner, 1.0100, ColorGroup.Orange, Availability.ON, 21314, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Toner, 1.1300, ColorGroup.Orange, Availability.ON, 21316, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Toner, 1.7600, ColorGroup.Red, Availability.ON, 21317, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Toner, 1.0200, ColorGroup.Red, Availability.ON, 21318, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Toner, 1.0200, ColorGroup.Red, Availability.ON, 21319, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.Toner, 1.1800, ColorGroup.Red, Availability.ON, 21320, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Toner, 0.9900, ColorGroup.Red, Availability.ON, 21321, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Toner, 1.1100, ColorGroup.Red, Availability.ON, 21322, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.Toner, 1.0530, ColorGroup.Red, Availability.ON, 21323, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Toner, 1.0300, ColorGroup.Red, Availability.ON, 21324, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Toner, 1.0200, ColorGroup.Violet, Availability.ON, 21325, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Toner, 1.0300, ColorGroup.Magenta, Availability.ON, 21326, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Toner, 1.0300, ColorGroup.Cyan, Availability.ON, 21327, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.Toner, 1.0600, ColorGroup.Cyan, Availability.ON, 21329, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Toner, 1.0700, ColorGroup.Cyan, Availability.ON, 21330, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Toner, 1.0600, ColorGroup.Cyan, Availability.ON, 21331, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Toner, 1.0900, ColorGroup.Green, Availability.ON, 21332, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.Toner, 1.0940, ColorGroup.Green, Availability.ON, 21333, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Toner, 1.0400, ColorGroup.Black, Availability.ON, 21334, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Toner, 1.0500, ColorGroup.Black, Availability.ON, 21335, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Toner, 1.0700, ColorGroup.Black, Availability.ON, 21336, false, 0.0000, 10, 0.0000, 0.0000, 0.0000, "WENGE BLACK"));
            // The three base rows differ from the GJ50 rows in three ways. The eighth argument is
            // 0 instead of 10, the last numeric argument is 1.0000 instead of 0.0000, and their
            // integer IDs form a separate run (31347 to 31349) instead of the 21280 to 21336
            // range.
            AddIngredient(Toners._RC1A22, new IngredientInfo(IngredientType.ClearBase, 0.9600, ColorGroup.None, Availability.ON, 31347, false, 0.0000, 0, 0.0000, 0.0000, 1.0000, "Clear Base"));
            // FACA08 is the only MattBase ingredient.
            AddIngredient(Toners._FACA08, new IngredientInfo(IngredientType.MattBase, 1.0700, ColorGroup.None, Availability.ON, 31348, false, 0.0000, 0, 0.0000, 0.0000, 1.0000, "Matt Base"));
            // MEDTEX is the only TexturingBase ingredient. It is also the only row with a nonzero
            // ninth argument, 0.1750.
            AddIngredient(Toners._MEDTEX, new IngredientInfo(IngredientType.TexturingBase, 0.9700, ColorGroup.None, Availability.ON, 31349, false, 0.0000, 0, 0.1750, 0.0000, 1.0000, "Texture Base"));
        }

        /// <summary>
        /// Maps each of the 35 GJ50 codes to itself with factor 1.0000 and true. No code is mapped
        /// to a different code. The three base codes get no entry, so a lookup for them here finds
        /// nothing.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call, in order, before
            // Contains(false) runs. All 35 registrations are therefore attempted even if an early
            // one returns false, and the exception is thrown once, after the whole batch. A plain
            // Exception is used, so callers cannot catch this case by a more specific type. Any
            // new factor must go inside this array; otherwise its bool result is never checked.
            if (new[] 
            {
				AddConversionFactor(Toners._GJ50_0001,Toners._GJ50_0001,1.0000,true), 
				AddConversionFactor(Toners._GJ50_0002,Toners._GJ50_0002,1.0000,true), 
				AddConversionFactor(Toners._GJ50_0004,Toners._GJ50_0004,1.0000,true), 
				AddConversionFactor(Toners._GJ50_0049,Toners._GJ50_0049,1.0000,true), 
				AddConversionFactor(Toners._GJ50_1001,Toners._GJ50_1001,1.0000,true), 
				AddConversionFactor(Toners._GJ50_1003,Toners._GJ50_1003,1.0000,true), 
				AddConversionFactor(Toners._GJ50_1004,Toners._GJ50_1004,1.0000,true), 
				AddConversionFactor(Toners._GJ50_1015,Toners._GJ50_1015,1.0000,true), 
				AddConversionFactor(Toners._GJ50_1016,Toners._GJ50_1016,1.0000,true), 
				AddConversionFactor(Toners._GJ50_1019,Toners._GJ50_1019,1.0000,true), 
				AddConversionFactor(Toners._GJ50_1020,Toners._GJ50_1020,1.0000,true), 
				AddConversionFactor(Toners._GJ50_1103,Toners._GJ50_1103,1.0000,true), 
				AddConversionFactor(Toners._GJ50_2010,Toners._GJ50_2010,1.0000,true), 
				AddConversionFactor(Toners._GJ50_2037,Toners._GJ50_2037,1.0000,true), 
				AddConversionFactor(Toners._GJ50_2101,Toners._GJ50_2101,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3003,Toners._GJ50_3003,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3006,Toners._GJ50_3006,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3013,Toners._GJ50_3013,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3014,Toners._GJ50_3014,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3015,Toners._GJ50_3015,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3017,Toners._GJ50_3017,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3032,Toners._GJ50_3032,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3047,Toners._GJ50_3047,1.0000,true), 
				AddConversionFactor(Toners._GJ50_3102,Toners._GJ50_3102,1.0000,true), 
				AddConversionFactor(Toners._GJ50_4029,Toners._GJ50_4029,1.0000,true), 
				AddConversionFactor(Toners._GJ50_4043,Toners._GJ50_4043,1.0000,true), 
				AddConversionFactor(Toners._GJ50_5002,Toners._GJ50_5002,1.0000,true), 
				AddConversionFactor(Toners._GJ50_5007,Toners._GJ50_5007,1.0000,true), 
				AddConversionFactor(Toners._GJ50_5008,Toners._GJ50_5008,1.0000,true), 
				AddConversionFactor(Toners._GJ50_5014,Toners._GJ50_5014,1.0000,true), 
				AddConversionFactor(Toners._GJ50_6005,Toners._GJ50_6005,1.0000,true), 
				AddConversionFactor(Toners._GJ50_6006,Toners._GJ50_6006,1.0000,true), 
				AddConversionFactor(Toners._GJ50_9002,Toners._GJ50_9002,1.0000,true), 
				AddConversionFactor(Toners._GJ50_9005,Toners._GJ50_9005,1.0000,true), 
				AddConversionFactor(Toners._GJ50_9008,Toners._GJ50_9008,1.0000,true), 
            }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
            
        }
        #endregion
    }
}
