/*
 * Defines the derived product numbered 14. Its constructor passes the number, a name and a short
 * string to the base class and ties IFormulationSettings to the product's settings class. Two
 * overridden hooks fill the product's data. The first registers 32 ingredient codes, each with an
 * IngredientInfo. The second registers an identity conversion factor for each of those same codes
 * and throws if any registration is refused. The partial class continues elsewhere in the document
 * with the nested code constants.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Entities;

    using SELROTEC.DDC.Fractal;

    [ComVisible(false)]
    public sealed partial class DalvitiaBTLV350 : ZENBEZAProduct
    {
        /// <summary>
        /// The number 14 passed here must match the number the family factory extension uses in
        /// GetDerivedProduct(14). If they differ, GetDalvitiaBTLV350 returns null.
        /// </summary>
        internal DalvitiaBTLV350()
            : base(14, "Dalvitia BT LV350", "B350")
        {
            // The settings class registered here returns B05 as BinderIngredient, which is the
            // tint base added in InitializeIngredients. Its default subset names stay null until
            // it is given a product as its Context.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DalvitiaBTLV350FormulationSettings>();
        }

        /// <summary>
        /// Reports this product as the primary derived one. The family factory's static list holds
        /// this product as its only derived entry.
        /// </summary>
        public override bool IsPrimaryDerived { get { return true; } }

        public override DateTime IntroductionDate { get { return new DateTime(2000, 08, 18); } }
        
        /// <summary>
        /// Registers each ingredient under its code with an IngredientInfo. In every entry the
        /// boolean argument is false and the four integer arguments after it are 0. The fifth
        /// argument rises with call order from 1 to 33, so an appended entry keeps that sequence
        /// ascending only if it is given a number above 33. Every code registered here also
        /// receives a conversion factor in InitializeConversionFactors, and every code given a
        /// factor there is registered here.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The only TintBase entry, placed in ColorGroup.Base. Its code is the one the derived
            // formulation settings return as BinderIngredient.
            AddIngredient(
                "B05",
                new IngredientInfo(
                    IngredientType.TintBase, 
                    1.032, 
                    ColorGroup.Base, 
                    Availability.Available, 
                    1, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    0.8, 
                    "Clear binder"));
            // Tint toner codes broadly follow their ColorGroup. B1x codes are white and black, B2x
            // and B3x are red, B4x are orange, B5x and B6x are CYOG, and B7x are violet. B26 is
            // the one B2x code filed under Violet.
            AddIngredient(
                "B10",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.642, 
                    ColorGroup.White, 
                    Availability.Available, 
                    2, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    0.8, 
                    "White"));
            AddIngredient(
                "B15",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.046, 
                    ColorGroup.Black, 
                    Availability.Available, 
                    3, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    0.8, 
                    "Deep black"));
            // B15 and B16 are the two Black entries, and B10 just above is the only White one.
            AddIngredient(
                "B16",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.036, 
                    ColorGroup.Black, 
                    Availability.Available, 
                    4, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    0.8, 
                    "Black"));
            // Entries whose last numeric argument is 1.35 are B21, B22, B25, B41 and B44. Every
            // other entry uses 0.8 or 1.0.
            AddIngredient(
                "B21",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.064, 
                    ColorGroup.Red, 
                    Availability.Available, 
                    5, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.35, 
                    "Red maroon transparent"));
            AddIngredient(
                "B22",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.048, 
                    ColorGroup.Red, 
                    Availability.Available, 
                    6, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.35, 
                    "Orange red transparent"));
            AddIngredient(
                "B23",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.207, 
                    ColorGroup.Red, 
                    Availability.Available, 
                    7, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    0.8, 
                    "Red oxide"));
            AddIngredient(
                "B25",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.052, 
                    ColorGroup.Red, 
                    Availability.Available, 
                    8, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.35, 
                    "Bright red"));
            AddIngredient(
                "B26",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.056, 
                    ColorGroup.Violet, 
                    Availability.Available, 
                    9, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Violet red transparent"));
            AddIngredient(
                "B31",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.088, 
                    ColorGroup.Red, 
                    Availability.Available, 
                    10, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Dark orange"));
            AddIngredient(
                "B41",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.147, 
                    ColorGroup.Orange, 
                    Availability.Available, 
                    11, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.35, 
                    "Reddish yellow"));
            AddIngredient(
                "B42",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.287, 
                    ColorGroup.Orange, 
                    Availability.Available, 
                    12, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    0.8, 
                    "Yellow oxide"));
            AddIngredient(
                "B43",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.086, 
                    ColorGroup.Orange, 
                    Availability.Available, 
                    13, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Light yellow"));
            AddIngredient(
                "B44",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.422, 
                    ColorGroup.Orange, 
                    Availability.Available, 
                    14, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.35, 
                    "Bright yellow"));
            // B51, B52, B61 and B62 are the four CYOG entries.
            AddIngredient(
                "B51",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.059, 
                    ColorGroup.CYOG, 
                    Availability.Available, 
                    15, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Green (yellow) transparent"));
            AddIngredient(
                "B52",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.049, 
                    ColorGroup.CYOG, 
                    Availability.Available, 
                    16, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    0.8, 
                    "Green (blue) transparent"));
            AddIngredient(
                "B61",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.039, 
                    ColorGroup.CYOG, 
                    Availability.Available, 
                    17, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    0.8, 
                    "Blue transparent"));
            AddIngredient(
                "B62",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.057, 
                    ColorGroup.CYOG, 
                    Availability.Available, 
                    18, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Bright blue transparent"));
            // B71 and B72 join B26 as the three Violet entries.
            AddIngredient(
                "B71",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.028, 
                    ColorGroup.Violet, 
                    Availability.Available, 
                    19, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Violet"));
            AddIngredient(
                "B72",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.055, 
                    ColorGroup.Violet, 
                    Availability.Available, 
                    20, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Bright maroon transparent"));
            // The first Additive entry; 475, B01, B02 and B03 share that type. It is also the
            // first of three entries with Availability.RequiresShaker, the others being 475 and
            // B03. Every other ingredient is Availability.Available.
            AddIngredient(
                "B04",
                new IngredientInfo(
                    IngredientType.Additive, 
                    1.192, 
                    ColorGroup.Base, 
                    Availability.RequiresShaker, 
                    21, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Matt Reducer"));
            // B27, B45 and B46 are registered after the additive, so their fifth-argument numbers
            // 22 to 24 sit apart from the other red and orange toners. The sequence follows call
            // order, not code order.
            AddIngredient(
                "B27",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.124, 
                    ColorGroup.Red, 
                    Availability.Available, 
                    22, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Transparent red oxide"));
            AddIngredient(
                "B45",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.087, 
                    ColorGroup.Orange, 
                    Availability.Available, 
                    23, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Transparent yellow oxide"));
            AddIngredient(
                "B46",
                new IngredientInfo(
                    IngredientType.TintToner, 
                    1.060, 
                    ColorGroup.Orange, 
                    Availability.Available, 
                    24, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Transparent yellow"));
            // The four EffectToner entries, B81M, B81P, B81R and B81S, are the only ones with
            // ColorGroup.None. B81S comes after the additive 475 in call order.
            AddIngredient(
                "B81M",
                new IngredientInfo(
                    IngredientType.EffectToner, 
                    1.107, 
                    ColorGroup.None, 
                    Availability.Available, 
                    25, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Very coarse metallic"));
            AddIngredient(
                "B81P",
                new IngredientInfo(
                    IngredientType.EffectToner, 
                    1.086, 
                    ColorGroup.None, 
                    Availability.Available, 
                    26, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Coarse metallic"));
            AddIngredient(
                "B81R",
                new IngredientInfo(
                    IngredientType.EffectToner, 
                    1.121, 
                    ColorGroup.None, 
                    Availability.Available, 
                    27, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Extra coarse metallic"));
            // Apart from its code and its fifth argument, 29, every value here is the same as in
            // the B04 entry. The two entries can only be told apart by those two fields.
            AddIngredient(
                "475",
                new IngredientInfo(
                    IngredientType.Additive, 
                    1.192, 
                    ColorGroup.Base, 
                    Availability.RequiresShaker, 
                    29, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Matt Reducer"));
            AddIngredient(
                "B81S",
                new IngredientInfo(
                    IngredientType.EffectToner, 
                    1.022, 
                    ColorGroup.None, 
                    Availability.Available, 
                    30, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Fine bright metallic"));
            // B01 and B02 are Additive entries marked Available. B03, which follows, needs a
            // shaker.
            AddIngredient(
                "B01",
                new IngredientInfo(
                    IngredientType.Additive, 
                    1.192, 
                    ColorGroup.Base, 
                    Availability.Available, 
                    31, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Mat Paste for 3.5 VOC"));
            AddIngredient(
                "B02",
                new IngredientInfo(
                    IngredientType.Additive, 
                    0.976, 
                    ColorGroup.Base, 
                    Availability.Available, 
                    32, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Mat Paste for 4.6 VOC"));
            // Last registration, with fifth argument 33, the highest in the list.
            AddIngredient(
                "B03",
                new IngredientInfo(
                    IngredientType.Additive, 
                    1.293, 
                    ColorGroup.Base, 
                    Availability.RequiresShaker, 
                    33, 
                    false, 
                    0, 
                    0, 
                    0, 
                    0, 
                    1.0, 
                    "Flatting agent"));
        }

        /// <summary>
        /// Adds, for each of the 32 ingredient codes, a factor of 1 from the code to itself with
        /// the flag false. The codes are listed here in sorted order, which differs from the order
        /// used in InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All 32 AddConversionFactor calls run while the array is built, before Contains looks
            // at any result. So one refused call does not stop the later ones from being made.
            // Contains comes from System.Linq and returns true as soon as it meets a false entry.
            if(new[]{
                AddConversionFactor("475", "475", 1, false),
                AddConversionFactor("B01", "B01", 1, false),
                AddConversionFactor("B02", "B02", 1, false),
                AddConversionFactor("B03", "B03", 1, false),
                AddConversionFactor("B04", "B04", 1, false),
                AddConversionFactor("B05", "B05", 1, false),
                AddConversionFactor("B10", "B10", 1, false),
                AddConversionFactor("B15", "B15", 1, false),
                AddConversionFactor("B16", "B16", 1, false),
                AddConversionFactor("B21", "B21", 1, false),
                AddConversionFactor("B22", "B22", 1, false),
                AddConversionFactor("B23", "B23", 1, false),
                AddConversionFactor("B25", "B25", 1, false),
                AddConversionFactor("B26", "B26", 1, false),
                AddConversionFactor("B27", "B27", 1, false),
                AddConversionFactor("B31", "B31", 1, false),
                AddConversionFactor("B41", "B41", 1, false),
                AddConversionFactor("B42", "B42", 1, false),
                AddConversionFactor("B43", "B43", 1, false),
                AddConversionFactor("B44", "B44", 1, false),
                AddConversionFactor("B45", "B45", 1, false),
                AddConversionFactor("B46", "B46", 1, false),
                AddConversionFactor("B51", "B51", 1, false),
                AddConversionFactor("B52", "B52", 1, false),
                AddConversionFactor("B61", "B61", 1, false),
                AddConversionFactor("B62", "B62", 1, false),
                AddConversionFactor("B71", "B71", 1, false),
                AddConversionFactor("B72", "B72", 1, false),
                AddConversionFactor("B81M", "B81M", 1, false),
                AddConversionFactor("B81P", "B81P", 1, false),
                AddConversionFactor("B81R", "B81R", 1, false),
                AddConversionFactor("B81S", "B81S", 1, false)
            }.Contains(false))
            {
                // Thrown when any call returned false. The message gives duplicates as the cause,
                // and factors already accepted by earlier calls are left in place.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}
