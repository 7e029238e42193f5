/*
 * Describes one product of the GG BC Translucent family for the formulation engine. The
 * constructor fixes product number 67 and registers GGBCTranslucentFormulationSettings as its
 * IFormulationSettings service. The two Initialize overrides then fill an ingredient table and a
 * conversion factor table. Both tables are keyed by the string codes in the nested Toners class,
 * and each of its 36 codes appears exactly once in each table. Every conversion factor maps a code
 * to itself with a factor of 1.0, so the factor table changes no amounts. Its effect is that each
 * code is known, with two codes marked by a true flag.
 */
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed, so no product can derive from this class, and ComVisible(false) keeps it out of COM.
    /// The internal constructor means only code in this assembly, such as the family factory's
    /// static constructor, can create an instance.
    /// </summary>
    [ComVisible(false)]
    public sealed class GGBCTranslucent : ZENBEZAProduct
    {
        /// <summary>
        /// The product number 67 must match the number the factory extension asks for in
        /// GetDerivedProduct(67), or lookup yields null.
        /// </summary>
        internal GGBCTranslucent() : base(67, "GG BC Translucent", "GGBC T")
        {
            // Each product registers its own formulation settings, so the engine gets the
            // translucent subset and binder defaults instead of the family ones.
            this.RegisterServiceByType<IFormulationSettings, GGBCTranslucentFormulationSettings>();
        }

        #region Product Descriptor

        /// <summary>
        /// Always true for this product; the getter reads no state, so every instance reports the
        /// same value.
        /// </summary>
        public override Boolean IsPrimaryDerived { get { return true; } }
        /// <summary>
        /// A new DateTime is built on each read, but its value never changes, so two reads always
        /// compare equal.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2010, 7, 6); } }
        #endregion Product Descriptor

        #region Initialization
        /// <summary>
        /// The numbers after Availability skip values; 1, 7, 9 and others are absent, so gaps are
        /// allowed. Descriptions repeat across entries, so the code is the only unique key. For
        /// example, 271 and 279 are both "Red (violet) transp.", and 677, 679 and 680 are all
        /// "Violet transp.". The factor table lists the same codes in ascending code order, so the
        /// two tables are matched by code and not by position.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each toner code used here needs a matching entry in InitializeConversionFactors. The
            // number after Availability is unique per ingredient and sets no order here: entries
            // are listed by that number, not by code.
            AddIngredient(Toners._110, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.14, SELROTEC.DDC.Fractal.ColorGroup.PowerHouseWhites, SELROTEC.DDC.Fractal.Availability.Core, 2, false, 0, 0, 0, 0, 0.51, "White"));
            // 140 and 160 are the only entries in ColorGroup.BlacksNatural. They share group, type
            // and availability and differ only in code, description and numeric values.
            AddIngredient(Toners._140, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.97, SELROTEC.DDC.Fractal.ColorGroup.BlacksNatural, SELROTEC.DDC.Fractal.Availability.Core, 3, false, 0, 0, 0, 0, 0.53, "Deep black"));
            AddIngredient(Toners._160, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.978, SELROTEC.DDC.Fractal.ColorGroup.BlacksNatural, SELROTEC.DDC.Fractal.Availability.Core, 4, false, 0, 0, 0, 0, 0.51, "Mixing black"));
            // 190 is typed as IngredientType.Flex on its own rather than Toner. It is one of only
            // three entries, with 050 and 070, whose type is not plain Toner.
            AddIngredient(Toners._190, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Flex, 0.975, SELROTEC.DDC.Fractal.ColorGroup.BaseColors, SELROTEC.DDC.Fractal.Availability.Core, 5, false, 0, 0, 0, 0, 0.67, "White grey transp."));
            // 195 and 196 share the description "White transparent" and the group
            // PowerHouseWhites. Only 196 passes true as the last argument of its conversion
            // factor.
            AddIngredient(Toners._195, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1, SELROTEC.DDC.Fractal.ColorGroup.PowerHouseWhites, SELROTEC.DDC.Fractal.Availability.Core, 6, false, 0, 0, 0, 0, 0.67, "White transparent"));
            AddIngredient(Toners._231, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.01, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Core, 8, false, 0, 0, 0, 0, 1.18, "Brilliant Red"));
            // 239 is described as "Red (orange)", and 235 further down is "Red (orange) transp.",
            // so similar descriptions do not mark the same ingredient.
            AddIngredient(Toners._239, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.124, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Core, 11, false, 0, 0, 0, 0, 0.67, "Red (orange)"));
            // 271 and 279 on the next line carry the same description and group. Only their codes
            // and numeric values differ, so neither can be looked up by its text.
            AddIngredient(Toners._271, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Core, 12, false, 0, 0, 0, 0, 1.18, "Red (violet) transp."));
            AddIngredient(Toners._279, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.979, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Core, 13, false, 0, 0, 0, 0, 1.18, "Red (violet) transp."));
            AddIngredient(Toners._328, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.043, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Core, 15, false, 0, 0, 0, 0, 0.82, "Orange (red) transp."));
            AddIngredient(Toners._348, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.032, SELROTEC.DDC.Fractal.ColorGroup.NaturalYellowsNaturalOranges, SELROTEC.DDC.Fractal.Availability.Core, 16, false, 0, 0, 0, 0, 1.18, "Orange (yellow)"));
            AddIngredient(Toners._436, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.033, SELROTEC.DDC.Fractal.ColorGroup.NaturalYellowsNaturalOranges, SELROTEC.DDC.Fractal.Availability.Core, 18, false, 0, 0, 0, 0, 1, "Yellow (orange) transp."));
            AddIngredient(Toners._437, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.1, SELROTEC.DDC.Fractal.ColorGroup.NaturalYellowsNaturalOranges, SELROTEC.DDC.Fractal.Availability.Core, 19, false, 0, 0, 0, 0, 0.82, "Yellow (orange)"));
            // 436 and 439 share "Yellow (orange) transp.", and 452 and 455 below share "Yellow
            // (green)". All four are in NaturalYellowsNaturalOranges.
            AddIngredient(Toners._439, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.003, SELROTEC.DDC.Fractal.ColorGroup.NaturalYellowsNaturalOranges, SELROTEC.DDC.Fractal.Availability.Core, 20, false, 0, 0, 0, 0, 1.36, "Yellow (orange) transp."));
            AddIngredient(Toners._452, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.001, SELROTEC.DDC.Fractal.ColorGroup.NaturalYellowsNaturalOranges, SELROTEC.DDC.Fractal.Availability.Core, 21, false, 0, 0, 0, 0, 1.18, "Yellow (green)"));
            AddIngredient(Toners._455, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.108, SELROTEC.DDC.Fractal.ColorGroup.NaturalYellowsNaturalOranges, SELROTEC.DDC.Fractal.Availability.Core, 22, false, 0, 0, 0, 0, 1.18, "Yellow (green)"));
            // 550 and 564 are described as green, yet both are placed in
            // ColorGroup.BrilliantBlues. They are the only entries in that group.
            AddIngredient(Toners._550, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.04, SELROTEC.DDC.Fractal.ColorGroup.BrilliantBlues, SELROTEC.DDC.Fractal.Availability.Core, 23, false, 0, 0, 0, 0, 1, "Green (yellow) transp."));
            AddIngredient(Toners._564, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.013, SELROTEC.DDC.Fractal.ColorGroup.BrilliantBlues, SELROTEC.DDC.Fractal.Availability.Core, 24, false, 0, 0, 0, 0, 1, "Green (blue) transp."));
            // 671 and 652 are both "Blue (green) transp.", but only 671 has a colour group,
            // NaturalBlues.
            AddIngredient(Toners._671, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.973, SELROTEC.DDC.Fractal.ColorGroup.NaturalBlues, SELROTEC.DDC.Fractal.Availability.Core, 26, false, 0, 0, 0, 0, 1, "Blue (green) transp."));
            AddIngredient(Toners._673, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.986, SELROTEC.DDC.Fractal.ColorGroup.NaturalBlues, SELROTEC.DDC.Fractal.Availability.Core, 27, false, 0, 0, 0, 0, 1, "Blue (violet) transp."));
            // 678 is one of only two entries with Availability.Extended; the other is 326. Every
            // remaining entry is Core.
            AddIngredient(Toners._678, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.973, SELROTEC.DDC.Fractal.ColorGroup.NaturalBlues, SELROTEC.DDC.Fractal.Availability.Extended, 28, false, 0, 0, 0, 0, 1, "Blue (violet)"));
            // 725 and 726 share both their group, NaturalVioletsNaturalBrowns, and their
            // description, "Violet (red) transp.". 766 completes that group.
            AddIngredient(Toners._725, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.98, SELROTEC.DDC.Fractal.ColorGroup.NaturalVioletsNaturalBrowns, SELROTEC.DDC.Fractal.Availability.Core, 30, false, 0, 0, 0, 0, 1.18, "Violet (red) transp."));
            AddIngredient(Toners._726, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.983, SELROTEC.DDC.Fractal.ColorGroup.NaturalVioletsNaturalBrowns, SELROTEC.DDC.Fractal.Availability.Core, 31, false, 0, 0, 0, 0, 1.18, "Violet (red) transp."));
            AddIngredient(Toners._766, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.961, SELROTEC.DDC.Fractal.ColorGroup.NaturalVioletsNaturalBrowns, SELROTEC.DDC.Fractal.Availability.Core, 32, false, 0, 0, 0, 0, 1, "Violet (blue) transp."));
            AddIngredient(Toners._235, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Core, 62, false, 0, 0, 0, 0, 1.36, "Red (orange) transp."));
            // 326 is Extended, while 325 with number 86 carries the same "Orange (red)"
            // description with Core availability.
            AddIngredient(Toners._326, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.004, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Extended, 63, false, 0, 0, 0, 0, 1.36, "Orange (red)"));
            // 120 is the fourth PowerHouseWhites entry, with 110, 195 and 196, and its description
            // is the only one marked high strength.
            AddIngredient(Toners._120, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.397, SELROTEC.DDC.Fractal.ColorGroup.PowerHouseWhites, SELROTEC.DDC.Fractal.Availability.Core, 75, false, 0, 0, 0, 0, 0.53, "White high strength"));
            // IngredientType values are flags (distinct single bits), combined with |.
            AddIngredient(Toners._050, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlexAdditive | SELROTEC.DDC.Fractal.IngredientType.Metallic | SELROTEC.DDC.Fractal.IngredientType.Flex, 0.923, SELROTEC.DDC.Fractal.ColorGroup.BaseColors, SELROTEC.DDC.Fractal.Availability.Core, 83, false, 0, 0, 0.75, 0, 0.8, "Flex binder"));
            // 070 is the binder for this product;
            // GGBCTranslucentFormulationSettings.BinderIngredient returns the same code.
            AddIngredient(Toners._070, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.BasecoatBinder, 0.9, SELROTEC.DDC.Fractal.ColorGroup.BaseColors, SELROTEC.DDC.Fractal.Availability.Core, 84, false, 0, 0, 0, 0, 0.67, "Transparancy Enhancer."));
            // 231, 232, 235 and 239 are all NaturalReds and sit far apart in this list. In the
            // factor table they appear next to each other in code order.
            AddIngredient(Toners._232, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.964, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Core, 85, false, 0, 0, 0, 0, 1.18, "Red transp."));
            // 325 and 326 differ in availability but share description, group and type. A change
            // meant for one must be checked against the other's code.
            AddIngredient(Toners._325, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.017, SELROTEC.DDC.Fractal.ColorGroup.NaturalReds, SELROTEC.DDC.Fractal.Availability.Core, 86, false, 0, 0, 0, 0, 1.36, "Orange (red)"));
            // This is the only toner with ColorGroup.None, so any filtering by colour group will
            // leave it out.
            AddIngredient(Toners._652, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.972, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Core, 87, false, 0, 0, 0, 0, 1, "Blue (green) transp."));
            // 677, 679 and 680 carry "Violet transp." yet belong to NaturalBlues, while the
            // violet-described 725, 726 and 766 are in NaturalVioletsNaturalBrowns.
            AddIngredient(Toners._677, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.979, SELROTEC.DDC.Fractal.ColorGroup.NaturalBlues, SELROTEC.DDC.Fractal.Availability.Core, 88, false, 0, 0, 0, 0, 1, "Violet transp."));
            // 679's number 327 jumps well past 88, the number of the entry above. The list is
            // therefore not a dense sequence, and a new entry's number only has to be unused.
            AddIngredient(Toners._679, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.98, SELROTEC.DDC.Fractal.ColorGroup.NaturalBlues, SELROTEC.DDC.Fractal.Availability.Core, 327, false, 0, 0, 0, 0, 1, "Violet transp."));
            // 196 and 680 carry much larger numbers than the rest of the list; they are also the
            // two whose conversion factors are added with Reverse set.
            AddIngredient(Toners._196, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.99, SELROTEC.DDC.Fractal.ColorGroup.PowerHouseWhites, SELROTEC.DDC.Fractal.Availability.Core, 5103, false, 0, 0, 0, 0, 0.67, "White transparent"));
            // Last entry. A new ingredient needs a number that no entry above uses, and it also
            // needs a constant in Toners.
            AddIngredient(Toners._680, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.977, SELROTEC.DDC.Fractal.ColorGroup.NaturalBlues, SELROTEC.DDC.Fractal.Availability.Core, 31156, false, 0, 0, 0, 0, 1, "Violet transp."));

        }

        /// <summary>
        /// Any conversion facor added here must be available for 
        /// use in sub-classing products
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every call runs before Contains is checked, so all factors are attempted even after
            // one returns false. A false result marks a duplicate, and any false aborts product
            // initialization.
            var result =
            new[]{
            AddConversionFactor(Toners._050, Toners._050, 1.0, false),
            AddConversionFactor(Toners._070, Toners._070, 1.0, false),
            AddConversionFactor(Toners._110, Toners._110, 1.0, false),
            AddConversionFactor(Toners._120, Toners._120, 1.0, false),
            AddConversionFactor(Toners._140, Toners._140, 1.0, false),
            AddConversionFactor(Toners._160, Toners._160, 1.0, false),
            AddConversionFactor(Toners._190, Toners._190, 1.0, false),
            AddConversionFactor(Toners._195, Toners._195, 1.0, false),
            AddConversionFactor(Toners._196, Toners._196, 1.0, true),
            AddConversionFactor(Toners._231, Toners._231, 1.0, false),
            AddConversionFactor(Toners._232, Toners._232, 1.0, false),
            AddConversionFactor(Toners._235, Toners._235, 1.0, false),
            AddConversionFactor(Toners._239, Toners._239, 1.0, false),
            AddConversionFactor(Toners._271, Toners._271, 1.0, false),
            AddConversionFactor(Toners._279, Toners._279, 1.0, false),
            AddConversionFactor(Toners._325, Toners._325, 1.0, false),
            AddConversionFactor(Toners._326, Toners._326, 1.0, false),
            AddConversionFactor(Toners._328, Toners._328, 1.0, false),
            AddConversionFactor(Toners._348, Toners._348, 1.0, false),
            AddConversionFactor(Toners._436, Toners._436, 1.0, false),
            AddConversionFactor(Toners._437, Toners._437, 1.0, false),
            AddConversionFactor(Toners._439, Toners._439, 1.0, false),
            AddConversionFactor(Toners._452, Toners._452, 1.0, false),
            AddConversionFactor(Toners._455, Toners._455, 1.0, false),
            AddConversionFactor(Toners._550, Toners._550, 1.0, false),
            AddConversionFactor(Toners._564, Toners._564, 1.0, false),
            AddConversionFactor(Toners._652, Toners._652, 1.0, false),
            AddConversionFactor(Toners._671, Toners._671, 1.0, false),
            AddConversionFactor(Toners._673, Toners._673, 1.0, false),
            AddConversionFactor(Toners._677, Toners._677, 1.0, false),
            AddConversionFactor(Toners._678, Toners._678, 1.0, false),
            AddConversionFactor(Toners._679, Toners._679, 1.0, false),
            AddConversionFactor(Toners._680, Toners._680, 1.0, true),
            AddConversionFactor(Toners._725, Toners._725, 1.0, false),
            AddConversionFactor(Toners._726, Toners._726, 1.0, false),
            AddConversionFactor(Toners._766, Toners._766, 1.0, false),

            }.Contains(false);
            // This throws while the product is being constructed. The factory's static constructor
            // builds the product, so a duplicate factor makes the whole factory type unusable.
            if (result) throw new Exception("Duplicate conversion factor found.");
        }

        #endregion Initialization

        #region Toners
        /// <summary>
        /// Codes are kept as string constants so AddIngredient, AddConversionFactor and the binder
        /// setting all refer to identical keys. Each value must stay unique.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The @ prefix changes nothing for these digit-only values. Keeping codes as strings
            /// preserves the leading zero that 050 and 070 would lose as integers.
            /// </summary>
            internal const string _050 = @"050";
            internal const string _070 = @"070";
            internal const string _110 = @"110";
            internal const string _120 = @"120";
            internal const string _140 = @"140";
            internal const string _160 = @"160";
            internal const string _190 = @"190";
            internal const string _195 = @"195";
            /// <summary>
            /// 196 and 680 are the two codes whose factor is added with true as the last argument.
            /// Changing either constant's value changes which ingredient gets that flag.
            /// </summary>
            internal const string _196 = @"196";
            internal const string _231 = @"231";
            internal const string _232 = @"232";
            internal const string _235 = @"235";
            internal const string _239 = @"239";
            internal const string _271 = @"271";
            internal const string _279 = @"279";
            internal const string _325 = @"325";
            internal const string _326 = @"326";
            internal const string _328 = @"328";
            internal const string _348 = @"348";
            internal const string _436 = @"436";
            internal const string _437 = @"437";
            internal const string _439 = @"439";
            internal const string _452 = @"452";
            internal const string _455 = @"455";
            /// <summary>
            /// 550 and 564 are the codes of the two green-described ingredients, which are grouped
            /// as BrilliantBlues in the ingredient table.
            /// </summary>
            internal const string _550 = @"550";
            internal const string _564 = @"564";
            /// <summary>
            /// 652 is the code of the only ingredient with ColorGroup.None.
            /// </summary>
            internal const string _652 = @"652";
            internal const string _671 = @"671";
            internal const string _673 = @"673";
            internal const string _677 = @"677";
            internal const string _678 = @"678";
            internal const string _679 = @"679";
            internal const string _680 = @"680";
            internal const string _725 = @"725";
            internal const string _726 = @"726";
            /// <summary>
            /// Each of the 36 constants here is used once in InitializeIngredients and once in
            /// InitializeConversionFactors. A new constant must be added to both, since the factor
            /// list is checked only for duplicates and not for missing codes.
            /// </summary>
            internal const string _766 = @"766";


        }
        #endregion Toners

    }
}
