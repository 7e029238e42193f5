/*
 * Defines one paint product: its constructor registers product-specific services, its overrides
 * fill the ingredient and conversion-factor tables, and a nested collection supplies the formula
 * conversion handlers. When the product is constructed, InitCustomRegistrations maps
 * ConversionHandlerCollection to the nested DalvitiaBTLV255TCCollection, and then
 * IFormulationSettings is mapped to this product's settings class. InitializeIngredients and
 * InitializeConversionFactors are overrides of the ZENBEZAProduct base. Both use the same toner
 * keys as string literals. The Toners class holds those keys again as constants.
 */
using System;
using System.Linq;
using JALRILIX.Products.Customizations.FormulaConversion;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines the BT255 TC product
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DalvitiaBTLV255TC : ZENBEZAProduct
    {
        /// <summary>
        /// Product id 144 must match the id that GetDalvitiaBTLV255TC asks the family factory for,
        /// or that lookup's "as" cast yields null.
        /// </summary>
        internal DalvitiaBTLV255TC()
            : base(144, "Dalvitia BT LV255 TC", "BT255")
        {
            // The custom handler registration runs before the formulation settings registration,
            // so both service mappings are in place once the constructor returns.
            this.InitCustomRegistrations();

            // The settings type is chosen by type, so the base presumably creates the instance
            // itself rather than receiving one built here.
            this.RegisterServiceByType<IFormulationSettings, DalvitiaBTLV255TCFormulationSettings>();
        }

        /// <summary>
        /// This is private and is called only from the constructor, so the handler collection
        /// mapping is registered once per product instance.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // This maps ConversionHandlerCollection to the nested DalvitiaBTLV255TCCollection, so
            // the high gloss, semi gloss, matt and OEM gloss handlers apply to this product.
            this.RegisterServiceByType<
                ConversionHandlerCollection,
                DalvitiaBTLV255TCCollection>();
        }

        /// <summary>
        /// Gets the PrimaryDerived value
        /// </summary>
        /// <value>The PrimaryDerived value</value>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Gets the IntroductionDate value
        /// </summary>
        /// <value>The IntroductionDate value</value>
        public override DateTime IntroductionDate { get { return new DateTime(2019, 1, 31); } }

        /// <summary>
        /// Initializes the Ingredients collection
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Classic colors

            // B650M sits in the classic region, but its type value (1048576) and last numeric
            // value (0.8) match the three structure pastes further down, not the colourants that
            // follow. Every colourant below uses type 2.
            AddIngredient("B650M", new IngredientInfo((IngredientType)1048576, 1.032, (ColorGroup)1, (Availability)1, 13542, false, 0.0, 0u, 0.0, 0.0, 0.8, "Matting Paste"));

            // Each colourant row differs mainly in key, the second numeric value, the colour group
            // cast, the five-digit number, the last numeric value (1.0 or 1.35) and the closing
            // text. A key added here also needs a matching AddConversionFactor call in
            // InitializeConversionFactors, or it gets no factor entry there.
            AddIngredient("B610", new IngredientInfo((IngredientType)2, 1.797, (ColorGroup)164, (Availability)1, 13544, false, 0.0, 0u, 0.0, 0.0, 1.0, "High strenght white"));
            AddIngredient("B611", new IngredientInfo((IngredientType)2, 1.25, (ColorGroup)164, (Availability)1, 13545, false, 0.0, 0u, 0.0, 0.0, 1.0, "White"));
            AddIngredient("B615", new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)35, (Availability)1, 13546, false, 0.0, 0u, 0.0, 0.0, 1.0, "Deep black"));
            AddIngredient("B616", new IngredientInfo((IngredientType)2, 1.029, (ColorGroup)35, (Availability)1, 13547, false, 0.0, 0u, 0.0, 0.0, 1.0, "Mixing black"));
            AddIngredient("B617", new IngredientInfo((IngredientType)2, 1.01, (ColorGroup)35, (Availability)1, 13548, false, 0.0, 0u, 0.0, 0.0, 1.0, "Mixing black transparent"));
            // Rows whose last numeric value is 1.35 are mixed in with rows using 1.0. That value
            // is per toner, not per colour group; for example, B622 and B623 share group 141 but
            // have 1.35 and 1.0.
            AddIngredient("B622", new IngredientInfo((IngredientType)2, 1.054, (ColorGroup)141, (Availability)1, 13549, false, 0.0, 0u, 0.0, 0.0, 1.35, "Brilliant red orange"));
            AddIngredient("B623", new IngredientInfo((IngredientType)2, 1.287, (ColorGroup)141, (Availability)1, 13550, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red oxide"));
            AddIngredient("B624", new IngredientInfo((IngredientType)2, 1.05, (ColorGroup)141, (Availability)1, 13551, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red oxide transparent"));
            AddIngredient("B625", new IngredientInfo((IngredientType)2, 1.074, (ColorGroup)141, (Availability)1, 13552, false, 0.0, 0u, 0.0, 0.0, 1.35, "Brilliant red"));
            AddIngredient("B627", new IngredientInfo((IngredientType)2, 1.072, (ColorGroup)141, (Availability)1, 13553, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red maroon transparent"));
            AddIngredient("B628", new IngredientInfo((IngredientType)2, 1.055, (ColorGroup)107, (Availability)1, 13554, false, 0.0, 0u, 0.0, 0.0, 1.35, "Violet red transparent"));
            AddIngredient("B632", new IngredientInfo((IngredientType)2, 1.116, (ColorGroup)141, (Availability)1, 13555, false, 0.0, 0u, 0.0, 0.0, 1.35, "Dark orange"));
            AddIngredient("B640", new IngredientInfo((IngredientType)2, 1.045, (ColorGroup)166, (Availability)1, 13556, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright yellow oxide transparent"));
            AddIngredient("B641", new IngredientInfo((IngredientType)2, 1.158, (ColorGroup)166, (Availability)1, 13557, false, 0.0, 0u, 0.0, 0.0, 1.35, "Orange yellow"));
            AddIngredient("B642", new IngredientInfo((IngredientType)2, 1.255, (ColorGroup)166, (Availability)1, 13558, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright yellow oxide"));
            AddIngredient("B645", new IngredientInfo((IngredientType)2, 1.058, (ColorGroup)166, (Availability)1, 13559, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright yellow transparent"));
            AddIngredient("B648", new IngredientInfo((IngredientType)2, 1.119, (ColorGroup)166, (Availability)1, 13560, false, 0.0, 0u, 0.0, 0.0, 1.35, "Light Yellow"));
            AddIngredient("B649", new IngredientInfo((IngredientType)2, 1.455, (ColorGroup)166, (Availability)1, 13561, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright yellow"));
            // These four green and blue rows cast int.MaxValue as their colour group. The other
            // colourants use small values such as 35, 107, 141, 164 and 166.
            AddIngredient("B651", new IngredientInfo((IngredientType)2, 1.079, (ColorGroup)int.MaxValue, (Availability)1, 13562, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green transparent"));
            AddIngredient("B653", new IngredientInfo((IngredientType)2, 1.056, (ColorGroup)int.MaxValue, (Availability)1, 13563, false, 0.0, 0u, 0.0, 0.0, 1.0, "Dark green transparent"));
            AddIngredient("B662", new IngredientInfo((IngredientType)2, 1.062, (ColorGroup)int.MaxValue, (Availability)1, 13564, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright blue transparent"));
            AddIngredient("B664", new IngredientInfo((IngredientType)2, 1.056, (ColorGroup)int.MaxValue, (Availability)1, 13565, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue transparent"));
            AddIngredient("B671", new IngredientInfo((IngredientType)2, 1.027, (ColorGroup)107, (Availability)1, 13566, false, 0.0, 0u, 0.0, 0.0, 1.0, "Violet blue transparent"));
            AddIngredient("B673", new IngredientInfo((IngredientType)2, 1.052, (ColorGroup)107, (Availability)1, 13567, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright maroon transparent"));
            // B255C is the only row here whose ninth argument is non-zero (0.4), and it has its
            // own type value (16773120). Its five-digit number (14065) is outside the 13542 to
            // 13567 run used by the classic rows above.
            AddIngredient("B255C", new IngredientInfo((IngredientType)16773120, 1.003, (ColorGroup)1, (Availability)1, 14065, false, 0.0, 0u, 0.4, 0.0, 0.8, "Converter"));
            
            #endregion

            #region Satin colors
            // The three structure pastes share their type value and last numeric value with B650M.
            // Their five-digit numbers run consecutively from 28262 to 28264.
            AddIngredient("B60C", new IngredientInfo((IngredientType)1048576, 0.968, (ColorGroup)1, (Availability)1, 28262, false, 0.0, 0u, 0.0, 0.0, 0.8, "Structure Paste Coarse"));
            AddIngredient("B60M", new IngredientInfo((IngredientType)1048576, 0.938, (ColorGroup)1, (Availability)1, 28263, false, 0.0, 0u, 0.0, 0.0, 0.8, "Structure Paste Medium"));
            AddIngredient("B60S", new IngredientInfo((IngredientType)1048576, 0.931, (ColorGroup)1, (Availability)1, 28264, false, 0.0, 0u, 0.0, 0.0, 0.8, "Structure Paste Fine"));
            #endregion
        }

        /// <summary>
        /// Initializes the Conversion factors collection.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call is evaluated while the array initializer runs, in the
            // order written, so a false result does not stop later calls. Only after all of them
            // have run does LINQ's Contains(false) check the results and throw. For example, if
            // the third call returned false, the remaining calls would still execute before the
            // exception. Each entry maps a key to itself with factor 1.0. Where ToUpperInvariant
            // is applied, the literals are already upper case, so "B60C" and "B610" stay unchanged
            // and match the plain literals used elsewhere.
            if (new bool[]
            {
                #region Satin colors
                AddConversionFactor("B60C".ToUpperInvariant(), "B60C".ToUpperInvariant(), 1.0, true),
                AddConversionFactor("B60M", "B60M", 1.0, true),
                AddConversionFactor("B60S", "B60S", 1.0, true),
                #endregion
                #region Classic Colors
                AddConversionFactor("B610".ToUpperInvariant(), "B610".ToUpperInvariant(), 1.0, true),
                AddConversionFactor("B611", "B611", 1.0, true),
                AddConversionFactor("B615", "B615", 1.0, true),
                AddConversionFactor("B616", "B616", 1.0, true),
                AddConversionFactor("B617", "B617", 1.0, true),
                AddConversionFactor("B622", "B622", 1.0, true),
                AddConversionFactor("B623", "B623", 1.0, true),
                AddConversionFactor("B624", "B624", 1.0, true),
                AddConversionFactor("B625", "B625", 1.0, true),
                AddConversionFactor("B627", "B627", 1.0, true),
                AddConversionFactor("B628", "B628", 1.0, true),
                AddConversionFactor("B632", "B632", 1.0, true),
                AddConversionFactor("B640", "B640", 1.0, true),
                AddConversionFactor("B641", "B641", 1.0, true),
                AddConversionFactor("B642", "B642", 1.0, true),
                AddConversionFactor("B645", "B645", 1.0, true),
                AddConversionFactor("B648", "B648", 1.0, true),
                AddConversionFactor("B649", "B649", 1.0, true),
                AddConversionFactor("B650M", "B650M", 1.0, true),
                AddConversionFactor("B651", "B651", 1.0, true),
                AddConversionFactor("B653", "B653", 1.0, true),
                AddConversionFactor("B662", "B662", 1.0, true),
                AddConversionFactor("B664", "B664", 1.0, true),
                AddConversionFactor("B671", "B671", 1.0, true),
                AddConversionFactor("B673", "B673", 1.0, true)
                #endregion
            }.Contains(false)) { throw new Exception("Duplicate conversion factor found."); }
        }

        /// <summary>
        /// Toner Name constants for BT200 products
        /// </summary>
        internal static class Toners
        {
            #region Satin
            /// <summary>
            /// The constants repeat the exact key strings used by the ingredient and factor tables.
            /// Those tables use literals rather than these constants, so renaming a key means
            /// changing it in each place.
            /// </summary>
            internal const string _B60C = "B60C";
            internal const string _B60M = "B60M";
            internal const string _B60S = "B60S";
            #endregion
            #region Classic
            /// <summary>
            /// The classic constants follow the same keys as the classic ingredient rows, including
            /// B650M and B255C, which are placed further down this region.
            /// </summary>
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
            /// _B650M keeps its trailing M as part of the key, matching the ingredient and factor
            /// entries for "B650M".
            /// </summary>
            internal const string _B650M = "B650M";
            internal const string _B651 = "B651";
            internal const string _B653 = "B653";
            internal const string _B662 = "B662";
            internal const string _B664 = "B664";
            internal const string _B671 = "B671";
            internal const string _B673 = "B673";
            /// <summary>
            /// _B255C matches the B255C ingredient key, which has no entry among the conversion
            /// factors registered above.
            /// </summary>
            internal const string _B255C = "B255C";
            #endregion
        }

        #region instance(class) formula conversion customizaion class
        /// <summary>
        /// BTLV 255 TC performance conversion customization class.
        /// </summary>
        public class DalvitiaBTLV255TCCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="DalvitiaBTLV255TCCollection"/> class.
            /// </summary>
            public DalvitiaBTLV255TCCollection(
                Common.Entities.ProductFamily family,
                Common.Entities.ZENBEZAProduct derivedproduct)
                : base(family, derivedproduct)
            {
                // The handlers are added in this order: high gloss, semi gloss, matt, then OEM
                // gloss. Each reads FamilyProduct and DerivedProductName from the base collection
                // after base(family, derivedproduct) has run, so all four share the same family
                // and product values.
                this.Add(new DalvitiaBTLV255TC_HighGloss(
                    this.FamilyProduct,
                    this.DerivedProductName));

                // The semi gloss handler is built from the same two base properties as the high
                // gloss one, so all handlers in this collection target one derived product.
                this.Add(new DalvitiaBTLV255TC_SemiGloss(
                    this.FamilyProduct,
                    this.DerivedProductName));

                // The matt handler is added third, after both gloss handlers.
                this.Add(new DalvitiaBTLV255TC_Matt(
                    this.FamilyProduct,
                    this.DerivedProductName));
                // The OEM gloss handler is added last, so it comes after the three standard
                // finishes in the collection.
                this.Add(new DalvitiaBTLV255TC_OEMGloss(
                    this.FamilyProduct,
                    this.DerivedProductName));
            }
        }
        #endregion
    }
}
