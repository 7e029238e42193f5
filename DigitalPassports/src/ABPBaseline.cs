/*
 * Describes one toner product line to the host framework. The constructor binds the product's
 * formulation-settings implementation. Two read-only properties return fixed values. Two overrides
 * fill the inherited tables: InitializeIngredients registers each toner code with its formulation
 * data through AddIngredient, and InitializeConversionFactors registers code-to-code rows through
 * AddConversionFactor, throwing if any of those calls returns false. Both lists take their codes
 * from the nested Toners constants, so a new toner needs a constant there, an AddIngredient line
 * and, as for most codes, a conversion row that maps it to itself.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Entities;

    using DDC = SELROTEC.DDC;

    /// <summary>
    /// Kept out of COM type export even if the assembly is COM-visible.
    /// </summary>
    [ComVisible(false)] 
    public sealed class ABPBaseline : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so instances are created only inside this assembly. The base arguments are the
        /// product number, display name and short code.
        /// </summary>
        internal ABPBaseline()
            : base(12, "ABP Baseline", "ABBL")
        {
            // The formulation-settings service for this product is bound to
            // ABPBaselineFormulationSettings by type at construction. This happens before any
            // caller can ask the product for IFormulationSettings.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, ABPBaselineFormulationSettings>();
        }

        /// <summary>
        /// Always false for this product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Computed on each read with no backing field, so the result is the same before and
            // after the ingredient and conversion initializers have run.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Fixed value. It does not depend on when the product is built or loaded.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime value is built on each read. DateTime is a value type, so a caller
            // cannot change the product's date through the returned value.
            get
            {
                // The three-argument constructor gives midnight with DateTimeKind.Unspecified.
                // Comparisons against local or UTC values therefore treat it as neither, so
                // convert it explicitly where a time zone matters.
                return new DateTime(2004, 8, 30);
            }
        }

        #region ZENBEZAProduct methods
        /// <summary>
        /// Registers every toner of this product with its formulation data. Each code is used once
        /// here. The conversion factors in the next method refer to these codes.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Arguments in order: ingredient type, strength, colour group, availability, numeric
            // identifier, a flag, four further numbers, price factor, and description. The numeric
            // identifiers in this list are all different and rise from top to bottom. Keep a new
            // identifier distinct from these.
            this.AddIngredient(Toners._Q110, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.14, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 2, false, 0, 0, 0, 0, 0.75, "White"));
            // The two Primary blacks, Q140 and Q160, share the Black group and the 0.75 price
            // factor with the white Primaries Q110 and Q120.
            this.AddIngredient(Toners._Q140, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.97, DDC.Fractal.ColorGroup.Black, DDC.Fractal.Availability.VeryCommon, 3, false, 0, 0, 0, 0, 0.75, "Deep black"));
            // Strength 0.978 against Q140's 0.97. The two blacks have the same type, group,
            // availability and price, so only code, strength and identifier tell them apart.
            this.AddIngredient(Toners._Q160, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.978, DDC.Fractal.ColorGroup.Black, DDC.Fractal.Availability.VeryCommon, 4, false, 0, 0, 0, 0, 0.75, "Mixing black"));
            // Q190 is one of two Transparent entries. The other, Q191, comes later with identifier
            // 68; it has the same group and price factor but a higher strength (1.006 against
            // 0.975).
            this.AddIngredient(Toners._Q190, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Transparent, 0.975, DDC.Fractal.ColorGroup.General, DDC.Fractal.Availability.VeryCommon, 5, false, 0, 0, 0, 0, 1.1, "White grey transp."));
            // Q195 is a White Primary at price factor 1.1 with Common availability, unlike the
            // 0.75 whites Q110 and Q120. Q196 near the end shares its description 'White
            // transparent' and its price factor.
            this.AddIngredient(Toners._Q195, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.Common, 6, false, 0, 0, 0, 0, 1.1, "White transparent"));
            // Graphite is the only PearlCoated entry in the Black group, and the only PearlCoated
            // entry priced below 1.25.
            this.AddIngredient(Toners._Q198, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.984, DDC.Fractal.ColorGroup.Black, DDC.Fractal.Availability.VeryCommon, 7, false, 0, 0, 0, 0, 1.1, "Graphite"));
            // Q231, Q239 and Q240 all carry the description 'Red (orange)'. Descriptions therefore
            // cannot serve as keys; look entries up by code or identifier.
            this.AddIngredient(Toners._Q231, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.01, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 8, false, 0, 0, 0, 0, 1.1, "Red (orange)"));
            // The Red-group Primaries in this block use price factor 1.1, as do the orange entries
            // after them. The yellow, green and blue Primaries use 1.
            this.AddIngredient(Toners._Q232, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.964, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 9, false, 0, 0, 0, 0, 1.1, "Red transp."));
            // Identifier 11 follows 9 from Q232, so 10 is unused. Gaps like this occur throughout
            // the list; only uniqueness and ascending order hold.
            this.AddIngredient(Toners._Q239, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.124, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 11, false, 0, 0, 0, 0, 1.1, "Red (orange)"));
            // Q271 and Q279 share the description 'Red (violet) transp.' and the Red group.
            // Strengths 1 and 0.979 and identifiers 12 and 13 are all that separate them.
            this.AddIngredient(Toners._Q271, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 12, false, 0, 0, 0, 0, 1.1, "Red (violet) transp."));
            this.AddIngredient(Toners._Q279, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.979, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 13, false, 0, 0, 0, 0, 1.1, "Red (violet) transp."));
            // Orange shades are split by group: Q325 and Q328 are in Red, while Q348 ('Orange
            // (yellow)') is in Yellow. All three use price factor 1.1.
            this.AddIngredient(Toners._Q325, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.017, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 14, false, 0, 0, 0, 0, 1.1, "Orange (red)"));
            this.AddIngredient(Toners._Q328, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.043, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 15, false, 0, 0, 0, 0, 1.1, "Orange (red) transp."));
            this.AddIngredient(Toners._Q348, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.032, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 16, false, 0, 0, 0, 0, 1.1, "Orange (yellow)"));
            // Q431 and the later Q432 share description and group. Q431 is Common, while Q432
            // (identifier 86) is VeryCommon.
            this.AddIngredient(Toners._Q431, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.98, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.Common, 17, false, 0, 0, 0, 0, 1, "Yellow (green) transp."));
            // From Q431 through Q455 the yellows use the Yellow group and price factor 1. Their
            // strengths run from 0.98 (Q431) to 1.108 (Q455).
            this.AddIngredient(Toners._Q436, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.033, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 18, false, 0, 0, 0, 0, 1, "Yellow (orange) transp."));
            this.AddIngredient(Toners._Q437, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.1, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 19, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
            this.AddIngredient(Toners._Q439, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.003, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 20, false, 0, 0, 0, 0, 1, "Yellow (orange) transp."));
            this.AddIngredient(Toners._Q452, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.001, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 21, false, 0, 0, 0, 0, 1, "Yellow (green)"));
            this.AddIngredient(Toners._Q455, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.108, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 22, false, 0, 0, 0, 0, 1, "Yellow (green)"));
            // The Primary greens Q550 and Q564 are in the Green group. Q652 is the only Primary in
            // the Blue group, and the blue-violet Primaries after it use VioletTurquoise.
            this.AddIngredient(Toners._Q550, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.04, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 23, false, 0, 0, 0, 0, 1, "Green (yellow) transp."));
            this.AddIngredient(Toners._Q564, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.013, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 24, false, 0, 0, 0, 0, 1, "Green (blue) transp."));
            this.AddIngredient(Toners._Q652, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.972, DDC.Fractal.ColorGroup.Blue, DDC.Fractal.Availability.VeryCommon, 25, false, 0, 0, 0, 0, 1, "Blue (green) transp."));
            // Q671 repeats Q652's description 'Blue (green) transp.' but is filed under
            // VioletTurquoise, so any filter by colour group places these two toners apart.
            this.AddIngredient(Toners._Q671, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.973, DDC.Fractal.ColorGroup.VioletTurquoise, DDC.Fractal.Availability.VeryCommon, 26, false, 0, 0, 0, 0, 1, "Blue (green) transp."));
            this.AddIngredient(Toners._Q673, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.986, DDC.Fractal.ColorGroup.VioletTurquoise, DDC.Fractal.Availability.VeryCommon, 27, false, 0, 0, 0, 0, 1, "Blue (violet) transp."));
            // Q678 is Common. The later violet-transparent entries Q679 and Q680 also use
            // VioletTurquoise and price factor 1.
            this.AddIngredient(Toners._Q678, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.973, DDC.Fractal.ColorGroup.VioletTurquoise, DDC.Fractal.Availability.Common, 28, false, 0, 0, 0, 0, 1, "Blue (violet)"));
            // Identifier 29 is unused between Q678 (28) and Q725 (30). The PurpleLilac Primaries
            // Q725, Q726 and Q766 use price factor 1.1, unlike the VioletTurquoise Primaries at 1.
            this.AddIngredient(Toners._Q725, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.98, DDC.Fractal.ColorGroup.PurpleLilac, DDC.Fractal.Availability.VeryCommon, 30, false, 0, 0, 0, 0, 1.1, "Violet (red) transp."));
            this.AddIngredient(Toners._Q726, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.983, DDC.Fractal.ColorGroup.PurpleLilac, DDC.Fractal.Availability.VeryCommon, 31, false, 0, 0, 0, 0, 1.1, "Violet (red) transp."));
            this.AddIngredient(Toners._Q766, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.961, DDC.Fractal.ColorGroup.PurpleLilac, DDC.Fractal.Availability.VeryCommon, 32, false, 0, 0, 0, 0, 1.1, "Violet (blue) transp."));
            // The Q811 metallics share the Unknown colour group and price factor 1.1, and differ
            // only in suffix, strength, availability and identifier. Q811P belongs to this series
            // but is registered later with identifier 61.
            this.AddIngredient(Toners._Q811B, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.976, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 33, false, 0, 0, 0, 0, 1.1, "Metallic fine bright"));
            this.AddIngredient(Toners._Q811E, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.974, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 34, false, 0, 0, 0, 0, 1.1, "Metallic fine"));
            this.AddIngredient(Toners._Q811J, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.979, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 35, false, 0, 0, 0, 0, 1.1, "Metallic sparkle"));
            this.AddIngredient(Toners._Q811M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.979, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 36, false, 0, 0, 0, 0, 1.1, "Metallic sparkle coarse"));
            // Identifier 37 is skipped between Q811M (36) and Q811R (38).
            this.AddIngredient(Toners._Q811R, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.979, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 38, false, 0, 0, 0, 0, 1.1, "Metallic extra coarse"));
            // Q811U is the only Common entry in the Q811 series.
            this.AddIngredient(Toners._Q811U, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.985, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.Common, 39, false, 0, 0, 0, 0, 1.1, "Metallic glitter"));
            // Q843H is the only Metallic entry priced at 1.25, the pearl rate, instead of the 1.1
            // of the Q811 metallics. Its group is Unknown, like theirs.
            this.AddIngredient(Toners._Q843H, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.98, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 41, false, 0, 0, 0, 0, 1.25, "Yellow gold metallic, medium"));
            // From Q911M through Q975S the PearlCoated entries use price factor 1.25, with
            // strengths between 0.99 and 0.994.
            this.AddIngredient(Toners._Q911M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.99, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 42, false, 0, 0, 0, 0, 1.25, "White pearl"));
            this.AddIngredient(Toners._Q914C, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 43, false, 0, 0, 0, 0, 1.25, "White pearl, extra fine"));
            this.AddIngredient(Toners._Q914F, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 44, false, 0, 0, 0, 0, 1.25, "White pearl, fine"));
            // Q922M and Q925N share the description 'Red (orange) pearl'. Q922M is VeryCommon and
            // Q925N Common. Q922F, registered later with identifier 73, is the fine variant.
            this.AddIngredient(Toners._Q922M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 45, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl"));
            this.AddIngredient(Toners._Q925M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.991, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 46, false, 0, 0, 0, 0, 1.25, "Red (violet) pearl"));
            this.AddIngredient(Toners._Q925N, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.Common, 47, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl"));
            // Q933F and Q933M are copper (red) pearls filed under the Yellow group, not Red, so
            // filters by group treat them as yellows.
            this.AddIngredient(Toners._Q933F, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.994, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 48, false, 0, 0, 0, 0, 1.25, "Copper (red) pearl fine"));
            this.AddIngredient(Toners._Q933M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 49, false, 0, 0, 0, 0, 1.25, "Copper (red) pearl"));
            // Q941F and Q941M share description and group. Q941H, registered later, is the sparkle
            // variant with the lower strength of 0.942.
            this.AddIngredient(Toners._Q941F, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.994, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 50, false, 0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
            this.AddIngredient(Toners._Q941M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 51, false, 0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
            this.AddIngredient(Toners._Q943M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 52, false, 0, 0, 0, 0, 1.25, "Yellow (orange) pearl"));
            this.AddIngredient(Toners._Q951F, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.994, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 53, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl fine"));
            // Q952M is Common. Q952N, registered much later with identifier 1328 and the same
            // description, is VeryCommon, and it is the only Q9 pearl whose conversion row passes
            // true as the last argument.
            this.AddIngredient(Toners._Q952M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.994, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.Common, 54, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            // Identifier 55 is skipped before Q954M, and 58 is skipped before Q964S.
            this.AddIngredient(Toners._Q954M, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.993, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 56, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
            // Q954M and Q954S share description, group and availability. Only strength (0.993
            // against 0.992) and identifier separate them.
            this.AddIngredient(Toners._Q954S, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 57, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
            // The description of this entry refers to Q964R. Both codes stay registered, each with
            // its own identifier.
            this.AddIngredient(Toners._Q964S, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.993, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.Common, 59, false, 0, 0, 0, 0, 1.25, "Replaced by Q964R"));
            // Q975S is the only PearlCoated Q entry in the PurpleLilac group.
            this.AddIngredient(Toners._Q975S, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.PurpleLilac, DDC.Fractal.Availability.VeryCommon, 60, false, 0, 0, 0, 0, 1.25, "Violet (blue) pearl"));
            // Q811P sits here and not beside the other Q811 codes because entries follow
            // identifier order, and its identifier is 61.
            this.AddIngredient(Toners._Q811P, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.976, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 61, false, 0, 0, 0, 0, 1.1, "Metallic coarse"));
            // Q235 shares the Red group and price factor 1.1 with the red Primaries above and is
            // placed here by its identifier, 62. Identifiers 63 to 66 are unused.
            this.AddIngredient(Toners._Q235, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.02, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 62, false, 0, 0, 0, 0, 1.1, "Red (orange) transp."));
            // The SpecialUV entries (Q070, Q040, Q080) use the General colour group and the lowest
            // price factor, 0.75.
            this.AddIngredient(Toners._Q070, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.SpecialUV, 0.9, DDC.Fractal.ColorGroup.General, DDC.Fractal.Availability.VeryCommon, 67, false, 0, 0, 0, 0, 0.75, "Transparancy Enhancer."));
            // Q191 is the second Transparent entry and matches Q190 in group and price factor. In
            // the conversion table both map to themselves with factor 1 and false.
            this.AddIngredient(Toners._Q191, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Transparent, 1.006, DDC.Fractal.ColorGroup.General, DDC.Fractal.Availability.VeryCommon, 68, false, 0, 0, 0, 0, 1.1, "White grey transp. extra strong"));
            // The sparkle pearls Q911H, Q941H, Q923H, Q961H and Q951H have strengths from 0.939 to
            // 0.958, below the 0.99 to 0.994 of the M and F pearls. Q964H has the same suffix but
            // a strength of 0.991.
            this.AddIngredient(Toners._Q911H, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.942, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 69, false, 0, 0, 0, 0, 1.25, "White sparkle"));
            this.AddIngredient(Toners._Q941H, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.942, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 70, false, 0, 0, 0, 0, 1.25, "Yellow (green) sparkle"));
            this.AddIngredient(Toners._Q923H, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.958, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 71, false, 0, 0, 0, 0, 1.25, "Red (orange) sparkle"));
            // Q922F follows Q923H with identifier 73, so 72 is unused.
            this.AddIngredient(Toners._Q922F, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.994, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 73, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl fine"));
            this.AddIngredient(Toners._Q961H, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.942, DDC.Fractal.ColorGroup.Blue, DDC.Fractal.Availability.VeryCommon, 74, false, 0, 0, 0, 0, 1.25, "Blue (green) sparkle"));
            // At 1.397, Q120 has the highest strength of any Q entry. It shares the White group
            // and the 0.75 price factor with Q110.
            this.AddIngredient(Toners._Q120, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1.397, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 75, false, 0, 0, 0, 0, 0.75, "White high strength"));
            this.AddIngredient(Toners._Q951H, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.939, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 76, false, 0, 0, 0, 0, 1.25, "Green (yellow) sparkle"));
            // Q964R is filed under Blue with the description 'Blue (green) pearl'. Q964S's
            // description names it, but only Q964R has a conversion row.
            this.AddIngredient(Toners._Q964R, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.Blue, DDC.Fractal.Availability.VeryCommon, 77, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl"));
            // In the conversion table, Q040 appears only as the second argument of the row whose
            // first argument is the literal 'Q065'. That row has the only factor other than 1, and
            // Q040 has no row that maps it to itself.
            this.AddIngredient(Toners._Q040, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.SpecialUV, 0.916, DDC.Fractal.ColorGroup.General, DDC.Fractal.Availability.VeryCommon, 80, false, 0, 0, 0, 0, 0.75, "Clear binder"));
            // Q954G reads 'Green (blue) pearl' like Q952M and Q952N, but it is filed under the
            // Blue group, not Green.
            this.AddIngredient(Toners._Q954G, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.991, DDC.Fractal.ColorGroup.Blue, DDC.Fractal.Availability.VeryCommon, 82, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            // Q964H uses the Turquoise group, which is distinct from VioletTurquoise. Q964H and
            // Q879NA are the only Q entries in Turquoise.
            this.AddIngredient(Toners._Q964H, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.991, DDC.Fractal.ColorGroup.Turquoise, DDC.Fractal.Availability.VeryCommon, 84, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl fine"));
            // Q432 repeats Q431's description and group at strength 0.976. Identifier 86 keeps the
            // ascending order; 81, 83 and 85 are unused.
            this.AddIngredient(Toners._Q432, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.976, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 86, false, 0, 0, 0, 0, 1, "Yellow (green) transp."));
            // Identifiers jump from 86 to 325 here, and the gaps widen through the rest of the
            // list. Only uniqueness and rising order hold, not spacing.
            this.AddIngredient(Toners._Q679, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.98, DDC.Fractal.ColorGroup.VioletTurquoise, DDC.Fractal.Availability.Common, 325, false, 0, 0, 0, 0, 1, "Violet transp."));
            this.AddIngredient(Toners._Q952N, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.994, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 1328, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            // Q196 repeats Q195's description and White group at a slightly lower strength (0.99
            // against 1), and it is VeryCommon where Q195 is Common.
            this.AddIngredient(Toners._Q196, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.99, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 5087, false, 0, 0, 0, 0, 1.1, "White transparent"));
            // The SEC entries use a price factor of 3000, far above the 0.75 to 1.25 range used by
            // the Q toners. This entry is also marked Sample availability.
            this.AddIngredient(Toners._Q878NW, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 1.029, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.Sample, 29165, false, 0, 0, 0, 0, 3000, "SEC Brilliant Orange"));
            // Q680 repeats Q679's description and group. Q679 is Common and Q680 VeryCommon, and
            // Q680's conversion row passes true as the last argument while Q679's passes false.
            this.AddIngredient(Toners._Q680, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.977, DDC.Fractal.ColorGroup.VioletTurquoise, DDC.Fractal.Availability.VeryCommon, 30767, false, 0, 0, 0, 0, 1, "Violet transp."));
            // Q080 is the third SpecialUV entry. Its conversion row pairs the constant with the
            // literal 'Q080', which is the same string, so the row maps the code to itself.
            this.AddIngredient(Toners._Q080, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.SpecialUV, 0.998, DDC.Fractal.ColorGroup.General, DDC.Fractal.Availability.VeryCommon, 31638, false, 0, 0, 0, 0, 0.75, "Single Stage Converter"));
            // Q879NA and Q879NG are PearlCoated, while Q878NW and Q878NB are Metallic. All four
            // carry the 3000 price factor.
            this.AddIngredient(Toners._Q879NA, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.992, DDC.Fractal.ColorGroup.Turquoise, DDC.Fractal.Availability.VeryCommon, 31640, false, 0, 0, 0, 0, 3000, "SEC Lilac to Blue"));
            this.AddIngredient(Toners._Q879NG, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 0.993, DDC.Fractal.ColorGroup.VioletTurquoise, DDC.Fractal.Availability.VeryCommon, 31642, false, 0, 0, 0, 0, 3000, "SEC Turquoise to Gold"));
            this.AddIngredient(Toners._Q878NB, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Metallic, 0.983, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 32439, false, 0, 0, 0, 0, 3000, "SEC Orange (red) Metallic"));
            // Q240 is the second Sample entry. Unlike the SEC entries around it, it keeps the red
            // Primary price factor of 1.1.
            this.AddIngredient(Toners._Q240, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 1, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.Sample, 33172, false, 0, 0, 0, 0, 1.1, "Red (orange)"));
            // Q878NY shares the Q878 prefix but is a Primary yellow at price factor 1 with Sample
            // availability. The 3000 factor of the SEC entries therefore does not follow from the
            // code prefix.
            this.AddIngredient(Toners._Q878NY, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.Primary, 0.98, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.Sample, 33202, false, 0, 0, 0, 0, 1, "Yellow (green) transp."));
            // The IN7, IN8 and IN9 entries differ from the Q entries in three ways: their strength
            // is 2, the second of the four numbers after the flag is 1, and their price factor is
            // 1000. Entries added to these series follow the same pattern.
            this.AddIngredient(Toners._IN7BA, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Turquoise, DDC.Fractal.Availability.VeryCommon, 34175, false, 0, 1, 0, 0, 1000, "Blue to Red"));
            // The IN identifiers rise in regular steps of 6, from 34175 (IN7BA) to 34277 (IN9NL),
            // across eighteen entries.
            this.AddIngredient(Toners._IN7BB, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.VioletTurquoise, DDC.Fractal.Availability.VeryCommon, 34181, false, 0, 1, 0, 0, 1000, "Cyan to Purple"));
            this.AddIngredient(Toners._IN7GA, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 34187, false, 0, 1, 0, 0, 1000, "Green to Purple"));
            // Each colour-shifting entry gets one colour group even though its description names
            // two colours, and the group does not consistently follow the first colour named. For
            // example, IN7BA 'Blue to Red' is Turquoise, IN7RA 'Red to Gold' is Red, and IN7WA
            // 'Silver to Green' is Green.
            this.AddIngredient(Toners._IN7RA, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 34193, false, 0, 1, 0, 0, 1000, "Red to Gold"));
            this.AddIngredient(Toners._IN7RB, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.PurpleLilac, DDC.Fractal.Availability.VeryCommon, 34199, false, 0, 1, 0, 0, 1000, "Magenta to Gold"));
            this.AddIngredient(Toners._IN7WA, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 34205, false, 0, 1, 0, 0, 1000, "Silver to Green"));
            this.AddIngredient(Toners._IN7YA, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Yellow, DDC.Fractal.Availability.VeryCommon, 34211, false, 0, 1, 0, 0, 1000, "Gold to Silver"));
            // IN8NC and IN9NC share the description 'Coarse Sparkling Silver' but differ in group
            // (White against Unknown) and in identifier, so they remain separate toners.
            this.AddIngredient(Toners._IN8NC, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 34217, false, 0, 1, 0, 0, 1000, "Coarse Sparkling Silver"));
            this.AddIngredient(Toners._IN8NF, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.White, DDC.Fractal.Availability.VeryCommon, 34223, false, 0, 1, 0, 0, 1000, "Fine Sparkling Silver"));
            // IN8NS and IN9NC are the only IN entries in the Unknown colour group.
            this.AddIngredient(Toners._IN8NS, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 34229, false, 0, 1, 0, 0, 1000, "Sparkle Silver Rainbow"));
            // IN9NA is the only entry in the Purple group. Q879NA has the same 'Lilac to Blue'
            // description but is filed under Turquoise.
            this.AddIngredient(Toners._IN9NA, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Purple, DDC.Fractal.Availability.VeryCommon, 34235, false, 0, 1, 0, 0, 1000, "Lilac to Blue"));
            this.AddIngredient(Toners._IN9NC, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Unknown, DDC.Fractal.Availability.VeryCommon, 34241, false, 0, 1, 0, 0, 1000, "Coarse Sparkling Silver"));
            this.AddIngredient(Toners._IN9ND, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.PurpleLilac, DDC.Fractal.Availability.VeryCommon, 34247, false, 0, 1, 0, 0, 1000, "Lilac Sparkle"));
            this.AddIngredient(Toners._IN9NE, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Green, DDC.Fractal.Availability.VeryCommon, 34253, false, 0, 1, 0, 0, 1000, "Green Sparkle"));
            // IN9NG repeats Q879NG's 'Turquoise to Gold' description and VioletTurquoise group,
            // but with the IN strength, the IN pattern in the four numbers and the 1000 price
            // factor.
            this.AddIngredient(Toners._IN9NG, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.VioletTurquoise, DDC.Fractal.Availability.VeryCommon, 34259, false, 0, 1, 0, 0, 1000, "Turquoise to Gold"));
            this.AddIngredient(Toners._IN9NH, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Turquoise, DDC.Fractal.Availability.VeryCommon, 34265, false, 0, 1, 0, 0, 1000, "Blue (green) Sparkle"));
            this.AddIngredient(Toners._IN9NJ, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Turquoise, DDC.Fractal.Availability.VeryCommon, 34271, false, 0, 1, 0, 0, 1000, "Gold to Blue"));
            // IN9NL is the last registration. All eighteen IN codes have a conversion row that
            // maps each to itself with factor 1 and true as the last argument.
            this.AddIngredient(Toners._IN9NL, new DDC.Fractal.IngredientInfo(DDC.Fractal.IngredientType.PearlCoated, 2, DDC.Fractal.ColorGroup.Red, DDC.Fractal.Availability.VeryCommon, 34277, false, 0, 1, 0, 0, 1000, "Vulcanic Red"));
        }

        /// <summary>
        /// Builds the toner-to-toner conversion table, then stops with an exception if any entry
        /// was rejected as a duplicate.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each element is the bool returned by AddConversionFactor. A false result counts as a
            // duplicate mapping, which the check below turns into an exception. Adding a pair that
            // is already in this list will therefore stop initialization.
            bool[] conversionResults = new bool[]{
                this.AddConversionFactor(Toners._IN7BA, Toners._IN7BA, 1, true),
                this.AddConversionFactor(Toners._IN7BB, Toners._IN7BB, 1, true),
                this.AddConversionFactor(Toners._IN7GA, Toners._IN7GA, 1, true),
                this.AddConversionFactor(Toners._IN7RA, Toners._IN7RA, 1, true),
                this.AddConversionFactor(Toners._IN7RB, Toners._IN7RB, 1, true),
                this.AddConversionFactor(Toners._IN7WA, Toners._IN7WA, 1, true),
                this.AddConversionFactor(Toners._IN7YA, Toners._IN7YA, 1, true),
                this.AddConversionFactor(Toners._IN8NC, Toners._IN8NC, 1, true),
                this.AddConversionFactor(Toners._IN8NF, Toners._IN8NF, 1, true),
                this.AddConversionFactor(Toners._IN8NS, Toners._IN8NS, 1, true),
                this.AddConversionFactor(Toners._IN9NA, Toners._IN9NA, 1, true),
                this.AddConversionFactor(Toners._IN9NC, Toners._IN9NC, 1, true),
                this.AddConversionFactor(Toners._IN9ND, Toners._IN9ND, 1, true),
                this.AddConversionFactor(Toners._IN9NE, Toners._IN9NE, 1, true),
                this.AddConversionFactor(Toners._IN9NG, Toners._IN9NG, 1, true),
                this.AddConversionFactor(Toners._IN9NH, Toners._IN9NH, 1, true),
                this.AddConversionFactor(Toners._IN9NJ, Toners._IN9NJ, 1, true),
                this.AddConversionFactor(Toners._IN9NL, Toners._IN9NL, 1, true),
                this.AddConversionFactor("Q065", Toners._Q040, 0.4480500031, false),
                this.AddConversionFactor(Toners._Q070, "Q070", 1, false),
                this.AddConversionFactor(Toners._Q080, "Q080", 1, true),
                this.AddConversionFactor(Toners._Q110, Toners._Q110, 1, false),
                this.AddConversionFactor(Toners._Q120, Toners._Q120, 1, false),
                this.AddConversionFactor(Toners._Q140, Toners._Q140, 1, false),
                this.AddConversionFactor(Toners._Q160, Toners._Q160, 1, false),
                this.AddConversionFactor(Toners._Q190, Toners._Q190, 1, false),
                this.AddConversionFactor(Toners._Q191, Toners._Q191, 1, false),
                this.AddConversionFactor(Toners._Q195, Toners._Q195, 1, false),
                this.AddConversionFactor(Toners._Q196, Toners._Q196, 1, true),
                this.AddConversionFactor(Toners._Q198, Toners._Q198, 1, false),
                this.AddConversionFactor(Toners._Q231, Toners._Q231, 1, false),
                this.AddConversionFactor(Toners._Q232, Toners._Q232, 1, false),
                this.AddConversionFactor(Toners._Q235, Toners._Q235, 1, false),
                this.AddConversionFactor(Toners._Q239, Toners._Q239, 1, false),
                this.AddConversionFactor(Toners._Q240, Toners._Q240, 1, true),
                this.AddConversionFactor(Toners._Q271, Toners._Q271, 1, false),
                this.AddConversionFactor(Toners._Q279, Toners._Q279, 1, false),
                this.AddConversionFactor(Toners._Q325, Toners._Q325, 1, false),
                this.AddConversionFactor(Toners._Q328, Toners._Q328, 1, false),
                this.AddConversionFactor(Toners._Q348, Toners._Q348, 1, false),
                this.AddConversionFactor(Toners._Q431, Toners._Q431, 1, false),
                this.AddConversionFactor(Toners._Q432, Toners._Q432, 1, false),
                this.AddConversionFactor(Toners._Q436, Toners._Q436, 1, false),
                this.AddConversionFactor(Toners._Q437, Toners._Q437, 1, false),
                this.AddConversionFactor(Toners._Q439, Toners._Q439, 1, false),
                this.AddConversionFactor(Toners._Q452, Toners._Q452, 1, false),
                this.AddConversionFactor(Toners._Q455, Toners._Q455, 1, false),
                this.AddConversionFactor(Toners._Q550, Toners._Q550, 1, false),
                this.AddConversionFactor(Toners._Q564, Toners._Q564, 1, false),
                this.AddConversionFactor(Toners._Q652, Toners._Q652, 1, false),
                this.AddConversionFactor(Toners._Q671, Toners._Q671, 1, false),
                this.AddConversionFactor(Toners._Q673, Toners._Q673, 1, false),
                this.AddConversionFactor(Toners._Q678, Toners._Q678, 1, false),
                this.AddConversionFactor(Toners._Q679, Toners._Q679, 1, false),
                this.AddConversionFactor(Toners._Q680, Toners._Q680, 1, true),
                this.AddConversionFactor(Toners._Q725, Toners._Q725, 1, false),
                this.AddConversionFactor(Toners._Q726, Toners._Q726, 1, false),
                this.AddConversionFactor(Toners._Q766, Toners._Q766, 1, false),
                this.AddConversionFactor(Toners._Q811B, Toners._Q811B, 1, false),
                this.AddConversionFactor(Toners._Q811E, Toners._Q811E, 1, false),
                this.AddConversionFactor(Toners._Q811J, Toners._Q811J, 1, false),
                this.AddConversionFactor(Toners._Q811M, Toners._Q811M, 1, false),
                this.AddConversionFactor(Toners._Q811P, Toners._Q811P, 1, false),
                this.AddConversionFactor(Toners._Q811R, Toners._Q811R, 1, false),
                this.AddConversionFactor(Toners._Q811U, Toners._Q811U, 1, false),
                this.AddConversionFactor(Toners._Q843H, Toners._Q843H, 1, false),
                this.AddConversionFactor(Toners._Q878NB, Toners._Q878NB, 1, true),
                this.AddConversionFactor(Toners._Q878NW, Toners._Q878NW, 1, true),
                this.AddConversionFactor(Toners._Q878NY, Toners._Q878NY, 1, true),
                this.AddConversionFactor(Toners._Q879NA, Toners._Q879NA, 1, true),
                this.AddConversionFactor(Toners._Q879NG, Toners._Q879NG, 1, true),
                this.AddConversionFactor(Toners._Q911H, Toners._Q911H, 1, false),
                this.AddConversionFactor(Toners._Q911M, Toners._Q911M, 1, false),
                this.AddConversionFactor(Toners._Q914C, Toners._Q914C, 1, false),
                this.AddConversionFactor(Toners._Q914F, Toners._Q914F, 1, false),
                this.AddConversionFactor(Toners._Q922F, Toners._Q922F, 1, false),
                this.AddConversionFactor(Toners._Q922M, Toners._Q922M, 1, false),
                this.AddConversionFactor(Toners._Q923H, Toners._Q923H, 1, false),
                this.AddConversionFactor(Toners._Q925M, Toners._Q925M, 1, false),
                this.AddConversionFactor(Toners._Q925N, Toners._Q925N, 1, false),
                this.AddConversionFactor(Toners._Q933F, Toners._Q933F, 1, false),
                this.AddConversionFactor(Toners._Q933M, Toners._Q933M, 1, false),
                this.AddConversionFactor(Toners._Q941F, Toners._Q941F, 1, false),
                this.AddConversionFactor(Toners._Q941H, Toners._Q941H, 1, false),
                this.AddConversionFactor(Toners._Q941M, Toners._Q941M, 1, false),
                this.AddConversionFactor(Toners._Q943M, Toners._Q943M, 1, false),
                this.AddConversionFactor(Toners._Q951F, Toners._Q951F, 1, false),
                this.AddConversionFactor(Toners._Q951H, Toners._Q951H, 1, false),
                this.AddConversionFactor(Toners._Q952M, Toners._Q952M, 1, false),
                this.AddConversionFactor(Toners._Q952N, Toners._Q952N, 1, true),
                this.AddConversionFactor(Toners._Q954G, Toners._Q954G, 1, false),
                this.AddConversionFactor(Toners._Q954M, Toners._Q954M, 1, false),
                this.AddConversionFactor(Toners._Q954S, Toners._Q954S, 1, false),
                this.AddConversionFactor(Toners._Q961H, Toners._Q961H, 1, false),
                this.AddConversionFactor(Toners._Q964H, Toners._Q964H, 1, false),
                this.AddConversionFactor(Toners._Q964R, Toners._Q964R, 1, false),
                this.AddConversionFactor(Toners._Q975S, Toners._Q975S, 1, false)
             };

            // Every AddConversionFactor call runs first, and only then is the result array
            // checked. So one false result fails product setup as a whole, but the entries
            // registered before and after it have already been added when the exception is thrown.
            if (((System.Collections.IEnumerable)conversionResults).Cast<bool>().Contains(false))
            {
                // A plain Exception is thrown with no detail about which pair failed. Callers can
                // only tell that at least one AddConversionFactor call returned false.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Single source for the ingredient code strings used by both initializers. A misspelt code
        /// in either method is caught at compile time only when it uses these constants, not a
        /// literal.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its own name without the leading underscore, so the string
            /// passed to the base class is the bare code. The IN block and the Q block are each
            /// listed alphabetically, which is not the order in which ingredients are registered.
            /// </summary>
            internal const string _IN7BA = "IN7BA";
            internal const string _IN7BB = "IN7BB";
            internal const string _IN7GA = "IN7GA";
            internal const string _IN7RA = "IN7RA";
            internal const string _IN7RB = "IN7RB";
            internal const string _IN7WA = "IN7WA";
            internal const string _IN7YA = "IN7YA";
            /// <summary>
            /// IN8NC and IN9NC hold different strings even though their toners share a description,
            /// so neither constant can stand in for the other.
            /// </summary>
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
            /// <summary>
            /// IN9NL is the highest IN code and also the last ingredient registered.
            /// </summary>
            internal const string _IN9NL = "IN9NL";

            /// <summary>
            /// Q040 is used by InitializeIngredients and as the second argument of the 'Q065'
            /// conversion row. No constant holds 'Q065', so that code string exists only as a
            /// literal.
            /// </summary>
            internal const string _Q040 = "Q040";
            /// <summary>
            /// The conversion table pairs this constant with the literal 'Q070', which is the same
            /// string. Changing this value would turn that row into a mapping between two different
            /// codes.
            /// </summary>
            internal const string _Q070 = "Q070";
            /// <summary>
            /// The extra space before the equals sign has no effect on the value.
            /// </summary>
            internal const string _Q080  = "Q080";
            internal const string _Q110 = "Q110";
            internal const string _Q120 = "Q120";
            internal const string _Q140 = "Q140";
            internal const string _Q160 = "Q160";
            internal const string _Q190 = "Q190";
            internal const string _Q191 = "Q191";
            internal const string _Q195 = "Q195";
            /// <summary>
            /// Q196 and Q195 are separate codes despite the shared 'White transparent' description,
            /// and each has its own ingredient entry and conversion row.
            /// </summary>
            internal const string _Q196 = "Q196";
            internal const string _Q198 = "Q198";
            internal const string _Q231 = "Q231";
            internal const string _Q232 = "Q232";
            internal const string _Q235 = "Q235";
            internal const string _Q239 = "Q239";
            /// <summary>
            /// One of three codes registered with Sample availability; the other two are Q878NW and
            /// Q878NY.
            /// </summary>
            internal const string _Q240 = "Q240";
            internal const string _Q271 = "Q271";
            internal const string _Q279 = "Q279";
            internal const string _Q325 = "Q325";
            internal const string _Q328 = "Q328";
            internal const string _Q348 = "Q348";
            internal const string _Q431 = "Q431";
            internal const string _Q432 = "Q432";
            internal const string _Q436 = "Q436";
            internal const string _Q437 = "Q437";
            internal const string _Q439 = "Q439";
            internal const string _Q452 = "Q452";
            internal const string _Q455 = "Q455";
            internal const string _Q550 = "Q550";
            internal const string _Q564 = "Q564";
            internal const string _Q652 = "Q652";
            internal const string _Q671 = "Q671";
            internal const string _Q673 = "Q673";
            internal const string _Q678 = "Q678";
            internal const string _Q679 = "Q679";
            internal const string _Q680 = "Q680";
            internal const string _Q725 = "Q725";
            internal const string _Q726 = "Q726";
            internal const string _Q766 = "Q766";
            /// <summary>
            /// The Q811 constants are alphabetical here, but Q811P is registered well after Q811U
            /// because ingredients go in identifier order.
            /// </summary>
            internal const string _Q811B = "Q811B";
            internal const string _Q811E = "Q811E";
            internal const string _Q811J = "Q811J";
            internal const string _Q811M = "Q811M";
            internal const string _Q811P = "Q811P";
            internal const string _Q811R = "Q811R";
            internal const string _Q811U = "Q811U";
            internal const string _Q843H = "Q843H";
            /// <summary>
            /// Q878NB, Q878NW and Q878NY share a prefix but not a type or price factor: two are
            /// Metallic at 3000 and one is Primary at 1.
            /// </summary>
            internal const string _Q878NB = "Q878NB";
            internal const string _Q878NW = "Q878NW";
            internal const string _Q878NY = "Q878NY";
            internal const string _Q879NA = "Q879NA";
            internal const string _Q879NG = "Q879NG";
            internal const string _Q911H = "Q911H";
            internal const string _Q911M = "Q911M";
            internal const string _Q914C = "Q914C";
            internal const string _Q914F = "Q914F";
            internal const string _Q922F = "Q922F";
            internal const string _Q922M = "Q922M";
            internal const string _Q923H = "Q923H";
            internal const string _Q925M = "Q925M";
            internal const string _Q925N = "Q925N";
            internal const string _Q933F = "Q933F";
            internal const string _Q933M = "Q933M";
            internal const string _Q941F = "Q941F";
            internal const string _Q941H = "Q941H";
            internal const string _Q941M = "Q941M";
            internal const string _Q943M = "Q943M";
            internal const string _Q951F = "Q951F";
            internal const string _Q951H = "Q951H";
            internal const string _Q952M = "Q952M";
            internal const string _Q952N = "Q952N";
            internal const string _Q954G = "Q954G";
            internal const string _Q954M = "Q954M";
            internal const string _Q954S = "Q954S";
            internal const string _Q961H = "Q961H";
            internal const string _Q964H = "Q964H";
            /// <summary>
            /// Q964R is also named as text inside Q964S's description. That text is not a reference
            /// to this constant, so the compiler does not check it.
            /// </summary>
            internal const string _Q964R = "Q964R";
            /// <summary>
            /// Q964S has an AddIngredient call but no AddConversionFactor row. Apart from Q040, it
            /// is the only registered code with no row that maps it to itself.
            /// </summary>
            internal const string _Q964S = "Q964S";
            /// <summary>
            /// Q975S is the last constant alphabetically, but its ingredient line sits mid-list
            /// because its identifier is 60.
            /// </summary>
            internal const string _Q975S = "Q975S";
        }
        #endregion // ZENBEZAProduct methods
    }
}
