/*
 * Defines one product variant derived from ZENBEZAProduct. It registers the product's services,
 * declares its mixing ingredients (pigment bases, metallics, pearls, binders and additives) with
 * their properties, and maps incoming color codes onto those ingredients. The nested Toners class
 * holds the string keys that tie the two lists together: InitializeIngredients adds each key once
 * with its IngredientInfo, and InitializeConversionFactors points codes at the same keys. The
 * constructor registers the handler collection and the formulation settings by service type, so no
 * code here constructs CALMEFEN280Collection directly. Setting up the conversion factors throws if
 * any factor cannot be added.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
    /// <summary>
    /// The class is sealed and hidden from COM. Its constructor is internal, so instances can be
    /// created only inside this assembly. The product's identity (the number and the two names) is
    /// fixed in the base constructor call.
    /// </summary>
    [ComVisible(false)]
    public sealed class UTECHU280 : ZENBEZAProduct {

        /// <summary>
        /// The base constructor runs first with the fixed identity arguments. The body then adds
        /// service registrations in order: the custom ones first, then the mapping from
        /// IFormulationSettings to UTECHU280FormulationSettings. Both registrations are by type, so
        /// the settings and handler objects are produced later by whatever resolves these services,
        /// not in this constructor.
        /// </summary>
        internal UTECHU280() :
            base(97, "CALMEFEN U280", "U280") {
            InitCustomRegistrations();
            base.RegisterServiceByType<IFormulationSettings, UTECHU280FormulationSettings>();
        }

        #region services
        /// <summary>
        /// This private method is called only from the constructor, before the settings
        /// registration. It keeps the product-specific registrations apart from the shared settings
        /// one.
        /// </summary>
        private void InitCustomRegistrations() {
            // Registers CALMEFEN280Collection as the implementation of the
            // ConversionHandlerCollection service type.
            base.RegisterServiceByType<ConversionHandlerCollection, CALMEFEN280Collection>();
        }

        /// <summary>
        /// This is the handler collection registered for this product. Its constructor takes a
        /// ProductFamily and a ZENBEZAProduct and forwards both unchanged to
        /// ConversionHandlerCollection.
        /// </summary>
        public class CALMEFEN280Collection : ConversionHandlerCollection {
            /// <summary>
            /// FamilyProduct and DerivedProductName are read only after
            /// ConversionHandlerCollection's constructor has run with the arguments. Both handlers
            /// receive the same two values and are added in a fixed order: Standard first, Legacy
            /// second.
            /// </summary>
            public CALMEFEN280Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct) {
                this.Add(new CALMEFEN_U280_Standard_ConversionHandler(this.FamilyProduct,
                    this.DerivedProductName));
                // The Legacy handler gets exactly the same inputs as the Standard handler. The two
                // differ only in their handler type.
                this.Add(new CALMEFEN_U280_Legacy_ConversionHandler(this.FamilyProduct,
                    this.DerivedProductName));
            }
        }
        #endregion

        #region supported properties
        /// <summary>
        /// Returns a constant false for this product, overriding the base value, so callers see the
        /// same answer for the whole life of the object.
        /// </summary>
        public override bool IsPrimaryDerived {
            get { return false; }
        }

        /// <summary>
        /// A new DateTime is built from constant parts on every read. The result is therefore
        /// always the same value, and its Kind is DateTimeKind.Unspecified.
        /// </summary>
        public override DateTime IntroductionDate {
            get { return new DateTime(2012, 5, 10); }
        }
        #endregion

        #region product logic
        /// <summary>
        /// Calls AddIngredient once for each of the 73 Toners constants, with no key repeated.
        /// Every IngredientInfo uses the same positional shape: type, a per-ingredient double,
        /// color group, availability, and an integer that rises strictly through the list. These
        /// are followed by false, two zeros, a double that is nonzero only for the two Binder
        /// entries, a zero, a double of 1.000, 1.350, 0.800 or 0.990, and the display text. Display
        /// text repeats between entries, so the key, not the text, identifies an ingredient.
        /// </summary>
        protected override void InitializeIngredients() {
            this.AddIngredient(Toners._U110, new IngredientInfo(IngredientType.PigmentBase,
                1.25d, ColorGroup.White, Availability.Available, 2, false, 0.0d, 0, 0.0d,
                0.00d, 1.000d, "White"));
            this.AddIngredient(Toners._U140, new IngredientInfo(IngredientType.PigmentBase,
                1.04d, ColorGroup.Black, Availability.Available, 3, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Black Deep"));
            this.AddIngredient(Toners._U160, new IngredientInfo(IngredientType.PigmentBase,
                1.029d, ColorGroup.Black, Availability.Available, 4, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Black"));
            // This is the first of eight Discontinued entries. Each of them has an Available entry
            // further down with the same display text; here that is U272, also "Red Maroon".
            // Conversion codes point at both: B621 at this key and B627 at the Available one.
            this.AddIngredient(Toners._U271, new IngredientInfo(IngredientType.PigmentBase,
                1.073d, ColorGroup.Red_Orange, Availability.Discontinued, 5, false, 0d, 0,
                0.00d, 0.00d, 1.350d, "Red Maroon"));
            this.AddIngredient(Toners._U235, new IngredientInfo(IngredientType.PigmentBase,
                1.054d, ColorGroup.Red_Orange, Availability.Available, 6, false, 0d, 0, 0.00d,
                0.00d, 1.350d, "Orange Red"));
            this.AddIngredient(Toners._U239, new IngredientInfo(IngredientType.PigmentBase,
                1.287d, ColorGroup.Red_Orange, Availability.Available, 7, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Red Oxide"));
            this.AddIngredient(Toners._U231, new IngredientInfo(IngredientType.PigmentBase,
                1.074d, ColorGroup.Red_Orange, Availability.Available, 8, false, 0d, 0, 0.00d,
                0.00d, 1.350d, "Bright Red"));
            this.AddIngredient(Toners._U726, new IngredientInfo(IngredientType.PigmentBase,
                1.055d, ColorGroup.Red_Violet, Availability.Discontinued, 9, false, 0d, 0,
                0.00d, 0.00d, 1.350d, "Violet Red"));
            this.AddIngredient(Toners._U725, new IngredientInfo(IngredientType.PigmentBase,
                1.052d, ColorGroup.Red_Violet, Availability.Discontinued, 10, false, 0d, 0,
                0.00d, 0.00d, 1.350d, "Bright Maroon"));
            this.AddIngredient(Toners._U325, new IngredientInfo(IngredientType.PigmentBase,
                1.110d, ColorGroup.Red_Orange, Availability.Discontinued, 11, false, 0d, 0,
                0.00d, 0.00d, 1.350d, "Dark Orange"));
            this.AddIngredient(Toners._U437, new IngredientInfo(IngredientType.PigmentBase,
                1.256d, ColorGroup.Yellow, Availability.Available, 12, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Yellow Oxide"));
            this.AddIngredient(Toners._U348, new IngredientInfo(IngredientType.PigmentBase,
                1.158d, ColorGroup.Yellow, Availability.Available, 13, false, 0d, 0, 0.00d,
                0.00d, 1.350d, "Orange Yellow"));
            // Discontinued. U456 further down carries the same text and is Available. B644 maps to
            // this key and B649 to U456.
            this.AddIngredient(Toners._U455, new IngredientInfo(IngredientType.PigmentBase,
                1.481d, ColorGroup.Yellow, Availability.Discontinued, 15, false, 0d, 0, 0.00d,
                0.00d, 1.350d, "Bright Yellow"));
            this.AddIngredient(Toners._U550, new IngredientInfo(IngredientType.PigmentBase,
                1.079d, ColorGroup.Green_Blue, Availability.Available, 16, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Yellow Shade Green"));
            this.AddIngredient(Toners._U564, new IngredientInfo(IngredientType.PigmentBase,
                1.056d, ColorGroup.Green_Blue, Availability.Discontinued, 17, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Blue Shade Green"));
            this.AddIngredient(Toners._U652, new IngredientInfo(IngredientType.PigmentBase,
                1.043d, ColorGroup.Green_Blue, Availability.Discontinued, 18, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Green Shade Blue"));
            this.AddIngredient(Toners._U673, new IngredientInfo(IngredientType.PigmentBase,
                1.062d, ColorGroup.Green_Blue, Availability.Available, 20, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Red Shade Blue"));
            this.AddIngredient(Toners._U766, new IngredientInfo(IngredientType.PigmentBase,
                1.027d, ColorGroup.Red_Violet, Availability.Available, 23, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Blue Shade Violet"));
            this.AddIngredient(Toners._U328, new IngredientInfo(IngredientType.PigmentBase,
                1.080d, ColorGroup.Red_Orange, Availability.Available, 30, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Brown Red Oxide"));
            this.AddIngredient(Toners._U436, new IngredientInfo(IngredientType.PigmentBase,
                1.074d, ColorGroup.Yellow, Availability.Available, 31, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Dark Yellow Oxide"));
            this.AddIngredient(Toners._U439, new IngredientInfo(IngredientType.PigmentBase,
                1.051d, ColorGroup.Yellow, Availability.Available, 32, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Yellow Orange"));
            this.AddIngredient(Toners._U678, new IngredientInfo(IngredientType.PigmentBase,
                1.037d, ColorGroup.Blue, Availability.Available, 33, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Violet Shade Blue"));
            // Start of the seven MetallicBase entries, all with ColorGroup.NotApplicable. The
            // codes B681B, D, E, M, P, R and U map onto U806 through U818 in this same order.
            this.AddIngredient(Toners._U806, new IngredientInfo(IngredientType.MetallicBase,
                1.085d, ColorGroup.NotApplicable, Availability.Available, 34, false, 0d, 0,
                0.00d, 0.00d, 1.000d, "Metallic extra fine"));
            this.AddIngredient(Toners._U808, new IngredientInfo(IngredientType.MetallicBase,
                1.078d, ColorGroup.NotApplicable, Availability.Available, 35, false, 0d, 0,
                0.00d, 0.00d, 1.000d, "Metallic fine, bright"));
            this.AddIngredient(Toners._U810, new IngredientInfo(IngredientType.MetallicBase,
                1.081d, ColorGroup.NotApplicable, Availability.Available, 36, false, 0d, 0,
                0.00d, 0.00d, 1.000d, "Fine Metallic"));
            this.AddIngredient(Toners._U812, new IngredientInfo(IngredientType.MetallicBase,
                1.085d, ColorGroup.NotApplicable, Availability.Available, 37, false, 0d, 0,
                0.00d, 0.00d, 1.000d, "Medium Metallic"));
            this.AddIngredient(Toners._U814, new IngredientInfo(IngredientType.MetallicBase,
                1.085d, ColorGroup.NotApplicable, Availability.Available, 38, false, 0d, 0,
                0.00d, 0.00d, 1.000d, "Coarse Metallic"));
            this.AddIngredient(Toners._U816, new IngredientInfo(IngredientType.MetallicBase,
                1.085d, ColorGroup.NotApplicable, Availability.Available, 39, false, 0d, 0,
                0.00d, 0.00d, 1.000d, "Very Coarse Metallic"));
            this.AddIngredient(Toners._U818, new IngredientInfo(IngredientType.MetallicBase,
                1.087d, ColorGroup.NotApplicable, Availability.Available, 40, false, 0d, 0,
                0.00d, 0.00d, 1.000d, "Sparkle Metallic"));
            // Pearl SpecialtyPigment entries. U960 here is Discontinued, and U970, registered
            // later with the same text "Pearl Blue", is its Available counterpart. B696R maps to
            // U960 and B697R to U970.
            this.AddIngredient(Toners._U910, new IngredientInfo(IngredientType.SpecialtyPigment,
                1.117d, ColorGroup.White, Availability.Available, 41, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Pearl White"));
            this.AddIngredient(Toners._U940, new IngredientInfo(IngredientType.SpecialtyPigment,
                1.120d, ColorGroup.Yellow, Availability.Available, 42, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Pearl Gold"));
            this.AddIngredient(Toners._U960, new IngredientInfo(IngredientType.SpecialtyPigment,
                1.121d, ColorGroup.Blue, Availability.Discontinued, 43, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Pearl Blue"));
            this.AddIngredient(Toners._U950, new IngredientInfo(IngredientType.SpecialtyPigment,
                1.125d, ColorGroup.Green, Availability.Available, 44, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Pearl Green"));
            this.AddIngredient(Toners._U920, new IngredientInfo(IngredientType.SpecialtyPigment,
                1.125d, ColorGroup.Red_Orange, Availability.Available, 45, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Pearl Red"));
            this.AddIngredient(Toners._U450, new IngredientInfo(IngredientType.PigmentBase,
                1.119d, ColorGroup.Yellow, Availability.Available, 47, false, 0d, 0, 0.00d,
                0.00d, 1.350d, "Medium Yellow"));
            // A Transparency entry whose final double is 0.800. That value is shared only with the
            // two Binder entries, U280 and U99.
            this.AddIngredient(Toners._U050, new IngredientInfo(IngredientType.Transparency,
                1.020d, ColorGroup.Achromatic, Availability.Available, 48, false, 0d, 0, 0.00d,
                0.00d, 0.800d, "Transparency Enhancer"));
            // One of the two Binder entries. These two are the only ingredients with a nonzero
            // value in the ninth argument: 0.56 here and 0.11 for U99. U280 also has no conversion
            // factor, so no incoming code maps to it.
            this.AddIngredient(Toners._U280, new IngredientInfo(IngredientType.Binder,
                1.149d, ColorGroup.Achromatic, Availability.Available, 49, false, 0d, 0, 0.56d,
                0.00d, 0.800d, "Binder"));
            this.AddIngredient(Toners._U100, new IngredientInfo(IngredientType.PigmentBase,
                1.797d, ColorGroup.White, Availability.Available, 51, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "White High Strength"));
            // Registered as a Binder even though its text reads "Reducer". Like U280, it gets no
            // conversion factor.
            this.AddIngredient(Toners._U99, new IngredientInfo(IngredientType.Binder,
                0.909d, ColorGroup.Achromatic, Availability.Available, 52, false, 0d, 0,
                0.11d, 0.00d, 0.800d, "Reducer"));
            // The only AdditiveFlatting entry. The last conversion factor maps the code F100 to
            // itself.
            this.AddIngredient(Toners._F100, new IngredientInfo(IngredientType.AdditiveFlatting,
                1.293d, ColorGroup.Achromatic, Availability.Available, 53, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Flatting agent"));
            // From here on come the Available entries that share their text with the Discontinued
            // ones above: U272, U727, U326, U456, U565, U653, U724 and U970.
            this.AddIngredient(Toners._U272, new IngredientInfo(IngredientType.PigmentBase,
                1.072d, ColorGroup.Red_Orange, Availability.Available, 54, false, 0d, 0, 0.00d,
                0.00d, 1.350d, "Red Maroon"));
            this.AddIngredient(Toners._U727, new IngredientInfo(IngredientType.PigmentBase,
                1.055d, ColorGroup.Red_Violet, Availability.Available, 55, false, 0d, 0, 0.00d,
                0.00d, 1.350d, "Violet Red"));
            this.AddIngredient(Toners._U326, new IngredientInfo(IngredientType.PigmentBase,
                1.116d, ColorGroup.Red_Orange, Availability.Available, 56, false, 0d, 0,
                0.00d, 0.00d, 1.350d, "Dark Orange"));
            this.AddIngredient(Toners._U456, new IngredientInfo(IngredientType.PigmentBase,
                1.455d, ColorGroup.Yellow, Availability.Available, 57, false, 0d, 0, 0.00d,
                0.00d, 1.350d, "Bright Yellow"));
            this.AddIngredient(Toners._U565, new IngredientInfo(IngredientType.PigmentBase,
                1.056d, ColorGroup.Green_Blue, Availability.Available, 58, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Blue Shade Green"));
            this.AddIngredient(Toners._U653, new IngredientInfo(IngredientType.PigmentBase,
                1.056d, ColorGroup.Green_Blue, Availability.Available, 59, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Green Shade Blue"));
            this.AddIngredient(Toners._U724, new IngredientInfo(IngredientType.PigmentBase,
                1.052d, ColorGroup.Red_Violet, Availability.Available, 60, false, 0d, 0,
                0.00d, 0.00d, 1.350d, "Bright Maroon"));
            this.AddIngredient(Toners._U970, new IngredientInfo(IngredientType.SpecialtyPigment,
                1.145d, ColorGroup.Blue, Availability.Available, 61, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Pearl Blue"));
            // The integer argument jumps from 61 to 16485 here. These four transparent pigments
            // continue with 16486 to 16488, which keeps the list in strictly rising order.
            this.AddIngredient(Toners._U161, new IngredientInfo(IngredientType.PigmentBase,
                1.010d, ColorGroup.Black, Availability.Available, 16485, false, 0.0d, 0, 0.00d,
                0.00d, 1.000d, "Black transparent"));
            this.AddIngredient(Toners._U240, new IngredientInfo(IngredientType.PigmentBase,
                1.050d, ColorGroup.Red_Orange, Availability.Available, 16486, false, 0d, 0,
                0.00d, 0.00d, 1.000d, "Red Oxide transparent"));
            this.AddIngredient(Toners._U438, new IngredientInfo(IngredientType.PigmentBase,
                1.045d, ColorGroup.Yellow, Availability.Available, 16487, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Yellow oxide transparent"));
            this.AddIngredient(Toners._U457, new IngredientInfo(IngredientType.PigmentBase,
                1.058d, ColorGroup.Yellow, Availability.Available, 16488, false, 0d, 0, 0.00d,
                0.00d, 1.000d, "Bright yellow transparent"));
            // Start of the E-series SpecialtyPigment entries, all with 0.990 as the final double.
            // Their integers rise in steps of 19 from 28499 up to 28803 (the B612 entry), with
            // larger gaps after that.
            this.AddIngredient(Toners._E87NG, new IngredientInfo(IngredientType.SpecialtyPigment,
                2.800d, ColorGroup.Red_Orange, Availability.Available, 28499, false, 0d, 0,
                0.00d, 0.00d, 0.990d, "Silver Red pearl"));
            this.AddIngredient(Toners._E87NM, new IngredientInfo(IngredientType.SpecialtyPigment,
				2.100d, ColorGroup.Achromatic, Availability.Available, 28518, false, 0d, 0,
                0.00d, 0.00d, 0.990d, "glass flake"));
            this.AddIngredient(Toners._E91H, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.White, Availability.Available, 28537, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "White sparkle"));
            this.AddIngredient(Toners._E87NA, new IngredientInfo(IngredientType.SpecialtyPigment,
                2.700d, ColorGroup.Blue, Availability.Available, 28556, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Red Blue Pearl"));
            this.AddIngredient(Toners._E92S, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Red_Orange, Availability.Available, 28575, false, 0d, 0,
                0.00d, 0.00d, 0.990d, "Red pearl"));
            this.AddIngredient(Toners._E92H, new IngredientInfo(IngredientType.SpecialtyPigment,
                4.200d, ColorGroup.Red_Orange, Availability.Available, 28594, false, 0d, 0,
                0.00d, 0.00d, 0.990d, "Radiant Red Pearl"));
            this.AddIngredient(Toners._E92F, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Red_Orange, Availability.Available, 28613, false, 0d, 0,
                0.00d, 0.00d, 0.990d, "Red satin pearl"));
            this.AddIngredient(Toners._E93M, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.200d, ColorGroup.Yellow, Availability.Available, 28632, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Copper pearl"));
            this.AddIngredient(Toners._E94R, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Yellow, Availability.Available, 28651, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Yellow (orange) pearl"));
            this.AddIngredient(Toners._E94H, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Yellow, Availability.Available, 28670, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Gold pearl"));
            this.AddIngredient(Toners._E87NC, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Yellow, Availability.Available, 28689, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Green Gold Pearl"));
            this.AddIngredient(Toners._E95H, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Green, Availability.Available, 28708, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Stellar green pearl"));
            this.AddIngredient(Toners._E95G, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.400d, ColorGroup.Green_Blue, Availability.Available, 28727, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Blue Green Pearl"));
            // E96S and E96H share exactly the text "Blue pearl", and E96G differs from them only
            // by letter case. All three map only to themselves in the conversion factors.
            this.AddIngredient(Toners._E96S, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Blue, Availability.Available, 28746, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Blue pearl"));
            this.AddIngredient(Toners._E96H, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Blue, Availability.Available, 28765, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Blue pearl"));
            this.AddIngredient(Toners._E97S, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Red_Violet, Availability.Available, 28784, false, 0d, 0,
                0.00d, 0.00d, 0.990d, "Violet pearl"));
            // The only entry with Availability.WIP, and a PigmentBase placed among the E-series
            // pearls. Its key string equals the conversion code "B612" that maps to it.
            this.AddIngredient(Toners._B612, new IngredientInfo(IngredientType.PigmentBase,
                1.170d, ColorGroup.White, Availability.WIP, 28803, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Transparent White"));
            // Has the same display text, "Red pearl", as E92S. Both are Available and each is
            // mapped only from its own code.
            this.AddIngredient(Toners._E92N, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Red_Orange, Availability.Available, 28888, false, 0d, 0,
                0.00d, 0.00d, 0.990d, "Red pearl"));
            this.AddIngredient(Toners._E95T, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Green, Availability.Available, 28907, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Green Pearl"));
            // A Transparency entry even though its text reads "Rheology modifier". Its final
            // double, 0.990, differs from U050's 0.800.
            this.AddIngredient(Toners._E00, new IngredientInfo(IngredientType.Transparency,
                0.960d, ColorGroup.Achromatic, Availability.Available, 28926, false, 0d, 0,
                0.00d, 0.00d, 0.990d, "Rheology modifier"));
            this.AddIngredient(Toners._E96G, new IngredientInfo(IngredientType.SpecialtyPigment,
                3.100d, ColorGroup.Blue, Availability.Available, 29139, false, 0d, 0, 0.00d,
                0.00d, 0.990d, "Blue Pearl"));
        }

        #region conversion factors
        /// <summary>
        /// Registers every conversion factor through AddConversionFactor and throws afterwards if
        /// any call returned false. Fifty B-series codes map onto ingredient keys; B612 is among
        /// them and maps to the identically spelled _B612. The twenty E-series codes and F100 map
        /// to themselves, and every factor is 1.0. U280 and U99 are the only ingredients with no
        /// factor. The fourth argument is true for B612, B616, B617, B623, B624, B640, B642, B644,
        /// B645, B681B, B681D and all E-series entries, and false for the rest.
        /// </summary>
        protected override void InitializeConversionFactors() {
            // The array initializer evaluates all 71 calls in order before anything is checked, so
            // a failing call does not stop later registrations. The query then counts the false
            // results. For example, if a code were listed twice and its second call returned
            // false, the array would hold one false and Count() would be 1. The exception would
            // then be thrown after every registration had already run.
            if ((from conv in new bool[] {
                base.AddConversionFactor("B605", Toners._U050, 1.0d, false),	// special transparency enhancer
                base.AddConversionFactor("B610", Toners._U100, 1.0d, false),	// |	white high strength
                base.AddConversionFactor("B611", Toners._U110, 1.0d, false),	// base white regular
                base.AddConversionFactor("B612", Toners._B612, 1.0d, true),	// |	wip
                base.AddConversionFactor("B615", Toners._U140, 1.0d, false),	// base black
                base.AddConversionFactor("B616", Toners._U160, 1.0d, true),	// |	black
                base.AddConversionFactor("B617", Toners._U161, 1.0d, true),	// |	black transparent
                base.AddConversionFactor("B620", Toners._U328, 1.0d, false),	// base brown red oxide
                base.AddConversionFactor("B621", Toners._U271, 1.0d, false),
                base.AddConversionFactor("B622", Toners._U235, 1.0d, false),	// red
                base.AddConversionFactor("B623", Toners._U239, 1.0d, true),	// |	red oxide
                base.AddConversionFactor("B624", Toners._U240, 1.0d, true),	// |	red oxide transparent
                base.AddConversionFactor("B625", Toners._U231, 1.0d, false),	// |	bright red
                base.AddConversionFactor("B626", Toners._U726, 1.0d, false),
                base.AddConversionFactor("B627", Toners._U272, 1.0d, false),
                base.AddConversionFactor("B628", Toners._U727, 1.0d, false),	// |	violet red
                base.AddConversionFactor("B631", Toners._U325, 1.0d, false),	// base dark orange
                base.AddConversionFactor("B632", Toners._U326, 1.0d, false),	// |	dark orange
                base.AddConversionFactor("B640", Toners._U438, 1.0d, true),	// base yellow
                base.AddConversionFactor("B641", Toners._U348, 1.0d, false),	// |	orange yellow
                base.AddConversionFactor("B642", Toners._U437, 1.0d, true),	// |	yellow oxide
                base.AddConversionFactor("B644", Toners._U455, 1.0d, true),	// |	bright yellow
                base.AddConversionFactor("B645", Toners._U457, 1.0d, true),	// |	bright yellow transparent
                base.AddConversionFactor("B646", Toners._U436, 1.0d, false),	// |	dark yellow oxide
                base.AddConversionFactor("B647", Toners._U439, 1.0d, false),	// |	yellow orange
                base.AddConversionFactor("B648", Toners._U450, 1.0d, false),	// |	medium yellow
                base.AddConversionFactor("B649", Toners._U456, 1.0d, false),   // |	bright yellow
                base.AddConversionFactor("B651", Toners._U550, 1.0d, false),	// base green
                base.AddConversionFactor("B652", Toners._U564, 1.0d, false),   // |   blue shade green
                base.AddConversionFactor("B653", Toners._U565, 1.0d, false),   // base transparent blue shade green
                base.AddConversionFactor("B661", Toners._U652, 1.0d, false),	// |	green shade blue
                base.AddConversionFactor("B662", Toners._U673, 1.0d, false),   // base red shade blue
                base.AddConversionFactor("B663", Toners._U678, 1.0d, false),   // |   violet shade blue
                base.AddConversionFactor("B664", Toners._U653, 1.0d, false),   // |   blue transparent
                base.AddConversionFactor("B671", Toners._U766, 1.0d, false),	// base blue shade violet
                base.AddConversionFactor("B672", Toners._U725, 1.0d, false),	// |	bright maroon
                base.AddConversionFactor("B673", Toners._U724, 1.0d, false),	// |	bright maroon
                base.AddConversionFactor("B681B", Toners._U806, 1.0d, true),	// base  metallic
                base.AddConversionFactor("B681D", Toners._U808, 1.0d, true),   // |  metallic bright
                base.AddConversionFactor("B681E", Toners._U810, 1.0d, false),	// |	metallic
                base.AddConversionFactor("B681M", Toners._U812, 1.0d, false),	// |	metallic
                base.AddConversionFactor("B681P", Toners._U814, 1.0d, false),   // |   metallic
                base.AddConversionFactor("B681R", Toners._U816, 1.0d, false),	// |	metallic
                base.AddConversionFactor("B681U", Toners._U818, 1.0d, false),	// base sparkle metallic
                base.AddConversionFactor("B691M", Toners._U910, 1.0d, false),	// base pearl white
                base.AddConversionFactor("B692M", Toners._U920, 1.0d, false),	// |  pearl red
                base.AddConversionFactor("B694M", Toners._U940, 1.0d, false),	// |  pearl gold
                base.AddConversionFactor("B695S", Toners._U950, 1.0d, false),	// |  pearl green
                base.AddConversionFactor("B696R", Toners._U960, 1.0d, false),	// |  pearl blue
                base.AddConversionFactor("B697R", Toners._U970, 1.0d, false),	// |  pearl blue
                base.AddConversionFactor(Toners._E00, Toners._E00, 1.0d, true),	    // rheology modifier
                base.AddConversionFactor(Toners._E87NA, Toners._E87NA, 1.0d, true),	// red-blue pearl
                base.AddConversionFactor(Toners._E87NC, Toners._E87NC, 1.0d, true),	// green gold pearl
                base.AddConversionFactor(Toners._E87NG, Toners._E87NG, 1.0d, true),	// silver red pearl
                base.AddConversionFactor(Toners._E87NM, Toners._E87NM, 1.0d, true),	// glass flake
                base.AddConversionFactor(Toners._E91H, Toners._E91H, 1.0d, true),	// white sparkle
                base.AddConversionFactor(Toners._E92F, Toners._E92F, 1.0d, true),	// red satin pearl
                base.AddConversionFactor(Toners._E92H, Toners._E92H, 1.0d, true),	// radiant red pearl
                base.AddConversionFactor(Toners._E92N, Toners._E92N, 1.0d, true),	// red pearl
                base.AddConversionFactor(Toners._E92S, Toners._E92S, 1.0d, true),	// red pearl
                base.AddConversionFactor(Toners._E93M, Toners._E93M, 1.0d, true),	// copper pearl
                base.AddConversionFactor(Toners._E94H, Toners._E94H, 1.0d, true),	// gold pearl
                base.AddConversionFactor(Toners._E94R, Toners._E94R, 1.0d, true),	// yellow (orange) pearl
                base.AddConversionFactor(Toners._E95G, Toners._E95G, 1.0d, true),	// blue green pearl
                base.AddConversionFactor(Toners._E95H, Toners._E95H, 1.0d, true),	// stellar green pearl
                base.AddConversionFactor(Toners._E95T, Toners._E95T, 1.0d, true),	// green pearl
                base.AddConversionFactor(Toners._E96G, Toners._E96G, 1.0d, true),	// blue pearl
                base.AddConversionFactor(Toners._E96H, Toners._E96H, 1.0d, true),	// blue pearl
                base.AddConversionFactor(Toners._E96S, Toners._E96S, 1.0d, true),	// blue pearl
                base.AddConversionFactor(Toners._E97S, Toners._E97S, 1.0d, true),	// violet pearl
                base.AddConversionFactor(Toners._F100, Toners._F100, 1.0d, false)}	// Flatting agent
                       where conv == false
                       select conv).Count() > 0) {
                // Thrown for any false return, whatever its cause, even though the message names
                // duplicates. Nothing registered earlier in the list is undone before the throw.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// String keys shared by InitializeIngredients and InitializeConversionFactors. Each
        /// constant's value is its own name without the leading underscore; for example, _U99 is
        /// "U99". Because these are const, the values are compiled into each use site, so renaming
        /// or changing one changes every ingredient and conversion entry that uses it.
        /// </summary>
        internal static class Toners {
            /// <summary>
            /// The key string equals the conversion code "B612", so that factor maps the code to an
            /// identically spelled key, just as the E-series and F100 factors do.
            /// </summary>
            internal const string _B612 = "B612"; // |	wip
            internal const string _E00 = "E00"; // rheology modifier
            internal const string _E87NA = "E87NA"; // red-blue pearl
            internal const string _E87NC = "E87NC"; // green gold pearl
            internal const string _E87NG = "E87NG"; // silver red pearl
            internal const string _E87NM = "E87NM"; // glass flake
            internal const string _E91H = "E91H"; // white sparkle
            internal const string _E92F = "E92F"; // red satin pearl
            internal const string _E92H = "E92H"; // radiant red pearl
            internal const string _E92N = "E92N"; // red pearl
            internal const string _E92S = "E92S"; // red pearl
            internal const string _E93M = "E93M"; // copper pearl
            internal const string _E94H = "E94H"; // gold pearl
            internal const string _E94R = "E94R"; // yellow (orange) pearl
            internal const string _E95G = "E95G"; // blue green pearl
            internal const string _E95H = "E95H"; // stellar green pearl
            internal const string _E95T = "E95T"; // green pearl
            internal const string _E96G = "E96G"; // blue pearl
            internal const string _E96H = "E96H"; // blue pearl
            internal const string _E96S = "E96S"; // blue pearl
            internal const string _E97S = "E97S"; // violet pearl
            /// <summary>
            /// The only key that is both an ingredient and a self-mapped conversion code while
            /// having false as the fourth conversion argument.
            /// </summary>
            internal const string _F100 = "F100"; // Flatting agent
            internal const string _U050 = "U050"; // |	transparency enhancer
            internal const string _U100 = "U100"; // |	white high strength
            internal const string _U110 = "U110"; // base white regular
            internal const string _U140 = "U140"; // base black
            internal const string _U160 = "U160"; // |	black
            internal const string _U161 = "U161"; // |	black transparent
            internal const string _U231 = "U231"; // |	bright red
            internal const string _U235 = "U235"; // red
            internal const string _U239 = "U239"; // |	red oxide
            internal const string _U240 = "U240"; // |	red oxide transparent
            /// <summary>
            /// Registered as a Discontinued PigmentBase with the text "Red Maroon"; conversion code
            /// B621 maps to it.
            /// </summary>
            internal const string _U271 = "U271";
            /// <summary>
            /// The Available counterpart with the same text, "Red Maroon"; conversion code B627
            /// maps to it.
            /// </summary>
            internal const string _U272 = "U272";
            /// <summary>
            /// Binder key. It has an ingredient entry but no conversion factor.
            /// </summary>
            internal const string _U280 = "U280"; // |	binder
            internal const string _U325 = "U325"; // base dark orange
            internal const string _U326 = "U326"; // |	dark orange
            internal const string _U328 = "U328"; // base brown red oxide
            internal const string _U348 = "U348"; // |	orange yellow
            internal const string _U436 = "U436"; // |	dark yellow oxide
            internal const string _U437 = "U437"; // |	yellow oxide
            internal const string _U438 = "U438"; // base yellow
            internal const string _U439 = "U439"; // |	yellow orange
            internal const string _U450 = "U450"; // |	medium yellow
            internal const string _U455 = "U455"; // |	bright yellow
            internal const string _U456 = "U456"; // |	bright yellow
            internal const string _U457 = "U457"; // |	bright yellow transparent
            internal const string _U550 = "U550"; // base green
            internal const string _U564 = "U564"; // |   blue shade green
            internal const string _U565 = "U565"; // base transparent blue shade green
            internal const string _U652 = "U652"; // |	green shade blue
            internal const string _U653 = "U653"; // |   blue transparent
            internal const string _U673 = "U673"; // base red shade blue
            internal const string _U678 = "U678"; // |   violet shade blue
            internal const string _U724 = "U724"; // |	bright maroon
            internal const string _U725 = "U725"; // |	bright maroon
            /// <summary>
            /// Discontinued "Violet Red" pigment; B626 maps to it. U727, which has the same text,
            /// is the Available one and is mapped by B628.
            /// </summary>
            internal const string _U726 = "U726";
            internal const string _U727 = "U727"; // |	violet red
            internal const string _U766 = "U766"; // base blue shade violet
            internal const string _U806 = "U806"; // base  metallic
            internal const string _U808 = "U808"; // |  metallic bright
            internal const string _U810 = "U810"; // |	metallic
            internal const string _U812 = "U812"; // |	metallic
            internal const string _U814 = "U814"; // |   metallic
            internal const string _U816 = "U816"; // |	metallic
            internal const string _U818 = "U818"; // base sparkle metallic
            internal const string _U910 = "U910"; // base pearl white
            internal const string _U920 = "U920"; // |  pearl red
            internal const string _U940 = "U940"; // |  pearl gold
            internal const string _U950 = "U950"; // |  pearl green
            internal const string _U960 = "U960"; // |  pearl blue
            internal const string _U970 = "U970"; // |  pearl blue
            /// <summary>
            /// Binder-type ingredient with the text "Reducer". Like U280, it has an ingredient
            /// entry but no conversion factor.
            /// </summary>
            internal const string _U99 = "U99";
        }
    }
}
