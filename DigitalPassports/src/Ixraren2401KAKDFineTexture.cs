/*
 * Defines one product for the paint product framework. The constructor passes a numeric id, a
 * display name and a short code to ZENBEZAProduct, then registers product-specific services. These
 * are a formulation settings type, a conversion handler collection type, and two mixing engine
 * objects that decline binder correction and toner list updates. The two protected overrides fill
 * the ingredient table and a conversion factor table. The factor table maps each GJ50 toner code
 * to itself with factor 1, and its method throws if any registration reports failure. The nested
 * collection adds four gloss level handlers, and Toners repeats every ingredient code as a
 * constant.
 */
#region using region

using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the Ixraren 240 1K AKD Fine Texture product family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren2401KAKDFineTexture : ZENBEZAProduct
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the Ixraren2401KAKDFineTexture class.
        /// </summary>
        internal Ixraren2401KAKDFineTexture()
            : base(336,
                   "Ixraren 240 1K AKD Fine Texture", "240S")
        {
            // Runs the helper registrations first, so the conversion collection and the two
            // unsupported mixing engines are in place before the product's own formulation
            // settings type is registered.
            InitCustomRegistrations();

            // Passes a type, not an object, for IFormulationSettings, so no settings instance is
            // created in this constructor; the two mixing engines in InitCustomRegistrations are
            // instead supplied as ready objects.
            RegisterServiceByType<IFormulationSettings, Ixraren2401KAKDFineTextureFormulationSettings>();
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Called only from the constructor, and it creates new engine objects each time it runs,
        /// so every product instance gets its own pair rather than a shared one.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The collection's only constructor takes a ProductFamily and a ZENBEZAProduct, so
            // whatever builds it from this type registration has to supply both of those
            // arguments.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren2401KAKDCollection>();
          
            // Keyed by the closed generic MixingEngineBase over the binder-correct input and
            // output types, so a lookup for exactly that engine type on this product yields a
            // BinderCorrectionNotSupported object.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern as the line above, for the toner-list input and output pair; each pair
            // of generic arguments is a separate key, so the two registrations do not overlap.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value that indicates whether the product is primary derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                // Constant for every instance; nothing in this class changes it, so deriving code
                // cannot switch it on through this product.
                return false;
            }
        }


        /// <summary>
        /// Gets the date of PCU introduction for this product.
        /// </summary>
        /// <remarks>
        /// The introduction date is the date <b>after</b> which this product is available. In the case 
        /// of products still in the product pipeline, the current date can be used.
        /// </remarks>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime on each read rather than caching one; by the remarks, the
            // product counts as available only on dates after this value, not on the date itself.
            get { return new DateTime(2016, 11, 13); }
        }
        #endregion

     

        #region IPrimaryProduct Implementation

        /// <summary>
        /// Initializes the ingredients collection.
        /// </summary>
        protected override void InitializeIngredients()
        {
                // Each GJ50 entry pairs a code with an IngredientInfo in which only the ingredient
                // type, the decimal second argument, the colour group, the numeric id and the
                // label differ. The remaining arguments are always false, 0, 10, 0, 0, 0. Entries
                // are not in code order, but the 35 GJ50 codes here are exactly the 35 codes
                // mapped in InitializeConversionFactors.
                AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.WhiteToner, 1.12, ColorGroup.Neutral, Availability.Vacant, 19835, false, 0, 10, 0, 0, 0, "Salcomat2"));
                AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.Vacant, 19837, false, 0, 10, 0, 0, 0, "Yellow"));
                // Labels are not unique: this entry and GJ50-3102 are both labelled Red but sit in
                // Orange and Red colour groups, so code the ingredient by its code, not its label.
                AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Vacant, 19838, false, 0, 10, 0, 0, 0, "Red"));
                AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Vacant, 19839, false, 0, 10, 0, 0, 0, "Red"));
                AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.White, Availability.Vacant, 19840, false, 0, 10, 0, 0, 0, "micro titanium white"));
                AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Vacant, 19858, false, 0, 10, 0, 0, 0, "WHITE"));
                // Registered as ClearBase rather than Toner even though it belongs to the GJ50
                // series, and it still gets a conversion factor like the toners.
                AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.ClearBase, 1.84, ColorGroup.Neutral, Availability.Vacant, 19859, false, 0, 10, 0, 0, 0, "Extender"));
                AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Vacant, 19860, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
                AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Vacant, 19861, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
                AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Vacant, 19862, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
                AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Vacant, 19864, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
                AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Vacant, 19865, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
                AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Vacant, 19866, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
                AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Vacant, 19867, false, 0, 10, 0, 0, 0, "YOT"));
                AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Vacant, 19869, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
                AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Vacant, 19871, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
                AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Vacant, 19872, false, 0, 10, 0, 0, 0, "IRON RED 48"));
                AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Vacant, 19873, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
                AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Vacant, 19874, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
                AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Vacant, 19875, false, 0, 10, 0, 0, 0, "ROT 32"));
                AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Vacant, 19876, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
                AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Vacant, 19877, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
                AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Vacant, 19878, false, 0, 10, 0, 0, 0, "FAST MAROON"));
                AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Vacant, 19879, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
                AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.Vacant, 19880, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
                AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.Vacant, 19881, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
                AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Blue, Availability.Vacant, 19882, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
                AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Vacant, 19884, false, 0, 10, 0, 0, 0, "SEA BLUE"));
                AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Blue, Availability.Vacant, 19885, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
                AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue, Availability.Vacant, 19886, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
                AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Vacant, 19887, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
                AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Vacant, 19888, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
                AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Vacant, 19889, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
                AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Vacant, 19890, false, 0, 10, 0, 0, 0, "DARK 5"));
                AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Vacant, 19891, false, 0, 10, 0, 0, 0, "WENGE BLACK"));

          
                // The three base entries differ from the GJ50 toners in several arguments. Their
                // numeric ids come from a separate block. The eighth argument is 1 for the clear
                // base and 0 for the matt and texture bases, where the toners have 10. The last
                // numeric argument is 1 instead of 0.
                AddIngredient("AD1A15", new IngredientInfo(IngredientType.ClearBase, 0.97, ColorGroup.Neutral, Availability.Vacant, 30639, false, 0, 1, 0, 0, 1, "Clear Base"));
                AddIngredient("FTAA09", new IngredientInfo(IngredientType.MatBase, 1.08, ColorGroup.Neutral, Availability.Vacant, 30640, false, 0, 0, 0, 0, 1, "Matt Base"));
                // This is the only ingredient with a nonzero ninth argument (0.175); no other
                // entry sets it.
                AddIngredient("FINTEX", new IngredientInfo(IngredientType.TextureBase, 0.96, ColorGroup.Neutral, Availability.Vacant, 30641, false, 0, 0, 0.175, 0, 1, "Texture Base"));
        }

        /// <summary>
        /// Initializes the Conversion factors collection.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array initializer is built, in listed
            // order, before Contains looks at the results. So a false result from any one call
            // still lets all 35 calls run first, and the exception only follows afterwards; none
            // of the registrations that did succeed are undone. Contains on the bool array comes
            // from System.Linq. Every entry maps a code to the same code with factor 1 and the
            // flag true, and the three base codes are not mapped at all.
            if (new[]
            {
                AddConversionFactor("GJ50-0001", "GJ50-0001", 1, true),
                AddConversionFactor("GJ50-0002", "GJ50-0002", 1, true),
                AddConversionFactor("GJ50-0004", "GJ50-0004", 1, true),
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
                AddConversionFactor("GJ50-9008", "GJ50-9008", 1, true)
            }.Contains(false))
            {
                // The message reads any false result as a duplicate. A plain Exception is thrown,
                // so a caller can only catch it as the general type, and it leaves the initializer
                // with the factors added before it still registered.
                throw new Exception("Duplicate conversion factor found.");
            }

        }

        #endregion


        /// <summary>
        /// Represnts the family conversion handler collection that returns all the handlers for all the derived products of Ixraren2401K .
        /// </summary>
        public class Ixraren2401KAKDCollection : ConversionHandlerCollection
        {
            #region Construction

            /// <summary>
            /// Initializes a new instance of the Ixraren2401KAKDCollection class.
            /// </summary>
            /// <param name="family">The family for which this collection is defined.</param>
            /// <param name="derivedProduct">The product on which to apply modification.</param>
            public Ixraren2401KAKDCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // FamilyProduct and DerivedProductName are not declared in this collection; they
                // are read only after base(family, derivedProduct) has run, since the base
                // constructor always completes before this body. Every handler gets the same two
                // values.
                Add(new Ixraren240GlossLevel10(FamilyProduct,DerivedProductName));
                // Handlers are added in ascending gloss level order, 10, 30, 60 and then 90, and
                // any code that walks the collection in insertion order sees them that way.
                Add(new Ixraren240GlossLevel30(FamilyProduct,DerivedProductName));
                Add(new Ixraren240GlossLevel60(FamilyProduct,DerivedProductName));
                Add(new Ixraren240GlossLevel90(FamilyProduct,DerivedProductName));
            }

            #endregion
        }

        /// <summary>
        /// Holds the codes of the ingredients used by this product.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The 38 constants cover the 3 base codes and the 35 GJ50 codes registered in
            /// InitializeIngredients, sorted by code with the base codes first. Each value must
            /// match its registered code exactly, so changing a code means editing both places.
            /// </summary>
            internal const string _AD1A15 = "AD1A15";
            internal const string _FINTEX = "FINTEX";
            internal const string _FTAA09 = "FTAA09";
            /// <summary>
            /// Hyphens are not allowed in C# identifiers, so each GJ50 name replaces the hyphen
            /// with an underscore and keeps a leading underscore, while the string value keeps the
            /// hyphen.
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
            /// <summary>
            /// As const fields, these values are copied into the code that uses them at compile
            /// time, so any change here reaches other code only after that code is recompiled;
            /// internal limits direct use to this assembly.
            /// </summary>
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
            /// Last constant in the sorted list, matching the last ingredient and the last
            /// conversion factor registered above.
            /// </summary>
            internal const string _GJ50_9008 = "GJ50-9008";
        }
    }
}
