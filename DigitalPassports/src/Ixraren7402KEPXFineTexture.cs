/*
 * Defines one product (id 526, code "740S") on the ZENBEZAProduct base: it registers its services,
 * fills an ingredient table and adds a conversion factor for each GJ50 toner. The constructor
 * first registers the conversion handler collection and the two engine instances, then the
 * formulation settings type. The Toners constants are the shared keys: the same strings go to
 * AddIngredient and AddConversionFactor, so an entry in one table matches an entry in the other
 * only if both use the same constant. The conversion step fails the whole setup with an exception
 * if any AddConversionFactor call returns false.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Products.Customizations;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    // Introduction date: 11/13/2016 12:00:00 AM

    [ComVisible(false)]
    public sealed class Ixraren7402KEPXFineTexture : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// base receives the numeric id, the display name and the short code "740S" exactly as
        /// written here.
        /// </summary>
        internal Ixraren7402KEPXFineTexture()
            : base(526,
                   "Ixraren 740 2K EPX Fine Texture",
                   "740S")
        {
            // Custom registrations run before the settings registration below. This order sets the
            // collection and the two engine instances first, and the settings type last.
            this.InitCustomRegistrations();

            // Unlike the two engine registrations, this maps the interface to a concrete type
            // rather than to a ready-made object. The settings instance is therefore built by
            // whatever resolves the service, not here.
            this.RegisterServiceByType<IFormulationSettings, Ixraren7402KEPXFineTextureFormulationSettings>();
        }

        /// <summary>
        /// Registers this product's own handlers for the generic service keys. It is called once
        /// from the constructor.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Maps the abstract collection type to the nested Ixraren740Collection by type. Its
            // constructor needs a ProductFamily and a ZENBEZAProduct, and it gets them from the
            // code that resolves the service rather than from this class.
            this.RegisterServiceByType<ConversionHandlerCollection, Ixraren740Collection>();

            // Registers a single BinderCorrectionNotSupported object, created here, as the engine
            // for the binder-correct input/output pair. The key is the closed generic
            // MixingEngineBase type, so it is separate from the toner-list key below.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                    new BinderCorrectionNotSupported());
            // Same pattern for the toner-list input/output pair, using one
            // TonerListUpdateNotSupported instance created at construction time.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                    new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Hard-coded to false for this product.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// Builds a new DateTime on every call from fixed year, month and day, so the time is
        /// midnight and the Kind is Unspecified.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 13); } }

        #region Toners

        /// <summary>
        /// The collection type registered in InitCustomRegistrations. It fills itself in its
        /// constructor and keeps the family and derived product that the base constructor stores.
        /// </summary>
        public class Ixraren740Collection : ConversionHandlerCollection
        {
            public Ixraren740Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Each handler gets the same FamilyProduct and DerivedProductName from the base.
                // They are added in ascending gloss order 10, 30, 60, 90, and this set of four is
                // all the collection holds.
                this.Add(new Ixraren740GlossLevel10(base.FamilyProduct, base.DerivedProductName));
                this.Add(new Ixraren740GlossLevel30(base.FamilyProduct, base.DerivedProductName));
                this.Add(new Ixraren740GlossLevel60(base.FamilyProduct, base.DerivedProductName));
                this.Add(new Ixraren740GlossLevel90(base.FamilyProduct, base.DerivedProductName));
            }
        }

        /// <summary>
        /// String keys shared by InitializeIngredients and InitializeConversionFactors. A field
        /// name swaps the hyphen for an underscore because C# identifiers cannot contain '-', so
        /// _GJ50_0004 holds "GJ50-0004".
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These three keys are registered as ingredients with base-style settings. They get no
            /// conversion factor in InitializeConversionFactors.
            /// </summary>
            internal const string _RENA03 = "RENA03";
            internal const string _FAEA05 = "FAEA05";
            internal const string _FINTEX = "FINTEX";

            /// <summary>
            /// There are 35 GJ50 keys. Each one is added once as an ingredient and once as a
            /// conversion factor from itself to itself, so a new key needs an entry in both methods
            /// to match the rest.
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
        }

        #endregion

        #region Paints

        /// <summary>
        /// Adds 38 ingredients: the 35 GJ50 toners and then the three base keys. Every GJ50 entry
        /// shares the trailing arguments false, 0d, 10u, 0d, 0d, 0d and differs only in type, the
        /// leading decimal, color group, integer code and label. The integer codes rise strictly in
        /// call order, with gaps, from 21025 to 21081.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // This is the only entry with IngredientType.Predispersion. It is filed under
            // SpecialPurpose, not a hue group.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(
               IngredientType.Predispersion,
               1.120,
               ColorGroup.SpecialPurpose,
               Availability.Available,
               21025,
               false, 0d, 10u, 0d, 0d, 0d,
               "Salcomat2"));
            // Ingredient type and color group are set per entry, not derived from the key. Here a
            // 1xxx key is an OrganicPigment in the Yellow group.
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.090,
               ColorGroup.Yellow,
               Availability.Available,
               21027,
               false, 0d, 10u, 0d, 0d, 0d,
               "Yellow"));
            // Its group is Orange while its label reads "Red". The group argument, not the label,
            // is the typed value passed in.
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.122,
               ColorGroup.Orange,
               Availability.Available,
               21028,
               false, 0d, 10u, 0d, 0d, 0d,
               "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.174,
               ColorGroup.Red,
               Availability.Available,
               21029,
               false, 0d, 10u, 0d, 0d, 0d,
               "Red"));
            AddIngredient(Toners._GJ50_0049, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.340,
               ColorGroup.White,
               Availability.Available,
               21030,
               false, 0d, 10u, 0d, 0d, 0d,
               "micro titanium white"));
            // This entry and 0049 are both in the White group with OrganicPigment type. They
            // differ in the leading decimal, the integer code and the label.
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.740,
               ColorGroup.White,
               Availability.Available,
               21048,
               false, 0d, 10u, 0d, 0d, 0d,
               "WHITE"));
            // Among the GJ50 keys this is the only LowWeightPigment. Like RENA03, it is placed in
            // SpecialPurpose.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(
               IngredientType.LowWeightPigment,
               1.840,
               ColorGroup.SpecialPurpose,
               Availability.Available,
               21049,
               false, 0d, 10u, 0d, 0d, 0d,
               "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.700,
               ColorGroup.Yellow,
               Availability.Available,
               21050,
               false, 0d, 10u, 0d, 0d, 0d,
               "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.110,
               ColorGroup.Yellow,
               Availability.Available,
               21051,
               false, 0d, 10u, 0d, 0d, 0d,
               "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.360,
               ColorGroup.Yellow,
               Availability.Available,
               21052,
               false, 0d, 10u, 0d, 0d, 0d,
               "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.110,
               ColorGroup.Yellow,
               Availability.Available,
               21054,
               false, 0d, 10u, 0d, 0d, 0d,
               "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.070,
               ColorGroup.Yellow,
               Availability.Available,
               21055,
               false, 0d, 10u, 0d, 0d, 0d,
               "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.048,
               ColorGroup.Yellow,
               Availability.Available,
               21056,
               false, 0d, 10u, 0d, 0d, 0d,
               "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.121,
               ColorGroup.Yellow,
               Availability.Available,
               21057,
               false, 0d, 10u, 0d, 0d, 0d,
               "YOT"));
            // Between 2101 and 2037, the Orange group has three entries: this one, 2037 and 2101.
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.010,
               ColorGroup.Orange,
               Availability.Available,
               21059,
               false, 0d, 10u, 0d, 0d, 0d,
               "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.130,
               ColorGroup.Orange,
               Availability.Available,
               21061,
               false, 0d, 10u, 0d, 0d, 0d,
               "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.760,
               ColorGroup.Red,
               Availability.Available,
               21062,
               false, 0d, 10u, 0d, 0d, 0d,
               "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.020,
               ColorGroup.Red,
               Availability.Available,
               21063,
               false, 0d, 10u, 0d, 0d, 0d,
               "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.020,
               ColorGroup.Red,
               Availability.Available,
               21064,
               false, 0d, 10u, 0d, 0d, 0d,
               "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.180,
               ColorGroup.Red,
               Availability.Available,
               21065,
               false, 0d, 10u, 0d, 0d, 0d,
               "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(
               IngredientType.OrganicPigment,
               0.990,
               ColorGroup.Red,
               Availability.Available,
               21066,
               false, 0d, 10u, 0d, 0d, 0d,
               "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.110,
               ColorGroup.Red,
               Availability.Available,
               21067,
               false, 0d, 10u, 0d, 0d, 0d,
               "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.053,
               ColorGroup.Red,
               Availability.Available,
               21068,
               false, 0d, 10u, 0d, 0d, 0d,
               "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.030,
               ColorGroup.Red,
               Availability.Available,
               21069,
               false, 0d, 10u, 0d, 0d, 0d,
               "SCARLETTO RED PLUS"));
            // 4029 is filed under Purple and 4043 under Violet, so the two 4xxx keys fall into
            // different color groups.
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.020,
               ColorGroup.Purple,
               Availability.Available,
               21070,
               false, 0d, 10u, 0d, 0d, 0d,
               "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.030,
               ColorGroup.Violet,
               Availability.Available,
               21071,
               false, 0d, 10u, 0d, 0d, 0d,
               "MAGENTA 43"));
            // The 5xxx keys all go in the Cyan group. Their integer codes are 21072 and then 21074
            // to 21076, skipping 21073.
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.030,
               ColorGroup.Cyan,
               Availability.Available,
               21072,
               false, 0d, 10u, 0d, 0d, 0d,
               "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.060,
               ColorGroup.Cyan,
               Availability.Available,
               21074,
               false, 0d, 10u, 0d, 0d, 0d,
               "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.070,
               ColorGroup.Cyan,
               Availability.Available,
               21075,
               false, 0d, 10u, 0d, 0d, 0d,
               "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.060,
               ColorGroup.Cyan,
               Availability.Available,
               21076,
               false, 0d, 10u, 0d, 0d, 0d,
               "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.090,
               ColorGroup.Green,
               Availability.Available,
               21077,
               false, 0d, 10u, 0d, 0d, 0d,
               "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.094,
               ColorGroup.Green,
               Availability.Available,
               21078,
               false, 0d, 10u, 0d, 0d, 0d,
               "LEAF GREEN"));
            // The three 9xxx keys close the GJ50 block in the Black group, with codes 21079 to
            // 21081.
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.040,
               ColorGroup.Black,
               Availability.Available,
               21079,
               false, 0d, 10u, 0d, 0d, 0d,
               "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.050,
               ColorGroup.Black,
               Availability.Available,
               21080,
               false, 0d, 10u, 0d, 0d, 0d,
               "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(
               IngredientType.OrganicPigment,
               1.070,
               ColorGroup.Black,
               Availability.Available,
               21081,
               false, 0d, 10u, 0d, 0d, 0d,
               "WENGE BLACK"));

            // The base entries use the 3141x integer range and change two trailing arguments from
            // the toner pattern: 0u instead of 10u, and 1d instead of 0d in the last numeric slot.
            // This one is a LowWeightPigment in SpecialPurpose.
            AddIngredient(Toners._RENA03, new IngredientInfo(
               IngredientType.LowWeightPigment,
               1.04,
               ColorGroup.SpecialPurpose,
               Availability.Available,
               31410,
               false, 0d, 0u, 0d, 0d, 1d,
               "Clear Base"));
            // This is the only OpaqueBase entry. Apart from its type, leading decimal, code and
            // label, it matches RENA03.
            AddIngredient(Toners._FAEA05, new IngredientInfo(
               IngredientType.OpaqueBase,
               1.10,
               ColorGroup.SpecialPurpose,
               Availability.Available,
               31411,
               false, 0d, 0u, 0d, 0d, 1d,
               "Matt Base"));
            // This is the only BaseComponent entry and the only one with a nonzero fourth numeric
            // argument (0.175). Every other entry passes 0d there. The label string is used as it
            // stands.
            AddIngredient(Toners._FINTEX, new IngredientInfo(
               IngredientType.BaseComponent,
               0.96,
               ColorGroup.SpecialPurpose,
               Availability.Available,
               31412,
               false, 0d, 0u, 0.175, 0d, 1d,
               "Texutre Base"));
        }

        #endregion

        #region Conversion Factors

        /// <summary>
        /// Each GJ50 toner gets a factor of 1.000 to itself, with the flag set to true. The array
        /// initializer evaluates all 35 AddConversionFactor calls in order before Contains(false)
        /// runs. So one failing call does not stop the rest: if, for example, the 5th call returns
        /// false, the other 34 still run, the array holds one false, Contains returns true and the
        /// method throws. The base keys RENA03, FAEA05 and FINTEX get no factor here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The local is true when any add returned false. The message below reports that case
            // as a duplicate, whatever made the call fail.
            bool hasDuplicateConversionFactors = new bool[]
            {
                this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.000, true),
                this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.000, true)
            }.Contains(false);

            // Throws a plain System.Exception with a fixed message after all adds have run. It
            // does not say which toner failed, so finding the bad key means checking the calls
            // above.
            if (hasDuplicateConversionFactors) { throw new Exception("Duplicate conversion factor found."); }
        }

        #endregion
    } // class
} // Products
