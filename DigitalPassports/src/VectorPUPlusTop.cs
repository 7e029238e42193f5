/*
 * Defines product 156, "Vector PU Plus Top", as a ZENBEZAProduct. Its constructor registers the
 * product's formulation-settings type as the IFormulationSettings service. Two overrides fill the
 * product's tables: one adds 38 ingredients, the other adds one conversion factor for each of
 * them. Both look up their toner codes through the nested Toners class, and the alias declared
 * above the class lets the method bodies write Toners._xxxx. VectorPUPlusTopFamilyFactory creates
 * one instance in its static constructor, and GetVectorPUPlusTop fetches it again by the number
 * 156.
 */
using System;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    using Toners = VectorPUPlusTop.Toners;

    /// <summary>
    /// Provides the Vector PU Plus Top product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class VectorPUPlusTop
        : ZENBEZAProduct
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VectorPUPlusTop" /> class.
        /// </summary>
        internal VectorPUPlusTop()
            : base(156, "Vector PU Plus Top", "VecPT")
        {
            // Registration is by type, so no settings object is built here. The registered
            // VectorPUPlusTopFormulationSettings returns a non-null DefaultSubsetKM only after its
            // Context setter has received an ICPPProduct whose GetSubset("solid") is non-null.
            // Until then, or for any other context, DefaultSubsetKM stays null.
            RegisterServiceByType<IFormulationSettings, VectorPUPlusTopFormulationSettings>();
        }

        /// <summary>
        /// <c>true</c> if this product is primary derived; otherwise, <c>false</c> for a primary product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // A constant true, which fits how the product is used: VectorPUPlusTopFamilyFactory
            // builds it into its derived array, not as the family itself.
            get { return true; }
        }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Returns a fixed value, but a new DateTime is built on every read rather than held in
            // a field.
            get { return new DateTime(2011, 04, 09); }
        }

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first argument is a code from Toners and the last is a display name. Display
            // names may repeat under different codes: "Sun Yellow HS" is used for 0119 and 0163,
            // and "Versatile Strong Red" for 0096 and 0118. The fifth argument rises strictly
            // through the list (4, 5, 6 … 75), so a new entry with a value between two others
            // belongs between them. Apart from the type, group, second argument and fifth
            // argument, every row repeats the same values, except the Clear entry further down.
            AddIngredient(Toners._0013, new IngredientInfo(IngredientType.MasterBase, 1.0, ColorGroup.Yellow, Availability.Nielsen, 4, false, 0.0, 0u, 0.0, 0.0, 1.0, "GREEN HS"));  // 0013
            AddIngredient(Toners._0167, new IngredientInfo(IngredientType.MasterBase, 1.4, ColorGroup.Violet, Availability.Nielsen, 5, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus Violet HS"));  // 0167
            AddIngredient(Toners._0031, new IngredientInfo(IngredientType.MasterBase, 0.97, ColorGroup.Red, Availability.Nielsen, 6, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red Oxide HS"));  // 0031
            AddIngredient(Toners._0037, new IngredientInfo(IngredientType.MasterBase, 0.97, ColorGroup.Red, Availability.Nielsen, 7, false, 0.0, 0u, 0.0, 0.0, 1.0, "Strong Red"));  // 0037
            AddIngredient(Toners._0039, new IngredientInfo(IngredientType.MasterBase, 1.34, ColorGroup.Red, Availability.Nielsen, 8, false, 0.0, 0u, 0.0, 0.0, 1.0, "Anglo Red"));  // 0039
            AddIngredient(Toners._0043, new IngredientInfo(IngredientType.MasterBase, 0.98, ColorGroup.Orange, Availability.Nielsen, 9, false, 0.0, 0u, 0.0, 0.0, 1.0, "Orange"));  // 0043
            AddIngredient(Toners._0168, new IngredientInfo(IngredientType.MasterBase, 0.98, ColorGroup.Red, Availability.Nielsen, 10, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus Red Violet"));  // 0168
            AddIngredient(Toners._0169, new IngredientInfo(IngredientType.MasterBase, 0.98, ColorGroup.Red, Availability.Nielsen, 11, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus Pink"));  // 0169
            AddIngredient(Toners._0050, new IngredientInfo(IngredientType.MasterBase, 1.0, ColorGroup.OrangeRed, Availability.Nielsen, 12, false, 0.0, 0u, 0.0, 0.0, 1.0, "Scarlet Orange"));  // 0050
            AddIngredient(Toners._0051, new IngredientInfo(IngredientType.MasterBase, 0.98, ColorGroup.Orange, Availability.Nielsen, 13, false, 0.0, 0u, 0.0, 0.0, 1.0, "H T Yellow"));  // 0051
            AddIngredient(Toners._0082, new IngredientInfo(IngredientType.MasterBase, 0.97, ColorGroup.Blue, Availability.Nielsen, 22, false, 0.0, 0u, 0.0, 0.0, 1.0, "Lake Blue NFS"));  // 0082
            AddIngredient(Toners._0088, new IngredientInfo(IngredientType.MasterBase, 1.18, ColorGroup.Red, Availability.Nielsen, 24, false, 0.0, 0u, 0.0, 0.0, 1.0, "Brilliant Red HS"));  // 0088
            AddIngredient(Toners._0170, new IngredientInfo(IngredientType.MasterBase, 0.98, ColorGroup.Black, Availability.Nielsen, 26, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus Black Reduced Strength"));  // 0170
            AddIngredient(Toners._0093, new IngredientInfo(IngredientType.MasterBase, 0.98, ColorGroup.Blue, Availability.Nielsen, 27, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue - RS"));  // 0093
            AddIngredient(Toners._0094, new IngredientInfo(IngredientType.MasterBase, 0.97, ColorGroup.Yellow, Availability.Nielsen, 28, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green RS"));  // 0094
            AddIngredient(Toners._0095, new IngredientInfo(IngredientType.MasterBase, 0.97, ColorGroup.Orange, Availability.Nielsen, 29, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow Oxide R S"));  // 0095
            AddIngredient(Toners._0096, new IngredientInfo(IngredientType.MasterBase, 1.02, ColorGroup.Red, Availability.Nielsen, 30, false, 0.0, 0u, 0.0, 0.0, 1.0, "Versatile Strong Red"));  // 0096
            AddIngredient(Toners._0097, new IngredientInfo(IngredientType.MasterBase, 1.14, ColorGroup.Orange, Availability.Nielsen, 31, false, 0.0, 0u, 0.0, 0.0, 1.0, "Versatile Pale Yellow"));  // 0097
            AddIngredient(Toners._0098, new IngredientInfo(IngredientType.MasterBase, 1.03, ColorGroup.Violet, Availability.Nielsen, 32, false, 0.0, 0u, 0.0, 0.0, 1.0, "Reduced Violet"));  // 0098
            AddIngredient(Toners._0171, new IngredientInfo(IngredientType.MasterBase, 0.96, ColorGroup.Red, Availability.Nielsen, 34, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus Bright Maroon HS"));  // 0171
            AddIngredient(Toners._0174, new IngredientInfo(IngredientType.MasterBase, 0.94, ColorGroup.Blue, Availability.Nielsen, 40, false, 0.0, 0u, 0.0, 0.0, 1.0, "Versatile reduced Blue"));  // 0174
            AddIngredient(Toners._0117, new IngredientInfo(IngredientType.MasterBase, 0.96, ColorGroup.Blue, Availability.Nielsen, 41, false, 0.0, 0u, 0.0, 0.0, 1.0, "Versatile Cyan Blue"));  // 0117
            AddIngredient(Toners._0118, new IngredientInfo(IngredientType.MasterBase, 0.96, ColorGroup.Red, Availability.Nielsen, 42, false, 0.0, 0u, 0.0, 0.0, 1.0, "Versatile Strong Red"));  // 0118
            AddIngredient(Toners._0119, new IngredientInfo(IngredientType.MasterBase, 1.02, ColorGroup.Orange, Availability.Nielsen, 43, false, 0.0, 0u, 0.0, 0.0, 1.0, "Sun Yellow HS"));  // 0119
            AddIngredient(Toners._0131, new IngredientInfo(IngredientType.MasterBase, 1.37, ColorGroup.Orange, Availability.Nielsen, 44, false, 0.0, 0u, 0.0, 0.0, 1.0, "Sun Fast R Yellow"));  // 0131
            AddIngredient(Toners._0150, new IngredientInfo(IngredientType.MasterBase, 0.98, ColorGroup.Brown, Availability.Nielsen, 47, false, 0.0, 0u, 0.0, 0.0, 1.0, "Perma Brown"));  // 0150
            AddIngredient(Toners._0163, new IngredientInfo(IngredientType.MasterBase, 1.0, ColorGroup.Orange, Availability.Nielsen, 48, false, 0.0, 0u, 0.0, 0.0, 1.0, "Sun Yellow HS"));  // 0163
            // 0602 is the first of two HelperBase entries. Both it and 0604 use
            // ColorGroup.Transparent, although their display names suggest a colour.
            AddIngredient(Toners._0602, new IngredientInfo(IngredientType.HelperBase, 0.94, ColorGroup.Transparent, Availability.Nielsen, 57, false, 0.0, 0u, 0.0, 0.0, 1.0, "VIOLET HS"));  // 0602
            AddIngredient(Toners._0175, new IngredientInfo(IngredientType.MasterBase, 0.97, ColorGroup.Black, Availability.Nielsen, 58, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus Versatile Blue Black"));  // 0175
            AddIngredient(Toners._0604, new IngredientInfo(IngredientType.HelperBase, 0.97, ColorGroup.Transparent, Availability.Nielsen, 67, false, 0.0, 0u, 0.0, 0.0, 1.0, "White"));  // 0604
            AddIngredient(Toners._0122, new IngredientInfo(IngredientType.MasterBase, 0.97, ColorGroup.Red, Availability.Nielsen, 68, false, 0.0, 0u, 0.0, 0.0, 1.0, "Reduced Red Violet"));  // 0122
            AddIngredient(Toners._0121, new IngredientInfo(IngredientType.MasterBase, 0.99, ColorGroup.Red, Availability.Nielsen, 69, false, 0.0, 0u, 0.0, 0.0, 1.0, "HS Maroon Bright"));  // 0121
            AddIngredient(Toners._0123, new IngredientInfo(IngredientType.MasterBase, 0.99, ColorGroup.Blue, Availability.Nielsen, 70, false, 0.0, 0u, 0.0, 0.0, 1.0, "Deep Blue"));  // 0123
            AddIngredient(Toners._0164, new IngredientInfo(IngredientType.MasterBase, 0.97, ColorGroup.White, Availability.Nielsen, 71, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus BS White"));  // 0164
            AddIngredient(Toners._0165, new IngredientInfo(IngredientType.MasterBase, 0.98, ColorGroup.Black, Availability.Nielsen, 72, false, 0.0, 0u, 0.0, 0.0, 1.0, "BLACK HS"));  // 0165
            AddIngredient(Toners._0166, new IngredientInfo(IngredientType.MasterBase, 0.99, ColorGroup.Blue, Availability.Nielsen, 73, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus Blue HS"));  // 0166
            // 0603 is the only Clear-type entry. It is also the only row whose ninth argument
            // (0.55) differs from 0.0.
            AddIngredient(Toners._0603, new IngredientInfo(IngredientType.Clear, 1.0, ColorGroup.Transparent, Availability.Nielsen, 74, false, 0.0, 0u, 0.55, 0.0, 1.0, "Adjustor clear"));  // 0603
            // 0491 is the only Extender entry, and its second argument is 1.3. It ends the list at
            // the highest fifth-argument value, 75.
            AddIngredient(Toners._0491, new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.Transparent, Availability.Nielsen, 75, false, 0.0, 0u, 0.0, 0.0, 1.0, "Vektor Plus PU White base"));  // 0491
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every AddConversionFactor call, in order, before Any
            // inspects a single result. As a result, all 38 registrations are attempted even when
            // an early one returns false. Only then does one false result raise the exception,
            // whose message names a duplicate. Each entry maps a code to itself with factor 1.0.
            // The list holds the same 38 codes as InitializeIngredients, sorted ascending, so
            // adding a toner needs a new constant, an ingredient row and a row here. Listing a
            // code twice would make a call return false, assuming the base class reports
            // duplicates that way, and the exception would then be thrown.
            if ((new bool[] {
                AddConversionFactor(Toners._0013, Toners._0013, 1.0),  // 0013
                AddConversionFactor(Toners._0031, Toners._0031, 1.0),  // 0031
                AddConversionFactor(Toners._0037, Toners._0037, 1.0),  // 0037
                AddConversionFactor(Toners._0039, Toners._0039, 1.0),  // 0039
                AddConversionFactor(Toners._0043, Toners._0043, 1.0),  // 0043
                AddConversionFactor(Toners._0050, Toners._0050, 1.0),  // 0050
                AddConversionFactor(Toners._0051, Toners._0051, 1.0),  // 0051
                AddConversionFactor(Toners._0082, Toners._0082, 1.0),  // 0082
                AddConversionFactor(Toners._0088, Toners._0088, 1.0),  // 0088
                AddConversionFactor(Toners._0093, Toners._0093, 1.0),  // 0093
                AddConversionFactor(Toners._0094, Toners._0094, 1.0),  // 0094
                AddConversionFactor(Toners._0095, Toners._0095, 1.0),  // 0095
                AddConversionFactor(Toners._0096, Toners._0096, 1.0),  // 0096
                AddConversionFactor(Toners._0097, Toners._0097, 1.0),  // 0097
                AddConversionFactor(Toners._0098, Toners._0098, 1.0),  // 0098
                AddConversionFactor(Toners._0117, Toners._0117, 1.0),  // 0117
                AddConversionFactor(Toners._0118, Toners._0118, 1.0),  // 0118
                AddConversionFactor(Toners._0119, Toners._0119, 1.0),  // 0119
                AddConversionFactor(Toners._0121, Toners._0121, 1.0),  // 0121
                AddConversionFactor(Toners._0122, Toners._0122, 1.0),  // 0122
                AddConversionFactor(Toners._0123, Toners._0123, 1.0),  // 0123
                AddConversionFactor(Toners._0131, Toners._0131, 1.0),  // 0131
                AddConversionFactor(Toners._0150, Toners._0150, 1.0),  // 0150
                AddConversionFactor(Toners._0163, Toners._0163, 1.0),  // 0163
                AddConversionFactor(Toners._0164, Toners._0164, 1.0),  // 0164
                AddConversionFactor(Toners._0165, Toners._0165, 1.0),  // 0165
                AddConversionFactor(Toners._0166, Toners._0166, 1.0),  // 0166
                AddConversionFactor(Toners._0167, Toners._0167, 1.0),  // 0167
                AddConversionFactor(Toners._0168, Toners._0168, 1.0),  // 0168
                AddConversionFactor(Toners._0169, Toners._0169, 1.0),  // 0169
                AddConversionFactor(Toners._0170, Toners._0170, 1.0),  // 0170
                AddConversionFactor(Toners._0171, Toners._0171, 1.0),  // 0171
                AddConversionFactor(Toners._0174, Toners._0174, 1.0),  // 0174
                AddConversionFactor(Toners._0175, Toners._0175, 1.0),  // 0175
                AddConversionFactor(Toners._0491, Toners._0491, 1.0),  // 0491
                AddConversionFactor(Toners._0602, Toners._0602, 1.0),  // 0602
                AddConversionFactor(Toners._0603, Toners._0603, 1.0),  // 0603
                AddConversionFactor(Toners._0604, Toners._0604, 1.0),  // 0604
              }).Any(x => x == false)) { throw new Exception("Duplicate conversion factor found."); }
        }

        /// <summary>
        /// Provides the toner codes.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its name with the leading underscore dropped. A C#
            /// identifier cannot begin with a digit, hence the underscore. Because these are const
            /// strings, their values are compiled into every place that uses them.
            /// </summary>
            internal const string _0013 = "0013";
            internal const string _0031 = "0031";
            internal const string _0037 = "0037";
            internal const string _0039 = "0039";
            internal const string _0043 = "0043";
            internal const string _0050 = "0050";
            internal const string _0051 = "0051";
            internal const string _0082 = "0082";
            internal const string _0088 = "0088";
            internal const string _0093 = "0093";
            internal const string _0094 = "0094";
            internal const string _0095 = "0095";
            internal const string _0096 = "0096";
            internal const string _0097 = "0097";
            internal const string _0098 = "0098";
            internal const string _0117 = "0117";
            internal const string _0118 = "0118";
            internal const string _0119 = "0119";
            internal const string _0121 = "0121";
            internal const string _0122 = "0122";
            internal const string _0123 = "0123";
            internal const string _0131 = "0131";
            internal const string _0150 = "0150";
            /// <summary>
            /// 0163 and 0119 carry the same display name in InitializeIngredients. They differ only
            /// in the second and fifth arguments, so code that chooses an ingredient must compare
            /// codes, not names.
            /// </summary>
            internal const string _0163 = "0163";
            internal const string _0164 = "0164";
            internal const string _0165 = "0165";
            internal const string _0166 = "0166";
            internal const string _0167 = "0167";
            internal const string _0168 = "0168";
            internal const string _0169 = "0169";
            internal const string _0170 = "0170";
            internal const string _0171 = "0171";
            internal const string _0174 = "0174";
            internal const string _0175 = "0175";
            /// <summary>
            /// 0491 is the extender code. It sorts after all the MasterBase codes but before the
            /// 06xx codes.
            /// </summary>
            internal const string _0491 = "0491";
            /// <summary>
            /// The three 06xx codes (0602, 0603 and 0604) are the only codes here whose ingredients
            /// are not MasterBase: two are HelperBase and one is Clear.
            /// </summary>
            internal const string _0602 = "0602";
            internal const string _0603 = "0603";
            internal const string _0604 = "0604";
        }
    }
}
