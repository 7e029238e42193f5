/*
 * Defines one paint product for the mixing system. Its constructor passes fixed identifiers to the
 * shared base class and registers the product's own conversion collection, mixing engines and
 * formulation settings. Two overrides fill the ingredient catalogue and the table that maps older
 * toner codes onto current ones. The catalogue uses literal code strings, while the conversion
 * table names its targets through the nested Toners constants, so the two must be kept in step by
 * hand. Conversion setup attempts every factor and then throws if any registration reported a
 * duplicate.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules.Bribemex_WB_NA;
using JALRILIX.Common.Engines;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.DDC.Fractal;
using System.Linq;
using System;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this type out of COM type libraries and COM activation even when the assembly as a
    /// whole is COM-visible. Because the class is also sealed, a variant of this product needs its
    /// own class rather than a subclass.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class BribemexWBNA : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create the product. The three literals
        /// go to the ZENBEZAProduct constructor, which runs before any line of this body, so
        /// changing any of them changes how the base identifies this product.
        /// </summary>
        internal BribemexWBNA()
            : base(47, "Bribemex WB NA", "LWNA")
        {
            // Custom registrations run before the settings line below. The engines created there
            // are therefore built while this product's IFormulationSettings mapping does not exist
            // yet. An engine that looked that interface up inside its own constructor would not
            // see this product's mapping.
            this.InitCustomRegistrations();
            // The implementation is named by type rather than passed as an instance, so this line
            // creates no settings object itself.
            RegisterServiceByType<IFormulationSettings, BribemexWBNAFormulationSettings>();
        }

        /// <summary>
        /// Collects the registrations that give this product its own conversion and mixing
        /// behaviour. It is private and called only from the constructor, so it runs once per
        /// product instance.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // WB formula Conversion
            RegisterServiceByType<ConversionHandlerCollection, BribemexWBNACollection>();

            // Unlike the type registrations, these two lines create their engines immediately and
            // pass the product itself, so each engine holds a reference to this instance from the
            // start. The service key is the closed generic engine base for the toner-list input
            // and output models. A request for that engine shape is what reaches this product's
            // implementation.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateEngineBribemexWBNA(this));
            // Same pattern for binder correction. The key pairs MixingBinderCorrectInput with
            // MixingBinderCorrectOutput, so the two engines are told apart only by their generic
            // arguments. Swapping the models in either line would register the engine under a
            // different key.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionEngineBribemexWBNA(this));
        }

        /// <summary>
        /// Always false for this product; the value depends on no state, so every instance gives
        /// the same answer.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime on each read, with its time part at midnight and Kind left
        /// Unspecified. Callers comparing it with local or UTC times should not assume a time zone.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2009, 02, 20); }
        }

        /// <summary>
        /// Builds the ingredient catalogue with one AddIngredient call per code. Each
        /// IngredientInfo is positional: type, a decimal value near one (2.000 for the IN entries),
        /// colour group, availability, an ordering integer, a flag that is false for every entry,
        /// four small integers, a last numeric value and a description. The calls appear in
        /// strictly ascending order of the ordering integer, not of the code, so new entries are
        /// placed by that integer.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The Extender entries ("02", "10", "RM-ADD") all carry 0.8 in the last numeric slot.
            // Most base colours carry 1.0 and every P-suffixed pearl carries 1.5, so that slot
            // follows the ingredient family rather than the individual colour.
            AddIngredient("02", new IngredientInfo(IngredientType.Extender, 0.996, ColorGroup.Neutral, Availability.FanDeck, 1, false, 0, 1, 0, 0, 0.8, "Correction binder"));
            // 03 is the only Activator in the catalogue. Its old code 777 converts at 0.91, while
            // the Extender 02 receives old code 666 at 0.95.
            AddIngredient("03", new IngredientInfo(IngredientType.Activator, 1.007, ColorGroup.Neutral, Availability.FanDeck, 2, false, 0, 1, 0, 0, 1.0, "Flop controller"));
            // The white base colours 11, 12 and 14 are the targets of old codes 00, 101 and 098,
            // each at factor 0.91.
            AddIngredient("11", new IngredientInfo(IngredientType.BaseColor, 1.095, ColorGroup.White, Availability.FanDeck, 4, false, 0, 1, 0, 0, 1.0, "White"));
            AddIngredient("12", new IngredientInfo(IngredientType.BaseColor, 1.025, ColorGroup.White, Availability.FanDeck, 5, false, 0, 1, 0, 0, 1.0, "White transp."));
            AddIngredient("14", new IngredientInfo(IngredientType.BaseColor, 1.148, ColorGroup.White, Availability.FanDeck, 6, false, 0, 1, 0, 0, 1.0, "White high strength"));
            AddIngredient("190P", new IngredientInfo(IngredientType.Pearl, 1.016, ColorGroup.Black, Availability.FanDeck, 7, false, 0, 1, 0, 0, 1.5, "Graphite"));
            AddIngredient("192P", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Red, Availability.FanDeck, 8, false, 0, 1, 0, 0, 1.5, "Green (yellow) pearl"));
            AddIngredient("193P", new IngredientInfo(IngredientType.Pearl, 1.05, ColorGroup.Turquoise, Availability.FanDeck, 9, false, 0, 1, 0, 0, 1.5, "Green (blue) pearl"));
            AddIngredient("194P", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Orange, Availability.FanDeck, 10, false, 0, 1, 0, 0, 1.5, "Copper (red) pearl fine"));
            AddIngredient("195P", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Orange, Availability.FanDeck, 11, false, 0, 1, 0, 0, 1.5, "Copper (red) pearl"));
            // 196P shares the description "Green (blue) pearl" with 193P and 200P but differs from
            // them in colour group or availability. The code, not the description, identifies an
            // entry.
            AddIngredient("196P", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Red, Availability.FanDeckAnyway, 12, false, 0, 1, 0, 0, 1.5, "Green (blue) pearl"));
            AddIngredient("197P", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Red, Availability.FanDeck, 13, false, 0, 1, 0, 0, 1.5, "Green (yellow) pearl fine"));
            AddIngredient("198P", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Orange, Availability.FanDeck, 14, false, 0, 1, 0, 0, 1.5, "Yellow (green) pearl"));
            // 22 and 23 receive old codes 744 and 400. 23, 25 and 27 all share the description
            // "Deep black" and are separate ingredients only by code.
            AddIngredient("22", new IngredientInfo(IngredientType.BaseColor, 1.011, ColorGroup.Black, Availability.FanDeck, 16, false, 0, 1, 0, 0, 1.0, "Mixing black"));
            AddIngredient("23", new IngredientInfo(IngredientType.BaseColor, 1.009, ColorGroup.Black, Availability.FanDeck, 17, false, 0, 1, 0, 0, 1.0, "Deep black"));
            AddIngredient("34", new IngredientInfo(IngredientType.BaseColor, 1.035, ColorGroup.Violet, Availability.FanDeck, 19, false, 0, 1, 0, 0, 1.0, "Red (orange)"));
            AddIngredient("37", new IngredientInfo(IngredientType.BaseColor, 1.010, ColorGroup.Orange, Availability.FanDeck, 20, false, 0, 1, 0, 0, 1.0, "Orange (red) transp."));
            AddIngredient("41", new IngredientInfo(IngredientType.BaseColor, 1.014, ColorGroup.Cyan, Availability.FanDeck, 21, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            AddIngredient("48", new IngredientInfo(IngredientType.BaseColor, 1.002, ColorGroup.Cyan, Availability.FanDeck, 22, false, 0, 1, 0, 0, 1.0, "Blue (violet) transp."));
            // FanDeckAnyway appears on exactly seven entries: 196P, 49, 53, 30, 309NB, 309NF and
            // 308NA. Every other entry is FanDeck except the three ColorMatchOnly codes 27, 309NL
            // and 306VU.
            AddIngredient("49", new IngredientInfo(IngredientType.BaseColor, 1.003, ColorGroup.Blue, Availability.FanDeckAnyway, 23, false, 0, 1, 0, 0, 1.0, "Blue (violet)"));
            AddIngredient("46", new IngredientInfo(IngredientType.BaseColor, 1.001, ColorGroup.Cyan, Availability.FanDeck, 24, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            AddIngredient("55", new IngredientInfo(IngredientType.BaseColor, 1.019, ColorGroup.Red, Availability.FanDeck, 25, false, 0, 1, 0, 0, 1.0, "Green (yellow) transp."));
            AddIngredient("52", new IngredientInfo(IngredientType.BaseColor, 1.020, ColorGroup.Red, Availability.FanDeck, 26, false, 0, 1, 0, 0, 1.0, "Green (blue) transp."));
            AddIngredient("53", new IngredientInfo(IngredientType.BaseColor, 1.017, ColorGroup.Orange, Availability.FanDeckAnyway, 27, false, 0, 1, 0, 0, 1.0, "Yellow (green) transp."));
            AddIngredient("54", new IngredientInfo(IngredientType.BaseColor, 1.005, ColorGroup.Red, Availability.FanDeck, 28, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            AddIngredient("61", new IngredientInfo(IngredientType.BaseColor, 1.037, ColorGroup.Orange, Availability.FanDeck, 29, false, 0, 1, 0, 0, 1.0, "Yellow (orange)"));
            AddIngredient("63", new IngredientInfo(IngredientType.BaseColor, 1.017, ColorGroup.Orange, Availability.FanDeck, 30, false, 0, 1, 0, 0, 1.0, "Yellow (orange)"));
            AddIngredient("65", new IngredientInfo(IngredientType.BaseColor, 1.031, ColorGroup.Orange, Availability.FanDeck, 31, false, 0, 1, 0, 0, 1.0, "Yellow (orange)"));
            AddIngredient("72", new IngredientInfo(IngredientType.BaseColor, 1.011, ColorGroup.Violet, Availability.FanDeck, 34, false, 0, 1, 0, 0, 1.0, "Red (orange) transp."));
            AddIngredient("73", new IngredientInfo(IngredientType.BaseColor, 1.015, ColorGroup.Orange, Availability.FanDeck, 35, false, 0, 1, 0, 0, 1.0, "Yellow (orange) transp."));
            AddIngredient("81", new IngredientInfo(IngredientType.BaseColor, 1.024, ColorGroup.Violet, Availability.FanDeck, 36, false, 0, 1, 0, 0, 1.0, "Red (violet) transp."));
            AddIngredient("82", new IngredientInfo(IngredientType.BaseColor, 1.023, ColorGroup.Magenta, Availability.FanDeck, 37, false, 0, 1, 0, 0, 1.0, "Violet (red) transp."));
            AddIngredient("84", new IngredientInfo(IngredientType.BaseColor, 1.009, ColorGroup.Magenta, Availability.FanDeck, 39, false, 0, 1, 0, 0, 1.0, "Violet (blue) transp."));
            AddIngredient("86", new IngredientInfo(IngredientType.BaseColor, 1.009, ColorGroup.Magenta, Availability.FanDeck, 40, false, 0, 1, 0, 0, 1.0, "Violet (red) transp."));
            // Every Metallic entry uses ColorGroup.None and the integer block 0, 2, 0, 4, where
            // the other types use 0, 1, 0, 0. The metallics 190CH and 190M to 195M carry 1.5 or
            // 1.0 in the last slot, while the SEC metallics 308NA, 308NB and 308ND carry 3000.
            AddIngredient("190CH", new IngredientInfo(IngredientType.Metallic, 1.061, ColorGroup.None, Availability.FanDeck, 41, false, 0, 2, 0, 4, 1.5, "Yellow (orange) metallic"));
            AddIngredient("90P", new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.White, Availability.FanDeck, 42, false, 0, 1, 0, 0, 1.5, "White pearl"));
            AddIngredient("91P", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Turquoise, Availability.FanDeck, 43, false, 0, 1, 0, 0, 1.5, "Blue (green) pearl"));
            AddIngredient("192M", new IngredientInfo(IngredientType.Metallic, 1.061, ColorGroup.None, Availability.FanDeck, 44, false, 0, 2, 0, 4, 1.0, "Metallic fine"));
            AddIngredient("92P", new IngredientInfo(IngredientType.Pearl, 1.053, ColorGroup.Orange, Availability.FanDeck, 45, false, 0, 1, 0, 0, 1.5, "Yellow (green) pearl"));
            AddIngredient("93P", new IngredientInfo(IngredientType.Pearl, 1.054, ColorGroup.Violet, Availability.FanDeck, 46, false, 0, 1, 0, 0, 1.5, "Red (orange) pearl"));
            AddIngredient("193M", new IngredientInfo(IngredientType.Metallic, 1.061, ColorGroup.None, Availability.FanDeck, 47, false, 0, 2, 0, 4, 1.0, "Metallic coarse"));
            AddIngredient("94P", new IngredientInfo(IngredientType.Pearl, 1.040, ColorGroup.Blue, Availability.FanDeck, 48, false, 0, 1, 0, 0, 1.5, "Blue (violet) pearl fine"));
            AddIngredient("190M", new IngredientInfo(IngredientType.Metallic, 1.062, ColorGroup.None, Availability.FanDeck, 49, false, 0, 2, 0, 4, 1.0, "Metallic sparkle"));
            AddIngredient("95P", new IngredientInfo(IngredientType.Pearl, 1.054, ColorGroup.Red, Availability.FanDeck, 50, false, 0, 1, 0, 0, 1.5, "Green (yellow) pearl"));
            AddIngredient("191M", new IngredientInfo(IngredientType.Metallic, 1.076, ColorGroup.None, Availability.FanDeck, 51, false, 0, 2, 0, 4, 1.0, "Metallic sparkle coarse"));
            AddIngredient("96P", new IngredientInfo(IngredientType.Pearl, 1.041, ColorGroup.Magenta, Availability.FanDeck, 52, false, 0, 1, 0, 0, 1.5, "Violet (blue) pearl"));
            AddIngredient("194M", new IngredientInfo(IngredientType.Metallic, 1.081, ColorGroup.None, Availability.FanDeck, 53, false, 0, 2, 0, 4, 1.0, "Metallic extra coarse"));
            AddIngredient("97P", new IngredientInfo(IngredientType.Pearl, 1.049, ColorGroup.Violet, Availability.FanDeck, 54, false, 0, 1, 0, 0, 1.5, "Red (violet) pearl"));
            AddIngredient("98P", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.White, Availability.FanDeck, 55, false, 0, 1, 0, 0, 1.5, "White pearl extra fine"));
            AddIngredient("99P", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.White, Availability.FanDeck, 56, false, 0, 1, 0, 0, 1.5, "White pearl fine"));
            AddIngredient("195M", new IngredientInfo(IngredientType.Metallic, 1.059, ColorGroup.None, Availability.FanDeck, 57, false, 0, 2, 0, 4, 1.0, "Metallic fine bright"));
            AddIngredient("295P", new IngredientInfo(IngredientType.Pearl, 1.043, ColorGroup.Violet, Availability.FanDeck, 58, false, 0, 1, 0, 0, 1.5, "Red (orange) pearl fine"));
            // 131 and 72 share the description "Red (orange) transp." and colour group Violet. Old
            // codes 599 and 568 map to them respectively.
            AddIngredient("131", new IngredientInfo(IngredientType.BaseColor, 1.010, ColorGroup.Violet, Availability.FanDeck, 59, false, 0, 1, 0, 0, 1.0, "Red (orange) transp."));
            AddIngredient("62", new IngredientInfo(IngredientType.BaseColor, 1.035, ColorGroup.Orange, Availability.FanDeck, 60, false, 0, 1, 0, 0, 1.0, "Yellow (green)"));
            // The X-suffixed sparkle pearls are the only entries with 1.85 in the last numeric
            // slot. Their old codes 332XB, 332XG, 332XS and 334XR convert at 1, not the 0.91 used
            // for the P pearls.
            AddIngredient("94X", new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.Blue, Availability.FanDeck, 61, false, 0, 1, 0, 0, 1.85, "Blue (green) sparkle"));
            AddIngredient("90X", new IngredientInfo(IngredientType.Pearl, 1.012, ColorGroup.Orange, Availability.FanDeck, 62, false, 0, 1, 0, 0, 1.85, "Yellow (green) sparkle"));
            AddIngredient("92X", new IngredientInfo(IngredientType.Pearl, 1.036, ColorGroup.Violet, Availability.FanDeck, 63, false, 0, 1, 0, 0, 1.85, "Red (orange) sparkle"));
            AddIngredient("91X", new IngredientInfo(IngredientType.Pearl, 1.014, ColorGroup.White, Availability.FanDeck, 64, false, 0, 1, 0, 0, 1.85, "White sparkle"));
            AddIngredient("76", new IngredientInfo(IngredientType.BaseColor, 1.014, ColorGroup.Violet, Availability.FanDeck, 65, false, 0, 1, 0, 0, 1.0, "Orange (red)"));
            AddIngredient("25", new IngredientInfo(IngredientType.BaseColor, 1.011, ColorGroup.Black, Availability.FanDeck, 68, false, 0, 1, 0, 0, 1.0, "Deep black"));
            AddIngredient("30", new IngredientInfo(IngredientType.BaseColor, 1.025, ColorGroup.Violet, Availability.FanDeckAnyway, 69, false, 0, 1, 0, 0, 1.0, "Red (orange)"));
            AddIngredient("67", new IngredientInfo(IngredientType.BaseColor, 1.021, ColorGroup.Orange, Availability.FanDeck, 70, false, 0, 1, 0, 0, 1.0, "Yellow (orange) transp."));
            AddIngredient("10", new IngredientInfo(IngredientType.Extender, 1.000, ColorGroup.Neutral, Availability.FanDeck, 71, false, 0, 1, 0, 0, 0.8, "Chromatic Enhancer"));
            AddIngredient("36", new IngredientInfo(IngredientType.BaseColor, 1.025, ColorGroup.Violet, Availability.FanDeck, 73, false, 0, 1, 0, 0, 1.0, "Red (orange)"));
            AddIngredient("85", new IngredientInfo(IngredientType.BaseColor, 1.015, ColorGroup.Magenta, Availability.FanDeck, 74, false, 0, 1, 0, 0, 1.0, "Violet (red)"));
            // 9001 and 9002 share the decimal value 0.995. They are converted from 1001 and 1002
            // at factor 1, unlike the 0.91 used for most other base colours.
            AddIngredient("9001", new IngredientInfo(IngredientType.BaseColor, 0.995, ColorGroup.Black, Availability.FanDeck, 75, false, 0, 1, 0, 0, 1.0, "Black ED"));
            AddIngredient("9002", new IngredientInfo(IngredientType.BaseColor, 0.995, ColorGroup.Blue, Availability.FanDeck, 76, false, 0, 1, 0, 0, 1.0, "Blue ED"));
            // The SEC codes from here to 308NS carry 3000 in the last numeric slot, as do 308SA,
            // 308ND and 309NL. Each of these codes except 309NL has a 338 or 339 old code with the
            // same suffix mapped onto it at factor 1.
            AddIngredient("309NA", new IngredientInfo(IngredientType.Pearl, 1.060, ColorGroup.Blue, Availability.FanDeck, 77, false, 0, 1, 0, 0, 3000, "SEC Lilac to Blue"));
            AddIngredient("309NB", new IngredientInfo(IngredientType.Pearl, 1.045, ColorGroup.Violet, Availability.FanDeckAnyway, 78, false, 0, 1, 0, 0, 3000, "SEC Red to Green"));
            AddIngredient("309NG", new IngredientInfo(IngredientType.Pearl, 1.047, ColorGroup.Cyan, Availability.FanDeck, 79, false, 0, 1, 0, 0, 3000, "SEC Turquoise to Gold"));
            AddIngredient("309NC", new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.Red, Availability.FanDeck, 80, false, 0, 1, 0, 0, 3000, "SEC Green to Orange"));
            AddIngredient("309ND", new IngredientInfo(IngredientType.Pearl, 1.058, ColorGroup.Magenta, Availability.FanDeck, 81, false, 0, 1, 0, 0, 3000, "SEC Lilac Sparkle"));
            AddIngredient("309NF", new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.Violet, Availability.FanDeckAnyway, 82, false, 0, 1, 0, 0, 3000, "SEC Red Sparkle"));
            AddIngredient("308NC", new IngredientInfo(IngredientType.Pearl, 1.052, ColorGroup.None, Availability.FanDeck, 83, false, 0, 1, 0, 0, 3000, "SEC Coarse Sparkling Silver"));
            AddIngredient("309NH", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Turquoise, Availability.FanDeck, 84, false, 0, 1, 0, 0, 3000, "SEC Blue (green) Sparkle"));
            AddIngredient("308NF", new IngredientInfo(IngredientType.Pearl, 1.046, ColorGroup.None, Availability.FanDeck, 85, false, 0, 1, 0, 0, 3000, "SEC Fine Sparkling Silver"));
            AddIngredient("308NA", new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.None, Availability.FanDeckAnyway, 86, false, 0, 2, 0, 4, 3000, "SEC Blue Metallic"));
            AddIngredient("308NM", new IngredientInfo(IngredientType.Pearl, 1.040, ColorGroup.None, Availability.FanDeck, 87, false, 0, 1, 0, 0, 3000, "SEC Medium Sparkling Silver"));
            AddIngredient("308NB", new IngredientInfo(IngredientType.Metallic, 1.063, ColorGroup.None, Availability.FanDeck, 88, false, 0, 2, 0, 4, 3000, "SEC Orange (red) Metallic"));
            AddIngredient("309NJ", new IngredientInfo(IngredientType.Pearl, 1.051, ColorGroup.Blue, Availability.FanDeck, 89, false, 0, 1, 0, 0, 3000, "SEC Gold to Blue"));
            AddIngredient("309NE", new IngredientInfo(IngredientType.Pearl, 1.059, ColorGroup.Red, Availability.FanDeck, 90, false, 0, 1, 0, 0, 3000, "SEC Green Sparkle"));
            AddIngredient("308NS", new IngredientInfo(IngredientType.Pearl, 1.024, ColorGroup.None, Availability.FanDeck, 91, false, 0, 1, 0, 0, 3000, "SEC Sparkle Silver Rainbow"));
            // The 307 series carries 75000 in the last numeric slot, the largest value in the
            // catalogue. Each code receives the old code 337 with the same two-letter suffix at
            // factor 1; for example, 337YA maps to 307YA.
            AddIngredient("307YA", new IngredientInfo(IngredientType.Pearl, 1.033, ColorGroup.Orange, Availability.FanDeck, 93, false, 0, 1, 0, 0, 75000, "Gold to Silver"));
            AddIngredient("307WA", new IngredientInfo(IngredientType.Pearl, 1.033, ColorGroup.Red, Availability.FanDeck, 94, false, 0, 1, 0, 0, 75000, "Silver to Green"));
            AddIngredient("307RA", new IngredientInfo(IngredientType.Pearl, 1.033, ColorGroup.Violet, Availability.FanDeck, 95, false, 0, 1, 0, 0, 75000, "Red to Gold"));
            AddIngredient("307GA", new IngredientInfo(IngredientType.Pearl, 1.032, ColorGroup.Red, Availability.FanDeck, 96, false, 0, 1, 0, 0, 75000, "Green to Purple"));
            AddIngredient("307BB", new IngredientInfo(IngredientType.Pearl, 1.032, ColorGroup.Cyan, Availability.FanDeck, 97, false, 0, 1, 0, 0, 75000, "Cyan to Purple"));
            AddIngredient("307BA", new IngredientInfo(IngredientType.Pearl, 1.032, ColorGroup.Blue, Availability.FanDeck, 98, false, 0, 1, 0, 0, 75000, "Blue to Red"));
            AddIngredient("307RB", new IngredientInfo(IngredientType.Pearl, 1.032, ColorGroup.Magenta, Availability.FanDeck, 99, false, 0, 1, 0, 0, 75000, "Magenta to Gold"));
            AddIngredient("308SA", new IngredientInfo(IngredientType.Pearl, 0.998, ColorGroup.None, Availability.FanDeck, 100, false, 0, 1, 0, 0, 3000, "Silver Argentum"));
            // 56 is the only target converted at 0.99, from old code 266. Most other base colours
            // with three-digit old codes use 0.91, while 27 uses 1.
            AddIngredient("56", new IngredientInfo(IngredientType.BaseColor, 1.009, ColorGroup.Orange, Availability.FanDeck, 101, false, 0, 1, 0, 0, 1.0, "Greenish yellow"));
            // RM-ADD is the only entry with 3 in its integer block and the only catalogue code
            // containing a hyphen. A hyphen cannot appear in an identifier, so its Toners constant
            // is spelled _RM_ADD. Old code LP-ADD converts onto it at factor 1.
            AddIngredient("RM-ADD", new IngredientInfo(IngredientType.Extender, 0.994, ColorGroup.Neutral, Availability.FanDeck, 102, false, 0, 3, 0, 0, 0.8, "Ready Mixed Additive"));
            // 308ND repeats the values and description of 308NA except for availability and the
            // ordering integer, so the two are distinct ingredients told apart only by their
            // codes.
            AddIngredient("308ND", new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.None, Availability.FanDeck, 600, false, 0, 2, 0, 4, 3000, "SEC Blue Metallic"));
            // 27 is one of the three ColorMatchOnly entries. Its old code 247 is registered at
            // factor 1 with the extra true argument.
            AddIngredient("27", new IngredientInfo(IngredientType.BaseColor, 1.011, ColorGroup.Black, Availability.ColorMatchOnly, 1025, false, 0, 1, 0, 0, 1.0, "Deep black"));
            // 200P is the one P pearl whose conversion, from 334RE, carries the extra true
            // argument. The other P pearls are converted without it.
            AddIngredient("200P", new IngredientInfo(IngredientType.Pearl, 1.050, ColorGroup.Red, Availability.FanDeck, 1336, false, 0, 1, 0, 0, 1.5, "Green (blue) pearl"));
            AddIngredient("309NL", new IngredientInfo(IngredientType.Pearl, 1.063, ColorGroup.Violet, Availability.ColorMatchOnly, 28364, false, 0, 1, 0, 0, 3000.0, "SEC Vulcanic Red"));
            // 40 and 49 share the description "Blue (violet)" and colour group Blue. They differ
            // in decimal value and availability and take the neighbouring old codes 535 and 534.
            AddIngredient("40", new IngredientInfo(IngredientType.BaseColor, 1.012, ColorGroup.Blue, Availability.FanDeck, 32829, false, 0, 1, 0, 0, 1.0, "Blue (violet)"));
            // The IN entries are the only ones with 2.000 as the decimal value and 1000 in the
            // last slot. Each IN code is also registered in the conversion table as a conversion
            // onto itself at factor 1 with the extra true argument.
            AddIngredient("IN7BA", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Blue, Availability.FanDeck, 33834, false, 0, 1, 0, 0, 1000, "Blue to Red"));
            AddIngredient("IN7BB", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Cyan, Availability.FanDeck, 33838, false, 0, 1, 0, 0, 1000, "Cyan to Purple"));
            AddIngredient("IN7GA", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Red, Availability.FanDeck, 33844, false, 0, 1, 0, 0, 1000, "Green to Purple"));
            AddIngredient("IN7RA", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Violet, Availability.FanDeck, 33850, false, 0, 1, 0, 0, 1000, "Red to Gold"));
            AddIngredient("IN7RB", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Magenta, Availability.FanDeck, 33856, false, 0, 1, 0, 0, 1000, "Magenta to Gold"));
            AddIngredient("IN7WA", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Red, Availability.FanDeck, 33872, false, 0, 1, 0, 0, 1000, "Silver to Green"));
            AddIngredient("IN7YA", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Orange, Availability.FanDeck, 33878, false, 0, 1, 0, 0, 1000, "Gold to Silver"));
            AddIngredient("IN8NC", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.None, Availability.FanDeck, 33884, false, 0, 1, 0, 0, 1000, "Coarse Sparkling Silver"));
            AddIngredient("IN8NF", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.None, Availability.FanDeck, 33890, false, 0, 1, 0, 0, 1000, "Fine Sparkling Silver"));
            AddIngredient("IN8NS", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.None, Availability.FanDeck, 33896, false, 0, 1, 0, 0, 1000, "Sparkle Silver Rainbow"));
            AddIngredient("IN9NA", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Blue, Availability.FanDeck, 33902, false, 0, 1, 0, 0, 1000, "Lilac to Blue"));
            AddIngredient("IN9NC", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Red, Availability.FanDeck, 33908, false, 0, 1, 0, 0, 1000, "Green to Orange"));
            AddIngredient("IN9ND", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Magenta, Availability.FanDeck, 33914, false, 0, 1, 0, 0, 1000, "Lilac Sprakle"));
            AddIngredient("IN9NE", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Red, Availability.FanDeck, 33920, false, 0, 1, 0, 0, 1000, "Green Sparkle"));
            AddIngredient("IN9NG", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Cyan, Availability.FanDeck, 33926, false, 0, 1, 0, 0, 1000, "Turquoise to Gold"));
            AddIngredient("IN9NH", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Turquoise, Availability.FanDeck, 33932, false, 0, 1, 0, 0, 1000, "Blue (green) Sparkle"));
            AddIngredient("IN9NJ", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Blue, Availability.FanDeck, 33938, false, 0, 1, 0, 0, 1000, "Gold to Blue"));
            AddIngredient("IN9NL", new IngredientInfo(IngredientType.Pearl, 2.000, ColorGroup.Violet, Availability.FanDeck, 33944, false, 0, 1, 0, 0, 1000, "Vulcanic Red"));
            // 306VU is a BaseColor, the only entry in ColorGroup.Purple and the only one with 1.6
            // in the last slot. It is ColorMatchOnly and receives old code 336VU at factor 1 with
            // the extra true argument.
            AddIngredient("306VU", new IngredientInfo(IngredientType.BaseColor, 1.042, ColorGroup.Purple, Availability.ColorMatchOnly, 40677, false, 0, 1, 0, 0, 1.6, "SEC Violet to Red Ultra Fine"));
        }

        /// <summary>
        /// Registers, for each old code, the current toner it converts to and a factor. The targets
        /// come from the nested Toners constants so they match the catalogue codes, while the old
        /// codes are plain literals, except in the IN group, where one constant serves as both.
        /// Factors are 0.91 for most base colours and P pearls, 0.95 for the metallics and 02, and
        /// 1 for the sparkle, SEC, 307 and IN groups.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Any single call that returns false makes the result true. Per the message below, that
            // return value signals a duplicate, so adding an old code twice makes product
            // initialisation throw.
            bool exceptionThrown = (new bool[]
            {
                AddConversionFactor("00", Toners._11, 0.91D),
                AddConversionFactor("098", Toners._14, 0.91D),
                AddConversionFactor("1001", Toners._9001, 1D),
                AddConversionFactor("1002", Toners._9002, 1D),
                AddConversionFactor("101", Toners._12, 0.91D),
                AddConversionFactor("245", Toners._25, 0.91D),
                AddConversionFactor("247", Toners._27, 1D, true),
                AddConversionFactor("254", Toners._76, 0.91D),
                AddConversionFactor("266", Toners._56, 0.99D),
                AddConversionFactor("267", Toners._53, 0.91D),
                AddConversionFactor("296", Toners._61, 0.91D),
                AddConversionFactor("332BA", Toners._94P, 0.91D),
                AddConversionFactor("332GA", Toners._95P, 0.91D),
                AddConversionFactor("332GB", Toners._197P, 0.91D),
                AddConversionFactor("332RA", Toners._97P, 0.91D),
                AddConversionFactor("332VA", Toners._96P, 0.91D),
                AddConversionFactor("332XB", Toners._94X, 1D),
                AddConversionFactor("332XG", Toners._90X, 1D),
                AddConversionFactor("332XS", Toners._91X, 1D),
                AddConversionFactor("332YA", Toners._198P, 0.91D),
                AddConversionFactor("333P", Toners._90P, 0.91D),
                AddConversionFactor("333PB", Toners._91P, 0.91D),
                AddConversionFactor("333PG", Toners._92P, 0.91D),
                AddConversionFactor("333PR", Toners._93P, 0.91D),
                AddConversionFactor("334GA", Toners._192P, 0.91D),
                AddConversionFactor("334GB", Toners._193P, 0.91D),
                AddConversionFactor("334PR", Toners._295P, 0.91D),
                AddConversionFactor("334RA", Toners._194P, 0.91D),
                AddConversionFactor("334RB", Toners._195P, 0.91D),
                AddConversionFactor("334RC", Toners._196P, 0.91D),
                AddConversionFactor("334RE", Toners._200P, 0.91D, true),
                AddConversionFactor("334WA", Toners._98P, 0.91D),
                AddConversionFactor("334WB", Toners._99P, 0.91D),
                AddConversionFactor("334XR", Toners._92X, 1D),
                AddConversionFactor("334ZA", Toners._190P, 0.91D),
                AddConversionFactor("335", Toners._62, 0.91D),
                AddConversionFactor("336VU", Toners._306VU, 1D, true),
                AddConversionFactor("337BA", Toners._307BA, 1D),
                AddConversionFactor("337BB", Toners._307BB, 1D),
                AddConversionFactor("337GA", Toners._307GA, 1D),
                AddConversionFactor("337RA", Toners._307RA, 1D),
                AddConversionFactor("337RB", Toners._307RB, 1D),
                AddConversionFactor("337WA", Toners._307WA, 1D),
                AddConversionFactor("337YA", Toners._307YA, 1D),
                AddConversionFactor("338NA", Toners._308NA, 1D),
                AddConversionFactor("338NB", Toners._308NB, 1D),
                AddConversionFactor("338NC", Toners._308NC, 1D),
                AddConversionFactor("338ND", Toners._308ND, 1D),
                AddConversionFactor("338NF", Toners._308NF, 1D),
                AddConversionFactor("338NM", Toners._308NM, 1D),
                AddConversionFactor("338NS", Toners._308NS, 1D),
                AddConversionFactor("338SA", Toners._308SA, 1D),
                AddConversionFactor("339NA", Toners._309NA, 1D),
                AddConversionFactor("339NB", Toners._309NB, 1D),
                AddConversionFactor("339NC", Toners._309NC, 1D),
                AddConversionFactor("339ND", Toners._309ND, 1D),
                AddConversionFactor("339NE", Toners._309NE, 1D),
                AddConversionFactor("339NF", Toners._309NF, 1D),
                AddConversionFactor("339NG", Toners._309NG, 1D),
                AddConversionFactor("339NH", Toners._309NH, 1D),
                AddConversionFactor("339NJ", Toners._309NJ, 1D),
                AddConversionFactor("342", Toners._48, 0.91D),
                AddConversionFactor("350", Toners._85, 0.91D),
                AddConversionFactor("355", Toners._36, 0.91D),
                AddConversionFactor("356", Toners._30, 0.91D),
                AddConversionFactor("360", Toners._34, 0.91D),
                AddConversionFactor("361", Toners._63, 0.91D),
                AddConversionFactor("379", Toners._54, 0.91D),
                AddConversionFactor("400", Toners._23, 0.91D),
                AddConversionFactor("527", Toners._81, 0.91D),
                AddConversionFactor("534", Toners._49, 0.91D),
                AddConversionFactor("535", Toners._40, 0.91D),
                AddConversionFactor("537", Toners._82, 0.91D),
                AddConversionFactor("558", Toners._65, 0.91D),
                AddConversionFactor("568", Toners._72, 0.91D),
                AddConversionFactor("575", Toners._41, 0.91D),
                AddConversionFactor("577", Toners._55, 0.91D),
                AddConversionFactor("579", Toners._73, 0.91D),
                AddConversionFactor("599", Toners._131, 0.91D),
                AddConversionFactor("666", Toners._02, 0.95D),
                AddConversionFactor("732", Toners._52, 0.91D),
                AddConversionFactor("744", Toners._22, 0.91D),
                AddConversionFactor("777", Toners._03, 0.91D),
                AddConversionFactor("888C", Toners._192M, 0.95D),
                AddConversionFactor("888CC", Toners._193M, 0.95D),
                AddConversionFactor("888DC", Toners._191M, 0.95D),
                AddConversionFactor("888DF", Toners._190M, 0.95D),
                AddConversionFactor("888EC", Toners._194M, 0.95D),
                AddConversionFactor("888MS", Toners._195M, 0.95D),
                AddConversionFactor("888YA", Toners._190CH, 0.95D),
                AddConversionFactor("952", Toners._37, 0.91D),
                AddConversionFactor("954", Toners._86, 0.91D),
                AddConversionFactor("971", Toners._84, 0.91D),
                AddConversionFactor("974", Toners._67, 0.91D),
                AddConversionFactor("980", Toners._46, 0.91D),
                AddConversionFactor(Toners._IN7BA, Toners._IN7BA, 1D, true),
                AddConversionFactor(Toners._IN7BB, Toners._IN7BB, 1D, true),
                AddConversionFactor(Toners._IN7GA, Toners._IN7GA, 1D, true),
                AddConversionFactor(Toners._IN7RA, Toners._IN7RA, 1D, true),
                AddConversionFactor(Toners._IN7RB, Toners._IN7RB, 1D, true),
                AddConversionFactor(Toners._IN7WA, Toners._IN7WA, 1D, true),
                AddConversionFactor(Toners._IN7YA, Toners._IN7YA, 1D, true),
                AddConversionFactor(Toners._IN8NC, Toners._IN8NC, 1D, true),
                AddConversionFactor(Toners._IN8NF, Toners._IN8NF, 1D, true),
                AddConversionFactor(Toners._IN8NS, Toners._IN8NS, 1D, true),
                AddConversionFactor(Toners._IN9NA, Toners._IN9NA, 1D, true),
                AddConversionFactor(Toners._IN9NC, Toners._IN9NC, 1D, true),
                AddConversionFactor(Toners._IN9ND, Toners._IN9ND, 1D, true),
                AddConversionFactor(Toners._IN9NE, Toners._IN9NE, 1D, true),
                AddConversionFactor(Toners._IN9NG, Toners._IN9NG, 1D, true),
                AddConversionFactor(Toners._IN9NH, Toners._IN9NH, 1D, true),
                AddConversionFactor(Toners._IN9NJ, Toners._IN9NJ, 1D, true),
                AddConversionFactor(Toners._IN9NL, Toners._IN9NL, 1D, true),
                AddConversionFactor("LP-ADD", Toners._RM_ADD, 1D, false)
            }).Contains(false);

            // Reached only after every element of the array initializer has been evaluated left to
            // right. A duplicate early in the list therefore does not stop later factors from
            // being registered before the exception. For example, if only the third call returned
            // false, the array would hold one false, Contains(false) would yield true, and the
            // throw would follow all the other registrations.
            if (exceptionThrown)
            {
                // A plain System.Exception that does not name the offending code. The repeated
                // entry must be found by searching the list for an old code that appears twice,
                // and a handler catching this sees only the message text.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Public nested collection, registered by type as the ConversionHandlerCollection service
        /// in InitCustomRegistrations.
        /// </summary>
        public class BribemexWBNACollection : ConversionHandlerCollection
        {
            /// <summary>
            /// Both parameters are forwarded unchanged, first to the base
            /// ConversionHandlerCollection constructor and then to each handler added in the body,
            /// so all three objects refer to the same family and product.
            /// </summary>
            public BribemexWBNACollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Handlers are added in a fixed order, the standard handler before the EasyDose
                // one, each built with the same family and product as the collection.
                this.Add(new BribemexWBNA_ConversionHandler(family, derivedProduct));
                this.Add(new BribemexWBNA_EasyDose_ConversionHandler(family, derivedProduct));
            }
        }

        /// <summary>
        /// Named constants for current toner codes, used as conversion targets so that a misspelled
        /// name fails to compile. Each value is its name without the leading underscore, except
        /// _RM_ADD. The values must still equal the literal codes passed to AddIngredient for a
        /// conversion target to name a catalogued ingredient, because nothing here ties the two
        /// together. The column comments only group the constants visually.
        /// </summary>
        internal static class Toners
        {
            //Column 1
            internal const string _02 = ("02");
            internal const string _03 = ("03");
            //Column 2
            internal const string _10 = ("10");
            internal const string _11 = ("11");
            internal const string _12 = ("12");
            internal const string _131 = ("131");
            internal const string _14 = ("14");
            //Column 3
            internal const string _190CH = ("190CH");
            internal const string _190M = ("190M");
            internal const string _190P = ("190P");
            internal const string _191M = ("191M");
            internal const string _192M = ("192M");
            internal const string _192P = ("192P");
            internal const string _193M = ("193M");
            internal const string _193P = ("193P");
            internal const string _194M = ("194M");
            internal const string _194P = ("194P");
            internal const string _195M = ("195M");
            internal const string _195P = ("195P");
            internal const string _196P = ("196P");
            internal const string _197P = ("197P");
            internal const string _198P = ("198P");
            internal const string _200P = ("200P");
            //Column 4
            internal const string _22 = ("22");
            internal const string _23 = ("23");
            internal const string _25 = ("25");
            internal const string _27 = ("27");
            internal const string _295P = ("295P");
            internal const string _30 = ("30");
            /// <summary>
            /// 306VU sits between 30 and 307BA because the constants are ordered as strings,
            /// character by character, not by numeric value.
            /// </summary>
            internal const string _306VU = ("306VU");
            internal const string _307BA = ("307BA");
            internal const string _307BB = ("307BB");
            internal const string _307GA = ("307GA");
            internal const string _307RA = ("307RA");
            internal const string _307RB = ("307RB");
            internal const string _307WA = ("307WA");
            internal const string _307YA = ("307YA");
            internal const string _308NA = ("308NA");
            internal const string _308NB = ("308NB");
            internal const string _308NC = ("308NC");
            internal const string _308ND = ("308ND");
            internal const string _308NF = ("308NF");
            internal const string _308NM = ("308NM");
            internal const string _308NS = ("308NS");
            internal const string _308SA = ("308SA");
            internal const string _309NA = ("309NA");
            internal const string _309NB = ("309NB");
            internal const string _309NC = ("309NC");
            internal const string _309ND = ("309ND");
            internal const string _309NE = ("309NE");
            internal const string _309NF = ("309NF");
            internal const string _309NG = ("309NG");
            internal const string _309NH = ("309NH");
            internal const string _309NJ = ("309NJ");
            internal const string _309NL = ("309NL");
            //Column 5
            internal const string _34 = ("34");
            internal const string _36 = ("36");
            internal const string _37 = ("37");
            internal const string _40 = ("40");
            internal const string _41 = ("41");
            internal const string _46 = ("46");
            internal const string _48 = ("48");
            internal const string _49 = ("49");
            internal const string _52 = ("52");
            internal const string _53 = ("53");
            internal const string _54 = ("54");
            internal const string _55 = ("55");
            internal const string _56 = ("56");
            internal const string _61 = ("61");
            //Column 6
            internal const string _62 = ("62");
            internal const string _63 = ("63");
            internal const string _65 = ("65");
            internal const string _67 = ("67");
            internal const string _72 = ("72");
            internal const string _73 = ("73");
            internal const string _76 = ("76");
            internal const string _81 = ("81");
            internal const string _82 = ("82");
            internal const string _84 = ("84");
            internal const string _85 = ("85");
            internal const string _86 = ("86");
            //Column 7
            internal const string _9001 = ("9001");
            internal const string _9002 = ("9002");
            internal const string _90P = ("90P");
            internal const string _90X = ("90X");
            internal const string _91P = ("91P");
            internal const string _91X = ("91X");
            internal const string _92P = ("92P");
            internal const string _92X = ("92X");
            internal const string _93P = ("93P");
            internal const string _94P = ("94P");
            internal const string _94X = ("94X");
            internal const string _95P = ("95P");
            internal const string _96P = ("96P");
            internal const string _97P = ("97P");
            internal const string _98P = ("98P");
            internal const string _99P = ("99P");
            //Column 8
            internal const string _IN7BA = ("IN7BA");
            internal const string _IN7BB = ("IN7BB");
            internal const string _IN7GA = ("IN7GA");
            internal const string _IN7RA = ("IN7RA");
            internal const string _IN7RB = ("IN7RB");
            internal const string _IN7WA = ("IN7WA");
            internal const string _IN7YA = ("IN7YA");
            internal const string _IN8NC = ("IN8NC");
            internal const string _IN8NF = ("IN8NF");
            internal const string _IN8NS = ("IN8NS");
            internal const string _IN9NA = ("IN9NA");
            internal const string _IN9NC = ("IN9NC");
            internal const string _IN9ND = ("IN9ND");
            internal const string _IN9NE = ("IN9NE");
            internal const string _IN9NG = ("IN9NG");
            internal const string _IN9NH = ("IN9NH");
            internal const string _IN9NJ = ("IN9NJ");
            internal const string _IN9NL = ("IN9NL");
            //Column 12
            internal const string _RM_ADD = ("RM-ADD");
        }

    }
}
