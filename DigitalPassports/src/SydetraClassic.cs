/*
 * Defines one paint product line by filling in the setup hooks of ZENBEZAProduct. The internal
 * constructor passes identity values to the base, then registers a custom conversion handler
 * before the formulation settings service. InitializeIngredients describes each toner with
 * AddIngredient. InitializeConversionFactors maps legacy Q codes onto those toners and throws if
 * any AddConversionFactor call returns false. Toners repeats the same codes as constants. The
 * ingredient list, the conversion targets and the constants use identical strings, so a code
 * changed in one place must be changed in all three. IntroductionDate returns a fixed value built
 * in code.
 */
#region using
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// Product definition for one paint line. It holds toner data, legacy-code conversion factors
    /// and product-specific services. The class is sealed and has an internal constructor, so only
    /// this assembly creates instances.
    /// </summary>
    [ComVisible(false)]
    public sealed class SydetraClassic : ZENBEZAProduct
    {
        /// <summary>
        /// Identity values are fixed here and passed straight to the base class. Changing the name
        /// or short code changes how every caller outside this class sees the product.
        /// </summary>
        internal SydetraClassic()
            : base(28, "Sydetra Classic", "ABC")
        {
            // Custom registrations run before the shared settings service is registered. That
            // keeps the handler registration order the same for every instance.
            InitCustomRegistrations();
            
            // Registration of services
            RegisterServiceByType<IFormulationSettings, SydetraClassicFormulationSettings>();
        }

        /// <summary>
        /// Holds registrations that replace or extend the base product behaviour. It is kept apart
        /// from the general service list in the constructor.
        /// </summary>
        void InitCustomRegistrations()
        {
            // Formula conversion for this product goes through its own handler type. Anything that
            // asks the product for a FormulaConversionHandlerBase gets
            // SydetraClassic_ConversionHandler.
            RegisterServiceByType<FormulaConversionHandlerBase, SydetraClassic_ConversionHandler>();
        }

        #region Overrides of ZENBEZAProduct
        /// <summary>
        /// Gets a value indicating whether the product is a primary product or not.
        /// </summary>
        /// <value><c>true</c> if the product instance is a primary product type; otherwise, <c>false</c>.</value>
        public override bool IsPrimaryDerived
        {
            // This line is never a primary product. The getter returns a constant, so no instance
            // state can change the answer.
            get { return false; }
        }

        /// <summary>
        /// Registers every toner this product can use in a formula. Each entry gives, in order: the
        /// code, the type, the density, the colour group, the availability, an ascending integer, a
        /// flag, four zeros, the mixing limit and a display name. The integers rise strictly down
        /// the list and have gaps, so a new toner must take an unused value. The codes here must
        /// match the targets in InitializeConversionFactors and the constants in Toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Introduction date:	12-11-2006

            AddIngredient("Z191", new IngredientInfo(IngredientType.BlackWhiteColour, 0.965,
                ColorGroup.Transparent,
                Availability.AvailableInBothKioskAndPrinters,
                2,
                false,
                0,
                0,
                0,
                0,
                .75,
                "White grey transparent"));

            // An additive, not a colour. It sits in the transparent group with the grey toner
            // above it.
            AddIngredient("Z070", new IngredientInfo(IngredientType.AdditiveAdditional, 0.901,
                ColorGroup.Transparent,
                Availability.AvailableInBothKioskAndPrinters,
                3,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Transparancy Enhancer."));

            // The integers 4 and 5 are unused between Z070 and this white. Its conversion row uses
            // 0.9795050049, so 10 parts of Q110 give about 9.80 parts of Z110 when used as a
            // multiplier. Its density, 1.078, is the second highest after Z120.
            AddIngredient("Z110", new IngredientInfo(IngredientType.BulkOpaque, 1.078,
                ColorGroup.Color13,
                Availability.AvailableInBothKioskAndPrinters,
                6,
                false,
                0,
                0,
                0,
                0,
                .75,
                "White"));

            // Printers only, unlike the white toners around it. Kiosk formulas cannot dispense
            // this toner.
            AddIngredient("Z195", new IngredientInfo(IngredientType.BulkOpaque, 0.955,
                ColorGroup.Color13,
                Availability.AvailableOnPrintersOnly,
                7,
                false,
                0,
                0,
                0,
                0,
                .75,
                "White transp."));

            // Pearl and special-effect toners from here on mostly use a mixing limit of 1.0, not
            // the 0.75 of the bulk toners above.
            AddIngredient("Z198", new IngredientInfo(IngredientType.ColorSpecial, 0.951,
                ColorGroup.Color17,
                Availability.AvailableInBothKioskAndPrinters,
                8,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Graphite"));

            // This is the first pearl in the list. Its conversion factor, 0.6915000153, is shared
            // by most pearl rows in InitializeConversionFactors, so 10 parts of Q943M give about
            // 6.92 parts of Z943M.
            AddIngredient("Z943M", new IngredientInfo(IngredientType.ColorSpecial, 0.952,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                9,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Yellow (orange) pearl"));

            // Z954S, registered later with integer 59, has the same description and colour group
            // but density 0.955 instead of 0.953. Code that needs to tell the two apart must use
            // the code, not the name.
            AddIngredient("Z954M", new IngredientInfo(IngredientType.ColorSpecial, 0.953,
                ColorGroup.Color31,
                Availability.AvailableInBothKioskAndPrinters,
                10,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Green (yellow) pearl"));

            // Both copper pearls, this one and Z933M, sit in Color26, the group used by the yellow
            // pearls around them. Grouping by colour will therefore put copper and yellow pearls
            // together.
            AddIngredient("Z933F", new IngredientInfo(IngredientType.ColorSpecial, 0.953,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                11,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Copper (red) pearl fine"));

            // This entry differs from Z933F only in code, integer, density (0.952 against 0.953)
            // and description. Both convert at 0.6915000153.
            AddIngredient("Z933M", new IngredientInfo(IngredientType.ColorSpecial, 0.952,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                12,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Copper (red) pearl"));

            // This fine pearl converts at 0.6915000153. The sparkle Z951H in the same Color31
            // group uses a slightly different factor, 0.6908000183.
            AddIngredient("Z951F", new IngredientInfo(IngredientType.ColorSpecial, 0.953,
                ColorGroup.Color31,
                Availability.AvailableInBothKioskAndPrinters,
                13,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Green (yellow) pearl fine"));

            // Z941M carries the same description, "Yellow (green) pearl", but converts at
            // 0.9027590179 rather than this toner's 0.6915000153. Ten parts of Q941M give about
            // 9.03 parts, against about 6.92 for Q941F.
            AddIngredient("Z941F", new IngredientInfo(IngredientType.ColorSpecial, 0.953,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                14,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Yellow (green) pearl"));

            // Printers only. Its sibling Z952N further down is available in both kiosk and
            // printers.
            AddIngredient("Z952M", new IngredientInfo(IngredientType.ColorSpecial, 0.953,
                ColorGroup.Color31,
                Availability.AvailableOnPrintersOnly,
                15,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Green (blue) pearl"));

            // This entry shares Color17 with Graphite (Z198) and Deep black (Z140), though
            // Graphite is ColorSpecial and these two are BulkOpaque. Q160 converts at
            // 0.6882312012, so 10 parts give about 6.88 parts of Z160.
            AddIngredient("Z160", new IngredientInfo(IngredientType.BulkOpaque, 0.948,
                ColorGroup.Color17,
                Availability.AvailableInBothKioskAndPrinters,
                16,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Mixing black"));

            // Q140, Q191 and Q198 all convert at 0.7429000092, so this toner, the grey transparent
            // Z191 and Graphite scale legacy amounts identically.
            AddIngredient("Z140", new IngredientInfo(IngredientType.BulkOpaque, 0.945,
                ColorGroup.Color17,
                Availability.AvailableInBothKioskAndPrinters,
                17,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Deep black"));

            // Printers only. The integer 18 is skipped, so the sequence is not contiguous.
            AddIngredient("Z925N", new IngredientInfo(IngredientType.ColorSpecial, 0.952,
                ColorGroup.Color23,
                Availability.AvailableOnPrintersOnly,
                19,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Red (orange) pearl"));

            // The mixing limit is 1.5 here. Another toner with the same display name, Z239, uses
            // 0.75, so names do not identify the limits.
            AddIngredient("Z231", new IngredientInfo(IngredientType.BulkOpaque, 0.961,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                20,
                false,
                0,
                0,
                0,
                0,
                1.5,
                "Red (orange)"));

            // Z235, further down, has the same description but a mixing limit of 1.5 against this
            // entry's 1.0. Q232 converts at 0.6666999054, a factor also used by Q195, Q279, Q431
            // and Q725.
            AddIngredient("Z232", new IngredientInfo(IngredientType.BulkOpaque, 0.939,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                21,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Red (orange) transp."));

            // At 1.024 this is one of the few Z toners with density above 1. Q239 converts at
            // 0.6105006027, so 10 parts give about 6.11 parts. Q240 is a third ingredient
            // described as "Red (orange)".
            AddIngredient("Z239", new IngredientInfo(IngredientType.BulkOpaque, 1.024,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                22,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Red (orange)"));

            // Z271 has the same description with limit 1.5 and density 0.956. This entry has limit
            // .75 and density 0.945. Q279 converts at 0.6666999054.
            AddIngredient("Z279", new IngredientInfo(IngredientType.BulkOpaque, 0.945,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                23,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Red (violet) transp."));

            // This entry is in Color26, while Z325, described as "Orange (red)", is in Color23.
            // Q328 converts at 0.7331378174, so 10 parts give about 7.33 parts.
            AddIngredient("Z328", new IngredientInfo(IngredientType.BulkOpaque, 0.984,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                24,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Orange (red)  transp."));

            // This toner has ColorGroup.Unassigned rather than a numbered group. Anything that
            // groups toners by colour will not place it alongside Z652, which shares its
            // description.
            AddIngredient("Z671", new IngredientInfo(IngredientType.BulkOpaque, 0.947,
                ColorGroup.Unassigned,
                Availability.AvailableInBothKioskAndPrinters,
                25,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Blue (green) transp."));

            // Color48 holds the blue-violet and violet transparents: this toner, Z678, Z679 and
            // Z680. Q673 converts at 0.6613755035.
            AddIngredient("Z673", new IngredientInfo(IngredientType.BulkOpaque, 0.953,
                ColorGroup.Color48,
                Availability.AvailableInBothKioskAndPrinters,
                26,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Blue (violet) transp."));

            // This entry is in Color31, the group the green toners use, while Z671 with the same
            // description is Unassigned. Q652 converts at 0.6844625092.
            AddIngredient("Z652", new IngredientInfo(IngredientType.BulkOpaque, 0.946,
                ColorGroup.Color31,
                Availability.AvailableInBothKioskAndPrinters,
                27,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Blue (green) transp."));

            // This is the printers-only member of Color48. Q678 converts at 0.6035002136, which is
            // not exactly the 0.6035 used by Q679 and Q680, so the three results differ in the far
            // decimals.
            AddIngredient("Z678", new IngredientInfo(IngredientType.BulkOpaque, 0.944,
                ColorGroup.Color48,
                Availability.AvailableOnPrintersOnly,
                28,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Blue (violet)"));

            // Q550 converts at 0.602046814, so 10 parts give about 6.02 parts of Z550. Only Q231,
            // Q235 and Q271 have lower factors in the table.
            AddIngredient("Z550", new IngredientInfo(IngredientType.BulkOpaque, 0.974,
                ColorGroup.Color31,
                Availability.AvailableInBothKioskAndPrinters,
                29,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Green (yellow) transp."));

            // This green transparent shares Color31 and the .75 limit with Z550 above it. Q564
            // converts at 0.682593689.
            AddIngredient("Z564", new IngredientInfo(IngredientType.BulkOpaque, 0.966,
                ColorGroup.Color31,
                Availability.AvailableInBothKioskAndPrinters,
                30,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Green (blue) transp."));

            // This toner is printers only with limit 1.0. Z432 has the same description, and Q431
            // and Q432 convert at 0.6666999054 and 0.6666999817, which differ only after the
            // seventh decimal.
            AddIngredient("Z431", new IngredientInfo(IngredientType.BulkOpaque, 0.946,
                ColorGroup.Color26,
                Availability.AvailableOnPrintersOnly,
                31,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Yellow (green) transp."));

            // Z455 has the same description but limit 1.0. Q452 converts at 0.8280448914 and Q455
            // at 0.6207323074, so 10 legacy parts become about 8.28 and 6.21 parts respectively.
            AddIngredient("Z452", new IngredientInfo(IngredientType.BulkOpaque, 0.968,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                32,
                false,
                0,
                0,
                0,
                0,
                1.5,
                "Yellow (green)"));

            // At 1.003 the density is just above 1, unlike the other yellow transparents around
            // it.
            AddIngredient("Z455", new IngredientInfo(IngredientType.BulkOpaque, 1.003,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                33,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Yellow (green)"));

            // Q348 converts at 0.7619699097, so 10 parts give about 7.62 parts of Z348.
            AddIngredient("Z348", new IngredientInfo(IngredientType.BulkOpaque, 0.984,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                34,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Orange (yellow)"));

            // Z439 shares this description, with limit 1.5 against .75 here. Q436 converts at
            // 0.7117436218 and Q439 at 0.6321112061.
            AddIngredient("Z436", new IngredientInfo(IngredientType.BulkOpaque, 0.977,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                35,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Yellow (orange) transp."));

            // Q437 converts at a short factor, 0.6925, so 10 parts give 6.925 parts. The density,
            // 1.011, is above 1.
            AddIngredient("Z437", new IngredientInfo(IngredientType.BulkOpaque, 1.011,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                36,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Yellow (orange)"));

            // This entry is in Color23 with the reds, while the similarly named transparent Z328
            // is in Color26.
            AddIngredient("Z325", new IngredientInfo(IngredientType.BulkOpaque, 0.964,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                37,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Orange (red)"));

            // Integer 38. Q235 and Q271 share the factor 0.5988021851, so 10 parts of either give
            // about 5.99 parts.
            AddIngredient("Z235", new IngredientInfo(IngredientType.BulkOpaque, 0.964,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                38,
                false,
                0,
                0,
                0,
                0,
                1.5,
                "Red (orange) transp."));

            // Integer 40 is skipped after this entry; the next toner takes 41.
            AddIngredient("Z439", new IngredientInfo(IngredientType.BulkOpaque, 0.956,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                39,
                false,
                0,
                0,
                0,
                0,
                1.5,
                "Yellow (orange) transp."));

            // Limit 1.5, the same as the transparent red Z235 whose conversion factor it shares.
            AddIngredient("Z271", new IngredientInfo(IngredientType.BulkOpaque, 0.956,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                41,
                false,
                0,
                0,
                0,
                0,
                1.5,
                "Red (violet) transp."));

            // Color2 groups the violets: this toner, Z726, Z766 and the pearl Z975S. Q725 converts
            // at 0.6666999054.
            AddIngredient("Z725", new IngredientInfo(IngredientType.BulkOpaque, 0.948,
                ColorGroup.Color2,
                Availability.AvailableInBothKioskAndPrinters,
                42,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Violet (red) transp."));

            // This has the same description as Z725 with limit 1.5 instead of 1.0. Q726 converts
            // at 0.6426734161, so 10 parts give about 6.43 parts.
            AddIngredient("Z726", new IngredientInfo(IngredientType.BulkOpaque, 0.951,
                ColorGroup.Color2,
                Availability.AvailableInBothKioskAndPrinters,
                43,
                false,
                0,
                0,
                0,
                0,
                1.5,
                "Violet (red) transp."));

            // Of the three violet transparents in Color2, only this one uses limit .75. Q766
            // converts at 0.6161809158.
            AddIngredient("Z766", new IngredientInfo(IngredientType.BulkOpaque, 0.936,
                ColorGroup.Color2,
                Availability.AvailableInBothKioskAndPrinters,
                44,
                false,
                0,
                0,
                0,
                0,
                .75,
                "Violet (blue) transp."));

            // Effect colours use ColorGroup.NoColorGroup throughout this list. Metallic toners are
            // kept out of the colour-group logic entirely.
            AddIngredient("Z843H", new IngredientInfo(IngredientType.EffectColour, 0.949,
                ColorGroup.NoColorGroup,
                Availability.AvailableInBothKioskAndPrinters,
                45,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Yellow (orange) metallic"));

            // Every Q811 row converts at 0.7143000031 except Q811J, so 10 legacy parts of this
            // metallic give about 7.14 parts.
            AddIngredient("Z811B", new IngredientInfo(IngredientType.EffectColour, 0.946,
                ColorGroup.NoColorGroup,
                Availability.AvailableInBothKioskAndPrinters,
                46,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Metallic fine bright"));

            // This white pearl is ColorSpecial in Color13 alongside the bulk whites. Q911M, Q922M
            // and Q941M all convert at 0.9027590179.
            AddIngredient("Z911M", new IngredientInfo(IngredientType.ColorSpecial, 0.964,
                ColorGroup.Color13,
                Availability.AvailableInBothKioskAndPrinters,
                47,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "White pearl"));

            // Sparkle toners use a mixing limit of 2.0 and density 0.928–0.936. These are the
            // highest limits among the Z codes.
            AddIngredient("Z941H", new IngredientInfo(IngredientType.ColorSpecial, 0.928,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                48,
                false,
                0,
                0,
                0,
                0,
                2.0,
                "Yellow (green) sparkle"));

            // Integer 49 is skipped before this entry. Unlike the other sparkles, Q911H converts
            // at the metallic factor 0.7143000031 rather than a pearl factor.
            AddIngredient("Z911H", new IngredientInfo(IngredientType.ColorSpecial, 0.928,
                ColorGroup.Color13,
                Availability.AvailableInBothKioskAndPrinters,
                50,
                false,
                0,
                0,
                0,
                0,
                2.0,
                "White sparkle"));

            // The metallic effect colours share density values between 0.944 and 0.957 and limit
            // 1.0, so these two fields do not distinguish them.
            AddIngredient("Z811E", new IngredientInfo(IngredientType.EffectColour, 0.944,
                ColorGroup.NoColorGroup,
                Availability.AvailableInBothKioskAndPrinters,
                51,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Metallic fine"));

            // At 0.965 this density is higher than the 0.952–0.953 of the other yellow (green)
            // pearls Z941F and Z943M.
            AddIngredient("Z941M", new IngredientInfo(IngredientType.ColorSpecial, 0.965,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                52,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Yellow (green) pearl"));

            // This is the red sparkle, with limit 2.0 and density 0.936. Q923H converts at
            // 0.7143000031, like Q911H.
            AddIngredient("Z923H", new IngredientInfo(IngredientType.ColorSpecial, 0.936,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                53,
                false,
                0,
                0,
                0,
                0,
                2.0,
                "Red (orange) sparkle"));

            // The fine variant Z922F converts at 0.7134999084, while this one uses 0.9027590179.
            // Ten legacy parts become about 7.13 and 9.03 parts respectively.
            AddIngredient("Z922M", new IngredientInfo(IngredientType.ColorSpecial, 0.965,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                54,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Red (orange) pearl"));

            // Integer 55 is skipped before this entry.
            AddIngredient("Z811P", new IngredientInfo(IngredientType.EffectColour, 0.948,
                ColorGroup.NoColorGroup,
                Availability.AvailableInBothKioskAndPrinters,
                56,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Metallic coarse"));

            // Integer 57 is skipped. This is the only Q811 conversion that does not use
            // 0.7143000031. It uses 0.922062912, so 10 parts give about 9.22 parts.
            AddIngredient("Z811J", new IngredientInfo(IngredientType.EffectColour, 0.957,
                ColorGroup.NoColorGroup,
                Availability.AvailableInBothKioskAndPrinters,
                58,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Metallic sparkle"));

            // Same description and group as Z954M, registered much later with integer 59.
            AddIngredient("Z954S", new IngredientInfo(IngredientType.ColorSpecial, 0.955,
                ColorGroup.Color31,
                Availability.AvailableInBothKioskAndPrinters,
                59,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Green (yellow) pearl"));

            // It sits between two pearls in the list; list order follows the integers, not the
            // ingredient type.
            AddIngredient("Z811M", new IngredientInfo(IngredientType.EffectColour, 0.950,
                ColorGroup.NoColorGroup,
                Availability.AvailableInBothKioskAndPrinters,
                60,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Metallic sparkle coarse"));

            // This is the only pearl in Color2, the violet group. Q975S converts at 0.6915000153.
            AddIngredient("Z975S", new IngredientInfo(IngredientType.ColorSpecial, 0.955,
                ColorGroup.Color2,
                Availability.AvailableInBothKioskAndPrinters,
                61,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Violet (blue) pearl"));

            // It follows the other Q811 metallics with factor 0.7143000031 and limit 1.0.
            AddIngredient("Z811R", new IngredientInfo(IngredientType.EffectColour, 0.950,
                ColorGroup.NoColorGroup,
                Availability.AvailableInBothKioskAndPrinters,
                62,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Metallic extra coarse"));

            // Z925N, the printers-only pearl, is described as "Red (orange) pearl", while this one
            // is "Red (violet) pearl". Both convert at 0.6915000153.
            AddIngredient("Z925M", new IngredientInfo(IngredientType.ColorSpecial, 0.952,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                63,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Red (violet) pearl"));

            // Printers only. Like Z833G below, it cannot be dispensed at a kiosk.
            AddIngredient("Z811U", new IngredientInfo(IngredientType.EffectColour, 0.950,
                ColorGroup.NoColorGroup,
                Availability.AvailableOnPrintersOnly,
                64,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Metallic glitter"));

            // Color13 holds this extra fine white pearl with Z914F, Z911M and Z911H. Q914C and
            // Q914F both convert at 0.6915000153.
            AddIngredient("Z914C", new IngredientInfo(IngredientType.ColorSpecial, 0.951,
                ColorGroup.Color13,
                Availability.AvailableInBothKioskAndPrinters,
                65,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "White pearl extra fine"));

            // After Z811U, this is the second printers-only effect colour. Q833G converts at
            // 0.7143000031.
            AddIngredient("Z833G", new IngredientInfo(IngredientType.EffectColour, 0.957,
                ColorGroup.NoColorGroup,
                Availability.AvailableOnPrintersOnly,
                66,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Copper (red) metallic"));

            // The integers 68 to 71 are unused after this entry; the next toner takes 72.
            AddIngredient("Z914F", new IngredientInfo(IngredientType.ColorSpecial, 0.952,
                ColorGroup.Color13,
                Availability.AvailableInBothKioskAndPrinters,
                67,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "White pearl fine"));

            // Unassigned colour group, like Z671, Z964R and Z954G.
            AddIngredient("Z961H", new IngredientInfo(IngredientType.ColorSpecial, 0.928,
                ColorGroup.Unassigned,
                Availability.AvailableInBothKioskAndPrinters,
                72,
                false,
                0,
                0,
                0,
                0,
                2.0,
                "Blue (green) sparkle"));

            // At 1.188 this is the highest density in the list. Q120 converts at 0.8658000183, so
            // 10 parts give about 8.66 parts.
            AddIngredient("Z120", new IngredientInfo(IngredientType.BulkOpaque, 1.188,
                ColorGroup.Color13,
                Availability.AvailableInBothKioskAndPrinters,
                73,
                false,
                0,
                0,
                0,
                0,
                .75,
                "White high strength"));

            // This is the fine member of the red-orange pearl pair; see Z922M for the factor
            // contrast.
            AddIngredient("Z922F", new IngredientInfo(IngredientType.ColorSpecial, 0.955,
                ColorGroup.Color23,
                Availability.AvailableInBothKioskAndPrinters,
                74,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Red (orange) pearl fine"));

            // Q964R converts at 0.7135700226 and Q961H at 0.7135710144. The two values agree to
            // five decimals, so a single shared constant would change results slightly.
            AddIngredient("Z964R", new IngredientInfo(IngredientType.ColorSpecial, 0.956,
                ColorGroup.Unassigned,
                Availability.AvailableInBothKioskAndPrinters,
                75,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Blue (green) pearl"));

            // This is the green sparkle, with limit 2.0 and density 0.936, the same as Z923H.
            AddIngredient("Z951H", new IngredientInfo(IngredientType.ColorSpecial, 0.936,
                ColorGroup.Color31,
                Availability.AvailableInBothKioskAndPrinters,
                76,
                false,
                0,
                0,
                0,
                0,
                2.0,
                "Green (yellow) sparkle"));

            // The type is BulkOpaque even though the description says pearl, and the limit is
            // 1.25. Code that filters by IngredientType will treat this toner as bulk, not
            // special.
            AddIngredient("Z954G", new IngredientInfo(IngredientType.BulkOpaque, 0.954,
                ColorGroup.Unassigned,
                Availability.AvailableInBothKioskAndPrinters,
                77,
                false,
                0,
                0,
                0,
                0,
                1.25,
                "Green (blue) pearl"));

            // This is the only toner in Color37, and it shares the limit 1.25 with Z954G. Integers
            // 78 and 79 are unused before it.
            AddIngredient("Z964H", new IngredientInfo(IngredientType.ColorSpecial, 0.955,
                ColorGroup.Color37,
                Availability.AvailableInBothKioskAndPrinters,
                80,
                false,
                0,
                0,
                0,
                0,
                1.25,
                "Blue (green) pearl fine"));

            // Integer 81 is skipped. This is the last entry before the integers jump into the
            // hundreds.
            AddIngredient("Z432", new IngredientInfo(IngredientType.BulkOpaque, 0.947,
                ColorGroup.Color26,
                Availability.AvailableInBothKioskAndPrinters,
                82,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Yellow (green) transp."));

            // The integers jump from here on (324, 1320, 5090, …). Existing values must stay
            // unique even when large.
            AddIngredient("Z679", new IngredientInfo(IngredientType.BulkOpaque, 0.949,
                ColorGroup.Color48,
                Availability.AvailableInBothKioskAndPrinters,
                324,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Violet transp."));

            // Q952N is one of the conversion rows that pass true as the last argument of
            // AddConversionFactor. The others are Q190, Q196, Q240, Q680 and Q878NY.
            AddIngredient("Z952N", new IngredientInfo(IngredientType.ColorSpecial, 0.957,
                ColorGroup.Color31,
                Availability.AvailableInBothKioskAndPrinters,
                1320,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Green (blue) pearl"));

            // The limit is 1.1, as for Q240. Q195 and Q196 both convert at 0.6666999054, but only
            // the Q196 row passes true.
            AddIngredient("Z196", new IngredientInfo(IngredientType.BulkOpaque, 0.954,
                ColorGroup.Color13,
                Availability.AvailableInBothKioskAndPrinters,
                5090,
                false,
                0,
                0,
                0,
                0,
                1.1,
                "White transparent"));

            // Q-coded ingredients use Availability.CanBeCreatedByMix, unlike the Z toners. Q878NW
            // has no row in InitializeConversionFactors, so formulas containing it are not
            // converted by factor.
            AddIngredient("Q878NW", new IngredientInfo(IngredientType.EffectColour, 1.029,
                ColorGroup.NoColorGroup,
                Availability.CanBeCreatedByMix,
                29170,
                false,
                0,
                0,
                0,
                0,
                3000,
                "SEC Brilliant Orange"));

            // Same description as Z679, registered with a far larger integer. Q680 converts at
            // 0.6035 with true as the last argument, while Q679 passes false.
            AddIngredient("Z680", new IngredientInfo(IngredientType.BulkOpaque, 0.948,
                ColorGroup.Color48,
                Availability.AvailableInBothKioskAndPrinters,
                30772,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Violet transp."));

            // The density is exactly 1 and the code keeps its Q prefix. It is also its own
            // conversion target at factor 1, so conversion leaves quantities unchanged.
            AddIngredient("Q240", new IngredientInfo(IngredientType.BulkOpaque, 1,
                ColorGroup.Color23,
                Availability.CanBeCreatedByMix,
                33177,
                false,
                0,
                0,
                0,
                0,
                1.1,
                "Red (orange)"));

            // Like Q240, this code is registered as an ingredient so that its self-mapping
            // conversion row has a valid target.
            AddIngredient("Q878NY", new IngredientInfo(IngredientType.BulkOpaque, 0.979,
                ColorGroup.Color26,
                Availability.CanBeCreatedByMix,
                33207,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Yellow (green) transp."));
        }

        /// <summary>
        /// Maps each older Q code to its current toner with a numeric factor. Every target must be
        /// a code registered in InitializeIngredients. At 0.7429000092, 10 parts of Q140 become
        /// about 7.43 parts of Z140 when the factor is applied as a multiplier. At 1.2986990356, 10
        /// parts of Q070 become about 12.99 parts of Z070.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call returns a bool, and all of them are collected here.
            // The whole table is registered before any check runs, so every row is attempted even
            // if an early one fails. A single false then fails the product.
            bool[] dupCheck = {
                AddConversionFactor("Q070", "Z070",1.2986990356, false),
                AddConversionFactor("Q110", "Z110",0.9795050049, false),
                AddConversionFactor("Q120", "Z120",0.8658000183, false),
                AddConversionFactor("Q140", "Z140",0.7429000092, false),
                AddConversionFactor("Q160", "Z160",0.6882312012, false),
                AddConversionFactor("Q190", "Z191",1.857250061, true),
                AddConversionFactor("Q191", "Z191",0.7429000092, false),
                AddConversionFactor("Q195", "Z195",0.6666999054, false),
                AddConversionFactor("Q196", "Z196",0.6666999054, true),
                AddConversionFactor("Q198", "Z198",0.7429000092, false),
                AddConversionFactor("Q231", "Z231",0.5933660126, false),
                AddConversionFactor("Q232", "Z232",0.6666999054, false),
                AddConversionFactor("Q235", "Z235",0.5988021851, false),
                AddConversionFactor("Q239", "Z239",0.6105006027, false),
                AddConversionFactor("Q240", "Q240",1, true),
                AddConversionFactor("Q271", "Z271",0.5988021851, false),
                AddConversionFactor("Q279", "Z279",0.6666999054, false),
                AddConversionFactor("Q325", "Z325",0.6116207123, false),
                AddConversionFactor("Q328", "Z328",0.7331378174, false),
                AddConversionFactor("Q348", "Z348",0.7619699097, false),
                AddConversionFactor("Q431", "Z431",0.6666999054, false),
                AddConversionFactor("Q432", "Z432",0.6666999817, false),
                AddConversionFactor("Q436", "Z436",0.7117436218, false),
                AddConversionFactor("Q437", "Z437",0.6925, false),
                AddConversionFactor("Q439", "Z439",0.6321112061, false),
                AddConversionFactor("Q452", "Z452",0.8280448914, false),
                AddConversionFactor("Q455", "Z455",0.6207323074, false),
                AddConversionFactor("Q550", "Z550",0.602046814, false),
                AddConversionFactor("Q564", "Z564",0.682593689, false),
                AddConversionFactor("Q652", "Z652",0.6844625092, false),
                AddConversionFactor("Q671", "Z671",0.7027406311, false),
                AddConversionFactor("Q673", "Z673",0.6613755035, false),
                AddConversionFactor("Q678", "Z678",0.6035002136, false),
                AddConversionFactor("Q679", "Z679",0.6035, false),
                AddConversionFactor("Q680", "Z680",0.6035, true),
                AddConversionFactor("Q725", "Z725",0.6666999054, false),
                AddConversionFactor("Q726", "Z726",0.6426734161, false),
                AddConversionFactor("Q766", "Z766",0.6161809158, false),
                AddConversionFactor("Q811B", "Z811B",0.7143000031, false),
                AddConversionFactor("Q811E", "Z811E",0.7143000031, false),
                AddConversionFactor("Q811J", "Z811J",0.922062912, false),
                AddConversionFactor("Q811M", "Z811M",0.7143000031, false),
                AddConversionFactor("Q811P", "Z811P",0.7143000031, false),
                AddConversionFactor("Q811R", "Z811R",0.7143000031, false),
                AddConversionFactor("Q811U", "Z811U",0.7143000031, false),
                AddConversionFactor("Q833G", "Z833G",0.7143000031, false),
                AddConversionFactor("Q843H", "Z843H",0.7143000031, false),
                AddConversionFactor("Q878NY", "Q878NY",1, true),
                AddConversionFactor("Q911H", "Z911H",0.7143000031, false),
                AddConversionFactor("Q911M", "Z911M",0.9027590179, false),
                AddConversionFactor("Q914C", "Z914C",0.6915000153, false),
                AddConversionFactor("Q914F", "Z914F",0.6915000153, false),
                AddConversionFactor("Q922F", "Z922F",0.7134999084, false),
                AddConversionFactor("Q922M", "Z922M",0.9027590179, false),
                AddConversionFactor("Q923H", "Z923H",0.7143000031, false),
                AddConversionFactor("Q925M", "Z925M",0.6915000153, false),
                AddConversionFactor("Q925N", "Z925N",0.6915000153, false),
                AddConversionFactor("Q933F", "Z933F",0.6915000153, false),
                AddConversionFactor("Q933M", "Z933M",0.6915000153, false),
                AddConversionFactor("Q941F", "Z941F",0.6915000153, false),
                AddConversionFactor("Q941H", "Z941H",0.6915000153, false),
                AddConversionFactor("Q941M", "Z941M",0.9027590179, false),
                AddConversionFactor("Q943M", "Z943M",0.6915000153, false),
                AddConversionFactor("Q951F", "Z951F",0.6915000153, false),
                AddConversionFactor("Q951H", "Z951H",0.6908000183, false),
                AddConversionFactor("Q952M", "Z952M",0.6915000153, false),
                AddConversionFactor("Q952N", "Z952N",0.6915000153, true),
                AddConversionFactor("Q954G", "Z954G",0.6915000153, false),
                AddConversionFactor("Q954M", "Z954M",0.6915000153, false),
                AddConversionFactor("Q954S", "Z954S",0.6915000153, false),
                AddConversionFactor("Q961H", "Z961H",0.7135710144, false),
                AddConversionFactor("Q964H", "Z964H",0.6915000153, false),
                AddConversionFactor("Q964R", "Z964R",0.7135700226, false),
                AddConversionFactor("Q975S", "Z975S",0.6915000153, false),
            };

            // Any false in the array aborts construction of the conversion table. Together with
            // the product description, this means a repeated source code is an error rather than
            // an overwrite. An empty table would pass this check.
            if (dupCheck.Contains(false))
            {
                // The plain Exception carries no code. All rows have already been attempted when
                // this is thrown, so the message cannot say which one repeated.
                throw new Exception("Duplicate conversion factor found.");
            }

        }

        /// <summary>
        /// Compile-time names for each toner code, so other code in this assembly can refer to
        /// toners without string literals. Each constant's value must equal the code passed to
        /// AddIngredient. A renamed toner needs updating in both places.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Includes the Q-coded ingredients as well as the Z toners, matching the full
            /// ingredient list.
            /// </summary>
            internal const string _Q240 = "Q240";
            /// <summary>
            /// This code has a constant here but no conversion row, unlike every other Q
            /// ingredient.
            /// </summary>
            internal const string _Q878NW = "Q878NW";
            /// <summary>
            /// Used as both source and target of its own conversion row at factor 1.
            /// </summary>
            internal const string _Q878NY = "Q878NY";
            /// <summary>
            /// The constants are in alphabetical order, not the order of AddIngredient. A new toner
            /// needs an entry in both lists, placed by each list's own order.
            /// </summary>
            internal const string _Z070 = "Z070";
            internal const string _Z110 = "Z110";
            internal const string _Z120 = "Z120";
            internal const string _Z140 = "Z140";
            internal const string _Z160 = "Z160";
            /// <summary>
            /// Two conversion rows target this code: Q190 at 1.857250061 and Q191 at 0.7429000092.
            /// Used as multipliers, 10 parts give about 18.57 and 7.43 parts respectively.
            /// </summary>
            internal const string _Z191 = "Z191";
            internal const string _Z195 = "Z195";
            /// <summary>
            /// The registration for this code uses the largest integer among the Z toners except
            /// Z680.
            /// </summary>
            internal const string _Z196 = "Z196";
            internal const string _Z198 = "Z198";
            internal const string _Z231 = "Z231";
            internal const string _Z232 = "Z232";
            internal const string _Z235 = "Z235";
            /// <summary>
            /// Q239 converts to this code. The similarly named Q240 keeps its own code and has the
            /// _Q240 constant instead.
            /// </summary>
            internal const string _Z239 = "Z239";
            internal const string _Z271 = "Z271";
            internal const string _Z279 = "Z279";
            internal const string _Z325 = "Z325";
            internal const string _Z328 = "Z328";
            internal const string _Z348 = "Z348";
            internal const string _Z431 = "Z431";
            internal const string _Z432 = "Z432";
            internal const string _Z436 = "Z436";
            internal const string _Z437 = "Z437";
            internal const string _Z439 = "Z439";
            internal const string _Z452 = "Z452";
            internal const string _Z455 = "Z455";
            internal const string _Z550 = "Z550";
            internal const string _Z564 = "Z564";
            internal const string _Z652 = "Z652";
            internal const string _Z671 = "Z671";
            internal const string _Z673 = "Z673";
            internal const string _Z678 = "Z678";
            internal const string _Z679 = "Z679";
            /// <summary>
            /// The integer registered for this code, 30772, is far above its Color48 neighbours
            /// Z673 and Z678.
            /// </summary>
            internal const string _Z680 = "Z680";
            internal const string _Z725 = "Z725";
            internal const string _Z726 = "Z726";
            internal const string _Z766 = "Z766";
            internal const string _Z811B = "Z811B";
            internal const string _Z811E = "Z811E";
            /// <summary>
            /// This is the metallic whose conversion factor, 0.922062912, differs from the rest of
            /// the Z811 family.
            /// </summary>
            internal const string _Z811J = "Z811J";
            internal const string _Z811M = "Z811M";
            internal const string _Z811P = "Z811P";
            internal const string _Z811R = "Z811R";
            internal const string _Z811U = "Z811U";
            internal const string _Z833G = "Z833G";
            internal const string _Z843H = "Z843H";
            internal const string _Z911H = "Z911H";
            internal const string _Z911M = "Z911M";
            internal const string _Z914C = "Z914C";
            internal const string _Z914F = "Z914F";
            /// <summary>
            /// This constant and _Z922M name the pair whose conversion factors are 0.7134999084 and
            /// 0.9027590179.
            /// </summary>
            internal const string _Z922F = "Z922F";
            internal const string _Z922M = "Z922M";
            internal const string _Z923H = "Z923H";
            internal const string _Z925M = "Z925M";
            internal const string _Z925N = "Z925N";
            internal const string _Z933F = "Z933F";
            internal const string _Z933M = "Z933M";
            internal const string _Z941F = "Z941F";
            internal const string _Z941H = "Z941H";
            internal const string _Z941M = "Z941M";
            internal const string _Z943M = "Z943M";
            internal const string _Z951F = "Z951F";
            internal const string _Z951H = "Z951H";
            internal const string _Z952M = "Z952M";
            /// <summary>
            /// This is the pearl whose conversion row passes true as its final argument.
            /// </summary>
            internal const string _Z952N = "Z952N";
            internal const string _Z954G = "Z954G";
            internal const string _Z954M = "Z954M";
            internal const string _Z954S = "Z954S";
            /// <summary>
            /// Q961H converts to this code at 0.7135710144, close to but not equal to Q964R's
            /// 0.7135700226.
            /// </summary>
            internal const string _Z961H = "Z961H";
            internal const string _Z964H = "Z964H";
            internal const string _Z964R = "Z964R";
            /// <summary>
            /// This is the last constant. Its value matches the Violet (blue) pearl registered with
            /// integer 61.
            /// </summary>
            internal const string _Z975S = "Z975S";
        }

        /// <summary>
        /// A new DateTime is built on every read. The value is constant.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // The date is built from numeric year, month and day rather than parsed from text, so
            // the result does not depend on culture settings.
            get { return new DateTime(2006, 11, 12); }
        }

        #endregion
    }
}
