/*
 * Defines one product: its constructor passes the number 515 and two fixed strings to the
 * ZENBEZAProduct base, then registers the services this product uses, namely a conversion-handler
 * collection, two mixing engines and a formulation-settings type. InitializeIngredients adds 38
 * ingredients keyed by the string constants in the nested Toners class: 35 GJ50 toners plus three
 * bases. InitializeConversionFactors adds a factor of 1 from each of the 35 GJ50 toners to itself,
 * and none for the three bases. Ingredients and conversion factors share the Toners keys, so
 * adding a toner means editing the constants and both methods.
 */
using System;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using System.Linq;

namespace JALRILIX.Products
{
    /// <summary>
    /// Class to create and initialize <see cref="Ixraren2321KAKDFineTexture"/> object
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren2321KAKDFineTexture : ZENBEZAProduct
    {
        #region Constructor
        /// <summary>
        /// Initialize a new instance of <see cref="Ixraren2321KAKDFineTexture"/> class
        /// </summary>
        internal Ixraren2321KAKDFineTexture()
            : base(515, "Ixraren 232 1K AKD Fine Texture", "232S")
        {
			// The base constructor has already run by this point. Custom registrations come first,
			// and only then is the formulation-settings type registered, so the services set up in
			// InitCustomRegistrations are in place before that last registration.
			InitCustomRegistrations();
			
			// Registers a type rather than an instance, so no settings object is built in this
			// constructor; only the concrete class Ixraren2321KAKDFineTextureFormulationSettings
			// is named for the IFormulationSettings service.
			RegisterServiceByType<IFormulationSettings, Ixraren2321KAKDFineTextureFormulationSettings>();
        }
        #endregion

		#region More initialization... this is to separate the code that was added by hand
		/// <summary>
		/// Groups the registrations that are not the formulation settings, and is called once from
		/// the constructor before those settings are registered.
		/// </summary>
		private void InitCustomRegistrations()
		{
			
			// The product's conversion handlers come from Ixraren2321KAKDCollection, so the
			// gloss-level handlers listed there are the ones used for this product.
			RegisterServiceByType<ConversionHandlerCollection, Ixraren2321KAKDCollection>();
			// The engine type for binder correction is defined by its MixingBinderCorrectInput and
			// MixingBinderCorrectOutput generic arguments, and is bound to a single
			// BinderCorrectionNotSupported object created here, so the registration holds that one
			// instance rather than a type.
			RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			// Does the same for the toner-list engine type, keyed by MixingTonerListInput and
			// MixingTonerListOutput, using one TonerListUpdateNotSupported instance created at
			// this point.
			RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
		}
		#endregion

        #region Public members

        /// <summary>
        /// Is this product derived (primary vs secondary)?
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // A constant: the getter reads no state and returns false on every call.
            get { return false;}
        }

