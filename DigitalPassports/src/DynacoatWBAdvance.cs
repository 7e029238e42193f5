/*
 * Describes one coating product to the ZENBEZAProduct base. The constructor passes the base the
 * number 112, the product name and "DWBA", then registers a conversion handler collection type and
 * a formulation settings type by service type. InitializeIngredients fills the product's
 * ingredient table, keyed by toner code strings. InitializeConversionFactors maps old toner codes
 * onto those same codes with a factor, and throws only after every mapping has been attempted if
 * any AddConversionFactor call returned false. The nested Toners class repeats the ingredient
 * codes as string constants, and the nested collection adds the product's one conversion handler.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// Dynacoat WB Advance product.
    /// Registers its formulation settings and conversion handlers, its ingredients
    /// and the conversion factors from the previous toner codes.
    /// </summary>
    [ComVisible(false)]
    public sealed class DynacoatWBAdvance : ZENBEZAProduct
    {
        /// <summary>
        /// constructor
        /// </summary>
        internal DynacoatWBAdvance() : base(112, "Dynacoat WB Advance", "DWBA")
        {
            // The conversion handler collection is registered before the formulation settings.
            // Both registrations are keyed by service type and happen once, when the product is
            // constructed.
            InitCustomRegistrations();
            // By C# rules the base constructor, with 112 and both strings, has already run when
            // this body starts. Both registrations therefore act on a base that is already
            // initialised. Like the collection, the settings type is registered rather than an
            // instance.
            RegisterServiceByType<IFormulationSettings, DynacoatWBAdvanceFormulationSettings>();
        }

        /// <summary>
        /// Registers the conversion handler collection of this product
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The collection type is registered rather than an instance. Its constructor below
            // adds this product's single conversion handler.
            RegisterServiceByType<ConversionHandlerCollection, DynacoatWBAdvanceCollection>();
        }

        /// <summary>
        /// This product reports that it is not primary derived, whatever the base class would
        /// otherwise return.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The getter reads no state, so every instance returns the same value on every call.
            get
            {
                // A literal false is returned, so nothing set during ingredient or conversion
                // setup can change this answer.
                return false;
            }
        }

        /// <summary>
        /// The introduction date is a fixed constant, so it does not depend on the culture or clock
        /// of the machine.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // The value is built anew on each read rather than stored in a field, so callers
            // cannot change it by altering a shared instance.
            get
            {
                // No DateTimeKind is passed, so the result has Kind Unspecified and a time of
                // midnight.
                return new DateTime(2020, 2, 14);
            }
        }

        /// <summary>
        /// Initializes the ingredients for Dynacoat WB Advance
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each code is added once here. The same codes serve as targets in
            // InitializeConversionFactors, so a toner referenced there has to exist in this list.
            AddIngredient("7300", new IngredientInfo(IngredientType.ToneColor, 1.009, ColorGroup.Black, Availability.PartialAllLateModeling, 31723, false, 0, 1, 0, 0, 1.0, "Color Enhancer Midcoat"));
            // "7000" is the target of old code "666" with factor .95, the only mapping that uses
            // .95. Its last argument, .8, is shared with "7015" and "7100".
            AddIngredient("7000", new IngredientInfo(IngredientType.ToneColor, 0.996, ColorGroup.Black, Availability.PartialAllLateModeling, 31724, false, 0, 1, 0, 0, .8, "Correction binder"));
            // "7015" receives old code "600" at .80, the only .80 factor in the conversion table.
            // Its group is Black, like the other three toners at the top of the list.
            AddIngredient("7015", new IngredientInfo(IngredientType.ToneColor, .992, ColorGroup.Black, Availability.PartialAllLateModeling, 31725, false, 0, 1, 0, 0, .8, "Converter"));
            // "7016" is the only ingredient added as AdditiveNonColor. Its old code "700" converts
            // at 1.0 with the true flag.
            AddIngredient("7016", new IngredientInfo(IngredientType.AdditiveNonColor, 1.037, ColorGroup.Black, Availability.PartialAllLateModeling, 31727, false, 0, 1, 0, 0, 1.0, "Flop Controller"));
            // The metallic toners use a different value in the eighth numeric position (2 instead
            // of 1) and a nonzero value in the tenth, unlike the other groups. The positional
            // arguments must keep the order the IngredientInfo constructor expects.
            AddIngredient("7302", new IngredientInfo(IngredientType.Metallic, 0.991, ColorGroup.K, Availability.PartialAllLateModeling, 31728, false, 0, 2, 0, .833, 1.6, "Brilliant Red Metallic"));
            // This toner and several others pass 3000 as the last numeric argument, where most
            // toners pass values between .8 and 2.0. Each of these entries is mapped with the true
            // flag in the conversion table.
            AddIngredient("8890", new IngredientInfo(IngredientType.Metallic, 1.030, ColorGroup.K, Availability.PartialAllLateModeling, 31729, false, 0, 2, 0, .667, 3000, "SEC Fine Metallic"));
            // The old codes that begin with "336" map onto the 730x toners ("7300" to "7307"),
            // each at 1.0 with the true flag. "7304" comes from "336RA".
            AddIngredient("7304", new IngredientInfo(IngredientType.Metallic, 1.082, ColorGroup.K, Availability.PartialAllLateModeling, 31730, false, 0, 2, 0, .833, 1.6, "Red Metallic"));
            // "7301" comes from "336BO". It has the same eighth, tenth and last arguments (2, .833
            // and 1.6) as "7302", "7303" and "7304".
            AddIngredient("7301", new IngredientInfo(IngredientType.Metallic, 1.099, ColorGroup.K, Availability.PartialAllLateModeling, 31731, false, 0, 2, 0, .833, 1.6, "Brilliant Orange Metallic"));
            // "7303" comes from "336OA". Like the other Orange and Red metallics it uses .833 in
            // the tenth position, where the 88xx aluminium toners use .667.
            AddIngredient("7303", new IngredientInfo(IngredientType.Metallic, 1.059, ColorGroup.K, Availability.PartialAllLateModeling, 31732, false, 0, 2, 0, .833, 1.6, "Orange Metallic"));
            // 1.0480 is written with a trailing zero but is the same double value as 1.048. "8831"
            // is the target of old code "800YA".
            AddIngredient("8831", new IngredientInfo(IngredientType.Metallic, 1.0480, ColorGroup.K, Availability.PartialAllLateModeling, 31733, false, 0, 2, 0, .667, 1.6, "Yellow (Orange) Aluminum"));
            // "8822" is the target of "800MS". Every 88xx toner in this list is reached only from
            // an old code that begins with "800".
            AddIngredient("8822", new IngredientInfo(IngredientType.Metallic, 1.0470, ColorGroup.K, Availability.PartialAllLateModeling, 31734, false, 0, 2, 0, .667, 1.6, "Aluminum Fine Bright"));
            // "8826" passes 1 as the last argument, the same value as "8825" and "8821". It is the
            // target of "800EC".
            AddIngredient("8826", new IngredientInfo(IngredientType.Metallic, 1.047, ColorGroup.K, Availability.PartialAllLateModeling, 31735, false, 0, 2, 0, .667, 1, "Aluminum Extra Coarse"));
            // "8823" and "8824" both pass 1.35 as the last argument. They come from "800DF" and
            // "800DC".
            AddIngredient("8823", new IngredientInfo(IngredientType.Metallic, 1.052, ColorGroup.K, Availability.PartialAllLateModeling, 31736, false, 0, 2, 0, .667, 1.35, "Aluminum Sparkle"));
            // "8824" is described as the coarse variant of "8823", but its arguments differ only
            // in the value just after the type and in the number that follows Availability.
            AddIngredient("8824", new IngredientInfo(IngredientType.Metallic, 1.048, ColorGroup.K, Availability.PartialAllLateModeling, 31737, false, 0, 2, 0, .667, 1.35, "Aluminum Sparkle Coarse"));
            // "8825" is the target of "800CC". "800C" and "800CC" are separate keys that lead to
            // different toners ("8821" and "8825").
            AddIngredient("8825", new IngredientInfo(IngredientType.Metallic, 1.039, ColorGroup.K, Availability.PartialAllLateModeling, 31738, false, 0, 2, 0, .667, 1, "Aluminum Coarse"));
            // "8821" is the last 88xx metallic added. The identifiers that follow skip 31740.
            AddIngredient("8821", new IngredientInfo(IngredientType.Metallic, 1.041, ColorGroup.K, Availability.PartialAllLateModeling, 31739, false, 0, 2, 0, .667, 1, "Aluminum Fine"));
            // "7855" and "7861" pass 4 in the position where the other metallics pass .833 or
            // .667.
            AddIngredient("7855", new IngredientInfo(IngredientType.Metallic, 1.063, ColorGroup.K, Availability.PartialAllLateModeling, 31741, false, 0, 2, 0, 4, 3000, "Orange (Red) Metallic"));
            // "7861" shares the 4 and 3000 arguments with "7855". The two toners come from "338ND"
            // and "338NB" respectively.
            AddIngredient("7861", new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.K, Availability.PartialAllLateModeling, 31742, false, 0, 2, 0, 4, 3000, "SEC Blue Metallic"));
            // "7952" is the first Pearl. Pearls go back to 1 in the eighth position and 0 in the
            // tenth, like the ToneColor toners. Its old code is "334RE" at .91.
            AddIngredient("7952", new IngredientInfo(IngredientType.Pearl, 1.057, ColorGroup.Blue_Green, Availability.PartialAllLateModeling, 31744, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            // "7880" is a Pearl placed in ColorGroup.K, the group the metallics use. It is the
            // target of "338SA" with the true flag.
            AddIngredient("7880", new IngredientInfo(IngredientType.Pearl, .998, ColorGroup.K, Availability.PartialAllLateModeling, 31750, false, 0, 1, 0, 0, 3000, "Silver Argentum"));
            // "7968" is the target of "332XB" at 1.0 with the true flag. Its last argument of 2.0
            // matches the other "sparkle" pearls "7924", "7903" and "7947".
            AddIngredient("7968", new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.Blue, Availability.PartialAllLateModeling, 31758, false, 0, 1, 0, 0, 2.0, "Blue (green) sparkle"));
            // "7920" receives "334PR" at .91 and so does not follow the true-flag pattern of the
            // sparkle entries.
            AddIngredient("7920", new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31759, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl fine"));
            // "7924" is the target of "334XR". The "X" old codes ("332XB", "332XG", "332XS",
            // "334XR") are all mapped at 1.0 with the true flag.
            AddIngredient("7924", new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31760, false, 0, 1, 0, 0, 2.0, "Red (orange) sparkle"));
            // "7903" comes from "332XS" and sits in ColorGroup.W alongside the white pearls
            // "7900", "7901" and "7902".
            AddIngredient("7903", new IngredientInfo(IngredientType.Pearl, 1.014, ColorGroup.W, Availability.PartialAllLateModeling, 31761, false, 0, 1, 0, 0, 2.0, "White sparkle"));
            // "7947" comes from "332XG". Its description differs from "7942" and "7943" only in
            // the word "sparkle", so the code is the only reliable key.
            AddIngredient("7947", new IngredientInfo(IngredientType.Pearl, 1.012, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31762, false, 0, 1, 0, 0, 2.0, "Yellow (green) sparkle"));
            // "7942" and "7943" are both described as "Yellow (green) pearl". They are mapped from
            // "332YA" and "333PG".
            AddIngredient("7942", new IngredientInfo(IngredientType.Pearl, 1.049, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31764, false, 0, 1, 0, 0, 1.6, "Yellow (green) pearl"));
            // "7957" receives "332GB" at .91. It belongs to Blue_Green, the group shared by the
            // other green pearls.
            AddIngredient("7957", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Blue_Green, Availability.PartialAllLateModeling, 31765, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl fine"));
            // "7914" is described as "Graphite" but sits in ColorGroup.Dark_Blue. The group comes
            // from the argument, not from the description. Its old code is "334ZA".
            AddIngredient("7914", new IngredientInfo(IngredientType.Pearl, 1.017, ColorGroup.Dark_Blue, Availability.PartialAllLateModeling, 31766, false, 0, 1, 0, 0, 1.6, "Graphite"));
            // "7902" is the target of "334WB" and "7901" the target of "334WA". The letter after
            // "334W" picks which of the two white pearls is used.
            AddIngredient("7902", new IngredientInfo(IngredientType.Pearl, 1.049, ColorGroup.W, Availability.PartialAllLateModeling, 31767, false, 0, 1, 0, 0, 1.6, "White pearl fine"));
            // "7901" has the highest value just after the type among the white pearls (1.055).
            AddIngredient("7901", new IngredientInfo(IngredientType.Pearl, 1.055, ColorGroup.W, Availability.PartialAllLateModeling, 31768, false, 0, 1, 0, 0, 1.6, "White pearl extra fine"));
            // "7932" is a copper pearl placed in Yellow_Green, which is also the group of "7933".
            // They come from "334RB" and "334RA".
            AddIngredient("7932", new IngredientInfo(IngredientType.Pearl, 1.049, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31769, false, 0, 1, 0, 0, 1.6, "Copper (red) pearl"));
            // "7933" is the finer sibling of "7932". The two differ only in the value after the
            // type, the identifier and the description.
            AddIngredient("7933", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31770, false, 0, 1, 0, 0, 1.6, "Copper (red) pearl fine"));
            // "7955" shares its description with "7952". It is reached from "334GB", while "7952"
            // is reached from "334RE".
            AddIngredient("7955", new IngredientInfo(IngredientType.Pearl, 1.055, ColorGroup.Blue_Green, Availability.PartialAllLateModeling, 31771, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            // "7954" and "7956" share the description "Green (yellow) pearl", and "7952" and
            // "7955" share "Green (blue) pearl". Lookups must use the code.
            AddIngredient("7954", new IngredientInfo(IngredientType.Pearl, 1.046, ColorGroup.Blue_Green, Availability.PartialAllLateModeling, 31772, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl"));
            // "7923" is the target of "332RA" at .91. It sits in EU_Red, the group also used by
            // "7920", "7924" and "7927".
            AddIngredient("7923", new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31773, false, 0, 1, 0, 0, 1.6, "Red (violet) pearl"));
            // "7977" is the only Pearl in ColorGroup.Violet. It is the target of "332VA".
            AddIngredient("7977", new IngredientInfo(IngredientType.Pearl, 1.044, ColorGroup.Violet, Availability.PartialAllLateModeling, 31774, false, 0, 1, 0, 0, 1.6, "Violet (blue) pearl"));
            // "7956" has the same description as "7954". They come from "332GA" and "334GA", so a
            // toner cannot be found by its description.
            AddIngredient("7956", new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.Blue_Green, Availability.PartialAllLateModeling, 31775, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl"));
            // "7966" is the target of "332BA". "332BA", "332GA", "332RA", "332VA" and "332YA" all
            // use .91.
            AddIngredient("7966", new IngredientInfo(IngredientType.Pearl, 1.044, ColorGroup.Blue, Availability.PartialAllLateModeling, 31776, false, 0, 1, 0, 0, 1.6, "Blue (violet) pearl fine"));
            // "7927" is reached from "333PR". The "333P" family ("333P", "333PB", "333PG",
            // "333PR") maps to "7900", "7969", "7943" and "7927".
            AddIngredient("7927", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31777, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl"));
            // "7943" is the Yellow_Green target of "333PG".
            AddIngredient("7943", new IngredientInfo(IngredientType.Pearl, 1.048, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31778, false, 0, 1, 0, 0, 1.6, "Yellow (green) pearl"));
            // "7969" is the target of "333PB" and sits in ColorGroup.Blue.
            AddIngredient("7969", new IngredientInfo(IngredientType.Pearl, 1.049, ColorGroup.Blue, Availability.PartialAllLateModeling, 31779, false, 0, 1, 0, 0, 1.6, "Blue (green) pearl"));
            // "7900" is the target of "333P". Because that key is a prefix of "333PB", "333PG" and
            // "333PR", old codes must match in full.
            AddIngredient("7900", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.W, Availability.PartialAllLateModeling, 31780, false, 0, 1, 0, 0, 1.6, "White pearl"));
            // "7987", "7986", "7985" and "7989" are reached from the "339N" old codes and all pass
            // 3000 as the last argument.
            AddIngredient("7987", new IngredientInfo(IngredientType.Pearl, 1.060, ColorGroup.Blue, Availability.PartialAllLateModeling, 31785, false, 0, 1, 0, 0, 3000, "SEC Lilac to Blue"));
            // "7986" is the target of "339NE" at 1.0 with the true flag.
            AddIngredient("7986", new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.Blue_Green, Availability.PartialAllLateModeling, 31789, false, 0, 1, 0, 0, 3000, "SEC Green Sparkle"));
            // "7985" is the only Pearl in ColorGroup.Turquoise. Its old code is "339NG".
            AddIngredient("7985", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Turquoise, Availability.PartialAllLateModeling, 31791, false, 0, 1, 0, 0, 3000, "SEC Turquoise to Gold"));
            // "7865" is described as a metallic but is added as IngredientType.Pearl with 1 in the
            // eighth position, unlike the Metallic entries. Its type comes from the argument. It
            // is reached from "338NF".
            AddIngredient("7865", new IngredientInfo(IngredientType.Pearl, 1.046, ColorGroup.K, Availability.PartialAllLateModeling, 31793, false, 0, 1, 0, 0, 3000, "Fine Sparkle Metallic"));
            // "7989" is the last Pearl. Its old code "339NJ" is mapped with the true flag.
            AddIngredient("7989", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Blue, Availability.PartialAllLateModeling, 31795, false, 0, 1, 0, 0, 3000, "Lapis Sunlight"));
            // "7307" begins the ColorEffectUHG toners. Its description starts with "Violet", yet
            // its group argument is Red. "336VX" maps to it at 1.0 with the true flag.
            AddIngredient("7307", new IngredientInfo(IngredientType.ColorEffectUHG, 1.042, ColorGroup.Red, Availability.PartialAllLateModeling, 31797, false, 0, 1, 0, 0, 1.6, "Violet (Red) XFine"));
            // "7305" comes from "336RT". "7305", "7306" and "7307" are the only ColorEffectUHG
            // toners whose old codes use the true flag.
            AddIngredient("7305", new IngredientInfo(IngredientType.ColorEffectUHG, 1.032, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31799, false, 0, 1, 0, 0, 1.6, "Red (Violet) UFine"));
            // "7306" has the same value just after the type (1.042) and the same group as "7307".
            // They differ in description and identifier.
            AddIngredient("7306", new IngredientInfo(IngredientType.ColorEffectUHG, 1.042, ColorGroup.Red, Availability.PartialAllLateModeling, 31800, false, 0, 1, 0, 0, 1.6, "Violet (Red) UFine"));
            // "7221" is the target of old code "527" at .91.
            AddIngredient("7221", new IngredientInfo(IngredientType.ColorEffectUHG, 1.024, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31805, false, 0, 1, 0, 0, 1.6, "Red (violet) transp."));
            // "7434" comes from "558". Its description is shared with "7346", so the two toners
            // are told apart only by code.
            AddIngredient("7434", new IngredientInfo(IngredientType.ColorEffectUHG, 1.025, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31806, false, 0, 1, 0, 0, 1.0, "Yellow (orange)"));
            // "7451" is the target of "266" at .99, the only .99 factor in the conversion table.
            AddIngredient("7451", new IngredientInfo(IngredientType.ColorEffectUHG, 1.009, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31807, false, 0, 1, 0, 0, 1.35, "Yellow (green) transp."));
            // "7727" comes from "350". All three "Violet (red)" entries are in ColorGroup.Violet.
            AddIngredient("7727", new IngredientInfo(IngredientType.ColorEffectUHG, 1.034, ColorGroup.Violet, Availability.PartialAllLateModeling, 31808, false, 0, 1, 0, 0, 1.35, "Violet (red)"));
            // "7236" is the target of "355". "7239" has the same description and comes from "360".
            AddIngredient("7236", new IngredientInfo(IngredientType.ColorEffectUHG, 1.028, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31809, false, 0, 1, 0, 0, 1.35, "Red (orange)"));
            // "7432" and "7436" are both described as "Yellow (orange) transp.". They come from
            // "974" and "579".
            AddIngredient("7432", new IngredientInfo(IngredientType.ColorEffectUHG, 1.021, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31812, false, 0, 1, 0, 0, 1.0, "Yellow (orange) transp."));
            // "7144" and "7145" are both described as "Deep black" but differ in density and in
            // the last argument, and they come from old codes "245" and "400". Their descriptions
            // cannot serve as keys.
            AddIngredient("7144", new IngredientInfo(IngredientType.ColorEffectUHG, 1.014, ColorGroup.Dark_Blue, Availability.PartialAllLateModeling, 31813, false, 0, 1, 0, 0, 1.0, "Deep black"));
            // "7235" comes from "254". Its description "Orange (red)" places it in EU_Red, while
            // "7322", described "Orange (red) transp.", is in Yellow_Green.
            AddIngredient("7235", new IngredientInfo(IngredientType.ColorEffectUHG, 1.015, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31814, false, 0, 1, 0, 0, 1.35, "Orange (red)"));
            // "7725" and "7723" differ in the value after the type and the identifier but share
            // every other argument.
            AddIngredient("7725", new IngredientInfo(IngredientType.ColorEffectUHG, 1.018, ColorGroup.Violet, Availability.PartialAllLateModeling, 31815, false, 0, 1, 0, 0, 1.6, "Violet (red) transp."));
            // "7725" and "7723" share the same description but are separate toners with different
            // densities (1.018 and 1.028). They also map from different old codes ("954" and
            // "537").
            AddIngredient("7723", new IngredientInfo(IngredientType.ColorEffectUHG, 1.028, ColorGroup.Violet, Availability.PartialAllLateModeling, 31816, false, 0, 1, 0, 0, 1.6, "Violet (red) transp."));
            // "7101" has the largest value just after the type in the list (1.179). It is the
            // target of "098", a key whose leading zero is kept because keys are strings.
            AddIngredient("7101", new IngredientInfo(IngredientType.ColorEffectUHG, 1.179, ColorGroup.W, Availability.PartialAllLateModeling, 31817, false, 0, 1, 0, 0, 1.0, "White high strength"));
            // "7234" is the target of "599" at .91. It is one of three toners ("7233", "7234",
            // "7322") whose descriptions end in "transp." and that belong to red or orange
            // families.
            AddIngredient("7234", new IngredientInfo(IngredientType.ColorEffectUHG, .999, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31818, false, 0, 1, 0, 0, 1.0, "Red (orange) transp."));
            // "7145" is reached from "400", and the other "Deep black", "7144", from "245".
            AddIngredient("7145", new IngredientInfo(IngredientType.ColorEffectUHG, 1.0, ColorGroup.Dark_Blue, Availability.PartialAllLateModeling, 31819, false, 0, 1, 0, 0, 1.35, "Deep black"));
            // "7160" comes from "744" and shares the Dark_Blue group with both "Deep black"
            // toners.
            AddIngredient("7160", new IngredientInfo(IngredientType.ColorEffectUHG, 1.003, ColorGroup.Dark_Blue, Availability.PartialAllLateModeling, 31820, false, 0, 1, 0, 0, 1.0, "Mixing black"));
            // "7565" and "7545" are both transparent greens in Blue_Green. They come from "732"
            // and "577".
            AddIngredient("7565", new IngredientInfo(IngredientType.ColorEffectUHG, 1.021, ColorGroup.Blue_Green, Availability.PartialAllLateModeling, 31821, false, 0, 1, 0, 0, 1.0, "Green (blue) transp."));
            // "7545" is the target of "577" at .91.
            AddIngredient("7545", new IngredientInfo(IngredientType.ColorEffectUHG, 1.032, ColorGroup.Blue_Green, Availability.PartialAllLateModeling, 31822, false, 0, 1, 0, 0, 1.0, "Green (yellow) transp."));
            // "7102" is the target of "101". The three W-group ColorEffectUHG toners, "7100",
            // "7101" and "7102", come from "00", "098" and "101".
            AddIngredient("7102", new IngredientInfo(IngredientType.ColorEffectUHG, 1.017, ColorGroup.W, Availability.PartialAllLateModeling, 31823, false, 0, 1, 0, 0, 1.0, "White transp."));
            // "7233" comes from "568". Its last argument, 1.35, differs from the 1.0 of "7234",
            // which has the same description.
            AddIngredient("7233", new IngredientInfo(IngredientType.ColorEffectUHG, 1.011, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31824, false, 0, 1, 0, 0, 1.35, "Red (orange) transp."));
            // "7239" is the target of "360" at .91.
            AddIngredient("7239", new IngredientInfo(IngredientType.ColorEffectUHG, 1.037, ColorGroup.EU_Red, Availability.PartialAllLateModeling, 31825, false, 0, 1, 0, 0, 1.0, "Red (orange)"));
            // "7322" comes from old code "952".
            AddIngredient("7322", new IngredientInfo(IngredientType.ColorEffectUHG, 1.010, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31826, false, 0, 1, 0, 0, 1.0, "Orange (red) transp."));
            // "7459" is the target of "335", one of the few three-digit old codes in the 33x range
            // without a letter suffix.
            AddIngredient("7459", new IngredientInfo(IngredientType.ColorEffectUHG, 1.040, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31827, false, 0, 1, 0, 0, 1.35, "Yellow (green)"));
            // "7436" comes from "579" at .91.
            AddIngredient("7436", new IngredientInfo(IngredientType.ColorEffectUHG, 1.017, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31828, false, 0, 1, 0, 0, 1.0, "Yellow (orange) transp."));
            // "7346" is the target of "361".
            AddIngredient("7346", new IngredientInfo(IngredientType.ColorEffectUHG, 1.009, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31829, false, 0, 1, 0, 0, 1.35, "Yellow (orange)"));
            // "7766" comes from "971" and is the only transparent toner in ColorGroup.Violet.
            AddIngredient("7766", new IngredientInfo(IngredientType.ColorEffectUHG, 1.001, ColorGroup.Violet, Availability.PartialAllLateModeling, 31830, false, 0, 1, 0, 0, 1.0, "Violet (blue) transp."));
            // "7653" and "7651" share the description "Blue (green) transp." and the Turquoise
            // group. They come from "980" and "575".
            AddIngredient("7653", new IngredientInfo(IngredientType.ColorEffectUHG, 1.0, ColorGroup.Turquoise, Availability.PartialAllLateModeling, 31831, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            // "7651" differs from "7653" only in the value after the type and the identifier.
            AddIngredient("7651", new IngredientInfo(IngredientType.ColorEffectUHG, 1.015, ColorGroup.Turquoise, Availability.PartialAllLateModeling, 31832, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            // "7676" is the only toner added with Availability.LimitedAllerton. Every other
            // ingredient uses PartialAllLateModeling.
            AddIngredient("7676", new IngredientInfo(IngredientType.ColorEffectUHG, 1.002, ColorGroup.Blue, Availability.LimitedAllerton, 31833, false, 0, 1, 0, 0, 1.0, "Blue (violet)"));
            // "7622" is in Turquoise even though its description says "Blue (violet)". It is
            // reached from "342".
            AddIngredient("7622", new IngredientInfo(IngredientType.ColorEffectUHG, 1.011, ColorGroup.Turquoise, Availability.PartialAllLateModeling, 31834, false, 0, 1, 0, 0, 1.0, "Blue (violet) transp."));
            // "7435" comes from "296". It has the largest last argument (1.6) of the "Yellow
            // (orange)" toners.
            AddIngredient("7435", new IngredientInfo(IngredientType.ColorEffectUHG, 1.045, ColorGroup.Yellow_Green, Availability.PartialAllLateModeling, 31836, false, 0, 1, 0, 0, 1.6, "Yellow (orange)"));
            // "7100" is reached from the old code "00". Like every key, it is compared as a string
            // and not as a number.
            AddIngredient("7100", new IngredientInfo(IngredientType.ColorEffectUHG, 1.093, ColorGroup.W, Availability.PartialAllLateModeling, 31838, false, 0, 1, 0, 0, .8, "White"));
            // "7677" is added last and carries the only identifier outside the otherwise rising
            // sequence of numbers. Its old code "535" converts at .91.
            AddIngredient("7677", new IngredientInfo(IngredientType.ColorEffectUHG, 1.012, ColorGroup.Blue, Availability.PartialAllLateModeling, 34720, false, 0, 1, 0, 0, 1.0, "Blue (violet)"));
        }

        /// <summary>
        /// Initializes the conversion factors for Dynacoat WB Advance
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The flag starts false so that an empty outcome reads as "no duplicate"; it is
            // overwritten by the array check below.
            bool hasDuplicate = false;
            // Every AddConversionFactor call is an element of one array initializer, so all of
            // them run, in the written order, before the check. A false result does not stop the
            // later mappings from being registered. Only after the whole table is in place does
            // Contains(false) decide whether to fail.
            hasDuplicate = new[]
                {
                    AddConversionFactor("00", "7100", .91),
                    AddConversionFactor("098", "7101", .91),
                    AddConversionFactor("101", "7102", .91),
                    AddConversionFactor("245", "7144", .91),
                    AddConversionFactor("254", "7235", .91),
                    AddConversionFactor("266", "7451", .99),
                    AddConversionFactor("296", "7435", .91),
                    AddConversionFactor("332BA", "7966", .91),
                    AddConversionFactor("332GA", "7956", .91),
                    AddConversionFactor("332GB", "7957", .91),
                    AddConversionFactor("332RA", "7923", .91),
                    AddConversionFactor("332VA", "7977", .91),
                    AddConversionFactor("332XB", "7968", 1.0, true),
                    AddConversionFactor("332XG", "7947", 1.0, true),
                    AddConversionFactor("332XS", "7903", 1.0, true),
                    AddConversionFactor("332YA", "7942", .91),
                    AddConversionFactor("333P", "7900", .91),
                    AddConversionFactor("333PB", "7969", .91),
                    AddConversionFactor("333PG", "7943", .91),
                    AddConversionFactor("333PR", "7927", .91),
                    AddConversionFactor("334GA", "7954", .91),
                    AddConversionFactor("334GB", "7955", .91),
                    AddConversionFactor("334PR", "7920", .91),
                    AddConversionFactor("334RA", "7933", .91),
                    AddConversionFactor("334RB", "7932", .91),
                    AddConversionFactor("334RE", "7952", .91),
                    AddConversionFactor("334WA", "7901", .91),
                    AddConversionFactor("334WB", "7902", .91),
                    AddConversionFactor("334XR", "7924", 1.0, true),
                    AddConversionFactor("334ZA", "7914", .91),
                    AddConversionFactor("335", "7459", .91),
                    AddConversionFactor("3360", "7300", 1.0, true),
                    AddConversionFactor("336BO", "7301", 1.0, true),
                    AddConversionFactor("336BR", "7302", 1.0, true),
                    AddConversionFactor("336OA", "7303", 1.0, true),
                    AddConversionFactor("336RA", "7304", 1.0, true),
                    AddConversionFactor("336RT", "7305", 1.0, true),
                    AddConversionFactor("336VT", "7306", 1.0, true),
                    AddConversionFactor("336VX", "7307", 1.0, true),
                    AddConversionFactor("338NB", "7855", 1.0, true),
                    AddConversionFactor("338ND", "7861", 1.0, true),
                    AddConversionFactor("338NF", "7865", 1.0, true),
                    AddConversionFactor("338SA", "7880", 1.0, true),
                    AddConversionFactor("339NA", "7987", 1.0, true),
                    AddConversionFactor("339NE", "7986", 1.0, true),
                    AddConversionFactor("339NG", "7985", 1.0, true),
                    AddConversionFactor("339NJ", "7989", 1.0, true),
                    AddConversionFactor("342", "7622", .91),
                    AddConversionFactor("350", "7727", .91),
                    AddConversionFactor("355", "7236", .91),
                    AddConversionFactor("360", "7239", .91),
                    AddConversionFactor("361", "7346", .91),
                    AddConversionFactor("400", "7145", .91),
                    AddConversionFactor("527", "7221", .91),
                    AddConversionFactor("534", "7676", .91),
                    AddConversionFactor("535", "7677", .91),
                    AddConversionFactor("537", "7723", .91),
                    AddConversionFactor("558", "7434", .91),
                    AddConversionFactor("568", "7233", .91),
                    AddConversionFactor("575", "7651", .91),
                    AddConversionFactor("577", "7545", .91),
                    AddConversionFactor("579", "7436", .91),
                    AddConversionFactor("599", "7234", .91),
                    AddConversionFactor("600", "7015", .80),
                    AddConversionFactor("666", "7000", .95),
                    AddConversionFactor("700", "7016", 1.0, true),
                    AddConversionFactor("732", "7565", .91),
                    AddConversionFactor("744", "7160", .91),
                    AddConversionFactor("800C", "8821", 1.0, true),
                    AddConversionFactor("800CC", "8825", 1.0, true),
                    AddConversionFactor("800DC", "8824", 1.0, true),
                    AddConversionFactor("800DF", "8823", 1.0, true),
                    AddConversionFactor("800EC", "8826", 1.0, true),
                    AddConversionFactor("800MS", "8822", 1.0, true),
                    AddConversionFactor("800NE", "8890", 1.0, true),
                    AddConversionFactor("800YA", "8831", 1.0, true),
                    AddConversionFactor("952", "7322", .91),
                    AddConversionFactor("954", "7725", .91),
                    AddConversionFactor("971", "7766", .91),
                    AddConversionFactor("974", "7432", .91),
                    AddConversionFactor("980", "7653", .91),
                }.Contains(false);

            // Setup stops here with an exception when any mapping was refused. Because every call
            // above has already run, the product is left with its partial table registered when
            // this throws.
            if (hasDuplicate)
                throw new Exception("Duplicate conversion factor found.");
        }

        #region Ingredient Class

        /// <summary>
        /// These constants repeat, as strings, the codes passed to AddIngredient. A C# identifier
        /// cannot begin with a digit, so each name carries a leading underscore. If a code changes
        /// in InitializeIngredients, the matching constant and any conversion entry that uses it
        /// must change with it, because nothing here ties them together.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants are listed in ascending code order, not in the order the ingredients
            /// are added.
            /// </summary>
            internal const string _7000 = "7000";
            /// <summary>
            /// Each constant's value is the code without the underscore, so for example _7015
            /// equals "7015".
            /// </summary>
            internal const string _7015 = "7015";
            internal const string _7016 = "7016";
            internal const string _7100 = "7100";
            internal const string _7101 = "7101";
            internal const string _7102 = "7102";
            internal const string _7144 = "7144";
            internal const string _7145 = "7145";
            internal const string _7160 = "7160";
            internal const string _7221 = "7221";
            internal const string _7233 = "7233";
            internal const string _7234 = "7234";
            internal const string _7235 = "7235";
            internal const string _7236 = "7236";
            internal const string _7239 = "7239";
            /// <summary>
            /// _7300 names the first ingredient added, though it appears here by code order among
            /// the 73xx constants.
            /// </summary>
            internal const string _7300 = "7300";
            internal const string _7301 = "7301";
            internal const string _7302 = "7302";
            internal const string _7303 = "7303";
            internal const string _7304 = "7304";
            internal const string _7305 = "7305";
            internal const string _7306 = "7306";
            internal const string _7307 = "7307";
            internal const string _7322 = "7322";
            internal const string _7346 = "7346";
            internal const string _7432 = "7432";
            internal const string _7434 = "7434";
            internal const string _7435 = "7435";
            internal const string _7436 = "7436";
            internal const string _7451 = "7451";
            internal const string _7459 = "7459";
            internal const string _7545 = "7545";
            internal const string _7565 = "7565";
            internal const string _7622 = "7622";
            internal const string _7651 = "7651";
            internal const string _7653 = "7653";
            /// <summary>
            /// _7676 and _7677 name the two "Blue (violet)" toners that differ in availability and
            /// identifier.
            /// </summary>
            internal const string _7676 = "7676";
            internal const string _7677 = "7677";
            internal const string _7723 = "7723";
            internal const string _7725 = "7725";
            internal const string _7727 = "7727";
            internal const string _7766 = "7766";
            /// <summary>
            /// _7855 and _7861 name the two Metallic toners that pass 4 in the tenth position.
            /// </summary>
            internal const string _7855 = "7855";
            internal const string _7861 = "7861";
            /// <summary>
            /// _7865 names a toner added as a Pearl despite its metallic description.
            /// </summary>
            internal const string _7865 = "7865";
            internal const string _7880 = "7880";
            internal const string _7900 = "7900";
            internal const string _7901 = "7901";
            internal const string _7902 = "7902";
            internal const string _7903 = "7903";
            internal const string _7914 = "7914";
            internal const string _7920 = "7920";
            internal const string _7923 = "7923";
            internal const string _7924 = "7924";
            internal const string _7927 = "7927";
            internal const string _7932 = "7932";
            internal const string _7933 = "7933";
            internal const string _7942 = "7942";
            internal const string _7943 = "7943";
            internal const string _7947 = "7947";
            internal const string _7952 = "7952";
            internal const string _7954 = "7954";
            internal const string _7955 = "7955";
            internal const string _7956 = "7956";
            internal const string _7957 = "7957";
            internal const string _7966 = "7966";
            internal const string _7968 = "7968";
            internal const string _7969 = "7969";
            internal const string _7977 = "7977";
            internal const string _7985 = "7985";
            internal const string _7986 = "7986";
            internal const string _7987 = "7987";
            internal const string _7989 = "7989";
            /// <summary>
            /// The 88xx constants name the aluminium and fine metallics that are reached from old
            /// codes beginning with "800".
            /// </summary>
            internal const string _8821 = "8821";
            internal const string _8822 = "8822";
            internal const string _8823 = "8823";
            internal const string _8824 = "8824";
            internal const string _8825 = "8825";
            internal const string _8826 = "8826";
            internal const string _8831 = "8831";
            /// <summary>
            /// _8890 names a toner described as "SEC Fine Metallic", which passes .667 and 3000
            /// where "7855" and "7861" pass 4 and 3000.
            /// </summary>
            internal const string _8890 = "8890";
        }

        /// <summary>
        /// This collection always holds exactly one handler. It is built from the same family and
        /// derived product that the collection receives.
        /// </summary>
        public class DynacoatWBAdvanceCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs with family and derivedProduct before the handler is
            /// added. Calling Add in this constructor means the collection already holds its
            /// handler when construction ends.
            /// </summary>
            public DynacoatWBAdvanceCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // The handler gets the same family and derived product as the collection, so both
                // work on the same product.
                this.Add(new DynacoatWBAdvance_ConversionHandler(family, derivedProduct));
            }
        }
        #endregion

    }
}
