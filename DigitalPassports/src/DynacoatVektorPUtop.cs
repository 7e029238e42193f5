/*
 * Defines paint product 151 of its family. The constructor fixes its number, name and short code
 * and registers its formulation settings type. The two Initialize overrides fill an ingredient
 * table and a conversion-factor table, both keyed by the string codes in the nested Toners class.
 * The same 38 codes appear in the ingredient list, the conversion-factor list and Toners. If any
 * conversion-factor registration reports failure, initialization ends with an exception.
 */
using System;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;
using System.Linq;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
        /// <summary>
        /// Its constructor is internal, so code outside this assembly cannot create it;
        /// DynacoatVektorPUtopFamilyFactory builds the one instance in its static constructor.
        /// </summary>
        [ComVisible(false)]
    public sealed class DynacoatVektorPUtop : ZENBEZAProduct
    {
        /// <summary>
        /// The number 151 passed to the base is the number
        /// DynacoatVektorPUtopFamilyFactoryExtension.GetDynacoatVektorPUtop asks GetDerivedProduct
        /// for, so both must change together or that lookup stops finding this product.
        /// </summary>
        internal DynacoatVektorPUtop() : base(151, "DynacoatVektorPUtop", "VekT")
        {
            // Registers the settings by type rather than by instance, tying IFormulationSettings
            // for this product to DynacoatVektorPUtopFormulationSettings, whose BinderIngredient
            // code "602" matches the Binder entry registered in InitializeIngredients.
            this.RegisterServiceByType<IFormulationSettings, DynacoatVektorPUtopFormulationSettings>();
        }

        /// <summary>
        /// Always true for this product, which the family factory supplies as its only derived
        /// product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return true; }
        }

        /// <summary>
        /// Returns a fixed value and builds a new DateTime on each read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2011, 12, 08); }
        }

        /// <summary>
        /// Registers each of the 38 ingredients under its Toners code. Most entries are Toner type
        /// with a colour group. Codes 602 and 604 are Binder type, 603 combines Additive and Base
        /// with a bitwise OR, and 491 is AdditiveOnBinder; all four use ColorGroup.None. Every
        /// entry has the same Availability, the same false flag and a trailing 1 before its text
        /// label.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The fifth argument rises in call order, from 4 here to 75 on the last entry, with
            // gaps such as 13 to 22 and 34 to 40. The entries follow that order, not the order of
            // their codes, so 001 comes near the end with 71.
            AddIngredient(Toners._013, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Green, Availability.KmStandard, 4, false, 0, 0, 0, 0, 1, "GREEN HS"));
            AddIngredient(Toners._017, new IngredientInfo(IngredientType.Toner, 0.94, ColorGroup.Violet, Availability.KmStandard, 5, false, 0, 0, 0, 0, 1, "VIOLET HS"));
            AddIngredient(Toners._031, new IngredientInfo(IngredientType.Toner, 1.4, ColorGroup.Red, Availability.KmStandard, 6, false, 0, 0, 0, 0, 1, "Red Oxide HS"));
            AddIngredient(Toners._037, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.KmStandard, 7, false, 0, 0, 0, 0, 1, "Strong Red"));
            AddIngredient(Toners._039, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.KmStandard, 8, false, 0, 0, 0, 0, 1, "Angelo Red"));
            AddIngredient(Toners._043, new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.Yellow, Availability.KmStandard, 9, false, 0, 0, 0, 0, 1, "Lemon Yellow"));
            AddIngredient(Toners._046, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Violet, Availability.KmStandard, 10, false, 0, 0, 0, 0, 1, "Red Violet"));
            AddIngredient(Toners._049, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.KmStandard, 11, false, 0, 0, 0, 0, 1, "Pink"));
            AddIngredient(Toners._050, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Yellow, Availability.KmStandard, 12, false, 0, 0, 0, 0, 1, "Orange"));
            AddIngredient(Toners._051, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Yellow, Availability.KmStandard, 13, false, 0, 0, 0, 0, 1, "Strong Yellow"));
            AddIngredient(Toners._082, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Blue, Availability.KmStandard, 22, false, 0, 0, 0, 0, 1, "Lake Blue"));
            AddIngredient(Toners._088, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.KmStandard, 24, false, 0, 0, 0, 0, 1, "Brilliant Red HS"));
            AddIngredient(Toners._092, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Black, Availability.KmStandard, 26, false, 0, 0, 0, 0, 1, "Black RS"));
            AddIngredient(Toners._093, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Blue, Availability.KmStandard, 27, false, 0, 0, 0, 0, 1, "Blue RS"));
            AddIngredient(Toners._094, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Green, Availability.KmStandard, 28, false, 0, 0, 0, 0, 1, "Green RS"));
            AddIngredient(Toners._095, new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Yellow, Availability.KmStandard, 29, false, 0, 0, 0, 0, 1, "Yellow Oxide RS"));
            AddIngredient(Toners._096, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.KmStandard, 30, false, 0, 0, 0, 0, 1, "Red Oxide RS"));
            AddIngredient(Toners._097, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Yellow, Availability.KmStandard, 31, false, 0, 0, 0, 0, 1, "Sun Yellow RS"));
            AddIngredient(Toners._098, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Violet, Availability.KmStandard, 32, false, 0, 0, 0, 0, 1, "Violet RS"));
            AddIngredient(Toners._102, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.KmStandard, 34, false, 0, 0, 0, 0, 1, "HS Maroon Bright"));
            AddIngredient(Toners._114, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Blue, Availability.KmStandard, 40, false, 0, 0, 0, 0, 1, "Deep Blue"));
            AddIngredient(Toners._117, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Blue, Availability.KmStandard, 41, false, 0, 0, 0, 0, 1, "Versatile Cyan Blue"));
            AddIngredient(Toners._118, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.KmStandard, 42, false, 0, 0, 0, 0, 1, "Versatile Strong Red"));
            AddIngredient(Toners._119, new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.Yellow, Availability.KmStandard, 43, false, 0, 0, 0, 0, 1, "Versatile Pale Yellow"));
            AddIngredient(Toners._131, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Yellow, Availability.KmStandard, 44, false, 0, 0, 0, 0, 1, "Fast Yellow"));
            AddIngredient(Toners._150, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Yellow, Availability.KmStandard, 47, false, 0, 0, 0, 0, 1, "Perma Brown"));
            AddIngredient(Toners._163, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Yellow, Availability.KmStandard, 48, false, 0, 0, 0, 0, 1, "Sun Yellow HS"));
            // This is the first of the two Binder entries. Its code 602 is the value
            // DynacoatVektorPUtopFormulationSettings returns as BinderIngredient.
            AddIngredient(Toners._602, new IngredientInfo(IngredientType.Binder, 0.99, ColorGroup.None, Availability.KmStandard, 57, false, 0, 0, 0, 0, 1, "Vektor PU Adjustor clear"));
            AddIngredient(Toners._116, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Black, Availability.KmStandard, 58, false, 0, 0, 0, 0, 1, "Versatile Blue Black"));
            // This is the second Binder entry, with fifth argument 67 between the Black entry at
            // 58 and the Violet entry at 68.
            AddIngredient(Toners._604, new IngredientInfo(IngredientType.Binder, 1.30, ColorGroup.None, Availability.KmStandard, 67, false, 0, 0, 0, 0, 1, "Vektor Plus PU White base"));
            AddIngredient(Toners._122, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Violet, Availability.KmStandard, 68, false, 0, 0, 0, 0, 1, "Versatile Reduced Red Violet"));
            AddIngredient(Toners._121, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.White, Availability.KmStandard, 69, false, 0, 0, 0, 0, 1, "Versatile reduced White"));
            AddIngredient(Toners._123, new IngredientInfo(IngredientType.Toner, 0.94, ColorGroup.Blue, Availability.KmStandard, 70, false, 0, 0, 0, 0, 1, "Versatile reduced Blue"));
            AddIngredient(Toners._001, new IngredientInfo(IngredientType.Toner, 1.37, ColorGroup.White, Availability.KmStandard, 71, false, 0, 0, 0, 0, 1, "WHITE HS"));
            AddIngredient(Toners._002, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Black, Availability.KmStandard, 72, false, 0, 0, 0, 0, 1, "BLACK HS"));
            AddIngredient(Toners._012, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Blue, Availability.KmStandard, 73, false, 0, 0, 0, 0, 1, "BLUE HS"));
            // This is the only entry whose type combines two IngredientType values and the only
            // one with a nonzero ninth argument, 0.55.
            AddIngredient(Toners._603, new IngredientInfo(IngredientType.Additive | IngredientType.Base, 1, ColorGroup.None, Availability.KmStandard, 74, false, 0, 0, 0.55, 0, 1, "Vektor PU Neutral Base"));
            // The AdditiveOnBinder entry is registered last and closes the sequence of fifth
            // arguments at 75.
            AddIngredient(Toners._491, new IngredientInfo(IngredientType.AdditiveOnBinder, 0.92, ColorGroup.None, Availability.KmStandard, 75, false, 0, 0, 0, 0, 1, "Matting Paste"));
        }

        /// <summary>
        /// Maps each of the 38 codes to itself with factor 1 and false, in the same set as
        /// InitializeIngredients but sorted by code.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The calls sit in an array initializer, so all 38 run in order before Contains
            // inspects their bool results. A false from one call still leaves every other pair
            // registered, and only then does the method throw.
            if (new[]
            {
                AddConversionFactor(Toners._001, Toners._001, 1, false),
                AddConversionFactor(Toners._002, Toners._002, 1, false),
                AddConversionFactor(Toners._012, Toners._012, 1, false),
                AddConversionFactor(Toners._013, Toners._013, 1, false),
                AddConversionFactor(Toners._017, Toners._017, 1, false),
                AddConversionFactor(Toners._031, Toners._031, 1, false),
                AddConversionFactor(Toners._037, Toners._037, 1, false),
                AddConversionFactor(Toners._039, Toners._039, 1, false),
                AddConversionFactor(Toners._043, Toners._043, 1, false),
                AddConversionFactor(Toners._046, Toners._046, 1, false),
                AddConversionFactor(Toners._049, Toners._049, 1, false),
                AddConversionFactor(Toners._050, Toners._050, 1, false),
                AddConversionFactor(Toners._051, Toners._051, 1, false),
                AddConversionFactor(Toners._082, Toners._082, 1, false),
                AddConversionFactor(Toners._088, Toners._088, 1, false),
                AddConversionFactor(Toners._092, Toners._092, 1, false),
                AddConversionFactor(Toners._093, Toners._093, 1, false),
                AddConversionFactor(Toners._094, Toners._094, 1, false),
                AddConversionFactor(Toners._095, Toners._095, 1, false),
                AddConversionFactor(Toners._096, Toners._096, 1, false),
                AddConversionFactor(Toners._097, Toners._097, 1, false),
                AddConversionFactor(Toners._098, Toners._098, 1, false),
                AddConversionFactor(Toners._102, Toners._102, 1, false),
                AddConversionFactor(Toners._114, Toners._114, 1, false),
                AddConversionFactor(Toners._116, Toners._116, 1, false),
                AddConversionFactor(Toners._117, Toners._117, 1, false),
                AddConversionFactor(Toners._118, Toners._118, 1, false),
                AddConversionFactor(Toners._119, Toners._119, 1, false),
                AddConversionFactor(Toners._121, Toners._121, 1, false),
                AddConversionFactor(Toners._122, Toners._122, 1, false),
                AddConversionFactor(Toners._123, Toners._123, 1, false),
                AddConversionFactor(Toners._131, Toners._131, 1, false),
                AddConversionFactor(Toners._150, Toners._150, 1, false),
                AddConversionFactor(Toners._163, Toners._163, 1, false),
                AddConversionFactor(Toners._491, Toners._491, 1, false),
                AddConversionFactor(Toners._602, Toners._602, 1, false),
                AddConversionFactor(Toners._603, Toners._603, 1, false),
                AddConversionFactor(Toners._604, Toners._604, 1, false)
            }.Contains(false))
            {
                // The exception text gives duplicates as the cause but does not say which code
                // failed, so finding it means checking the list above for a repeated pair.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// String codes shared by both tables. Strings keep leading zeros such as in "001". As
        /// const fields, their values are copied into calling code at compile time.
        /// </summary>
        static internal class Toners
        {
            /// <summary>
            /// Each value equals its field name without the underscore, so Toners._602 is "602".
            /// </summary>
            internal const string _001 = "001";
            internal const string _002 = "002";
            internal const string _012 = "012";
            internal const string _013 = "013";
            internal const string _017 = "017";
            internal const string _031 = "031";
            internal const string _037 = "037";
            internal const string _039 = "039";
            internal const string _043 = "043";
            internal const string _046 = "046";
            internal const string _049 = "049";
            internal const string _050 = "050";
            internal const string _051 = "051";
            internal const string _082 = "082";
            internal const string _088 = "088";
            internal const string _092 = "092";
            internal const string _093 = "093";
            internal const string _094 = "094";
            internal const string _095 = "095";
            internal const string _096 = "096";
            internal const string _097 = "097";
            internal const string _098 = "098";
            internal const string _102 = "102";
            internal const string _114 = "114";
            internal const string _116 = "116";
            internal const string _117 = "117";
            internal const string _118 = "118";
            internal const string _119 = "119";
            internal const string _121 = "121";
            internal const string _122 = "122";
            internal const string _123 = "123";
            internal const string _131 = "131";
            internal const string _150 = "150";
            internal const string _163 = "163";
            /// <summary>
            /// The order of fields in this class has no effect on registration, which follows the
            /// order of calls in the two Initialize methods.
            /// </summary>
            internal const string _491 = "491";
            internal const string _602 = "602";
            internal const string _603 = "603";
            internal const string _604 = "604";
        }
    }
}
