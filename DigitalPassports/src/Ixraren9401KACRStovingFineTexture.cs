/*
 * Defines one paint product for the engine: the base constructor receives its id, name and prefix,
 * then product-specific services are registered against the base's service lookup. Ingredient
 * codes are added through AddIngredient, and each colorant code gets a conversion factor in
 * InitializeConversionFactors. Conversion to other gloss levels goes through a nested handler
 * collection holding four handlers. Binder correction and toner list update are replaced by
 * engines that report them as not supported. The nested Toners class repeats every ingredient code
 * as a constant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
namespace JALRILIX.Products
{
    /// <summary>
    /// <para>
    /// Product: Ixraren 940 1K ACR Stoving Fine Texture
    /// Prefix: 940S
    /// ProductStyle: Ixraren
    /// ProductId: 530
    /// </para>
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren9401KACRStovingFineTexture : ZENBEZAProduct
    {
        /// <summary>
        /// Hands the base class the product id 530 as a short, the display name and the prefix
        /// "940S"; the constructor is internal, so only code in this assembly can create the
        /// product.
        /// </summary>
        internal Ixraren9401KACRStovingFineTexture():base((short)530, "Ixraren 940 1K ACR Stoving Fine Texture", "940S")
        {
            // Custom handlers and mixing engines are registered first; the formulation settings
            // mapping follows.
            InitCustomRegistrations();

            // Unlike the two mixing engines, the formulation settings are registered by type
            // rather than as a ready instance, so no settings object is built here.
            base.RegisterServiceByType<IFormulationSettings, Ixraren9401KACRStovingFineTextureFormulationSettings>();
        }

        /// <summary>
        /// Register custom ZENBEZA dependencies
        /// </summary>
        private void InitCustomRegistrations()
        {
            //register IXRAREN 940 CONVERSION HANDLERS
            base.RegisterServiceByType<ConversionHandlerCollection, Ixraren940Collection>();

            //The Binder Correction and Toner List Update are not supported.
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Each unsupported engine is registered as a single prebuilt instance against the
            // generic MixingEngineBase for its own input/output pair, so a lookup for that exact
            // pair receives this object.
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Fixed at false for this product; what the flag changes is up to the base class.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        
        /// <summary>
        /// Returns a newly constructed value on each read; the value is a constant.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }

        /// <summary>
        /// Registers 38 ingredients keyed by code: 35 GJ50 colorants plus three bases. The list is
        /// not sorted by code, so look up a code by text rather than by position. Every entry here
        /// is marked Available.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // GJ50-0004 is the only MattingAgent and GJ50-0002 further down the only Extender
            // among the GJ50 codes; every other GJ50 entry is Normal. All GJ50 entries share the
            // same trailing arguments (false, 0, 10, 0, 0, 0) and differ only in type, the decimal
            // value, color group, numeric id and label.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.MattingAgent, 1.12, ColorGroup.N1, Availability.Available, 21365, false, 0, 10, 0, 0, 0, "Salcomat2"));
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Normal, 1.09, ColorGroup.YellowMediumSolid166, Availability.Available, 21367, false, 0, 10, 0, 0, 0, "Yellow"));
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Normal, 1.122, ColorGroup.RedMediumSolid127, Availability.Available, 21368, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Normal, 1.174, ColorGroup.RedLightSolid141, Availability.Available, 21369, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Normal, 1.34, ColorGroup.WhiteMediumSolid164, Availability.Available, 21370, false, 0, 10, 0, 0, 0, "micro titanium white"));
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Normal, 1.74, ColorGroup.WhiteMediumSolid164, Availability.Available, 21388, false, 0, 10, 0, 0, 0, "WHITE"));
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.N1, Availability.Available, 21389, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Normal, 1.7, ColorGroup.YellowMediumSolid166, Availability.Available, 21390, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Normal, 1.11, ColorGroup.YellowMediumSolid166, Availability.Available, 21391, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Normal, 1.36, ColorGroup.YellowMediumSolid166, Availability.Available, 21392, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Normal, 1.11, ColorGroup.YellowMediumSolid166, Availability.Available, 21394, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Normal, 1.07, ColorGroup.YellowMediumSolid166, Availability.Available, 21395, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Normal, 1.048, ColorGroup.YellowMediumSolid166, Availability.Available, 21396, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Normal, 1.121, ColorGroup.YellowMediumSolid166, Availability.Available, 21397, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Normal, 1.01, ColorGroup.RedMediumSolid127, Availability.Available, 21399, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Normal, 1.13, ColorGroup.RedMediumSolid127, Availability.Available, 21401, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Normal, 1.76, ColorGroup.RedLightSolid141, Availability.Available, 21402, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Normal, 1.02, ColorGroup.RedLightSolid141, Availability.Available, 21403, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Normal, 1.02, ColorGroup.RedLightSolid141, Availability.Available, 21404, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Normal, 1.18, ColorGroup.RedLightSolid141, Availability.Available, 21405, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Normal, 0.99, ColorGroup.RedLightSolid141, Availability.Available, 21406, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Normal, 1.11, ColorGroup.RedLightSolid141, Availability.Available, 21407, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Normal, 1.053, ColorGroup.RedLightSolid141, Availability.Available, 21408, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Normal, 1.03, ColorGroup.RedLightSolid141, Availability.Available, 21409, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Normal, 1.02, ColorGroup.VioletMediumSolid140, Availability.Available, 21410, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Normal, 1.03, ColorGroup.VioletLakesMediumSolid107, Availability.Available, 21411, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Normal, 1.03, ColorGroup.BlueMediumSolid37, Availability.Available, 21412, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Normal, 1.06, ColorGroup.BlueMediumSolid37, Availability.Available, 21414, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Normal, 1.07, ColorGroup.BlueMediumSolid37, Availability.Available, 21415, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Normal, 1.06, ColorGroup.BlueMediumSolid37, Availability.Available, 21416, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Normal, 1.09, ColorGroup.GreenMediumSolid79, Availability.Available, 21417, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Normal, 1.094, ColorGroup.GreenMediumSolid79, Availability.Available, 21418, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Normal, 1.04, ColorGroup.BlackMediumSolid35, Availability.Available, 21419, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Normal, 1.05, ColorGroup.BlackMediumSolid35, Availability.Available, 21420, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Normal, 1.07, ColorGroup.BlackMediumSolid35, Availability.Available, 21421, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The three base entries use a different trailing pattern from the colorants (false,
            // 0, 0, x, 0, 1) and ids in the 3133x range. They also get no conversion factor below.
            AddIngredient("RCNA03", new IngredientInfo(IngredientType.Extender, 0.98, ColorGroup.N1, Availability.Available, 31338, false, 0, 0, 0.0, 0, 1, "Clear Base"));
            AddIngredient("FACA07", new IngredientInfo(IngredientType.MatteBase, 1.08, ColorGroup.N1, Availability.Available, 31339, false, 0, 0, 0.0, 0, 1, "Matt Base"));
            // FINTEX is the only Texture entry and the only one with a non-zero value (0.175) in
            // the ninth argument position; the other two bases carry 0.0 there.
            AddIngredient("FINTEX", new IngredientInfo(IngredientType.Texture, 0.960, ColorGroup.N1, Availability.Available, 31340, false, 0, 0, 0.175, 0, 1, "Texture Base"));
        }

        /// <summary>
        /// Adds one factor for each of the 35 GJ50 codes, each mapping the code to itself with
        /// factor 1.000 and flag true. RCNA03, FACA07 and FINTEX get no entry. A new GJ50
        /// ingredient needs a line here as well as in InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
	        // The array initializer evaluates every AddConversionFactor call before Contains runs,
	        // so all 35 calls execute even if an early one returns false. Only then is the array
	        // checked. For example, if the tenth call returned false, the remaining 25 would still
	        // run and the exception would follow.
	        if (new bool[] {
		        AddConversionFactor("GJ50-0001", "GJ50-0001", 1.000, true),
		        AddConversionFactor("GJ50-0002", "GJ50-0002", 1.000, true),
		        AddConversionFactor("GJ50-0004", "GJ50-0004", 1.000, true),
		        AddConversionFactor("GJ50-0049", "GJ50-0049", 1.000, true),
		        AddConversionFactor("GJ50-1001", "GJ50-1001", 1.000, true),
		        AddConversionFactor("GJ50-1003", "GJ50-1003", 1.000, true),
		        AddConversionFactor("GJ50-1004", "GJ50-1004", 1.000, true),
		        AddConversionFactor("GJ50-1015", "GJ50-1015", 1.000, true),
		        AddConversionFactor("GJ50-1016", "GJ50-1016", 1.000, true),
		        AddConversionFactor("GJ50-1019", "GJ50-1019", 1.000, true),
		        AddConversionFactor("GJ50-1020", "GJ50-1020", 1.000, true),
		        AddConversionFactor("GJ50-1103", "GJ50-1103", 1.000, true),
		        AddConversionFactor("GJ50-2010", "GJ50-2010", 1.000, true),
		        AddConversionFactor("GJ50-2037", "GJ50-2037", 1.000, true),
		        AddConversionFactor("GJ50-2101", "GJ50-2101", 1.000, true),
		        AddConversionFactor("GJ50-3003", "GJ50-3003", 1.000, true),
		        AddConversionFactor("GJ50-3006", "GJ50-3006", 1.000, true),
		        AddConversionFactor("GJ50-3013", "GJ50-3013", 1.000, true),
		        AddConversionFactor("GJ50-3014", "GJ50-3014", 1.000, true),
		        AddConversionFactor("GJ50-3015", "GJ50-3015", 1.000, true),
		        AddConversionFactor("GJ50-3017", "GJ50-3017", 1.000, true),
		        AddConversionFactor("GJ50-3032", "GJ50-3032", 1.000, true),
		        AddConversionFactor("GJ50-3047", "GJ50-3047", 1.000, true),
		        AddConversionFactor("GJ50-3102", "GJ50-3102", 1.000, true),
		        AddConversionFactor("GJ50-4029", "GJ50-4029", 1.000, true),
		        AddConversionFactor("GJ50-4043", "GJ50-4043", 1.000, true),
		        AddConversionFactor("GJ50-5002", "GJ50-5002", 1.000, true),
		        AddConversionFactor("GJ50-5007", "GJ50-5007", 1.000, true),
		        AddConversionFactor("GJ50-5008", "GJ50-5008", 1.000, true),
		        AddConversionFactor("GJ50-5014", "GJ50-5014", 1.000, true),
		        AddConversionFactor("GJ50-6005", "GJ50-6005", 1.000, true),
		        AddConversionFactor("GJ50-6006", "GJ50-6006", 1.000, true),
		        AddConversionFactor("GJ50-9002", "GJ50-9002", 1.000, true),
		        AddConversionFactor("GJ50-9005", "GJ50-9005", 1.000, true),
		        AddConversionFactor("GJ50-9008", "GJ50-9008", 1.000, true)
	        }.Contains(false))
	        {
		         // Raised as a plain Exception, so a caller can only catch it as Exception. The
		         // message reports a duplicate, but any false return from AddConversionFactor
		         // triggers it.
		         throw new Exception("Duplicate conversion factor found.");
	        }
        }

        /// <summary>
        /// InitCustomRegistrations maps ConversionHandlerCollection to this type. The constructor
        /// forwards the family and product to the base collection, then fills itself with this
        /// product's handlers.
        /// </summary>
        public class Ixraren940Collection : ConversionHandlerCollection
        {
	        public Ixraren940Collection(ProductFamily family, ZENBEZAProduct derivedProduct) : base(family, derivedProduct)
	        {
		        // Adds four handlers in ascending gloss order: 10, 30, 60, 90. The base
		        // constructor has already run when this body executes, so FamilyProduct and
		        // DerivedProductName hold whatever it set from the arguments.
		        Add(new Ixraren940GlossLevel10(FamilyProduct, DerivedProductName));
                Add(new Ixraren940GlossLevel30(FamilyProduct, DerivedProductName));
                Add(new Ixraren940GlossLevel60(FamilyProduct, DerivedProductName));
                Add(new Ixraren940GlossLevel90(FamilyProduct, DerivedProductName));
	        }
        }

        /// <summary>
        /// Holds one constant per ingredient code, 38 in all, matching the codes registered in
        /// InitializeIngredients. Each name is an underscore followed by the code, with hyphens
        /// turned into underscores, because a hyphen cannot appear in an identifier. Being const,
        /// the values are compiled into each place that uses them.
        /// </summary>
        internal static class Toners
        {
           /// <summary>
           /// Constants are sorted by code in ordinal order, so FACA07 and FINTEX come before the
           /// GJ50 codes.
           /// </summary>
           internal const string _FACA07 = "FACA07";
           internal const string _FINTEX = "FINTEX";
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
           /// RCNA03 sorts after every GJ50 code, so it sits last even though it is a base rather
           /// than a colorant.
           /// </summary>
           internal const string _RCNA03 = "RCNA03";
        }
    }
}
