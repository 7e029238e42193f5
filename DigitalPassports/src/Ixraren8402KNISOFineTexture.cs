/*
 * Defines product 528, coded "840S", and wires its services, its ingredient list and its
 * conversion factors through ZENBEZAProduct members. The constructor registers formulation
 * settings, a conversion-handler collection, and engines named as not supporting binder correction
 * or toner-list updates. The overridden initializers add 38 ingredients: 35 GJ50 toners plus three
 * bases. They also add one identity conversion factor for each GJ50 toner. Both initializers take
 * their keys from the constants in Toners, so an ingredient and its conversion factor always use
 * the same string.
 */
using System;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM even when its assembly exposes other types to
    /// COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Ixraren8402KNISOFineTexture : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// base constructor receives the id, the display name and the short code, and runs to
        /// completion before the registrations below.
        /// </summary>
        internal Ixraren8402KNISOFineTexture() : base(528, "Ixraren 840 2K NISO Fine Texture", "840S")
        {
            InitCustomRegistrations();
            // Maps IFormulationSettings to the product-specific settings type; no settings object
            // is created at this point, and this registration follows the custom registrations.
            RegisterServiceByType<IFormulationSettings, Ixraren8402KNISOFineTextureFormulationSettings>();
        }

        /// <summary>
        /// Groups the registrations that replace services for this product: one by type, and two as
        /// ready-made instances.
        /// </summary>
        void InitCustomRegistrations()
        {
            // The conversion handlers are registered by type, so Ixraren840Collection is built
            // with the family and derived-product arguments its constructor takes rather than
            // being created here.
            RegisterServiceByType<ConversionHandlerCollection, Ixraren840Collection>();

            // Each engine is keyed by its closed MixingEngineBase<TInput, TOutput> type, so a
            // lookup only finds this instance when it asks for the same input and output pair.
            // Instances are registered here, unlike the by-type registrations, so each one exists
            // as soon as the constructor runs.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionNotSupported());
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// This product reports itself as not primary derived; the value is fixed and never depends
        /// on state.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// A new DateTime is built on every read, with midnight as its time and Unspecified as its
        /// Kind.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 13); }
        }

        /// <summary>
        /// Each call pairs a Toners key with an IngredientInfo built from positional arguments. The
        /// integer casts give IngredientType and ColorGroup values that have no named member here.
        /// Most toner entries use IngredientType 2 and carry 10 in the eighth argument and 0 in the
        /// last numeric one. The extender and base entries break that pattern, so a new entry
        /// should copy the row it most resembles.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient(Toners._GJ50_0004, new IngredientInfo((IngredientType)16, 1.12, (ColorGroup)1, (Availability.Available), 21195, false, 0, 10, 0, 0, 0, @"Salcomat2"));
            AddIngredient(Toners._GJ50_1103, new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)(166), (Availability.Available), 21197, false, 0, 10, 0, 0, 0, @"Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo((IngredientType)2, 1.122, (ColorGroup)(127), (Availability.Available), 21198, false, 0, 10, 0, 0, 0, @"Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo((IngredientType)2, 1.174, (ColorGroup)(141), (Availability.Available), 21199, false, 0, 10, 0, 0, 0, @"Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo((IngredientType)2, 1.34, (ColorGroup)(164), (Availability.Available), 21200, false, 0, 10, 0, 0, 0, @"micro titanium white"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo((IngredientType)2, 1.74, (ColorGroup)(164), (Availability.Available), 21218, false, 0, 10, 0, 0, 0, @"WHITE"));
            // This entry and RC1A22 are the only ones cast to IngredientType 1, while ColorGroup 1
            // is shared with the Salcomat2 row and the three bases.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo((IngredientType)1, 1.84, (ColorGroup)1, (Availability.Available), 21219, false, 0, 10, 0, 0, 0, @"Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo((IngredientType)2, 1.7, (ColorGroup)(166), (Availability.Available), 21220, false, 0, 10, 0, 0, 0, @"OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)(166), (Availability.Available), 21221, false, 0, 10, 0, 0, 0, @"KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo((IngredientType)2, 1.36, (ColorGroup)(166), (Availability.Available), 21222, false, 0, 10, 0, 0, 0, @"CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)(166), (Availability.Available), 21224, false, 0, 10, 0, 0, 0, @"SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)(166), (Availability.Available), 21225, false, 0, 10, 0, 0, 0, @"DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo((IngredientType)2, 1.048, (ColorGroup)(166), (Availability.Available), 21226, false, 0, 10, 0, 0, 0, @"SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo((IngredientType)2, 1.121, (ColorGroup)(166), (Availability.Available), 21227, false, 0, 10, 0, 0, 0, @"YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo((IngredientType)2, 1.01, (ColorGroup)(127), (Availability.Available), 21229, false, 0, 10, 0, 0, 0, @"MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo((IngredientType)2, 1.13, (ColorGroup)(127), (Availability.Available), 21231, false, 0, 10, 0, 0, 0, @"SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo((IngredientType)2, 1.76, (ColorGroup)(141), (Availability.Available), 21232, false, 0, 10, 0, 0, 0, @"IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)(141), (Availability.Available), 21233, false, 0, 10, 0, 0, 0, @"ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)(141), (Availability.Available), 21234, false, 0, 10, 0, 0, 0, @"MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo((IngredientType)2, 1.18, (ColorGroup)(141), (Availability.Available), 21235, false, 0, 10, 0, 0, 0, @"ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)(141), (Availability.Available), 21236, false, 0, 10, 0, 0, 0, @"ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)(141), (Availability.Available), 21237, false, 0, 10, 0, 0, 0, @"SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo((IngredientType)2, 1.053, (ColorGroup)(141), (Availability.Available), 21238, false, 0, 10, 0, 0, 0, @"FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)(141), (Availability.Available), 21239, false, 0, 10, 0, 0, 0, @"SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)(140), (Availability.Available), 21240, false, 0, 10, 0, 0, 0, @"VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)(107), (Availability.Available), 21241, false, 0, 10, 0, 0, 0, @"MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)(37), (Availability.Available), 21242, false, 0, 10, 0, 0, 0, @"CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo((IngredientType)2, 1.06, (ColorGroup)(37), (Availability.Available), 21244, false, 0, 10, 0, 0, 0, @"SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)(37), (Availability.Available), 21245, false, 0, 10, 0, 0, 0, @"VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo((IngredientType)2, 1.06, (ColorGroup)(37), (Availability.Available), 21246, false, 0, 10, 0, 0, 0, @"PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)(79), (Availability.Available), 21247, false, 0, 10, 0, 0, 0, @"SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo((IngredientType)2, 1.094, (ColorGroup)(79), (Availability.Available), 21248, false, 0, 10, 0, 0, 0, @"LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)(35), (Availability.Available), 21249, false, 0, 10, 0, 0, 0, @"LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo((IngredientType)2, 1.05, (ColorGroup)(35), (Availability.Available), 21250, false, 0, 10, 0, 0, 0, @"DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)(35), (Availability.Available), 21251, false, 0, 10, 0, 0, 0, @"WENGE BLACK"));
            // The three base rows swap the toner pattern: 0 in the eighth argument and 1 in the
            // last numeric one. They also have no matching AddConversionFactor call.
            AddIngredient(Toners._RC1A22, new IngredientInfo((IngredientType)1, 0.96, (ColorGroup)1, (Availability.Available), 31344, false, 0, 0, 0, 0, 1, @"Clear Base"));
            // IngredientType 1048576 sets this base apart from the clear base above it, even
            // though the two share ColorGroup 1 and the same flag layout.
            AddIngredient(Toners._FACA08, new IngredientInfo((IngredientType)(1048576), 1.07, (ColorGroup)1, (Availability.Available), 31345, false, 0, 0, 0, 0, 1, @"Matt Base"));
            // This is the only entry with a nonzero ninth argument, 0.175, and the only one with
            // IngredientType 16773120.
            AddIngredient(Toners._FINTEX, new IngredientInfo((IngredientType)16773120, 0.96, (ColorGroup)1, (Availability.Available), 31346, false, 0, 0, 0.175, 0, 1, @"Texture Base"));
        }

        /// <summary>
        /// Registers a factor of 1 with the flag true from each GJ50 toner to itself, so conversion
        /// between those toners leaves quantities unchanged. The three bases get no factor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all 35 AddConversionFactor calls in order before
            // Contains runs. So a false result from an early call does not stop the later calls;
            // for example, a false from the third call still lets the other 32 after it run.
            // Contains(false) then checks every result at once.
            if (new[]{
                    AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true)
                    ,AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true)
                    ,AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true)
                    ,AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true)
                    ,AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true)
                    ,AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true)
                    ,AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true)
                    ,AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true)
                    ,AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true)
                    ,AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, true)
                    ,AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, true)
                    ,AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true)
                    ,AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true)
                    ,AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true)
                    ,AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true)
                    ,AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true)
                    ,AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true)
                    ,AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true)
                    ,AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true)
                    ,AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, true)
                    ,AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true)
                    ,AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true)
                    ,AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true)
                    ,AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, true)
                    ,AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true)
                    ,AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true)
                    ,AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true)
            }.Contains(false))
            {
                // Any single false result raises this plain Exception, whose message speaks of a
                // duplicate. Nothing here removes the factors that earlier or later calls already
                // added.
                throw new Exception(@"Duplicate conversion factor found.");
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////// Other Services /////////////////////////////////
        ////////////////////////////////////////////////////////////////////////////////

        public class Ixraren840Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// The collection is registered by type in InitCustomRegistrations, and this
            /// constructor receives the family and the derived product as parameters. It passes
            /// both to the base constructor before adding any handlers.
            /// </summary>
            public Ixraren840Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // The handlers read FamilyProduct and DerivedProductName from the base class after
                // its constructor has run, rather than the raw parameters. Four gloss-level
                // handlers are added, one for each level named.
                Add(new Ixraren840GlossLevel10(FamilyProduct, DerivedProductName));
                Add(new Ixraren840GlossLevel30(FamilyProduct, DerivedProductName));
                Add(new Ixraren840GlossLevel60(FamilyProduct, DerivedProductName));
                Add(new Ixraren840GlossLevel90(FamilyProduct, DerivedProductName));
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        //////////////////////////////////// Toner Identifiers /////////////////////////
        ////////////////////////////////////////////////////////////////////////////////

        internal static class Toners
        {
            /// <summary>
            /// Each constant name is its value with a leading underscore and hyphens turned into
            /// underscores. Being const, the strings are copied into every use at compile time, so
            /// ingredient rows and conversion factors always agree on a key.
            /// </summary>
            internal const string _FACA08 = @"FACA08";
            /// <summary>
            /// The texture base key appears only in InitializeIngredients, never in
            /// InitializeConversionFactors.
            /// </summary>
            internal const string _FINTEX = @"FINTEX";
            internal const string _GJ50_0001 = @"GJ50-0001";
            internal const string _GJ50_0002 = @"GJ50-0002";
            internal const string _GJ50_0004 = @"GJ50-0004";
            internal const string _GJ50_0049 = @"GJ50-0049";
            internal const string _GJ50_1001 = @"GJ50-1001";
            internal const string _GJ50_1003 = @"GJ50-1003";
            internal const string _GJ50_1004 = @"GJ50-1004";
            internal const string _GJ50_1015 = @"GJ50-1015";
            internal const string _GJ50_1016 = @"GJ50-1016";
            internal const string _GJ50_1019 = @"GJ50-1019";
            internal const string _GJ50_1020 = @"GJ50-1020";
            internal const string _GJ50_1103 = @"GJ50-1103";
            internal const string _GJ50_2010 = @"GJ50-2010";
            internal const string _GJ50_2037 = @"GJ50-2037";
            internal const string _GJ50_2101 = @"GJ50-2101";
            internal const string _GJ50_3003 = @"GJ50-3003";
            internal const string _GJ50_3006 = @"GJ50-3006";
            internal const string _GJ50_3013 = @"GJ50-3013";
            internal const string _GJ50_3014 = @"GJ50-3014";
            internal const string _GJ50_3015 = @"GJ50-3015";
            internal const string _GJ50_3017 = @"GJ50-3017";
            internal const string _GJ50_3032 = @"GJ50-3032";
            internal const string _GJ50_3047 = @"GJ50-3047";
            internal const string _GJ50_3102 = @"GJ50-3102";
            internal const string _GJ50_4029 = @"GJ50-4029";
            internal const string _GJ50_4043 = @"GJ50-4043";
            internal const string _GJ50_5002 = @"GJ50-5002";
            internal const string _GJ50_5007 = @"GJ50-5007";
            internal const string _GJ50_5008 = @"GJ50-5008";
            internal const string _GJ50_5014 = @"GJ50-5014";
            internal const string _GJ50_6005 = @"GJ50-6005";
            internal const string _GJ50_6006 = @"GJ50-6006";
            internal const string _GJ50_9002 = @"GJ50-9002";
            internal const string _GJ50_9005 = @"GJ50-9005";
            internal const string _GJ50_9008 = @"GJ50-9008";
            internal const string _RC1A22 = @"RC1A22";
        }
    }
}
