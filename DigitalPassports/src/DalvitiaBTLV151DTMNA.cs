/*
 * Defines product 107, "Dalvitia BT LV151 DTM NA" with code "B151", as a ZENBEZAProduct. It
 * supplies a fixed ingredient catalog and identity conversion factors, and registers service
 * types: a formulation settings class and a conversion handler collection that holds four
 * gloss-level handlers. Ingredient codes appear as string literals in the catalog, in the
 * conversion factor list and again as constants in Toners. Adding or renaming a toner means
 * editing each of those places by hand.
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
    /// ComVisible(false) keeps this type hidden from COM clients even if its assembly is exposed to
    /// COM.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV151DTMNA : ZENBEZAProduct
    {
        #region Internals

        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base constructor
        /// receives the numeric id, the display name and the short code before any service
        /// registration runs here.
        /// </summary>
        internal DalvitiaBTLV151DTMNA()
            : base(107, "Dalvitia BT LV151 DTM NA", "B151")
        {
            // Registers the custom conversion handler collection first, then the formulation
            // settings below.
            InitCustomRegistrations();
            // Maps the IFormulationSettings interface to this product's own settings class.
            this.RegisterServiceByType<IFormulationSettings, DalvitiaBTLV151DTMNAFormulationSettings>();
        }

        #endregion

        #region Privates

        /// <summary>
        /// Holds the registrations that swap in product-specific implementations of shared engine
        /// types.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registers the nested collection under the ConversionHandlerCollection base type, so
            // that collection and its four gloss-level handlers are registered for this product.
            this.RegisterServiceByType<ConversionHandlerCollection, DalvitiaBTLV151DTMNACollection>();
        }

        #endregion

        #region Overrides`1

        /// <summary>
        /// Always reports false; nothing in this class depends on the value.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Returns a fixed calendar date, built anew on each read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2015, 09, 18); }
        }

        /// <summary>
        /// Registers 30 ingredients by code: 24 organic colorants, 3 gloss converters (B151MG,
        /// B151LG, B151HG) and 3 effect pigments (E87NM, E92N, E95T). Every entry passes false as
        /// the sixth argument and 0.0 for the eighth, ninth and tenth. Only B151MG and B151LG pass
        /// 1 as the seventh argument; all other entries pass 0. The last numeric argument is 1.35
        /// or 1.0 for colorants, 0.8 for gloss converters and 0.99 for effect pigments. Entries are
        /// not in code order.
        /// </summary>
        protected override void InitializeIngredients()
        { 
            this.AddIngredient("B627", new IngredientInfo(IngredientType.OrganicColorant, 1.072, ColorGroup.Red, Availability.Both, 737, false, 0.0, 0, 0.0, 0.0, 1.35, "Red maroon transparent"));
            this.AddIngredient("B628", new IngredientInfo(IngredientType.OrganicColorant, 1.055, ColorGroup.Violet, Availability.Both, 738, false, 0.0, 0, 0.0, 0.0, 1.35, "Violet red transparent"));
            this.AddIngredient("B649", new IngredientInfo(IngredientType.OrganicColorant, 1.455, ColorGroup.Yellow, Availability.Both, 739, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright yellow"));
            this.AddIngredient("B653", new IngredientInfo(IngredientType.OrganicColorant, 1.056, ColorGroup.Green, Availability.Both, 740, false, 0.0, 0, 0.0, 0.0, 1.0, "Dark green transparent"));
            this.AddIngredient("B664", new IngredientInfo(IngredientType.OrganicColorant, 1.056, ColorGroup.Green, Availability.Both, 741, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue transparent"));
            this.AddIngredient("B632", new IngredientInfo(IngredientType.OrganicColorant, 1.116, ColorGroup.Red, Availability.Both, 742, false, 0.0, 0, 0.0, 0.0, 1.35, "Dark orange"));
            this.AddIngredient("B673", new IngredientInfo(IngredientType.OrganicColorant, 1.052, ColorGroup.Violet, Availability.Both, 743, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright maroon transparent"));
            // Gloss converter; unlike B151HG it passes 1 in the seventh argument.
            this.AddIngredient("B151MG", new IngredientInfo(IngredientType.Gloss_Converter, 1.026, ColorGroup.White, Availability.Both, 744, false, 0.0, 1, 0.0, 0.0, 0.8, "Medium Gloss Converter"));
            this.AddIngredient("B611", new IngredientInfo(IngredientType.OrganicColorant, 1.25, ColorGroup.White, Availability.Both, 745, false, 0.0, 0, 0.0, 0.0, 1.0, "White"));
            this.AddIngredient("B610", new IngredientInfo(IngredientType.OrganicColorant, 1.797, ColorGroup.White, Availability.Both, 746, false, 0.0, 0, 0.0, 0.0, 1.0, "High strenght white"));
            this.AddIngredient("B615", new IngredientInfo(IngredientType.OrganicColorant, 1.04, ColorGroup.Black, Availability.Both, 747, false, 0.0, 0, 0.0, 0.0, 1.0, "Deep black"));
            this.AddIngredient("B616", new IngredientInfo(IngredientType.OrganicColorant, 1.029, ColorGroup.Black, Availability.Both, 748, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixing black"));
            this.AddIngredient("B617", new IngredientInfo(IngredientType.OrganicColorant, 1.01, ColorGroup.Black, Availability.Both, 749, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixing black transparent"));
            this.AddIngredient("B622", new IngredientInfo(IngredientType.OrganicColorant, 1.054, ColorGroup.Red, Availability.Both, 750, false, 0.0, 0, 0.0, 0.0, 1.35, "Brilliant red orange"));
            this.AddIngredient("B623", new IngredientInfo(IngredientType.OrganicColorant, 1.287, ColorGroup.Red, Availability.Both, 751, false, 0.0, 0, 0.0, 0.0, 1.0, "Red oxide"));
            this.AddIngredient("B624", new IngredientInfo(IngredientType.OrganicColorant, 1.05, ColorGroup.Red, Availability.Both, 752, false, 0.0, 0, 0.0, 0.0, 1.0, "Red oxide transparent"));
            this.AddIngredient("B625", new IngredientInfo(IngredientType.OrganicColorant, 1.074, ColorGroup.Red, Availability.Both, 753, false, 0.0, 0, 0.0, 0.0, 1.35, "Brilliant red"));
            this.AddIngredient("B642", new IngredientInfo(IngredientType.OrganicColorant, 1.255, ColorGroup.Yellow, Availability.Both, 754, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow oxide"));
            this.AddIngredient("B640", new IngredientInfo(IngredientType.OrganicColorant, 1.045, ColorGroup.Yellow, Availability.Both, 755, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow oxide transparent"));
            this.AddIngredient("B641", new IngredientInfo(IngredientType.OrganicColorant, 1.158, ColorGroup.Yellow, Availability.Both, 756, false, 0.0, 0, 0.0, 0.0, 1.35, "Orange yellow"));
            this.AddIngredient("B645", new IngredientInfo(IngredientType.OrganicColorant, 1.058, ColorGroup.Yellow, Availability.Both, 757, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow transparent"));
            this.AddIngredient("B651", new IngredientInfo(IngredientType.OrganicColorant, 1.079, ColorGroup.Green, Availability.Both, 758, false, 0.0, 0, 0.0, 0.0, 1.0, "Green transparent"));
            this.AddIngredient("B662", new IngredientInfo(IngredientType.OrganicColorant, 1.062, ColorGroup.Green, Availability.Both, 759, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright blue transparent"));
            this.AddIngredient("B671", new IngredientInfo(IngredientType.OrganicColorant, 1.027, ColorGroup.Violet, Availability.Both, 760, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet blue transparent"));
            this.AddIngredient("B648", new IngredientInfo(IngredientType.OrganicColorant, 1.119, ColorGroup.Yellow, Availability.Both, 761, false, 0.0, 0, 0.0, 0.0, 1.35, "Light Yellow"));
            // Second gloss converter with 1 in the seventh argument, matching B151MG.
            this.AddIngredient("B151LG", new IngredientInfo(IngredientType.Gloss_Converter, 1.028, ColorGroup.White, Availability.Both, 762, false, 0.0, 1, 0.0, 0.0, 0.8, "Low Gloss Converter"));
            // These three effect pigments are the only entries marked Availability.US_Only; all
            // others use Availability.Both.
            this.AddIngredient("E87NM", new IngredientInfo(IngredientType.Effect_Pigment, 2.1, ColorGroup.White, Availability.US_Only, 28510, false, 0.0, 0, 0.0, 0.0, 0.99, "glass flake"));
            this.AddIngredient("E92N", new IngredientInfo(IngredientType.Effect_Pigment, 3.1, ColorGroup.Red, Availability.US_Only, 28880, false, 0.0, 0, 0.0, 0.0, 0.99, "Red pearl"));
            this.AddIngredient("E95T", new IngredientInfo(IngredientType.Effect_Pigment, 3.1, ColorGroup.Green, Availability.US_Only, 28899, false, 0.0, 0, 0.0, 0.0, 0.99, "Green Pearl"));
            // B151HG comes last and is the third gloss converter, with 0 in the seventh argument.
            this.AddIngredient("B151HG", new IngredientInfo(IngredientType.Gloss_Converter, 1.007, ColorGroup.White, Availability.Both, 32838, false, 0.0, 0, 0.0, 0.0, 0.8, "High gloss converter"));
        }

        /// <summary>
        /// Each AddConversionFactor call maps a code to itself with factor 1.0 and returns a bool.
        /// The array initializer runs all 26 calls before Contains(false) is checked, so every
        /// factor is attempted even when one fails. A single false result, for example from
        /// repeating "B610" twice, makes the method throw after the whole list has been processed.
        /// The three gloss converters and E87NM get no conversion factor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array only gathers the return values so a single Contains check can cover every
            // call.
            if(new[]
            {
                AddConversionFactor(@"B610", @"B610", 1.0, true),
                AddConversionFactor(@"B611", @"B611", 1.0, true),
                AddConversionFactor(@"B615", @"B615", 1.0, true),
                AddConversionFactor(@"B616", @"B616", 1.0, true),
                AddConversionFactor(@"B617", @"B617", 1.0, true),
                AddConversionFactor(@"B622", @"B622", 1.0, true),
                AddConversionFactor(@"B623", @"B623", 1.0, true),
                AddConversionFactor(@"B624", @"B624", 1.0, true),
                AddConversionFactor(@"B625", @"B625", 1.0, true),
                AddConversionFactor(@"B627", @"B627", 1.0, true),
                AddConversionFactor(@"B628", @"B628", 1.0, true),
                AddConversionFactor(@"B632", @"B632", 1.0, true),
                AddConversionFactor(@"B640", @"B640", 1.0, true),
                AddConversionFactor(@"B641", @"B641", 1.0, true),
                AddConversionFactor(@"B642", @"B642", 1.0, true),
                AddConversionFactor(@"B645", @"B645", 1.0, true),
                AddConversionFactor(@"B648", @"B648", 1.0, true),
                AddConversionFactor(@"B649", @"B649", 1.0, true),
                AddConversionFactor(@"B651", @"B651", 1.0, true),
                AddConversionFactor(@"B653", @"B653", 1.0, true),
                AddConversionFactor(@"B662", @"B662", 1.0, true),
                AddConversionFactor(@"B664", @"B664", 1.0, true),
                AddConversionFactor(@"B671", @"B671", 1.0, true),
                AddConversionFactor(@"B673", @"B673", 1.0, true),
                AddConversionFactor(@"E92N", @"E92N", 1.0, true),
                AddConversionFactor(@"E95T", @"E95T", 1.0, true)
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion

        #region Custom Implementations

        /// <summary>
        /// Product-specific set of conversion handlers, registered in InitCustomRegistrations.
        /// </summary>
        public class DalvitiaBTLV151DTMNACollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs first and stores the family and product, which provide the
            /// FamilyProduct and DerivedProductName values used by the Add calls.
            /// </summary>
            public DalvitiaBTLV151DTMNACollection(ProductFamily family, ZENBEZAProduct derivedProduct) 
                : base(family, derivedProduct)
            {
                // Handlers are added in ascending gloss level: 30, 50, 70 and 90.
                Add(new DalvitiaBTLV151DTMNA_GlossLevel30(FamilyProduct, DerivedProductName));
                Add(new DalvitiaBTLV151DTMNA_GlossLevel50(FamilyProduct, DerivedProductName));
                Add(new DalvitiaBTLV151DTMNA_GlossLevel70(FamilyProduct, DerivedProductName));
                Add(new DalvitiaBTLV151DTMNA_GlossLevel90(FamilyProduct, DerivedProductName));
            }
        }

        #endregion

        #region Toners
       
        /// <summary>
        /// Holds one constant for each of the 30 ingredient codes, in the same order as
        /// InitializeIngredients. Each value equals its name without the leading underscore. The
        /// literals are repeated, not shared, so a changed code must be updated in both places.
        /// </summary>
        internal static class Toners
        {
            internal const string _B627 = "B627";
            internal const string _B628 = "B628";
            internal const string _B649 = "B649";
            internal const string _B653 = "B653";
            internal const string _B664 = "B664";
            internal const string _B632 = "B632";
            internal const string _B673 = "B673";
            internal const string _B151MG = "B151MG";
            internal const string _B611 = "B611";
            internal const string _B610 = "B610";
            internal const string _B615 = "B615";
            internal const string _B616 = "B616";
            internal const string _B617 = "B617";
            internal const string _B622 = "B622";
            internal const string _B623 = "B623";
            internal const string _B624 = "B624";
            internal const string _B625 = "B625";
            internal const string _B642 = "B642";
            internal const string _B640 = "B640";
            internal const string _B641 = "B641";
            internal const string _B645 = "B645";
            internal const string _B651 = "B651";
            internal const string _B662 = "B662";
            internal const string _B671 = "B671";
            internal const string _B648 = "B648";
            internal const string _B151LG = "B151LG";
            internal const string _E87NM = "E87NM";
            internal const string _E92N = "E92N";
            internal const string _E95T = "E95T";
            internal const string _B151HG = "B151HG";
        }

        #endregion
    }
}
