/*
 * Defines one paint product with a fixed product code, display name and short code, and the toners
 * and bases it can be mixed from. The constructor swaps in product-specific services: settings, a
 * conversion handler collection with four gloss-level handlers, and mixing engines for binder
 * correction and toner list updates whose class names say these are not supported. The base class
 * then gets the ingredient list and a conversion factor of 1 from each toner to itself. Every
 * ingredient and factor is keyed by a string constant from the nested Toners class, so adding a
 * toner means adding a constant there and using it in both lists.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this class out of COM type exposure even when the assembly as a whole is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren9421KACRStovingCoarseTexture : ZENBEZAProduct
    {
        #region Constructor

        /// <summary>
        /// Internal, so only code in this assembly can create the product; the three base arguments
        /// are the numeric product id, the display name and the short code.
        /// </summary>
        internal Ixraren9421KACRStovingCoarseTexture()
            : base(531, "Ixraren 942 1K ACR Stoving Coarse Texture", "942S")
        {
            // The custom services are registered first, and the settings type second; both calls
            // only register, and nothing in this constructor reads the services back.
            InitCustomRegistrations();
            // Registered by type rather than by instance, so the settings object is built from the
            // type when it is resolved, not here.
            RegisterServiceByType<IFormulationSettings, Ixraren9421KACRStovingCoarseTextureFormulationSettings>();
        }

        /// <summary>
        /// Gathers the registrations that replace default services for this product; it is called
        /// only from the constructor.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Maps the general collection type to the nested Ixraren942Collection, so anything
            // asking for a ConversionHandlerCollection for this product gets the four gloss-level
            // handlers added in that class's constructor.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren942Collection>();

            // A single shared instance is registered, unlike the type registrations above, so
            // every request for the binder-correction engine gets this same object.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine: one instance, keyed by the closed generic
            // engine type with its input and output models.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #endregion

        #region Class Overrides

        /// <summary>
        /// Always false for this product, whatever the state of the object.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// A new DateTime is built on each read, but the value is a constant, so callers may
        /// compare it freely.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 13); }
        }

        /// <summary>
        /// Registers 38 ingredients, 35 toners and 3 bases, each keyed by a Toners constant; the
        /// trailing numeric arguments follow one pattern for the toners (0, 10, 0, 0, 0) and
        /// another for the bases (0, 0, x, 0, 1).
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Toners
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.TonerSoft0, 1.12, ColorGroup.White, Availability.Zenvivel_Only, 21450, false, 0, 10, 0, 0, 0, "Salcomat2"));
            // From here on every toner uses TonerLight1, except GJ50-0002 below, which uses
            // TonerStd; the first entry, GJ50-0004, is the only TonerSoft0.
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.TonerLight1, 1.09, ColorGroup.YellowLight, Availability.Zenvivel_Only, 21452, false, 0, 10, 0, 0, 0, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.TonerLight1, 1.122, ColorGroup.RedLight, Availability.Zenvivel_Only, 21453, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.TonerLight1, 1.174, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21454, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.TonerLight1, 1.34, ColorGroup.WhitePure, Availability.Zenvivel_Only, 21455, false, 0, 10, 0, 0, 0, "micro titanium white"));
            // Two ingredients, GJ50-0049 and GJ50-0001, share the WhitePure colour group and
            // differ in their second argument (1.34 against 1.74).
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.TonerLight1, 1.74, ColorGroup.WhitePure, Availability.Zenvivel_Only, 21473, false, 0, 10, 0, 0, 0, "WHITE"));
            // Extender is typed TonerStd where the other toners are TonerLight1, and it has no
            // conversion factor of its own beyond the identity one added below.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.TonerStd, 1.84, ColorGroup.White, Availability.Zenvivel_Only, 21474, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.TonerLight1, 1.7, ColorGroup.YellowLight, Availability.Zenvivel_Only, 21475, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.TonerLight1, 1.11, ColorGroup.YellowLight, Availability.Zenvivel_Only, 21476, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.TonerLight1, 1.36, ColorGroup.YellowLight, Availability.Zenvivel_Only, 21477, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.TonerLight1, 1.11, ColorGroup.YellowLight, Availability.Zenvivel_Only, 21479, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.TonerLight1, 1.07, ColorGroup.YellowLight, Availability.Zenvivel_Only, 21480, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.TonerLight1, 1.048, ColorGroup.YellowLight, Availability.Zenvivel_Only, 21481, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.TonerLight1, 1.121, ColorGroup.YellowLight, Availability.Zenvivel_Only, 21482, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.TonerLight1, 1.01, ColorGroup.RedLight, Availability.Zenvivel_Only, 21484, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.TonerLight1, 1.13, ColorGroup.RedLight, Availability.Zenvivel_Only, 21486, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.TonerLight1, 1.76, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21487, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.TonerLight1, 1.02, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21488, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.TonerLight1, 1.02, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21489, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.TonerLight1, 1.18, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21490, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.TonerLight1, 0.99, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21491, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.TonerLight1, 1.11, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21492, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.TonerLight1, 1.053, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21493, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.TonerLight1, 1.03, ColorGroup.RedMedium, Availability.Zenvivel_Only, 21494, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.TonerLight1, 1.02, ColorGroup.Magenta, Availability.Zenvivel_Only, 21495, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.TonerLight1, 1.03, ColorGroup.Blue, Availability.Zenvivel_Only, 21496, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.TonerLight1, 1.03, ColorGroup.BlueDark, Availability.Zenvivel_Only, 21497, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.TonerLight1, 1.06, ColorGroup.BlueDark, Availability.Zenvivel_Only, 21499, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.TonerLight1, 1.07, ColorGroup.BlueDark, Availability.Zenvivel_Only, 21500, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.TonerLight1, 1.06, ColorGroup.BlueDark, Availability.Zenvivel_Only, 21501, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.TonerLight1, 1.09, ColorGroup.Green, Availability.Zenvivel_Only, 21502, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.TonerLight1, 1.094, ColorGroup.Green, Availability.Zenvivel_Only, 21503, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.TonerLight1, 1.04, ColorGroup.BlackDeep, Availability.Zenvivel_Only, 21504, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.TonerLight1, 1.05, ColorGroup.BlackDeep, Availability.Zenvivel_Only, 21505, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.TonerLight1, 1.07, ColorGroup.BlackDeep, Availability.Zenvivel_Only, 21506, false, 0, 10, 0, 0, 0, "WENGE BLACK"));

            //Base
            AddIngredient(Toners._RCNA03, new IngredientInfo(IngredientType.TonerStd, 0.98, ColorGroup.White, Availability.Zenvivel_Only, 31341, false, 0, 0, 0, 0, 1, "Clear Base"));
            // The bases break the toner pattern: the tenth argument is 0 rather than 10 and the
            // last numeric argument is 1 rather than 0, and none of the three gets a conversion
            // factor.
            AddIngredient(Toners._FACA07, new IngredientInfo(IngredientType.BaseMatt, 1.08, ColorGroup.White, Availability.Zenvivel_Only, 31342, false, 0, 0, 0, 0, 1, "Matt Base"));
            // Texture Base is the only ingredient with a non-zero value (0.175) in the third
            // trailing numeric slot, and the only one typed BaseAll.
            AddIngredient(Toners._MEDTEX, new IngredientInfo(IngredientType.BaseAll, 0.97, ColorGroup.White, Availability.Zenvivel_Only, 31343, false, 0, 0, 0.175, 0, 1, "Texture Base"));
        }

        /// <summary>
        /// Adds one factor for every toner, each mapping a code to itself with a factor of 1, so a
        /// converted formula keeps the same toner amounts; the three bases are left out.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All 35 calls run while the array is built, so every factor is attempted before any
            // result is checked, and one failure does not stop the later toners from being added.
            bool[] results = new bool[]
            {
                this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
                this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
                this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
                this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true),
                this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true),
                this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true),
                this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true),
                this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true),
                this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, true),
                this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, true),
                this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true),
                this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true),
                this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true),
                this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true),
                this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true),
                this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, true),
                this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true),
                this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true),
                this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, true),
                this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true),
                this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true),
                this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true),
                this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true),
                this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, true),
                this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true),
                this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true),
                this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true),
                this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, true),
                this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
                this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
                this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true)
            };

            // A false entry means AddConversionFactor refused a pair; with 35 distinct codes each
            // mapped once, this fires only if a Toners constant is repeated or a pair was already
            // added elsewhere.
            if (results.Contains(false))
            {
                // Throwing here stops initialisation of the product, rather than leaving it with a
                // partial set of factors and no sign of which call failed.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Nested so it can sit next to the product it serves; it is public because
        /// InitCustomRegistrations registers it by type as the ConversionHandlerCollection for this
        /// product.
        /// </summary>
        public class Ixraren942Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// The family and derived product go to the base constructor first; the four handlers
            /// then read FamilyProduct and DerivedProductName back from the base, so the handlers
            /// are added in the fixed order 10, 30, 60, 90.
            /// </summary>
            public Ixraren942Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Gloss 10 Adjustments
                this.Add(new Ixraren942GlossLevel10(base.FamilyProduct, base.DerivedProductName));

                // Gloss 30 Adjustments
                this.Add(new Ixraren942GlossLevel30(base.FamilyProduct, base.DerivedProductName));

                // Gloss 60 Adjustments
                this.Add(new Ixraren942GlossLevel60(base.FamilyProduct, base.DerivedProductName));

                // Gloss 90 Adjustments
                this.Add(new Ixraren942GlossLevel90(base.FamilyProduct, base.DerivedProductName));
            }
        }

        /// <summary>
        /// Holds the product codes as compile-time string constants, so a typo in
        /// InitializeIngredients or InitializeConversionFactors fails to compile instead of
        /// creating a stray key. The constants are listed in code order: the three bases, FACA07,
        /// MEDTEX and RCNA03, sit among the 35 GJ50 toners.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constant name is the code with a leading underscore, and any hyphen becomes an
            /// underscore, so FACA07 is written _FACA07.
            /// </summary>
            internal const string _FACA07 = "FACA07";
            /// <summary>
            /// Each GJ50 constant's name matches its value with the hyphen replaced, for example
            /// _GJ50_0001 holds "GJ50-0001"; keep that rule when adding a toner.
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
            /// MEDTEX and RCNA03 are bases, but they live in this same class as the toners and are
            /// passed to AddIngredient the same way.
            /// </summary>
            internal const string _MEDTEX = "MEDTEX";
            internal const string _RCNA03 = "RCNA03";
        }

        #endregion
    }
}
