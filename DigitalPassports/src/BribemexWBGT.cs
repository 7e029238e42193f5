/*
 * Configures one product derived from ZENBEZAProduct by filling two tables and registering two
 * service types. The nested Toners class holds the string codes. InitializeIngredients adds one
 * IngredientInfo per code, and InitializeConversionFactors maps source codes onto those same
 * codes, so every conversion target is also an added ingredient. The constructor registers
 * services by type only, so the service mechanism builds BribemexWBGTCollection, which in turn
 * adds two conversion handlers that share its ProductFamily and product. Neither Initialize
 * override is called from this file. InitializeConversionFactors throws after its full list if any
 * AddConversionFactor call returns false.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    using SELROTEC.DDC.Fractal;

    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Products.Customizations.FormulaConversion;

    /// <summary>
    /// ComVisible(false) keeps this class out of COM type exposure even when the assembly as a
    /// whole is marked COM-visible. The class is sealed, so its overrides of ZENBEZAProduct are
    /// final, and product-specific behaviour has to change here rather than in a subclass.
    /// </summary>
    [ComVisible(false)]
    public sealed class BribemexWBGT : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly. The
        /// three base arguments are passed through unchanged and are not read again anywhere in
        /// this class. Their meaning is decided by the base class.
        /// </summary>
        internal BribemexWBGT() : base(48, "Bribemex WB GT", "LWGT")
        {
            // The ConversionHandlerCollection replacement lives in its own private helper, and
            // this constructor is that helper's only caller. Both registrations in this
            // constructor register a type rather than an instance, so nothing is constructed here.
            InitCustomRegistrations();

            // Callers asking for IFormulationSettings get BribemexWBGTFormulationSettings. The
            // service is registered by type, so an instance is created through the service
            // mechanism, not here.
            this.RegisterServiceByType<IFormulationSettings, BribemexWBGTFormulationSettings>();
        }

        /// <summary>
        /// Because this method is private and the class is sealed, no other type can call or
        /// replace it. Running it again would only repeat the same type registration.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Replaces the ConversionHandlerCollection service type with the nested
            // BribemexWBGTCollection. Its constructor takes a ProductFamily and a ZENBEZAProduct, which
            // the service mechanism has to supply.
            this.RegisterServiceByType<ConversionHandlerCollection, BribemexWBGTCollection>();
        }

        /// <summary>
        /// This is a constant for the product. It does not depend on the ingredients or conversion
        /// factors set up below.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // There is no branch and no state, so every instance returns the same answer on every
            // call.
            get { return false; }
        }

        /// <summary>
        /// Returns a fixed calendar date that is built fresh on each read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // DateTime is a value type, so each caller gets its own copy and cannot change what
            // later reads return.
            get { return new DateTime(2011, 7, 9); }
        }

        /// <summary>
        /// Adds one IngredientInfo per Toners code, each with twelve positional arguments. The
        /// first is the IngredientType, the third the ColorGroup, the fourth the Availability and
        /// the last a description. The fifth is an integer that rises from entry to entry (1, 4, 5,
        /// … up to 40672), so a new entry keeps that ordering only if it is placed where its fifth
        /// value fits. The sixth argument is false and the seventh and ninth are zero in every
        /// entry. Descriptions repeat, so only the key separates such entries.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The reducer entries (02, 04, RM-ADD and 3060) all take ColorGroup.Uncategorized. 02
            // and RM-ADD share 0.8 as the eleventh argument, while 04 and 3060 use 1.
            this.AddIngredient(Toners._02, new IngredientInfo(IngredientType.Reducer, 0.996, ColorGroup.Uncategorized, Availability.Yes, 1, false, 0d, 1u, 0d, 0d, 0.8, "Correction binder"));
            // Plain mixing toners use 1u as the eighth argument and 1 as the eleventh, as these
            // White entries do. A few later mixing toners use other eleventh values: 81, 308NY,
            // the 306 series and the RM midcoats.
            this.AddIngredient(Toners._11, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.095, ColorGroup.White, Availability.Yes, 4, false, 0d, 1u, 0d, 0d, 1d, "White"));
            this.AddIngredient(Toners._12, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.025, ColorGroup.White, Availability.Yes, 5, false, 0d, 1u, 0d, 0d, 1d, "White transp."));
            this.AddIngredient(Toners._14, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.148, ColorGroup.White, Availability.Yes, 6, false, 0d, 1u, 0d, 0d, 1d, "White high strength"));
            // The P-series pearls share 1u and 1.5 as their eighth and eleventh arguments. Between
            // them only the second value, colour group, availability, fifth value and text vary.
            this.AddIngredient(Toners._190P, new IngredientInfo(IngredientType.Pearl, 1.016, ColorGroup.Black, Availability.Yes, 7, false, 0d, 1u, 0d, 0d, 1.5, "Graphite"));
            this.AddIngredient(Toners._192P, new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Green, Availability.Yes, 8, false, 0d, 1u, 0d, 0d, 1.5, "Green (yellow) pearl"));
            // Pearls in this block fall into several colour groups (Black, Green, BlueGreen,
            // Yellow). The group comes only from the ColorGroup argument, not from the code. 193P,
            // 196P and 200P share one description.
            this.AddIngredient(Toners._193P, new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.BlueGreen, Availability.Yes, 9, false, 0d, 1u, 0d, 0d, 1.5, "Green (blue) pearl"));
            this.AddIngredient(Toners._194P, new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Yellow, Availability.Yes, 10, false, 0d, 1u, 0d, 0d, 1.5, "Copper (red) pearl fine"));
            this.AddIngredient(Toners._195P, new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Yellow, Availability.Yes, 11, false, 0d, 1u, 0d, 0d, 1.5, "Copper (red) pearl"));
            // UniquelyOrderable is the third availability value in this table besides Yes and
            // Obsolete. Six entries carry it: 196P, 49, 309NB, 309NF, 308NA and 53.
            this.AddIngredient(Toners._196P, new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Green, Availability.UniquelyOrderable, 12, false, 0d, 1u, 0d, 0d, 1.5, "Green (blue) pearl"));
            this.AddIngredient(Toners._197P, new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Green, Availability.Yes, 13, false, 0d, 1u, 0d, 0d, 1.5, "Green (yellow) pearl fine"));
            this.AddIngredient(Toners._198P, new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Yellow, Availability.Yes, 14, false, 0d, 1u, 0d, 0d, 1.5, "Yellow (green) pearl"));
            // 22, 23, 25 and 27 all fall in ColorGroup.Black. 23, 25 and 27 carry the same
            // description, so the code key is what separates them.
            this.AddIngredient(Toners._22, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.011, ColorGroup.Black, Availability.Yes, 16, false, 0d, 1u, 0d, 0d, 1d, "Mixing black"));
            this.AddIngredient(Toners._23, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.009, ColorGroup.Black, Availability.Yes, 17, false, 0d, 1u, 0d, 0d, 1d, "Deep black"));
            // 34 and 36 share the description "Red (orange)" but differ in their second argument
            // (1.035 and 1.025) and their fifth value (19 and 73).
            this.AddIngredient(Toners._34, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.035, ColorGroup.Orange, Availability.Yes, 19, false, 0d, 1u, 0d, 0d, 1d, "Red (orange)"));
            this.AddIngredient(Toners._37, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.01, ColorGroup.Yellow, Availability.Yes, 20, false, 0d, 1u, 0d, 0d, 1d, "Orange (red) transp."));
            // 41 and 46 both read "Blue (green) transp.". In the conversion table 41 is reached
            // from source code 575 and 46 from 980.
            this.AddIngredient(Toners._41, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.014, ColorGroup.Blue, Availability.Yes, 21, false, 0d, 1u, 0d, 0d, 1d, "Blue (green) transp."));
            this.AddIngredient(Toners._48, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.002, ColorGroup.Blue, Availability.Yes, 22, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet) transp."));
            this.AddIngredient(Toners._49, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.003, ColorGroup.Violet, Availability.UniquelyOrderable, 23, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet)"));
            this.AddIngredient(Toners._46, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.001, ColorGroup.Blue, Availability.Yes, 24, false, 0d, 1u, 0d, 0d, 1d, "Blue (green) transp."));
            this.AddIngredient(Toners._55, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.019, ColorGroup.Green, Availability.Yes, 25, false, 0d, 1u, 0d, 0d, 1d, "Green (yellow) transp."));
            this.AddIngredient(Toners._52, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.02, ColorGroup.Green, Availability.Yes, 26, false, 0d, 1u, 0d, 0d, 1d, "Green (blue) transp."));
            this.AddIngredient(Toners._63, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.017, ColorGroup.Yellow, Availability.Yes, 30, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange)"));
            this.AddIngredient(Toners._65, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.031, ColorGroup.Yellow, Availability.Yes, 31, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange)"));
            this.AddIngredient(Toners._72, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.011, ColorGroup.Orange, Availability.Yes, 34, false, 0d, 1u, 0d, 0d, 1d, "Red (orange) transp."));
            this.AddIngredient(Toners._73, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.015, ColorGroup.Yellow, Availability.Yes, 35, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange) transp."));
            this.AddIngredient(Toners._82, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.023, ColorGroup.Red, Availability.Yes, 37, false, 0d, 1u, 0d, 0d, 1d, "Violet (red) transp."));
            this.AddIngredient(Toners._84, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.009, ColorGroup.Red, Availability.Yes, 39, false, 0d, 1u, 0d, 0d, 1d, "Violet (blue) transp."));
            this.AddIngredient(Toners._86, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.009, ColorGroup.Red, Availability.Yes, 40, false, 0d, 1u, 0d, 0d, 1d, "Violet (red) transp."));
            // 90P, 98P and 99P are the white pearls. They are reached from the source codes 333P,
            // 334WA and 334WB respectively, each with the factor 0.91.
            this.AddIngredient(Toners._90P, new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.White, Availability.Yes, 42, false, 0d, 1u, 0d, 0d, 1.5, "White pearl"));
            this.AddIngredient(Toners._91P, new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.BlueGreen, Availability.Yes, 43, false, 0d, 1u, 0d, 0d, 1.5, "Blue (green) pearl"));
            this.AddIngredient(Toners._92P, new IngredientInfo(IngredientType.Pearl, 1.053, ColorGroup.Yellow, Availability.Yes, 45, false, 0d, 1u, 0d, 0d, 1.5, "Yellow (green) pearl"));
            this.AddIngredient(Toners._93P, new IngredientInfo(IngredientType.Pearl, 1.054, ColorGroup.Orange, Availability.Yes, 46, false, 0d, 1u, 0d, 0d, 1.5, "Red (orange) pearl"));
            this.AddIngredient(Toners._94P, new IngredientInfo(IngredientType.Pearl, 1.04, ColorGroup.Violet, Availability.Yes, 48, false, 0d, 1u, 0d, 0d, 1.5, "Blue (violet) pearl fine"));
            this.AddIngredient(Toners._95P, new IngredientInfo(IngredientType.Pearl, 1.054, ColorGroup.Green, Availability.Yes, 50, false, 0d, 1u, 0d, 0d, 1.5, "Green (yellow) pearl"));
            this.AddIngredient(Toners._96P, new IngredientInfo(IngredientType.Pearl, 1.041, ColorGroup.Red, Availability.Yes, 52, false, 0d, 1u, 0d, 0d, 1.5, "Violet (blue) pearl"));
            this.AddIngredient(Toners._97P, new IngredientInfo(IngredientType.Pearl, 1.049, ColorGroup.Orange, Availability.Yes, 54, false, 0d, 1u, 0d, 0d, 1.5, "Red (violet) pearl"));
            this.AddIngredient(Toners._98P, new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.White, Availability.Yes, 55, false, 0d, 1u, 0d, 0d, 1.5, "White pearl extra fine"));
            this.AddIngredient(Toners._99P, new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.White, Availability.Yes, 56, false, 0d, 1u, 0d, 0d, 1.5, "White pearl fine"));
            this.AddIngredient(Toners._295P, new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.Orange, Availability.Yes, 58, false, 0d, 1u, 0d, 0d, 1.5, "Red (orange) pearl fine"));
            // 131 is reached from source code 599 and 62 from 335, both with the factor 0.91.
            this.AddIngredient(Toners._131, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.01, ColorGroup.Orange, Availability.Yes, 59, false, 0d, 1u, 0d, 0d, 1d, "Red (orange) transp."));
            this.AddIngredient(Toners._62, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.035, ColorGroup.Yellow, Availability.Yes, 60, false, 0d, 1u, 0d, 0d, 1d, "Yellow (green)"));
            // The X sparkle entries are typed Pearl but use 1.87 as their eleventh argument
            // instead of the 1.5 used by the P series.
            this.AddIngredient(Toners._94X, new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.Violet, Availability.Yes, 61, false, 0d, 1u, 0d, 0d, 1.87, "Blue (green) sparkle"));
            this.AddIngredient(Toners._90X, new IngredientInfo(IngredientType.Pearl, 1.012, ColorGroup.Yellow, Availability.Yes, 62, false, 0d, 1u, 0d, 0d, 1.87, "Yellow (green) sparkle"));
            this.AddIngredient(Toners._92X, new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.Orange, Availability.Yes, 63, false, 0d, 1u, 0d, 0d, 1.87, "Red (orange) sparkle"));
            this.AddIngredient(Toners._91X, new IngredientInfo(IngredientType.Pearl, 1.014, ColorGroup.White, Availability.Yes, 64, false, 0d, 1u, 0d, 0d, 1.87, "White sparkle"));
            this.AddIngredient(Toners._76, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.014, ColorGroup.Orange, Availability.Yes, 65, false, 0d, 1u, 0d, 0d, 1d, "Orange (red)"));
            this.AddIngredient(Toners._25, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.013, ColorGroup.Black, Availability.Yes, 68, false, 0d, 1u, 0d, 0d, 1d, "Deep black"));
            this.AddIngredient(Toners._67, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.021, ColorGroup.Yellow, Availability.Yes, 70, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange) transp."));
            // 9001 and 9002 are the only mixing toners whose second argument is below 1. They are
            // the targets of the source codes 1001 and 1002, each with the factor 1.00.
            this.AddIngredient(Toners._9001, new IngredientInfo(IngredientType.PrimaryMixingToner, 0.995, ColorGroup.Black, Availability.Yes, 71, false, 0d, 1u, 0d, 0d, 1d, "Black ED"));
            this.AddIngredient(Toners._9002, new IngredientInfo(IngredientType.PrimaryMixingToner, 0.995, ColorGroup.Violet, Availability.Yes, 72, false, 0d, 1u, 0d, 0d, 1d, "Blue ED"));
            this.AddIngredient(Toners._36, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.025, ColorGroup.Orange, Availability.Yes, 73, false, 0d, 1u, 0d, 0d, 1d, "Red (orange)"));
            this.AddIngredient(Toners._85, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.015, ColorGroup.Red, Availability.Yes, 74, false, 0d, 1u, 0d, 0d, 1d, "Violet (red)"));
            this.AddIngredient(Toners._04, new IngredientInfo(IngredientType.Reducer, 0.992, ColorGroup.Uncategorized, Availability.Yes, 75, false, 0d, 1u, 0d, 0d, 1d, "Converter"));
            // Every Metallic entry uses 2u as the eighth argument and a non-zero tenth argument:
            // 0.833 here, and 4 for 308NA, 308NB and 308ND. Every non-Metallic entry leaves the
            // tenth argument at zero.
            this.AddIngredient(Toners._120CH, new IngredientInfo(IngredientType.Metallic, 1.049, ColorGroup.Unassigned, Availability.Yes, 76, false, 0d, 2u, 0d, 0.833, 1.35, "Yellow (orange) metallic"));
            this.AddIngredient(Toners._120M, new IngredientInfo(IngredientType.Metallic, 1.053, ColorGroup.Unassigned, Availability.Yes, 77, false, 0d, 2u, 0d, 0.833, 1.35, "Metallic sparkle"));
            this.AddIngredient(Toners._121M, new IngredientInfo(IngredientType.Metallic, 1.049, ColorGroup.Unassigned, Availability.Yes, 78, false, 0d, 2u, 0d, 0.833, 1.35, "Metallic sparkle coarse"));
            // The bare literal 1 in the eleventh position is an int, which C# converts to the
            // double 1.0. These entries therefore match the 1d written elsewhere.
            this.AddIngredient(Toners._122M, new IngredientInfo(IngredientType.Metallic, 1.041, ColorGroup.Unassigned, Availability.Yes, 79, false, 0d, 2u, 0d, 0.833, 1, "Metallic fine"));
            this.AddIngredient(Toners._123M, new IngredientInfo(IngredientType.Metallic, 1.04, ColorGroup.Unassigned, Availability.Yes, 80, false, 0d, 2u, 0d, 0.833, 1, "Metallic coarse"));
            this.AddIngredient(Toners._124M, new IngredientInfo(IngredientType.Metallic, 1.048, ColorGroup.Unassigned, Availability.Yes, 81, false, 0d, 2u, 0d, 0.833, 1, "Metallic extra coarse"));
            this.AddIngredient(Toners._125M, new IngredientInfo(IngredientType.Metallic, 1.047, ColorGroup.Unassigned, Availability.Yes, 82, false, 0d, 2u, 0d, 0.833, 1, "Metallic fine bright"));
            // 81 is the only entry in this earlier mixing-toner run to use 1.6 as the eleventh
            // argument. Its fifth value jumps from the 82 of 125M to 86.
            this.AddIngredient(Toners._81, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.024, ColorGroup.Orange, Availability.Yes, 86, false, 0d, 1u, 0d, 0d, 1.6, "Red (violet) transp."));
            // The SEC entries from here on use 3000 as the eleventh argument, far above the 1 to
            // 1.87 of the earlier pearls. The 307 group further down uses 75000, and the IN group
            // uses 1000.
            this.AddIngredient(Toners._309NA, new IngredientInfo(IngredientType.Pearl, 1.06, ColorGroup.Violet, Availability.Yes, 87, false, 0d, 1u, 0d, 0d, 3000d, "SEC Lilac to Blue"));
            this.AddIngredient(Toners._309NB, new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Orange, Availability.UniquelyOrderable, 88, false, 0d, 1u, 0d, 0d, 3000d, "SEC Red to Green"));
            this.AddIngredient(Toners._309NG, new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Blue, Availability.Yes, 89, false, 0d, 1u, 0d, 0d, 3000d, "SEC Turquoise to Gold"));
            this.AddIngredient(Toners._309NC, new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.Green, Availability.Yes, 90, false, 0d, 1u, 0d, 0d, 3000d, "SEC Green to Orange"));
            this.AddIngredient(Toners._309ND, new IngredientInfo(IngredientType.Pearl, 1.058, ColorGroup.Red, Availability.Yes, 91, false, 0d, 1u, 0d, 0d, 3000d, "SEC Lilac Sparkle"));
            this.AddIngredient(Toners._309NE, new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.Green, Availability.Yes, 92, false, 0d, 1u, 0d, 0d, 3000d, "SEC Green Sparkle"));
            this.AddIngredient(Toners._309NF, new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.Orange, Availability.UniquelyOrderable, 93, false, 0d, 1u, 0d, 0d, 3000d, "SEC Red Sparkle"));
            // 308NC, 308NF, 308NM, 308NS and 308SA are typed Pearl, while 308NA, 308NB and 308ND
            // in the same code family are typed Metallic.
            this.AddIngredient(Toners._308NC, new IngredientInfo(IngredientType.Pearl, 1.052, ColorGroup.Unassigned, Availability.Yes, 94, false, 0d, 1u, 0d, 0d, 3000d, "SEC Coarse Sparkling Silver"));
            this.AddIngredient(Toners._309NH, new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.BlueGreen, Availability.Yes, 95, false, 0d, 1u, 0d, 0d, 3000d, "SEC Blue (green) Sparkle"));
            this.AddIngredient(Toners._308NF, new IngredientInfo(IngredientType.Pearl, 1.046, ColorGroup.Unassigned, Availability.Yes, 96, false, 0d, 1u, 0d, 0d, 3000d, "SEC Fine Sparkling Silver"));
            this.AddIngredient(Toners._308NA, new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.Unassigned, Availability.UniquelyOrderable, 97, false, 0d, 2u, 0d, 4, 3000d, "SEC Blue Metallic"));
            this.AddIngredient(Toners._308NM, new IngredientInfo(IngredientType.Pearl, 1.04, ColorGroup.Unassigned, Availability.Yes, 98, false, 0d, 1u, 0d, 0d, 3000d, "SEC Medium Sparkling Silver"));
            this.AddIngredient(Toners._308NB, new IngredientInfo(IngredientType.Metallic, 1.063, ColorGroup.Unassigned, Availability.Yes, 99, false, 0d, 2u, 0d, 4, 3000d, "SEC Orange (red) Metallic"));
            this.AddIngredient(Toners._309NJ, new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Violet, Availability.Yes, 100, false, 0d, 1u, 0d, 0d, 3000d, "SEC Gold to Blue"));
            this.AddIngredient(Toners._308NS, new IngredientInfo(IngredientType.Pearl, 1.024, ColorGroup.Unassigned, Availability.Yes, 101, false, 0d, 1u, 0d, 0d, 3000d, "SEC Sparkle Silver Rainbow"));
            // The 307 group are Pearl entries with 75000 as the eleventh argument and second
            // values of 1.032 or 1.033. Each is reached from the 337 source code with the same
            // suffix, for example 337YA to 307YA.
            this.AddIngredient(Toners._307YA, new IngredientInfo(IngredientType.Pearl, 1.033, ColorGroup.Yellow, Availability.Yes, 103, false, 0d, 1u, 0d, 0d, 75000d, "Gold to Silver"));
            this.AddIngredient(Toners._307WA, new IngredientInfo(IngredientType.Pearl, 1.033, ColorGroup.Green, Availability.Yes, 104, false, 0d, 1u, 0d, 0d, 75000d, "Silver to Green"));
            this.AddIngredient(Toners._307RA, new IngredientInfo(IngredientType.Pearl, 1.033, ColorGroup.Orange, Availability.Yes, 105, false, 0d, 1u, 0d, 0d, 75000d, "Red to Gold"));
            this.AddIngredient(Toners._307GA, new IngredientInfo(IngredientType.Pearl, 1.032, ColorGroup.Green, Availability.Yes, 106, false, 0d, 1u, 0d, 0d, 75000d, "Green to Purple"));
            this.AddIngredient(Toners._307BB, new IngredientInfo(IngredientType.Pearl, 1.032, ColorGroup.Blue, Availability.Yes, 107, false, 0d, 1u, 0d, 0d, 75000d, "Cyan to Purple"));
            this.AddIngredient(Toners._307BA, new IngredientInfo(IngredientType.Pearl, 1.032, ColorGroup.Violet, Availability.Yes, 108, false, 0d, 1u, 0d, 0d, 75000d, "Blue to Red"));
            this.AddIngredient(Toners._307RB, new IngredientInfo(IngredientType.Pearl, 1.032, ColorGroup.Red, Availability.Yes, 109, false, 0d, 1u, 0d, 0d, 75000d, "Magenta to Gold"));
            this.AddIngredient(Toners._308SA, new IngredientInfo(IngredientType.Pearl, 0.998, ColorGroup.Unassigned, Availability.Yes, 110, false, 0d, 1u, 0d, 0d, 3000d, "Silver Argentum"));
            // 005 is the only ControllerAgent entry in the table. It is reached from source code
            // 700 with the factor 1.00.
            this.AddIngredient(Toners._005, new IngredientInfo(IngredientType.ControllerAgent, 1.037, ColorGroup.Uncategorized, Availability.Yes, 111, false, 0d, 1u, 0d, 0d, 0.8, "Flop controller extra strong"));
            this.AddIngredient(Toners._56, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.009, ColorGroup.Yellow, Availability.Yes, 112, false, 0d, 1u, 0d, 0d, 1d, "Greenish yellow"));
            this.AddIngredient(Toners._53, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.017, ColorGroup.Yellow, Availability.UniquelyOrderable, 113, false, 0d, 1u, 0d, 0d, 1d, "Yellow (green) transp."));
            this.AddIngredient(Toners._61, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.037, ColorGroup.Yellow, Availability.Yes, 114, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange)"));
            // RM-ADD is the only entry with 3u as the eighth argument. It writes its tenth
            // argument as 0.0, which equals the 0d used elsewhere. It is the target of the source
            // code LP-ADD.
            this.AddIngredient(Toners._RM_ADD, new IngredientInfo(IngredientType.Reducer, 0.994, ColorGroup.Uncategorized, Availability.Yes, 115, false, 0d, 3u, 0d, 0.0, 0.8, "Ready Mixed Additive"));
            // 308ND repeats 308NA's type, second value, colour group, tenth and eleventh arguments
            // and description. The two entries differ only in their key, their Availability (Yes
            // against UniquelyOrderable) and their fifth value (603 against 97).
            this.AddIngredient(Toners._308ND, new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.Unassigned, Availability.Yes, 603, false, 0d, 2u, 0d, 4, 3000d, "SEC Blue Metallic"));
            // 27 is Obsolete but is still added, so the conversion factor from 247 has an
            // ingredient to point at. The other Obsolete entries are RM007, RM009, 309NL and
            // 306VU.
            this.AddIngredient(Toners._27, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.011, ColorGroup.Black, Availability.Obsolete, 1027, false, 0d, 1u, 0d, 0d, 1d, "Deep black"));
            this.AddIngredient(Toners._200P, new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.Green, Availability.Yes, 1337, false, 0d, 1u, 0d, 0d, 1.5, "Green (blue) pearl"));
            // 300NE is Metallic with 0.833 like the 120 to 125 group, but it uses 3000 as its
            // eleventh argument like the SEC entries.
            this.AddIngredient(Toners._300NE, new IngredientInfo(IngredientType.Metallic, 1.03, ColorGroup.Unassigned, Availability.Yes, 1554, false, 0d, 2u, 0d, 0.833, 3000d, "SEC Fine Metallic"));
            // The 306 series use 1.6 as the eleventh argument. 306RT, 306VT, 306VX and 306VU are
            // typed as mixing toners, while 306RA, 306BO, 306OA and 306BR are Metallic with 2u and
            // 0.833.
            this.AddIngredient(Toners._306RT, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.032, ColorGroup.Orange, Availability.Yes, 5715, false, 0d, 1u, 0d, 0d, 1.6, "SEC UF Red to Violet"));
            // OrangeReverseFlop is used by only three entries in this table: 306VT, 306VX and
            // 306VU.
            this.AddIngredient(Toners._306VT, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.042, ColorGroup.OrangeReverseFlop, Availability.Yes, 5716, false, 0d, 1u, 0d, 0d, 1.6, "SEC UF Violet to Red"));
            this.AddIngredient(Toners._306RA, new IngredientInfo(IngredientType.Metallic, 1.082, ColorGroup.Unassigned, Availability.Yes, 5717, false, 0d, 2u, 0d, 0.833, 1.6, "SEC Red Aluminum"));
            this.AddIngredient(Toners._306BO, new IngredientInfo(IngredientType.Metallic, 1.099, ColorGroup.Unassigned, Availability.Yes, 5718, false, 0d, 2u, 0d, 0.833, 1.6, "SEC Brilliant Orange"));
            this.AddIngredient(Toners._306OA, new IngredientInfo(IngredientType.Metallic, 1.059, ColorGroup.Unassigned, Availability.Yes, 5719, false, 0d, 2u, 0d, 0.833, 1.6, "SEC Orange Aluminum"));
            // 3060 writes its seventh and tenth arguments as the int literal 0, which C# converts
            // to 0.0, the same value as the 0d in other entries.
            this.AddIngredient(Toners._3060, new IngredientInfo(IngredientType.Reducer, 1.009, ColorGroup.Uncategorized, Availability.Yes, 5720, false, 0, 1u, 0d, 0, 1d, "Midc Color Enhancer"));
            // The RM entries use 0u as the eighth argument, unlike the 1u, 2u or 3u of every other
            // entry. They mix Pearl and PrimaryMixingToner types.
            this.AddIngredient(Toners._RM001, new IngredientInfo(IngredientType.Pearl, 1.024, ColorGroup.Orange, Availability.Yes, 6642, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat FRDRR"));
            this.AddIngredient(Toners._RM002, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.006, ColorGroup.Orange, Availability.Yes, 6645, false, 0d, 0u, 0d, 0d, 1.6, "RM Midcoat FRDRR"));
            this.AddIngredient(Toners._RM003, new IngredientInfo(IngredientType.Pearl, 1.038, ColorGroup.Orange, Availability.Yes, 6648, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat MAZ46V"));
            this.AddIngredient(Toners._RM004, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.01, ColorGroup.Orange, Availability.Yes, 6651, false, 0d, 0u, 0d, 0d, 1.6, "RM MidCoat MAZ46V"));
            // RM005 to RM007 pass the int 2 as the second argument, which is converted to 2.0. The
            // IN series below does the same.
            this.AddIngredient(Toners._RM005, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Violet, Availability.Yes, 6924, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat HON9880"));
            this.AddIngredient(Toners._RM006, new IngredientInfo(IngredientType.PrimaryMixingToner, 2, ColorGroup.Violet, Availability.Yes, 6927, false, 0d, 0u, 0d, 0d, 1.6, "RM Midcoat Special Blue"));
            this.AddIngredient(Toners._RM007, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Orange, Availability.Obsolete, 6930, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat FRD R3"));
            // RM009 is Obsolete. Unlike the other RM entries, it uses 75000 as the eleventh
            // argument, and it appears in the ingredient table only.
            this.AddIngredient(Toners._RM009, new IngredientInfo(IngredientType.Pearl, 1.021, ColorGroup.Violet, Availability.Obsolete, 13088, false, 0d, 0u, 0d, 0d, 75000d, "RM LEX8Y0 Structural Blue"));
            // 306BR is the only Metallic entry whose second argument is below 1.
            this.AddIngredient(Toners._306BR, new IngredientInfo(IngredientType.Metallic, 0.991, ColorGroup.Unassigned, Availability.Yes, 13819, false, 0d, 2u, 0d, 0.833, 1.6, "SEC Brilliant Red"));
            this.AddIngredient(Toners._306VX, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.042, ColorGroup.OrangeReverseFlop, Availability.Yes, 13822, false, 0d, 1u, 0d, 0d, 1.6, "SEC Violet to Red XF transp."));
            // 309NL is Obsolete. Its conversion from 339NL is registered with the fourth argument
            // set to true.
            this.AddIngredient(Toners._309NL, new IngredientInfo(IngredientType.Pearl, 1.063, ColorGroup.Orange, Availability.Obsolete, 18956, false, 0d, 1u, 0d, 0d, 3000d, "SEC Volcanic Red"));
            // 40 is listed here, among the highest fifth values, rather than beside 41 and 48.
            // This keeps the fifth values ascending.
            this.AddIngredient(Toners._40, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.012, ColorGroup.Violet, Availability.Yes, 32816, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet)"));
            // The IN series are Pearl entries with 2 as the second argument and 1000 as the
            // eleventh. Their codes reappear unchanged as both source and target in the conversion
            // table.
            this.AddIngredient(Toners._IN7BA, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Violet, Availability.Yes, 34043, false, 0d, 1u, 0d, 0d, 1000d, "Blue to Red"));
            this.AddIngredient(Toners._IN7BB, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Blue, Availability.Yes, 34047, false, 0d, 1u, 0d, 0d, 1000d, "Cyan to Purple"));
            this.AddIngredient(Toners._IN7GA, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Green, Availability.Yes, 34051, false, 0d, 1u, 0d, 0d, 1000d, "Green to Purple"));
            this.AddIngredient(Toners._IN7RA, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Orange, Availability.Yes, 34055, false, 0d, 1u, 0d, 0d, 1000d, "Red to Gold"));
            this.AddIngredient(Toners._IN7RB, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Red, Availability.Yes, 34059, false, 0d, 1u, 0d, 0d, 1000d, "Magenta to Gold"));
            this.AddIngredient(Toners._IN7WA, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Green, Availability.Yes, 34063, false, 0d, 1u, 0d, 0d, 1000d, "Silver to Green"));
            this.AddIngredient(Toners._IN7YA, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Yellow, Availability.Yes, 34067, false, 0d, 1u, 0d, 0d, 1000d, "Gold to Silver"));
            this.AddIngredient(Toners._IN8NC, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Unassigned, Availability.Yes, 34071, false, 0d, 1u, 0d, 0d, 1000d, "Coarse Sparkling Silver"));
            this.AddIngredient(Toners._IN8NF, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Unassigned, Availability.Yes, 34075, false, 0d, 1u, 0d, 0d, 1000d, "Fine Sparkling Silver"));
            this.AddIngredient(Toners._IN8NS, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Unassigned, Availability.Yes, 34079, false, 0d, 1u, 0d, 0d, 1000d, "Sparkle Silver Rainbow"));
            this.AddIngredient(Toners._IN9NA, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Violet, Availability.Yes, 34083, false, 0d, 1u, 0d, 0d, 1000d, "lilac to Blue"));
            this.AddIngredient(Toners._IN9NC, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Green, Availability.Yes, 34087, false, 0d, 1u, 0d, 0d, 1000d, "Green to Orange"));
            this.AddIngredient(Toners._IN9ND, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Red, Availability.Yes, 34091, false, 0d, 1u, 0d, 0d, 1000d, "Lilac Sparkle"));
            this.AddIngredient(Toners._IN9NE, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Green, Availability.Yes, 34095, false, 0d, 1u, 0d, 0d, 1000d, "Green Sparkle"));
            this.AddIngredient(Toners._IN9NG, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Blue, Availability.Yes, 34099, false, 0d, 1u, 0d, 0d, 1000d, "Turquoise to Gold"));
            this.AddIngredient(Toners._IN9NH, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.BlueGreen, Availability.Yes, 34103, false, 0d, 1u, 0d, 0d, 1000d, "Blue (green) Sparkle"));
            this.AddIngredient(Toners._IN9NJ, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Violet, Availability.Yes, 34107, false, 0d, 1u, 0d, 0d, 1000d, "Gold to Blue"));
            this.AddIngredient(Toners._IN9NL, new IngredientInfo(IngredientType.Pearl, 2, ColorGroup.Orange, Availability.Yes, 34111, false, 0d, 1u, 0d, 0d, 1000d, "Vulcanic Red"));
            // 308NY is a mixing toner, although it shares the 308 prefix with the SEC pearls and
            // metallics. It is reached from 338NY.
            this.AddIngredient(Toners._308NY, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.021, ColorGroup.Yellow, Availability.Yes, 34710, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (green) transp."));
            // 306VU is added as Obsolete. Its conversion factor from 336VU is registered with the
            // fourth argument set to true.
            this.AddIngredient(Toners._306VU, new IngredientInfo(IngredientType.PrimaryMixingToner, 1.042, ColorGroup.OrangeReverseFlop, Availability.Obsolete, 40672, false, 0d, 1u, 0d, 0d, 1.6, "SEC Violet to Red Ultra Fine"));
        }

        /// <summary>
        /// Each call passes a source code, a Toners target, a numeric factor and a flag. The source
        /// keys are listed in ordinal string order, from "00" through "980", then the IN codes,
        /// "LP-ADD" and the RM codes. The factor is 0.91 for most plain numeric codes. It is 1.00
        /// for the sparkles, the 336 to 339 and 800 groups, 1001, 1002, 700, LP-ADD and the
        /// self-mapped codes. The codes 600, 666 and 266 take 0.8, 0.95 and 0.99.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor result goes into a bool array, and Contains(false) from
            // System.Linq then checks them. C# evaluates every element of the array initializer,
            // in order, before Contains runs, so a false result does not stop later calls. For
            // example, if "335" returned false, every entry after it through RM007 would still be
            // added before the throw. The flag is true for 247, 334RE, 3360, the 336 group, 339NL,
            // 800NE, IN and RM entries.
            if (new[]
            {
                this.AddConversionFactor("00", Toners._11, 0.91, false),
                this.AddConversionFactor("098", Toners._14, 0.91, false),
                this.AddConversionFactor("1001", Toners._9001, 1.00, false),
                this.AddConversionFactor("1002", Toners._9002, 1.00, false),
                this.AddConversionFactor("101", Toners._12, 0.91, false),
                this.AddConversionFactor("245", Toners._25, 0.91, false),
                this.AddConversionFactor("247", Toners._27, 1.00, true),
                this.AddConversionFactor("254", Toners._76, 0.91, false),
                this.AddConversionFactor("266", Toners._56, 0.99, false),
                this.AddConversionFactor("267", Toners._53, 0.91, false),
                this.AddConversionFactor("296", Toners._61, 0.91, false),
                this.AddConversionFactor("332BA", Toners._94P, 0.91, false),
                this.AddConversionFactor("332GA", Toners._95P, 0.91, false),
                this.AddConversionFactor("332GB", Toners._197P, 0.91, false),
                this.AddConversionFactor("332RA", Toners._97P, 0.91, false),
                this.AddConversionFactor("332VA", Toners._96P, 0.91, false),
                this.AddConversionFactor("332XB", Toners._94X, 1.00, false),
                this.AddConversionFactor("332XG", Toners._90X, 1.00, false),
                this.AddConversionFactor("332XS", Toners._91X, 1.00, false),
                this.AddConversionFactor("332YA", Toners._198P, 0.91, false),
                this.AddConversionFactor("333P", Toners._90P, 0.91, false),
                this.AddConversionFactor("333PB", Toners._91P, 0.91, false),
                this.AddConversionFactor("333PG", Toners._92P, 0.91, false),
                this.AddConversionFactor("333PR", Toners._93P, 0.91, false),
                this.AddConversionFactor("334GA", Toners._192P, 0.91, false),
                this.AddConversionFactor("334GB", Toners._193P, 0.91, false),
                this.AddConversionFactor("334PR", Toners._295P, 0.91, false),
                this.AddConversionFactor("334RA", Toners._194P, 0.91, false),
                this.AddConversionFactor("334RB", Toners._195P, 0.91, false),
                this.AddConversionFactor("334RC", Toners._196P, 0.91, false),
                this.AddConversionFactor("334RE", Toners._200P, 0.91, true),
                this.AddConversionFactor("334WA", Toners._98P, 0.91, false),
                this.AddConversionFactor("334WB", Toners._99P, 0.91, false),
                this.AddConversionFactor("334XR", Toners._92X, 1.00, false),
                this.AddConversionFactor("334ZA", Toners._190P, 0.91, false),
                this.AddConversionFactor("335", Toners._62, 0.91, false),
                this.AddConversionFactor("3360", Toners._3060, 1.00, true),
                this.AddConversionFactor("336BO", Toners._306BO, 1.00, true),
                this.AddConversionFactor("336BR", Toners._306BR, 1.00, true),
                this.AddConversionFactor("336OA", Toners._306OA, 1.00, true),
                this.AddConversionFactor("336RA", Toners._306RA, 1.00, true),
                this.AddConversionFactor("336RT", Toners._306RT, 1.00, true),
                this.AddConversionFactor("336VT", Toners._306VT, 1.00, true),
                this.AddConversionFactor("336VU", Toners._306VU, 1.00, true),
                this.AddConversionFactor("336VX", Toners._306VX, 1.00, true),
                this.AddConversionFactor("337BA", Toners._307BA, 1.00, false),
                this.AddConversionFactor("337BB", Toners._307BB, 1.00, false),
                this.AddConversionFactor("337GA", Toners._307GA, 1.00, false),
                this.AddConversionFactor("337RA", Toners._307RA, 1.00, false),
                this.AddConversionFactor("337RB", Toners._307RB, 1.00, false),
                this.AddConversionFactor("337WA", Toners._307WA, 1.00, false),
                this.AddConversionFactor("337YA", Toners._307YA, 1.00, false),
                this.AddConversionFactor("338NA", Toners._308NA, 1.00, false),
                this.AddConversionFactor("338NB", Toners._308NB, 1.00, false),
                this.AddConversionFactor("338NC", Toners._308NC, 1.00, false),
                this.AddConversionFactor("338ND", Toners._308ND, 1.00, false),
                this.AddConversionFactor("338NF", Toners._308NF, 1.00, false),
                this.AddConversionFactor("338NM", Toners._308NM, 1.00, false),
                this.AddConversionFactor("338NS", Toners._308NS, 1.00, false),
                this.AddConversionFactor("338NY", Toners._308NY, 1.00, false),
                this.AddConversionFactor("338SA", Toners._308SA, 1.00, false),
                this.AddConversionFactor("339NA", Toners._309NA, 1.00, false),
                this.AddConversionFactor("339NB", Toners._309NB, 1.00, false),
                this.AddConversionFactor("339NC", Toners._309NC, 1.00, false),
                this.AddConversionFactor("339ND", Toners._309ND, 1.00, false),
                this.AddConversionFactor("339NE", Toners._309NE, 1.00, false),
                this.AddConversionFactor("339NF", Toners._309NF, 1.00, false),
                this.AddConversionFactor("339NG", Toners._309NG, 1.00, false),
                this.AddConversionFactor("339NH", Toners._309NH, 1.00, false),
                this.AddConversionFactor("339NJ", Toners._309NJ, 1.00, false),
                this.AddConversionFactor("339NL", Toners._309NL, 1.00, true),
                this.AddConversionFactor("342", Toners._48, 0.91, false),
                this.AddConversionFactor("350", Toners._85, 0.91, false),
                this.AddConversionFactor("355", Toners._36, 0.91, false),
                this.AddConversionFactor("360", Toners._34, 0.91, false),
                this.AddConversionFactor("361", Toners._63, 0.91, false),
                this.AddConversionFactor("400", Toners._23, 0.91, false),
                this.AddConversionFactor("527", Toners._81, 0.91, false),
                this.AddConversionFactor("534", Toners._49, 0.91, false),
                this.AddConversionFactor("535", Toners._40, 0.91, false),
                this.AddConversionFactor("537", Toners._82, 0.91, false),
                this.AddConversionFactor("558", Toners._65, 0.91, false),
                this.AddConversionFactor("568", Toners._72, 0.91, false),
                this.AddConversionFactor("575", Toners._41, 0.91, false),
                this.AddConversionFactor("577", Toners._55, 0.91, false),
                this.AddConversionFactor("579", Toners._73, 0.91, false),
                this.AddConversionFactor("599", Toners._131, 0.91, false),
                this.AddConversionFactor("600", Toners._04, 0.8, false),
                this.AddConversionFactor("666", Toners._02, 0.95, false),
                this.AddConversionFactor("700", Toners._005, 1.00, false),
                this.AddConversionFactor("732", Toners._52, 0.91, false),
                this.AddConversionFactor("744", Toners._22, 0.91, false),
                this.AddConversionFactor("800C", Toners._122M, 1.00, false),
                this.AddConversionFactor("800CC", Toners._123M, 1.00, false),
                this.AddConversionFactor("800DC", Toners._121M, 1.00, false),
                this.AddConversionFactor("800DF", Toners._120M, 1.00, false),
                this.AddConversionFactor("800EC", Toners._124M, 1.00, false),
                this.AddConversionFactor("800MS", Toners._125M, 1.00, false),
                this.AddConversionFactor("800NE", Toners._300NE, 1.00, true),
                this.AddConversionFactor("800YA", Toners._120CH, 1.00, false),
                this.AddConversionFactor("952", Toners._37, 0.91, false),
                this.AddConversionFactor("954", Toners._86, 0.91, false),
                this.AddConversionFactor("971", Toners._84, 0.91, false),
                this.AddConversionFactor("974", Toners._67, 0.91, false),
                this.AddConversionFactor("980", Toners._46, 0.91, false),
                this.AddConversionFactor(Toners._IN7BA, Toners._IN7BA, 1.00, true),
                this.AddConversionFactor(Toners._IN7BB, Toners._IN7BB, 1.00, true),
                this.AddConversionFactor(Toners._IN7GA, Toners._IN7GA, 1.00, true),
                this.AddConversionFactor(Toners._IN7RA, Toners._IN7RA, 1.00, true),
                this.AddConversionFactor(Toners._IN7RB, Toners._IN7RB, 1.00, true),
                this.AddConversionFactor(Toners._IN7WA, Toners._IN7WA, 1.00, true),
                this.AddConversionFactor(Toners._IN7YA, Toners._IN7YA, 1.00, true),
                this.AddConversionFactor(Toners._IN8NC, Toners._IN8NC, 1.00, true),
                this.AddConversionFactor(Toners._IN8NF, Toners._IN8NF, 1.00, true),
                this.AddConversionFactor(Toners._IN8NS, Toners._IN8NS, 1.00, true),
                this.AddConversionFactor(Toners._IN9NA, Toners._IN9NA, 1.00, true),
                this.AddConversionFactor(Toners._IN9NC, Toners._IN9NC, 1.00, true),
                this.AddConversionFactor(Toners._IN9ND, Toners._IN9ND, 1.00, true),
                this.AddConversionFactor(Toners._IN9NE, Toners._IN9NE, 1.00, true),
                this.AddConversionFactor(Toners._IN9NG, Toners._IN9NG, 1.00, true),
                this.AddConversionFactor(Toners._IN9NH, Toners._IN9NH, 1.00, true),
                this.AddConversionFactor(Toners._IN9NJ, Toners._IN9NJ, 1.00, true),
                this.AddConversionFactor(Toners._IN9NL, Toners._IN9NL, 1.00, true),
                this.AddConversionFactor("LP-ADD", Toners._RM_ADD, 1.00, false),
                this.AddConversionFactor(Toners._RM001, Toners._RM001, 1.00, true),
                this.AddConversionFactor(Toners._RM002, Toners._RM002, 1.00, true),
                this.AddConversionFactor(Toners._RM003, Toners._RM003, 1.00, true),
                this.AddConversionFactor(Toners._RM004, Toners._RM004, 1.00, true),
                this.AddConversionFactor(Toners._RM005, Toners._RM005, 1.00, true),
                this.AddConversionFactor(Toners._RM006, Toners._RM006, 1.00, true),
                this.AddConversionFactor(Toners._RM007, Toners._RM007, 1.00, true),
            }.Contains(false))
            {
                // The exception is raised once, after the whole list has been processed and all
                // other factors have been registered, never partway through. It is of the base
                // type Exception, so callers can tell it apart only by its message.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// This public nested collection stands in for ConversionHandlerCollection for this
        /// product. It adds no members of its own; its only work is filling itself in the
        /// constructor.
        /// </summary>
        public class BribemexWBGTCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// Both arguments reach the base constructor first and are then passed to each handler
            /// as well. The collection and both handlers therefore see the same family and product.
            /// </summary>
            public BribemexWBGTCollection(ProductFamily family, ZENBEZAProduct derivedProduct) : base(family, derivedProduct)
            {
                // The standard handler is added before the EasyDose one, so anything that walks
                // the collection in order meets them in that order.
                this.Add(new BribemexWBGT_ConversionHandler(family, derivedProduct));
                // The EasyDose handler receives exactly the same two arguments as the standard
                // handler. Nothing in this constructor chooses between them.
                this.Add(new BribemexWBGT_EasyDose_ConversionHandler(family, derivedProduct));
            }
        }

        /// <summary>
        /// Holds each product code as an internal const string named with an underscore followed by
        /// the code. Because they are const, the values are copied into every use at compile time,
        /// so changing one means rebuilding the code that uses it.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants are ordered by field name in ordinal order, with digits before
            /// letters. Field order has no effect on behaviour.
            /// </summary>
            internal const string _005 = "005";
            internal const string _02 = "02";
            internal const string _04 = "04";
            internal const string _11 = "11";
            internal const string _12 = "12";
            /// <summary>
            /// 120CH is the only code with the CH suffix. It is the target of source code 800YA.
            /// </summary>
            internal const string _120CH = "120CH";
            internal const string _120M = "120M";
            internal const string _121M = "121M";
            internal const string _122M = "122M";
            internal const string _123M = "123M";
            internal const string _124M = "124M";
            internal const string _125M = "125M";
            internal const string _131 = "131";
            internal const string _14 = "14";
            internal const string _190P = "190P";
            internal const string _192P = "192P";
            internal const string _193P = "193P";
            internal const string _194P = "194P";
            internal const string _195P = "195P";
            internal const string _196P = "196P";
            internal const string _197P = "197P";
            internal const string _198P = "198P";
            /// <summary>
            /// 200P is reached from 334RE with the flag true, unlike the other 334 pearls, which
            /// use false.
            /// </summary>
            internal const string _200P = "200P";
            internal const string _22 = "22";
            internal const string _23 = "23";
            internal const string _25 = "25";
            /// <summary>
            /// 27 is the Obsolete deep black and the target of source code 247.
            /// </summary>
            internal const string _27 = "27";
            internal const string _295P = "295P";
            internal const string _300NE = "300NE";
            /// <summary>
            /// 3060 sorts before 306BO because '0' comes before 'B' in ordinal order. 3060 is the
            /// target of source code 3360.
            /// </summary>
            internal const string _3060 = "3060";
            internal const string _306BO = "306BO";
            internal const string _306BR = "306BR";
            internal const string _306OA = "306OA";
            internal const string _306RA = "306RA";
            internal const string _306RT = "306RT";
            internal const string _306VT = "306VT";
            internal const string _306VU = "306VU";
            internal const string _306VX = "306VX";
            internal const string _307BA = "307BA";
            internal const string _307BB = "307BB";
            internal const string _307GA = "307GA";
            internal const string _307RA = "307RA";
            internal const string _307RB = "307RB";
            internal const string _307WA = "307WA";
            internal const string _307YA = "307YA";
            /// <summary>
            /// In the conversion table each 308 code is reached from the 338 code with the same
            /// suffix, for example 338NA to 308NA.
            /// </summary>
            internal const string _308NA = "308NA";
            internal const string _308NB = "308NB";
            internal const string _308NC = "308NC";
            internal const string _308ND = "308ND";
            internal const string _308NF = "308NF";
            internal const string _308NM = "308NM";
            internal const string _308NS = "308NS";
            internal const string _308NY = "308NY";
            internal const string _308SA = "308SA";
            /// <summary>
            /// In the conversion table each 309 code is reached from the 339 code with the same
            /// suffix, for example 339NG to 309NG.
            /// </summary>
            internal const string _309NA = "309NA";
            internal const string _309NB = "309NB";
            internal const string _309NC = "309NC";
            internal const string _309ND = "309ND";
            internal const string _309NE = "309NE";
            internal const string _309NF = "309NF";
            internal const string _309NG = "309NG";
            internal const string _309NH = "309NH";
            internal const string _309NJ = "309NJ";
            internal const string _309NL = "309NL";
            internal const string _34 = "34";
            internal const string _36 = "36";
            internal const string _37 = "37";
            internal const string _40 = "40";
            internal const string _41 = "41";
            internal const string _46 = "46";
            internal const string _48 = "48";
            internal const string _49 = "49";
            internal const string _52 = "52";
            internal const string _53 = "53";
            internal const string _55 = "55";
            internal const string _56 = "56";
            internal const string _61 = "61";
            internal const string _62 = "62";
            internal const string _63 = "63";
            internal const string _65 = "65";
            internal const string _67 = "67";
            internal const string _72 = "72";
            internal const string _73 = "73";
            internal const string _76 = "76";
            internal const string _81 = "81";
            internal const string _82 = "82";
            internal const string _84 = "84";
            internal const string _85 = "85";
            internal const string _86 = "86";
            /// <summary>
            /// 9001 and 9002 are the targets of the source codes 1001 and 1002.
            /// </summary>
            internal const string _9001 = "9001";
            internal const string _9002 = "9002";
            /// <summary>
            /// 90P and 90X sort together by their numeric prefix. They are separate ingredients,
            /// and their eleventh arguments differ (1.5 against 1.87).
            /// </summary>
            internal const string _90P = "90P";
            internal const string _90X = "90X";
            internal const string _91P = "91P";
            internal const string _91X = "91X";
            internal const string _92P = "92P";
            internal const string _92X = "92X";
            internal const string _93P = "93P";
            internal const string _94P = "94P";
            internal const string _94X = "94X";
            internal const string _95P = "95P";
            internal const string _96P = "96P";
            internal const string _97P = "97P";
            internal const string _98P = "98P";
            internal const string _99P = "99P";
            /// <summary>
            /// The IN codes serve as both the source key and the target of their conversion
            /// factors, so the same constant appears twice in each of those calls.
            /// </summary>
            internal const string _IN7BA = "IN7BA";
            internal const string _IN7BB = "IN7BB";
            internal const string _IN7GA = "IN7GA";
            internal const string _IN7RA = "IN7RA";
            internal const string _IN7RB = "IN7RB";
            internal const string _IN7WA = "IN7WA";
            internal const string _IN7YA = "IN7YA";
            internal const string _IN8NC = "IN8NC";
            internal const string _IN8NF = "IN8NF";
            internal const string _IN8NS = "IN8NS";
            internal const string _IN9NA = "IN9NA";
            internal const string _IN9NC = "IN9NC";
            internal const string _IN9ND = "IN9ND";
            internal const string _IN9NE = "IN9NE";
            internal const string _IN9NG = "IN9NG";
            internal const string _IN9NH = "IN9NH";
            internal const string _IN9NJ = "IN9NJ";
            internal const string _IN9NL = "IN9NL";
            /// <summary>
            /// RM001 to RM007 are self-mapped in the conversion table, like the IN codes.
            /// </summary>
            internal const string _RM001 = "RM001";
            internal const string _RM002 = "RM002";
            internal const string _RM003 = "RM003";
            internal const string _RM004 = "RM004";
            internal const string _RM005 = "RM005";
            internal const string _RM006 = "RM006";
            internal const string _RM007 = "RM007";
            internal const string _RM009 = "RM009";
            /// <summary>
            /// An identifier cannot contain a hyphen, so the name uses an underscore while the
            /// value keeps "RM-ADD". By value, "RM-ADD" would sort before RM001 because '-'
            /// precedes '0'. The list follows the names, though, and there '_' comes after the
            /// digits.
            /// </summary>
            internal const string _RM_ADD = "RM-ADD";
        }
    }
}