        /// <summary>
        /// Date when this product was introduced
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime from fixed literals on each get; no field stores it, so every
            // call yields an equal value.
            get { return new DateTime(2016, 11, 13); }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Initializes dafult ingredients as part of constructor
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call pairs a Toners key with an IngredientInfo. Among the GJ50 entries this
            // first one is the only Binder, and the order of the calls matches the order of the
            // constants in Toners. The integer after Availability.Catalogue is different for every
            // one of the 38 entries, so a new ingredient should get a number that is not already
            // used.
            this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.Binder, 1.12, ColorGroup.None, Availability.Catalogue, 20090, false, 0, 10, 0, 0, 0, "Salcomat2"));
            this.AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.StandardToner, 1.09, ColorGroup.YellowGroup, Availability.Catalogue, 20092, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.StandardToner, 1.122, ColorGroup.OrangeGroup, Availability.Catalogue, 20093, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.StandardToner, 1.174, ColorGroup.RedGroup, Availability.Catalogue, 20094, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.StandardToner, 1.34, ColorGroup.WhiteGroup, Availability.Catalogue, 20095, false, 0, 10, 0, 0, 0, "micro titanium white"));
            this.AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.StandardToner, 1.74, ColorGroup.WhiteGroup, Availability.Catalogue, 20113, false, 0, 10, 0, 0, 0, "WHITE"));
            // GJ50-0002 is the only GJ50 entry typed Filler. It still uses the same trailing
            // arguments as the toners (false, 0, 10, 0, 0, 0), unlike the Filler base added
            // further down.
            this.AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Filler, 1.84, ColorGroup.None, Availability.Catalogue, 20114, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.StandardToner, 1.7, ColorGroup.YellowGroup, Availability.Catalogue, 20115, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.StandardToner, 1.11, ColorGroup.YellowGroup, Availability.Catalogue, 20116, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.StandardToner, 1.36, ColorGroup.YellowGroup, Availability.Catalogue, 20117, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.StandardToner, 1.11, ColorGroup.YellowGroup, Availability.Catalogue, 20119, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.StandardToner, 1.07, ColorGroup.YellowGroup, Availability.Catalogue, 20120, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.StandardToner, 1.048, ColorGroup.YellowGroup, Availability.Catalogue, 20121, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.StandardToner, 1.121, ColorGroup.YellowGroup, Availability.Catalogue, 20122, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.StandardToner, 1.01, ColorGroup.OrangeGroup, Availability.Catalogue, 20124, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.StandardToner, 1.13, ColorGroup.OrangeGroup, Availability.Catalogue, 20126, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.StandardToner, 1.76, ColorGroup.RedGroup, Availability.Catalogue, 20127, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.StandardToner, 1.02, ColorGroup.RedGroup, Availability.Catalogue, 20128, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.StandardToner, 1.02, ColorGroup.RedGroup, Availability.Catalogue, 20129, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.StandardToner, 1.18, ColorGroup.RedGroup, Availability.Catalogue, 20130, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.StandardToner, 0.99, ColorGroup.RedGroup, Availability.Catalogue, 20131, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.StandardToner, 1.11, ColorGroup.RedGroup, Availability.Catalogue, 20132, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.StandardToner, 1.053, ColorGroup.RedGroup, Availability.Catalogue, 20133, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.StandardToner, 1.03, ColorGroup.RedGroup, Availability.Catalogue, 20134, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.StandardToner, 1.02, ColorGroup.MagentaGroup, Availability.Catalogue, 20135, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.StandardToner, 1.03, ColorGroup.RedViolet, Availability.Catalogue, 20136, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.StandardToner, 1.03, ColorGroup.CyanGroup, Availability.Catalogue, 20137, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.StandardToner, 1.06, ColorGroup.CyanGroup, Availability.Catalogue, 20139, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.StandardToner, 1.07, ColorGroup.CyanGroup, Availability.Catalogue, 20140, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.StandardToner, 1.06, ColorGroup.CyanGroup, Availability.Catalogue, 20141, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.StandardToner, 1.09, ColorGroup.GreenGroup, Availability.Catalogue, 20142, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.StandardToner, 1.094, ColorGroup.GreenGroup, Availability.Catalogue, 20143, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.StandardToner, 1.04, ColorGroup.BlackGroup, Availability.Catalogue, 20144, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.StandardToner, 1.05, ColorGroup.BlackGroup, Availability.Catalogue, 20145, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.StandardToner, 1.07, ColorGroup.BlackGroup, Availability.Catalogue, 20146, false, 0, 10, 0, 0, 0, "WENGE BLACK"));


			// The three base entries differ from all 35 GJ50 entries in their trailing numbers:
			// they pass 0 where the toners pass 10, and 1 as the last number where the toners pass
			// 0. Their keys also get no entry in InitializeConversionFactors.
			this.AddIngredient(Toners._AD1A16, new IngredientInfo(IngredientType.Filler, 0.92, ColorGroup.None, Availability.Catalogue, 30290, false, 0, 0, 0, 0, 1, "Clear Base"));
            // This is the only MattingAgent ingredient. Apart from its type, density-position
            // value, number and label, its arguments are the same as the clear base above.
            this.AddIngredient(Toners._FTAA10, new IngredientInfo(IngredientType.MattingAgent, 1.06, ColorGroup.None, Availability.Catalogue, 30291, false, 0, 0, 0, 0, 1, "Matt Base"));
			// This is the only TextureAgent, and the only entry of the 38 with a nonzero value
			// (0.175) in the third of the trailing numeric arguments.
			this.AddIngredient(Toners._FINTEX, new IngredientInfo(IngredientType.TextureAgent, 0.96, ColorGroup.None, Availability.Catalogue, 30292, false, 0, 0, 0.175, 0, 1, "Texture Base"));
        }
		
		/// <summary>
		/// Registers one conversion factor for each GJ50 key and throws if any registration reports
		/// failure. The three base keys are not covered here.
		/// </summary>
		protected override void InitializeConversionFactors()
        {

            // C# evaluates array initializer elements left to right, so all 35 AddConversionFactor
            // calls run, each exactly once, before Contains looks at the collected results. A
            // false from an early call does not skip the later ones, because the check only
            // happens after the whole array is built. Every pair maps a toner to itself with
            // factor 1 and the flag true, and the list is sorted by code rather than following the
            // ingredient order.
            if(new[]{AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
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
				AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true)}.Contains(false)){ //This is done to perform the action of adding conversion but calls AddConversionFactor method only once
                // The code treats any false result as a duplicate. Factors added by the other
                // calls in the array are not removed before this exception is thrown, and it is a
                // plain System.Exception with only this message.
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }
		#endregion


        /// <summary>
        /// Holds the keys shared by InitializeIngredients and InitializeConversionFactors. They are
        /// const strings, so each use is replaced by its literal at compile time, and changing a
        /// value here changes the key used in both methods at once.
        /// </summary>
        internal static class Toners
        {
			/// <summary>
			/// The 35 GJ50 constants are declared in the same order that InitializeIngredients adds
			/// them. Each one is also used exactly once in InitializeConversionFactors.
			/// </summary>
			internal const string _GJ50_0004 = "GJ50-0004";
			internal const string _GJ50_1103 = "GJ50-1103";
			internal const string _GJ50_2101 = "GJ50-2101";
			internal const string _GJ50_3102 = "GJ50-3102";
			internal const string _GJ50_0049 = "GJ50-0049";
			internal const string _GJ50_0001 = "GJ50-0001";
			internal const string _GJ50_0002 = "GJ50-0002";
			internal const string _GJ50_1001 = "GJ50-1001";
			internal const string _GJ50_1003 = "GJ50-1003";
			internal const string _GJ50_1004 = "GJ50-1004";
			internal const string _GJ50_1015 = "GJ50-1015";
			internal const string _GJ50_1016 = "GJ50-1016";
			internal const string _GJ50_1019 = "GJ50-1019";
			internal const string _GJ50_1020 = "GJ50-1020";
			internal const string _GJ50_2010 = "GJ50-2010";
			internal const string _GJ50_2037 = "GJ50-2037";
			internal const string _GJ50_3003 = "GJ50-3003";
			internal const string _GJ50_3006 = "GJ50-3006";
			internal const string _GJ50_3013 = "GJ50-3013";
			internal const string _GJ50_3014 = "GJ50-3014";
			internal const string _GJ50_3015 = "GJ50-3015";
			internal const string _GJ50_3017 = "GJ50-3017";
			internal const string _GJ50_3032 = "GJ50-3032";
			internal const string _GJ50_3047 = "GJ50-3047";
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
			/// These three keys are used only by InitializeIngredients, for the clear, matt and
			/// texture base entries. No conversion factor refers to them.
			/// </summary>
			internal const string _AD1A16 = "AD1A16";
			internal const string _FTAA10 = "FTAA10";
			internal const string _FINTEX = "FINTEX";
        }


        /// <summary>
        /// The type safe collection of formula conversion handlers
        /// </summary>
        public class Ixraren2321KAKDCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// Initializes a new instance of <see cref="Ixraren2321KAKDCollection"/> class
            /// </summary>
            /// <param name="family"><see cref="ProductFamily"/> value</param>
            /// <param name="derivedProduct"><see cref="ZENBEZAProduct"/> object</param>
            public Ixraren2321KAKDCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // The base constructor has already stored the family and derived product before
                // this body runs, which is why FamilyProduct and DerivedProductName are usable
                // here. The four gloss-level handlers are added in ascending order 10, 30, 60, 90,
                // each built from those same two values.
                Add(new Ixraren232GlossLevel10(FamilyProduct, DerivedProductName));
                Add(new Ixraren232GlossLevel30(FamilyProduct, DerivedProductName));
                Add(new Ixraren232GlossLevel60(FamilyProduct, DerivedProductName));
                // This is the last of the four handlers added to the collection. A further gloss
                // level would need its own Add call here, because the constructor lists every
                // handler explicitly.
                Add(new Ixraren232GlossLevel90(FamilyProduct, DerivedProductName));
            }
        }

    }
}
