/*
 * Defines the "Dalvitia BT 200 TC Classic" product (number 142, short code "BT200C") as a sealed
 * ZENBEZAProduct that fills in the product-specific data the base class asks for through
 * overrides. The constructor registers two service types: a nested handler collection that holds
 * four finish-specific conversion handlers, and a product-specific formulation-settings type.
 * InitializeIngredients adds 29 ingredients keyed by code, and InitializeConversionFactors maps 28
 * of those codes to themselves, failing loudly if any registration is rejected. The nested Toners
 * class repeats every ingredient code as a constant, but the registration methods here use string
 * literals, so a code must be changed in all three places.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ZENBEZA product definition class
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBT200TCClassic : ZENBEZAProduct
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal DalvitiaBT200TCClassic()
            : base(142, "Dalvitia BT 200 TC Classic", "BT200C")
        {
            // Runs the custom ConversionHandlerCollection registration before the settings
            // registration below; both are calls on the base service registry made during
            // construction.
            InitCustomRegistrations();

            // Maps the IFormulationSettings interface to this product's settings class by type
            // alone, so no settings instance is created here.
            RegisterServiceByType<IFormulationSettings, DalvitiaBT200TCClassicFormulationSettings>();
        }

        /// <summary>
        /// Registers custom ICPPServiceProvider service implementations
        /// for use in the product.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Replaces the ConversionHandlerCollection service with the nested collection type;
            // that type's only constructor takes a ProductFamily and a ZENBEZAProduct, so whatever
            // builds it from this registration must supply both.
            RegisterServiceByType<ConversionHandlerCollection, DalvitiaBT200TCClassicCollection>();
        }

        /// <summary>
        /// If the product is a derived product, then this will resturn
        /// true; otherwise, false is returned.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Constant false, so this product never reports itself as derived.
            get { return false; }
        }

        /// <summary>
        /// The date the product was introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each read, but the value never changes.
            get { return new DateTime(2017, 3, 10); }
        }

        /// <summary>
        /// Initialize all the Ingredients that will be used in this product
        /// Ingredients are used for both toners and additives of all types.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each row keys an IngredientInfo by its code, and every row in this method is
            // Availability.Discontinued. These first four are the ExternalAdditive rows, which are
            // also the only codes given true as the last argument in InitializeConversionFactors.
            AddIngredient("B650M", new IngredientInfo(IngredientType.ExternalAdditive, 1.032, ColorGroup.None, Availability.Discontinued, 4873, false, 0.0, 0, 0.0, 0.0, 0.8, "Matting Paste"));
            AddIngredient("B60S", new IngredientInfo(IngredientType.ExternalAdditive, 0.931, ColorGroup.None, Availability.Discontinued, 5062, false, 0.0, 0, 0.0, 0.0, 0.8, "Structure Paste Fine"));
            AddIngredient("B60M", new IngredientInfo(IngredientType.ExternalAdditive, 0.938, ColorGroup.None, Availability.Discontinued, 5067, false, 0.0, 0, 0.0, 0.0, 0.8, "Structure Paste Medium"));
            AddIngredient("B60C", new IngredientInfo(IngredientType.ExternalAdditive, 0.968, ColorGroup.None, Availability.Discontinued, 5072, false, 0.0, 0, 0.0, 0.0, 0.8, "Structure Paste Coarse"));
            // Toner rows follow, each with a ColorGroup; the second-to-last numeric argument is
            // 1.0 or 1.35 and varies per toner, so copy it exactly when editing a row.
            AddIngredient("B611", new IngredientInfo(IngredientType.Toner, 1.250, ColorGroup.White, Availability.Discontinued, 7360, false, 0.0, 0, 0.0, 0.0, 1.0, "White"));
            AddIngredient("B615", new IngredientInfo(IngredientType.Toner, 1.040, ColorGroup.BlackDensity, Availability.Discontinued, 7361, false, 0.0, 0, 0.0, 0.0, 1.0, "Deep black"));
            AddIngredient("B616", new IngredientInfo(IngredientType.Toner, 1.029, ColorGroup.BlackDensity, Availability.Discontinued, 7362, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixing black"));
            AddIngredient("B622", new IngredientInfo(IngredientType.Toner, 1.054, ColorGroup.RedOrange, Availability.Discontinued, 7364, false, 0.0, 0, 0.0, 0.0, 1.35, "Brilliant red orange"));
            AddIngredient("B623", new IngredientInfo(IngredientType.Toner, 1.287, ColorGroup.RedOrange, Availability.Discontinued, 7365, false, 0.0, 0, 0.0, 0.0, 1.0, "Red oxide"));
            AddIngredient("B625", new IngredientInfo(IngredientType.Toner, 1.074, ColorGroup.RedOrange, Availability.Discontinued, 7366, false, 0.0, 0, 0.0, 0.0, 1.35, "Brilliant red"));
            AddIngredient("B642", new IngredientInfo(IngredientType.Toner, 1.255, ColorGroup.Yellow, Availability.Discontinued, 7370, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow oxide"));
            AddIngredient("B641", new IngredientInfo(IngredientType.Toner, 1.158, ColorGroup.Yellow, Availability.Discontinued, 7371, false, 0.0, 0, 0.0, 0.0, 1.35, "Orange yellow"));
            AddIngredient("B651", new IngredientInfo(IngredientType.Toner, 1.079, ColorGroup.Transparents, Availability.Discontinued, 7373, false, 0.0, 0, 0.0, 0.0, 1.0, "Green transparent"));
            AddIngredient("B662", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Transparents, Availability.Discontinued, 7376, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright blue transparent"));
            AddIngredient("B671", new IngredientInfo(IngredientType.Toner, 1.027, ColorGroup.BlueViolets, Availability.Discontinued, 7377, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet blue transparent"));
            AddIngredient("B617", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.BlackDensity, Availability.Discontinued, 7378, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixing black transparent"));
            AddIngredient("B624", new IngredientInfo(IngredientType.Toner, 1.050, ColorGroup.RedOrange, Availability.Discontinued, 7379, false, 0.0, 0, 0.0, 0.0, 1.0, "Red oxide transparent"));
            AddIngredient("B640", new IngredientInfo(IngredientType.Toner, 1.045, ColorGroup.Yellow, Availability.Discontinued, 7380, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow oxide transparent"));
            AddIngredient("B645", new IngredientInfo(IngredientType.Toner, 1.058, ColorGroup.Yellow, Availability.Discontinued, 7381, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow transparent"));
            AddIngredient("B648", new IngredientInfo(IngredientType.Toner, 1.119, ColorGroup.Yellow, Availability.Discontinued, 7386, false, 0.0, 0, 0.0, 0.0, 1.35, "Light Yellow"));
            // The display name's spelling is kept here because this string is stored with the
            // ingredient.
            AddIngredient("B610", new IngredientInfo(IngredientType.Toner, 1.797, ColorGroup.White, Availability.Discontinued, 7387, false, 0.0, 0, 0.0, 0.0, 1.0, "High strenght white"));
            AddIngredient("B627", new IngredientInfo(IngredientType.Toner, 1.072, ColorGroup.RedOrange, Availability.Discontinued, 7388, false, 0.0, 0, 0.0, 0.0, 1.35, "Red maroon transparent"));
            AddIngredient("B628", new IngredientInfo(IngredientType.Toner, 1.055, ColorGroup.BlueViolets, Availability.Discontinued, 7389, false, 0.0, 0, 0.0, 0.0, 1.35, "Violet red transparent"));
            AddIngredient("B632", new IngredientInfo(IngredientType.Toner, 1.116, ColorGroup.RedOrange, Availability.Discontinued, 7390, false, 0.0, 0, 0.0, 0.0, 1.35, "Dark orange"));
            AddIngredient("B649", new IngredientInfo(IngredientType.Toner, 1.455, ColorGroup.Yellow, Availability.Discontinued, 7391, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright yellow"));
            AddIngredient("B653", new IngredientInfo(IngredientType.Toner, 1.056, ColorGroup.Transparents, Availability.Discontinued, 7392, false, 0.0, 0, 0.0, 0.0, 1.0, "Dark green transparent"));
            AddIngredient("B664", new IngredientInfo(IngredientType.Toner, 1.056, ColorGroup.Transparents, Availability.Discontinued, 7393, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue transparent"));
            AddIngredient("B673", new IngredientInfo(IngredientType.Toner, 1.052, ColorGroup.BlueViolets, Availability.Discontinued, 7394, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright maroon transparent"));
            // The only Converter row, and the only row with a non-zero ninth argument (0.5). It
            // has no entry in InitializeConversionFactors, unlike every other code added here.
            AddIngredient("B200C", new IngredientInfo(IngredientType.Converter, 1.000, ColorGroup.None, Availability.Discontinued, 7443, false, 0.0, 0, 0.5, 0.0, 0.8, "Converter"));
        }

        /// <summary>
        /// Create and initializes all the conversion factors
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call in order before the
            // check below, so all factors are attempted even if an early one fails. Each code maps
            // to itself with factor 1.0, and the boolean is true only for the four additives B60C,
            // B60M, B60S and B650M.
            var results = new[]
            {
                AddConversionFactor("B60C", "B60C", 1.0d, true),
                AddConversionFactor("B60M", "B60M", 1.0d, true),
                AddConversionFactor("B60S", "B60S", 1.0d, true),
                AddConversionFactor("B610", "B610", 1.0d, false),
                AddConversionFactor("B611", "B611", 1.0d, false),
                AddConversionFactor("B615", "B615", 1.0d, false),
                AddConversionFactor("B616", "B616", 1.0d, false),
                AddConversionFactor("B617", "B617", 1.0d, false),
                AddConversionFactor("B622", "B622", 1.0d, false),
                AddConversionFactor("B623", "B623", 1.0d, false),
                AddConversionFactor("B624", "B624", 1.0d, false),
                AddConversionFactor("B625", "B625", 1.0d, false),
                AddConversionFactor("B627", "B627", 1.0d, false),
                AddConversionFactor("B628", "B628", 1.0d, false),
                AddConversionFactor("B632", "B632", 1.0d, false),
                AddConversionFactor("B640", "B640", 1.0d, false),
                AddConversionFactor("B641", "B641", 1.0d, false),
                AddConversionFactor("B642", "B642", 1.0d, false),
                AddConversionFactor("B645", "B645", 1.0d, false),
                AddConversionFactor("B648", "B648", 1.0d, false),
                AddConversionFactor("B649", "B649", 1.0d, false),
                AddConversionFactor("B650M", "B650M", 1.0d, true),
                AddConversionFactor("B651", "B651", 1.0d, false),
                AddConversionFactor("B653", "B653", 1.0d, false),
                AddConversionFactor("B662", "B662", 1.0d, false),
                AddConversionFactor("B664", "B664", 1.0d, false),
                AddConversionFactor("B671", "B671", 1.0d, false),
                AddConversionFactor("B673", "B673", 1.0d, false)
            };
            // Any false return from AddConversionFactor fails the whole product initialization;
            // the method treats every such result as a duplicate, whatever the actual cause.
            if (results.Contains(false))
            {
                // A plain Exception, so callers can only catch it by the base type; the message
                // does not name which code was rejected.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Public nested collection that the constructor registers as this product's
        /// ConversionHandlerCollection; it carries the product's four finish-specific handlers.
        /// </summary>
        public class DalvitiaBT200TCClassicCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs first, which is what makes FamilyProduct and
            /// DerivedProductName available to the handler constructors below.
            /// </summary>
            public DalvitiaBT200TCClassicCollection(ProductFamily family, ZENBEZAProduct derivedproduct)
                : base(family, derivedproduct)
            {
                // Four handlers are added in a fixed order: HighGloss, SemiGloss, Matt, then
                // OEMGloss. Each receives the same family product and derived product name from
                // the base collection.
                Add(new DalvitiaBT200TCClassic_HighGloss(FamilyProduct, DerivedProductName));
                Add(new DalvitiaBT200TCClassic_SemiGloss(FamilyProduct, DerivedProductName));
                Add(new DalvitiaBT200TCClassic_Matt(FamilyProduct, DerivedProductName));
                Add(new DalvitiaBT200TCClassic_OEMGloss(FamilyProduct, DerivedProductName));
            }
        }

        /// <summary>
        /// Despite its name, this class holds a constant for every code added in
        /// InitializeIngredients (29 in all), including the four additives and the converter.
        /// Because these are const, their values are compiled into each use site, so callers see a
        /// change only after they are rebuilt.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The converter code, which has an ingredient entry but no conversion factor.
            /// </summary>
            internal const string _B200C = "B200C";

            /// <summary>
            /// The first of the four ExternalAdditive codes (with B60M, B60S and B650M) that are
            /// registered with true in InitializeConversionFactors.
            /// </summary>
            internal const string _B60C = "B60C";

            internal const string _B60M = "B60M";

            internal const string _B60S = "B60S";

            internal const string _B610 = "B610";

            internal const string _B611 = "B611";

            internal const string _B615 = "B615";

            internal const string _B616 = "B616";

            internal const string _B617 = "B617";

            internal const string _B622 = "B622";

            internal const string _B623 = "B623";

            internal const string _B624 = "B624";

            internal const string _B625 = "B625";

            internal const string _B627 = "B627";

            internal const string _B628 = "B628";

            internal const string _B632 = "B632";

            internal const string _B640 = "B640";

            internal const string _B641 = "B641";

            internal const string _B642 = "B642";

            internal const string _B645 = "B645";

            internal const string _B648 = "B648";

            internal const string _B649 = "B649";

            /// <summary>
            /// An ExternalAdditive code placed in alphabetical order among the toner constants.
            /// </summary>
            internal const string _B650M = "B650M";

            internal const string _B651 = "B651";

            internal const string _B653 = "B653";

            internal const string _B662 = "B662";

            internal const string _B664 = "B664";

            internal const string _B671 = "B671";

            /// <summary>
            /// The last constant; any code added to InitializeIngredients needs its own entry here,
            /// because this class is not generated from that list.
            /// </summary>
            internal const string _B673 = "B673";
        }
    }
}
