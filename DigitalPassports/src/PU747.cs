/*
 * Describes one catalog product, identified to its base class by the number 419 and the name
 * PU747, and registers PU747FormulationSettings as its IFormulationSettings service. It supplies a
 * fixed ingredient table, one binder and many toners, and a conversion factor for most of those
 * ingredients. The factor step throws if any addition is refused. Ingredient names are plain
 * strings that must match exactly across the ingredient table, the factor list, the Toners
 * constants and the settings class's BinderIngredient, because nothing here checks that they
 * agree.
 */
using System;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    #region Product
    /// <summary>
    /// Ingredients and conversion factors for PU747.
    /// </summary>
    [ComVisible(false)]
    public sealed class PU747 : ZENBEZAProduct
    {
        /// <summary>
        /// Do not allow applications to construct this class directly.
        /// </summary>
        internal PU747()
            : base(419, "PU747", "PU747")
        {
            // Services

            RegisterServiceByType<IFormulationSettings, PU747FormulationSettings>();
        }

        #region Overridden member implementations

        /// <summary>
        /// Defines if this product is a "primary" product; i.e. a product seen in product selectors.
        /// </summary>
        /// <value><c>true</c> if this product is a primary one; otherwise <c>false</c>.</value>
        public override Boolean IsPrimaryDerived
        {
            // Always false, so by the property's own contract this product is kept out of product
            // selectors. The flag does not depend on any state.
            get { return false; }
        }

        /// <summary>
        /// Gets the official date that the product was officially introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built from the literal on every read. The value never changes at
            // run time, and editing the literal is the only way to change it.
            get { return new DateTime(2018, 01, 12); }
        }

        #endregion

        #region Initialization (member variables, ingredients and sub-sets)

        /// <summary>
        /// Contains code that is called on construction to initialize this product's ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call keys an IngredientInfo by name. The arguments are, in order: ingredient
            // type, a decimal value, color group, availability, an integer, a flag, five numbers
            // and a text description. All toner rows up to the white bases share the numeric
            // pattern 0, 1, 0, 0, 0.
            AddIngredient("ZP26-M044", new IngredientInfo(IngredientType.Toner, 2.05, ColorGroup.brown, Availability.Accoat, 11110, false, 0, 1, 0, 0, 0, "TITAN RUTIL R-706"));
            AddIngredient("ZP26-M101", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.yellow, Availability.Accoat, 11111, false, 0, 1, 0, 0, 0, "NOVOPERM GELB 5 GD7"));
            AddIngredient("ZP26-M148", new IngredientInfo(IngredientType.Toner, 1.80, ColorGroup.yellow, Availability.Accoat, 11112, false, 0, 1, 0, 0, 0, "SICOPAL-GELB L 1100"));
            AddIngredient("ZP26-M149", new IngredientInfo(IngredientType.Toner, 1.16, ColorGroup.yellow, Availability.Accoat, 11113, false, 0, 1, 0, 0, 0, "PIGMENT YELLOW 139 TCY 13902"));
            AddIngredient("ZP26-M158", new IngredientInfo(IngredientType.Toner, 1.40, ColorGroup.yellow, Availability.Accoat, 11114, false, 0, 1, 0, 0, 0, "COLORTHERM YELLOW 10"));
            AddIngredient("ZP26-M199", new IngredientInfo(IngredientType.Toner, 1.68, ColorGroup.yellow, Availability.Accoat, 11115, false, 0, 1, 0, 0, 0, "SICOTAN-GELB L 1010"));
            AddIngredient("ZP26-M257", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.orange, Availability.Accoat, 11116, false, 0, 1, 0, 0, 0, "HOSTAPERM-ORANGE GR/M"));
            AddIngredient("ZP26-M306", new IngredientInfo(IngredientType.Toner, 1.35, ColorGroup.magenta, Availability.Accoat, 11117, false, 0, 1, 0, 0, 0, "BAYFERROX 130BM"));
            AddIngredient("ZP26-M332", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.magenta, Availability.Accoat, 11118, false, 0, 1, 0, 0, 0, "QUINDO MAGENTA 202 228-6853"));
            AddIngredient("ZP26-M342", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.magenta, Availability.Accoat, 11119, false, 0, 1, 0, 0, 0, "PALIOGEN-ROT L 3910 HD"));
            AddIngredient("ZP26-M3C7", new IngredientInfo(IngredientType.Toner, 1.27, ColorGroup.magenta, Availability.Accoat, 11120, false, 0, 1, 0, 0, 0, "Tico Red 645"));
            AddIngredient("ZP26-M427", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.magenta_orange, Availability.Accoat, 11121, false, 0, 1, 0, 0, 0, "HOSTAPERM-VIOLETT RL SP."));
            AddIngredient("ZP26-M553", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.cyan, Availability.Accoat, 11122, false, 0, 1, 0, 0, 0, "HELIOGEN-BLAU L 6989 F"));
            AddIngredient("ZP26-M567", new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.cyan, Availability.Accoat, 11123, false, 0, 1, 0, 0, 0, "HELIOGEN-BLAU L 6700 F"));
            AddIngredient("ZP26-M584", new IngredientInfo(IngredientType.Toner, 1.57, ColorGroup.cyan, Availability.Accoat, 11124, false, 0, 1, 0, 0, 0, "SICOPAL-BLAU K 7210"));
            AddIngredient("ZP26-M618", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.green, Availability.Accoat, 11125, false, 0, 1, 0, 0, 0, "HELIOGEN-GRUEN L 8730"));
            AddIngredient("ZP26-M620", new IngredientInfo(IngredientType.Toner, 1.51, ColorGroup.green, Availability.Accoat, 11126, false, 0, 1, 0, 0, 0, "CHROME OXIDE GREEN GN-M GRANEL"));
            AddIngredient("ZP26-M970", new IngredientInfo(IngredientType.Toner, 1.30, ColorGroup.black, Availability.Accoat, 11127, false, 0, 1, 0, 0, 0, "T-SHADE-SCHWARZ 00-6770"));
            AddIngredient("ZP26-M994", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.black, Availability.Accoat, 11128, false, 0, 1, 0, 0, 0, "RUSS FARB-FW 200"));
            // This row and the next use the pattern 0, 0, 0, 0, 1 instead of 0, 1, 0, 0, 0. Unlike
            // every other ingredient here, neither has an AddConversionFactor call in the factor
            // list.
            AddIngredient("ZZ26-079H", new IngredientInfo(IngredientType.Toner, 1.318, ColorGroup.brown, Availability.Accoat, 14175, false, 0, 0, 0, 0, 1, "Basic white hard"));
            AddIngredient("ZZ26-0079", new IngredientInfo(IngredientType.Toner, 1.317, ColorGroup.brown, Availability.Accoat, 14191, false, 0, 0, 0, 0, 1, "Basic white normal"));
            // This row differs from the others in its last number (14.08 rather than 0), and it is
            // one of only two names whose conversion factor is added with a true flag.
            AddIngredient("ZP26-M5S036", new IngredientInfo(IngredientType.Toner, 1.040, ColorGroup.orange, Availability.Accoat, 30321, false, 0, 1, 0, 0, 14.08, "Orange"));
            // The only Binder-type entry. Its name equals the string that
            // PU747FormulationSettings.BinderIngredient returns, so renaming it requires changing
            // both places.
            AddIngredient("P-74174", new IngredientInfo(IngredientType.Binder, 1, ColorGroup.Undefined, Availability.Accoat, 34294, false, 0, 1, 0, 0, 1, "Intermediate for PU747"));
        }

        /// <summary>
        /// Contains code that is called on construction to initialize this product's conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every call runs while the array is being built, so all factors are attempted even
            // after one returns false. Only afterwards does Contains(false) decide whether to
            // throw. Each name maps to itself with factor 1.0. Only P-74174 and ZP26-M5S036 pass
            // true as the last argument. For example, a second line for ZP26-M044 would add one
            // more element; if that call returned false, the check would throw after every other
            // factor had already been added.
            if ((new Boolean[] {
				this.AddConversionFactor("P-74174", "P-74174", 1.0, true),
                this.AddConversionFactor("ZP26-M044", "ZP26-M044", 1.0, false),
                this.AddConversionFactor("ZP26-M101", "ZP26-M101", 1.0, false),
                this.AddConversionFactor("ZP26-M148", "ZP26-M148", 1.0, false),
                this.AddConversionFactor("ZP26-M149", "ZP26-M149", 1.0, false),
                this.AddConversionFactor("ZP26-M158", "ZP26-M158", 1.0, false),
                this.AddConversionFactor("ZP26-M199", "ZP26-M199", 1.0, false),
                this.AddConversionFactor("ZP26-M257", "ZP26-M257", 1.0, false),
                this.AddConversionFactor("ZP26-M306", "ZP26-M306", 1.0, false),
                this.AddConversionFactor("ZP26-M332", "ZP26-M332", 1.0, false),
                this.AddConversionFactor("ZP26-M342", "ZP26-M342", 1.0, false),
                this.AddConversionFactor("ZP26-M3C7", "ZP26-M3C7", 1.0, false),
                this.AddConversionFactor("ZP26-M427", "ZP26-M427", 1.0, false),
                this.AddConversionFactor("ZP26-M553", "ZP26-M553", 1.0, false),
                this.AddConversionFactor("ZP26-M567", "ZP26-M567", 1.0, false),
                this.AddConversionFactor("ZP26-M584", "ZP26-M584", 1.0, false),
                this.AddConversionFactor("ZP26-M5S036", "ZP26-M5S036", 1.0, true),
                this.AddConversionFactor("ZP26-M618", "ZP26-M618", 1.0, false),
                this.AddConversionFactor("ZP26-M620", "ZP26-M620", 1.0, false),
                this.AddConversionFactor("ZP26-M970", "ZP26-M970", 1.0, false),
                this.AddConversionFactor("ZP26-M994", "ZP26-M994", 1.0, false),
            }).Contains(false))
            {
                // A plain Exception carrying a fixed message that does not name the offending
                // ingredient. Finding which one was refused means checking each
                // AddConversionFactor result.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// These reference names of ingredients contained in this product.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These const strings are compiled into every caller that uses them, so changing a
            /// value here requires rebuilding those callers as well. Despite the class name, the
            /// list also holds the binder P-74174. Each value must equal the name used in
            /// AddIngredient, or lookups by these constants will not find the ingredient.
            /// </summary>
            internal const string _P_74174 = "P-74174";
            internal const string _ZP26_M044 = "ZP26-M044";
            internal const string _ZP26_M101 = "ZP26-M101";
            internal const string _ZP26_M148 = "ZP26-M148";
            internal const string _ZP26_M149 = "ZP26-M149";
            internal const string _ZP26_M158 = "ZP26-M158";
            internal const string _ZP26_M199 = "ZP26-M199";
            internal const string _ZP26_M257 = "ZP26-M257";
            internal const string _ZP26_M306 = "ZP26-M306";
            internal const string _ZP26_M332 = "ZP26-M332";
            internal const string _ZP26_M342 = "ZP26-M342";
            internal const string _ZP26_M3C7 = "ZP26-M3C7";
            internal const string _ZP26_M427 = "ZP26-M427";
            internal const string _ZP26_M553 = "ZP26-M553";
            internal const string _ZP26_M567 = "ZP26-M567";
            internal const string _ZP26_M584 = "ZP26-M584";
            internal const string _ZP26_M5S036 = "ZP26-M5S036";
            internal const string _ZP26_M618 = "ZP26-M618";
            internal const string _ZP26_M620 = "ZP26-M620";
            internal const string _ZP26_M970 = "ZP26-M970";
            internal const string _ZP26_M994 = "ZP26-M994";
            internal const string _ZZ26_0079 = "ZZ26-0079";
            internal const string _ZZ26_079H = "ZZ26-079H";
        }

        #endregion

    }
    #endregion

}
