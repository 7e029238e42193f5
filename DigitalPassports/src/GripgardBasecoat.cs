/*
 * Defines one product as a sealed subclass of ZENBEZAProduct. The constructor hands the base its
 * id, name and code and registers a formulation-settings type. The two Initialize overrides then
 * fill the base's ingredient table and conversion-factor table, both keyed by the string codes in
 * the nested Toners class. A code declared in Toners takes part only if it is also passed to
 * AddIngredient and AddConversionFactor, and every code declared here is passed to both.
 * InitializeConversionFactors turns any false result from AddConversionFactor into a single
 * exception, so a rejected factor stops setup instead of passing silently.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM, so COM clients do not see this type even when the assembly is exposed to
    /// COM. Sealed, so this product's behaviour comes only from the overrides below and never from
    /// a further subclass.
    /// </summary>
    [ComVisible(false)]
    public sealed class GripgardBasecoat : ZENBEZAProduct
    {
        /// <summary>
        /// Passes the numeric id 61, the display name and the short code "GGBC" to the ZENBEZAProduct
        /// base. The constructor is internal, so only code in this assembly can create the product.
        /// </summary>
        internal GripgardBasecoat() : base(61, "Gripgard Basecoat", "GGBC")
        {
            // Maps IFormulationSettings to GripgardBasecoatFormulationSettings for this product.
            // The registration runs once per instance, in the constructor body, after the base
            // constructor has already received the id, name and code.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, GripgardBasecoatFormulationSettings>();
        }

        /// <summary>
        /// A constant true that does not depend on any instance state, so every read returns the
        /// same answer for this product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return true; }
        }

        /// <summary>
        /// Builds a fixed date on each read. DateTime is a value type, so a caller changing its own
        /// result cannot alter what the next caller gets.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2007, 2, 15); }
        }

        /// <summary>
        /// Registers each toner code with the base through one AddIngredient call and its own
        /// IngredientInfo. Entries are listed in ascending order of the fifth argument, not in the
        /// order of the codes: 1 to 86, then 331, 1322, 5101 and 31152. Those values are unique
        /// within this list but leave gaps; for example, no entry uses 10, 29 or 37. The second
        /// argument ranges from 0.9 to 1.397 across the list, and the eleventh from 0.51 to 1.36.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The only entry of type C, and the only one with a nonzero value (0.46) among the
            // four numbers after the false flag. In every other entry those four numbers are all
            // zero, so a change here does not carry over to any other entry.
            AddIngredient(Toners._10, new IngredientInfo(IngredientType.C, 0.918, ColorGroup.Neutral, Availability.Common, 1, false, 0, 0, 0.46, 0.00, 0.51, "Connector"));
            // Solid standard entries make up most of the list. Their second argument differs per
            // toner (1.14 here), so a copied line needs its own values checked rather than reused.
            AddIngredient(Toners._110, new IngredientInfo(IngredientType.SolidStandard, 1.14, ColorGroup.White, Availability.Common, 2, false, 0, 0, 0, 0, 0.51, "White"));
            AddIngredient(Toners._140, new IngredientInfo(IngredientType.SolidStandard, 0.97, ColorGroup.Black, Availability.Common, 3, false, 0, 0, 0, 0, 0.53, "Deep black"));
            AddIngredient(Toners._160, new IngredientInfo(IngredientType.SolidStandard, 0.978, ColorGroup.Black, Availability.Common, 4, false, 0, 0, 0, 0, 0.51, "Mixing black"));
            AddIngredient(Toners._190, new IngredientInfo(IngredientType.SE, 0.975, ColorGroup.Neutral, Availability.Common, 5, false, 0, 0, 0, 0, 0.67, "White grey transp."));
            AddIngredient(Toners._195, new IngredientInfo(IngredientType.SolidStandard, 1.00, ColorGroup.White, Availability.Common, 6, false, 0, 0, 0, 0, 0.67, "White transparent"));
            AddIngredient(Toners._198, new IngredientInfo(IngredientType.Pearl, 0.984, ColorGroup.Black, Availability.Common, 7, false, 0, 0, 0, 0, 0.67, "Graphite"));
            AddIngredient(Toners._231, new IngredientInfo(IngredientType.SolidStandard, 1.01, ColorGroup.RedViolet, Availability.Common, 8, false, 0, 0, 0, 0, 1.18, "Brilliant Red"));
            AddIngredient(Toners._232, new IngredientInfo(IngredientType.SolidStandard, 0.964, ColorGroup.RedViolet, Availability.Common, 9, false, 0, 0, 0, 0, 1.18, "Red transp."));
            // The fifth argument jumps from 9 to 11 at this entry; no entry in the list uses 10.
            AddIngredient(Toners._239, new IngredientInfo(IngredientType.SolidStandard, 1.124, ColorGroup.RedViolet, Availability.Common, 11, false, 0, 0, 0, 0, 0.67, "Red (orange)"));
            AddIngredient(Toners._271, new IngredientInfo(IngredientType.SolidStandard, 1.00, ColorGroup.RedViolet, Availability.Common, 12, false, 0, 0, 0, 0, 1.18, "Red (violet) transp."));
            AddIngredient(Toners._279, new IngredientInfo(IngredientType.SolidStandard, 0.979, ColorGroup.RedViolet, Availability.Common, 13, false, 0, 0, 0, 0, 1.18, "Red (violet) transp."));
            AddIngredient(Toners._325, new IngredientInfo(IngredientType.SolidStandard, 1.017, ColorGroup.RedViolet, Availability.Common, 14, false, 0, 0, 0, 0, 1.18, "Orange (red)"));
            AddIngredient(Toners._328, new IngredientInfo(IngredientType.SolidStandard, 1.043, ColorGroup.RedViolet, Availability.Common, 15, false, 0, 0, 0, 0, 0.82, "Orange (red) transp."));
            AddIngredient(Toners._348, new IngredientInfo(IngredientType.SolidStandard, 1.032, ColorGroup.OrangeYellow, Availability.Common, 16, false, 0, 0, 0, 0, 1.18, "Orange (yellow)"));
            // The first entry marked Availability.Sometimes. The others are 678, 811U, 925N, 952M,
            // 954H, 326, 80 and 833G, and every remaining entry is Common.
            AddIngredient(Toners._431, new IngredientInfo(IngredientType.SolidStandard, 0.98, ColorGroup.OrangeYellow, Availability.Sometimes, 17, false, 0, 0, 0, 0, 1.18, "Yellow (green) transp."));
            AddIngredient(Toners._436, new IngredientInfo(IngredientType.SolidStandard, 1.033, ColorGroup.OrangeYellow, Availability.Common, 18, false, 0, 0, 0, 0, 1.00, "Yellow (orange) transp."));
            AddIngredient(Toners._437, new IngredientInfo(IngredientType.SolidStandard, 1.100, ColorGroup.OrangeYellow, Availability.Common, 19, false, 0, 0, 0, 0, 0.82, "Yellow (orange)"));
            AddIngredient(Toners._439, new IngredientInfo(IngredientType.SolidStandard, 1.003, ColorGroup.OrangeYellow, Availability.Common, 20, false, 0, 0, 0, 0, 1.36, "Yellow (orange) transp."));
            AddIngredient(Toners._452, new IngredientInfo(IngredientType.SolidStandard, 1.001, ColorGroup.OrangeYellow, Availability.Common, 21, false, 0, 0, 0, 0, 1.18, "Yellow (green)"));
            AddIngredient(Toners._455, new IngredientInfo(IngredientType.SolidStandard, 1.108, ColorGroup.OrangeYellow, Availability.Common, 22, false, 0, 0, 0, 0, 1.18, "Yellow (green)"));
            AddIngredient(Toners._550, new IngredientInfo(IngredientType.SolidStandard, 1.04, ColorGroup.Green, Availability.Common, 23, false, 0, 0, 0, 0, 1.00, "Green (yellow) transp."));
            AddIngredient(Toners._564, new IngredientInfo(IngredientType.SolidStandard, 1.013, ColorGroup.Green, Availability.Common, 24, false, 0, 0, 0, 0, 1.00, "Green (blue) transp."));
            AddIngredient(Toners._652, new IngredientInfo(IngredientType.SolidStandard, 0.972, ColorGroup.Blue, Availability.Common, 25, false, 0, 0, 0, 0, 1.00, "Blue (green) transp."));
            AddIngredient(Toners._671, new IngredientInfo(IngredientType.SolidStandard, 0.973, ColorGroup.BlueViolet, Availability.Common, 26, false, 0, 0, 0, 0, 1.00, "Blue (green) transp."));
            AddIngredient(Toners._673, new IngredientInfo(IngredientType.SolidStandard, 0.986, ColorGroup.BlueViolet, Availability.Common, 27, false, 0, 0, 0, 0, 1.00, "Blue (violet) transp."));
            AddIngredient(Toners._678, new IngredientInfo(IngredientType.SolidStandard, 0.973, ColorGroup.BlueViolet, Availability.Sometimes, 28, false, 0, 0, 0, 0, 1.00, "Blue (violet)"));
            AddIngredient(Toners._725, new IngredientInfo(IngredientType.SolidStandard, 0.98, ColorGroup.Violet, Availability.Common, 30, false, 0, 0, 0, 0, 1.18, "Violet (red) transp."));
            AddIngredient(Toners._726, new IngredientInfo(IngredientType.SolidStandard, 0.983, ColorGroup.Violet, Availability.Common, 31, false, 0, 0, 0, 0, 1.18, "Violet (red) transp."));
            AddIngredient(Toners._766, new IngredientInfo(IngredientType.SolidStandard, 0.961, ColorGroup.Violet, Availability.Common, 32, false, 0, 0, 0, 0, 1.00, "Violet (blue) transp."));
            // Start of the 811 metallic block, each with ColorGroup.Metallic and
            // IngredientType.Metallic. 811P is not here; it sits further down because the list
            // follows the fifth argument, not the code.
            AddIngredient(Toners._811B, new IngredientInfo(IngredientType.Metallic, 0.976, ColorGroup.Metallic, Availability.Common, 33, false, 0, 0, 0, 0, 1.00, "Metallic fine bright"));
            AddIngredient(Toners._811E, new IngredientInfo(IngredientType.Metallic, 0.974, ColorGroup.Metallic, Availability.Common, 34, false, 0, 0, 0, 0, 0.79, "Metallic fine"));
            AddIngredient(Toners._811J, new IngredientInfo(IngredientType.Metallic, 0.976, ColorGroup.Metallic, Availability.Common, 35, false, 0, 0, 0, 0, 1.00, "Metallic sparkle"));
            AddIngredient(Toners._811M, new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.Metallic, Availability.Common, 36, false, 0, 0, 0, 0, 1.00, "Metallic sparkle coarse"));
            AddIngredient(Toners._811R, new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.Metallic, Availability.Common, 38, false, 0, 0, 0, 0, 0.79, "Metallic extra coarse"));
            AddIngredient(Toners._811U, new IngredientInfo(IngredientType.Metallic, 0.985, ColorGroup.Metallic, Availability.Sometimes, 39, false, 0, 0, 0, 0, 1.00, "Metallic glitter"));
            AddIngredient(Toners._843H, new IngredientInfo(IngredientType.Metallic, 0.980, ColorGroup.Metallic, Availability.Common, 41, false, 0, 0, 0, 0, 1.00, "Yellow (orange) metallic"));
            AddIngredient(Toners._911M, new IngredientInfo(IngredientType.Pearl, 0.99, ColorGroup.White, Availability.Common, 42, false, 0, 0, 0, 0, 1.00, "White pearl"));
            AddIngredient(Toners._914C, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.White, Availability.Common, 43, false, 0, 0, 0, 0, 1.18, "White pearl, extra fine"));
            AddIngredient(Toners._914F, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.White, Availability.Common, 44, false, 0, 0, 0, 0, 1.00, "White pearl, fine"));
            AddIngredient(Toners._922M, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.RedViolet, Availability.Common, 45, false, 0, 0, 0, 0, 1.00, "Red (orange) pearl"));
            AddIngredient(Toners._925M, new IngredientInfo(IngredientType.Pearl, 0.991, ColorGroup.RedViolet, Availability.Common, 46, false, 0, 0, 0, 0, 1.18, "Red (violet) pearl"));
            AddIngredient(Toners._925N, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.RedViolet, Availability.Sometimes, 47, false, 0, 0, 0, 0, 1.18, "Red (orange) pearl"));
            AddIngredient(Toners._933F, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.OrangeYellow, Availability.Common, 48, false, 0, 0, 0, 0, 1.18, "Copper (red) pearl fine"));
            AddIngredient(Toners._933M, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.OrangeYellow, Availability.Common, 49, false, 0, 0, 0, 0, 1.18, "Copper (red) pearl"));
            AddIngredient(Toners._941F, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.OrangeYellow, Availability.Common, 50, false, 0, 0, 0, 0, 1.18, "Yellow (green) pearl"));
            AddIngredient(Toners._941M, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.OrangeYellow, Availability.Common, 51, false, 0, 0, 0, 0, 1.00, "Yellow (green) pearl"));
            AddIngredient(Toners._943M, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.OrangeYellow, Availability.Common, 52, false, 0, 0, 0, 0, 1.18, "Yellow (orange) pearl"));
            AddIngredient(Toners._951F, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.Green, Availability.Common, 53, false, 0, 0, 0, 0, 1.18, "Green (yellow) pearl fine"));
            AddIngredient(Toners._952M, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.Green, Availability.Sometimes, 54, false, 0, 0, 0, 0, 1.18, "Green (blue) pearl"));
            AddIngredient(Toners._954H, new IngredientInfo(IngredientType.Pearl, 0.993, ColorGroup.Green, Availability.Sometimes, 55, false, 0, 0, 0, 0, 1.18, "Green (blue) pearl"));
            AddIngredient(Toners._954M, new IngredientInfo(IngredientType.Pearl, 0.993, ColorGroup.Green, Availability.Common, 56, false, 0, 0, 0, 0, 1.18, "Green (yellow) pearl"));
            AddIngredient(Toners._954S, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Green, Availability.Common, 57, false, 0, 0, 0, 0, 1.00, "Green (yellow) pearl"));
            AddIngredient(Toners._975S, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Violet, Availability.Common, 60, false, 0, 0, 0, 0, 1.00, "Violet (blue) pearl"));
            // Placed among later entries because its fifth argument is 61, although its code
            // belongs with the 811 block above.
            AddIngredient(Toners._811P, new IngredientInfo(IngredientType.Metallic, 0.978, ColorGroup.Metallic, Availability.Common, 61, false, 0, 0, 0, 0, 1.00, "Metallic coarse"));
            AddIngredient(Toners._235, new IngredientInfo(IngredientType.SolidStandard, 1.02, ColorGroup.RedViolet, Availability.Common, 62, false, 0, 0, 0, 0, 1.36, "Red (orange) transp."));
            AddIngredient(Toners._326, new IngredientInfo(IngredientType.SolidStandard, 1.004, ColorGroup.RedViolet, Availability.Sometimes, 63, false, 0, 0, 0, 0, 1.36, "Orange (red)"));
            // The types I, CE, SE and C appear only on Neutral entries, and every Neutral entry
            // has one of these four types. Neither solid, pearl nor metallic types occur in the
            // Neutral group.
            AddIngredient(Toners._90, new IngredientInfo(IngredientType.I, 0.957, ColorGroup.Neutral, Availability.Common, 65, false, 0, 0, 0, 0, 0.51, "Interior convertor gloss"));
            AddIngredient(Toners._91, new IngredientInfo(IngredientType.I, 0.987, ColorGroup.Neutral, Availability.Common, 66, false, 0, 0, 0, 0, 0.51, "Interior convertor matt"));
            // The lowest second argument in the list, 0.9; this is also the code whose leading
            // zero is kept as part of its string key.
            AddIngredient(Toners._070, new IngredientInfo(IngredientType.CE, 0.9, ColorGroup.Neutral, Availability.Common, 67, false, 0, 0, 0, 0, 0.67, "Transparancy Enhancer."));
            AddIngredient(Toners._191, new IngredientInfo(IngredientType.SE, 1.006, ColorGroup.Neutral, Availability.Common, 68, false, 0, 0, 0, 0, 0.67, "White grey transp. extra strong"));
            AddIngredient(Toners._911H, new IngredientInfo(IngredientType.Pearl, 0.956, ColorGroup.White, Availability.Common, 69, false, 0, 0, 0, 0, 1.18, "White sparkle"));
            AddIngredient(Toners._941H, new IngredientInfo(IngredientType.Pearl, 0.942, ColorGroup.OrangeYellow, Availability.Common, 70, false, 0, 0, 0, 0, 1.18, "Yellow (green) sparkle"));
            AddIngredient(Toners._923H, new IngredientInfo(IngredientType.Pearl, 0.958, ColorGroup.RedViolet, Availability.Common, 71, false, 0, 0, 0, 0, 1.18, "Red (orange) sparkle"));
            AddIngredient(Toners._922F, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.RedViolet, Availability.Common, 73, false, 0, 0, 0, 0, 1.18, "Red (orange) pearl fine"));
            AddIngredient(Toners._961H, new IngredientInfo(IngredientType.Pearl, 0.942, ColorGroup.Blue, Availability.Common, 74, false, 0, 0, 0, 0, 1.18, "Blue (green) sparkle"));
            // The highest second argument in the list, 1.397, about 0.26 above the next white
            // entry (110 at 1.14).
            AddIngredient(Toners._120, new IngredientInfo(IngredientType.SolidStandard, 1.397, ColorGroup.White, Availability.Common, 75, false, 0, 0, 0, 0, 0.53, "White high strength"));
            AddIngredient(Toners._951H, new IngredientInfo(IngredientType.Pearl, 0.939, ColorGroup.Green, Availability.Common, 76, false, 0, 0, 0, 0, 1.18, "Green (yellow) sparkle"));
            AddIngredient(Toners._964R, new IngredientInfo(IngredientType.Pearl, 0.992, ColorGroup.Blue, Availability.Common, 77, false, 0, 0, 0, 0, 1.00, "Blue (green) pearl"));
            // Shares type CE with 070 but has a different second argument (0.998 against 0.9) and
            // eleventh argument (0.51 against 0.67).
            AddIngredient(Toners._80, new IngredientInfo(IngredientType.CE, 0.998, ColorGroup.Neutral, Availability.Sometimes, 78, false, 0, 0, 0, 0, 0.51, "Single stage convertor"));
            AddIngredient(Toners._833G, new IngredientInfo(IngredientType.Metallic, 1.000, ColorGroup.Metallic, Availability.Sometimes, 79, false, 0, 0, 0, 0, 1.18, "Copper (red) metallic"));
            AddIngredient(Toners._954G, new IngredientInfo(IngredientType.Pearl, 0.991, ColorGroup.Blue, Availability.Common, 80, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            AddIngredient(Toners._964H, new IngredientInfo(IngredientType.Pearl, 0.991, ColorGroup.BlueGreen, Availability.Common, 83, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl fine"));
            AddIngredient(Toners._432, new IngredientInfo(IngredientType.SolidStandard, 0.976, ColorGroup.OrangeYellow, Availability.Common, 85, false, 0, 0, 0, 0, 1.00, "Yellow (green) transp."));
            AddIngredient(Toners._677, new IngredientInfo(IngredientType.SolidStandard, 0.979, ColorGroup.BlueViolet, Availability.Common, 86, false, 0, 0, 0, 0, 1.00, "Violet transp."));
            // The last four entries carry fifth arguments far above the rest: 331, 1322, 5101 and
            // 31152. Three of them (952N, 196 and 680) are the only toners given true as the
            // fourth argument in InitializeConversionFactors. 679 is given false there.
            AddIngredient(Toners._679, new IngredientInfo(IngredientType.SolidStandard, 0.980, ColorGroup.BlueViolet, Availability.Common, 331, false, 0, 0, 0, 0, 1.00, "Violet transp."));
            AddIngredient(Toners._952N, new IngredientInfo(IngredientType.Pearl, 0.994, ColorGroup.Green, Availability.Common, 1322, false, 0, 0, 0, 0, 1.18, "Green (blue) pearl"));
            AddIngredient(Toners._196, new IngredientInfo(IngredientType.SolidStandard, 0.99, ColorGroup.White, Availability.Common, 5101, false, 0, 0, 0, 0, 0.67, "White transparent"));
            AddIngredient(Toners._680, new IngredientInfo(IngredientType.SolidStandard, 0.977, ColorGroup.BlueViolet, Availability.Common, 31152, false, 0, 0, 0, 0, 1.00, "Violet transp."));
        }

        /// <summary>
        /// Calls AddConversionFactor once per toner code, each time from the code to itself with
        /// factor 1.0. No toner is mapped to a different toner or scaled by any other factor. The
        /// calls appear in the same ordinal string order as the Toners constants, which makes a
        /// missing or repeated code easy to spot by comparing the two lists.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every call in order before Contains(false), from
            // System.Linq, inspects the results. A false from one call therefore does not stop the
            // later calls, and the single exception raised afterwards does not say which code was
            // rejected. The exception message treats a false return as a duplicate. The fourth
            // argument is true only for 196, 680 and 952N; all other codes pass false.
            if (new[]
					{
						AddConversionFactor(Toners._070, Toners._070, 1.0, false),
						AddConversionFactor(Toners._10, Toners._10, 1.0, false),
						AddConversionFactor(Toners._110, Toners._110, 1.0, false),
						AddConversionFactor(Toners._120, Toners._120, 1.0, false),
						AddConversionFactor(Toners._140, Toners._140, 1.0, false),
						AddConversionFactor(Toners._160, Toners._160, 1.0, false),
						AddConversionFactor(Toners._190, Toners._190, 1.0, false),
						AddConversionFactor(Toners._191, Toners._191, 1.0, false),
						AddConversionFactor(Toners._195, Toners._195, 1.0, false),
						AddConversionFactor(Toners._196, Toners._196, 1.0, true),
						AddConversionFactor(Toners._198, Toners._198, 1.0, false),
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
						AddConversionFactor(Toners._431, Toners._431, 1.0, false),
						AddConversionFactor(Toners._432, Toners._432, 1.0, false),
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
						AddConversionFactor(Toners._80, Toners._80, 1.0, false),
						AddConversionFactor(Toners._811B, Toners._811B, 1.0, false),
						AddConversionFactor(Toners._811E, Toners._811E, 1.0, false),
						AddConversionFactor(Toners._811J, Toners._811J, 1.0, false),
						AddConversionFactor(Toners._811M, Toners._811M, 1.0, false),
						AddConversionFactor(Toners._811P, Toners._811P, 1.0, false),
						AddConversionFactor(Toners._811R, Toners._811R, 1.0, false),
						AddConversionFactor(Toners._811U, Toners._811U, 1.0, false),
						AddConversionFactor(Toners._833G, Toners._833G, 1.0, false),
						AddConversionFactor(Toners._843H, Toners._843H, 1.0, false),
						AddConversionFactor(Toners._90, Toners._90, 1.0, false),
						AddConversionFactor(Toners._91, Toners._91, 1.0, false),
						AddConversionFactor(Toners._911H, Toners._911H, 1.0, false),
						AddConversionFactor(Toners._911M, Toners._911M, 1.0, false),
						AddConversionFactor(Toners._914C, Toners._914C, 1.0, false),
						AddConversionFactor(Toners._914F, Toners._914F, 1.0, false),
						AddConversionFactor(Toners._922F, Toners._922F, 1.0, false),
						AddConversionFactor(Toners._922M, Toners._922M, 1.0, false),
						AddConversionFactor(Toners._923H, Toners._923H, 1.0, false),
						AddConversionFactor(Toners._925M, Toners._925M, 1.0, false),
						AddConversionFactor(Toners._925N, Toners._925N, 1.0, false),
						AddConversionFactor(Toners._933F, Toners._933F, 1.0, false),
						AddConversionFactor(Toners._933M, Toners._933M, 1.0, false),
						AddConversionFactor(Toners._941F, Toners._941F, 1.0, false),
						AddConversionFactor(Toners._941H, Toners._941H, 1.0, false),
						AddConversionFactor(Toners._941M, Toners._941M, 1.0, false),
						AddConversionFactor(Toners._943M, Toners._943M, 1.0, false),
						AddConversionFactor(Toners._951F, Toners._951F, 1.0, false),
						AddConversionFactor(Toners._951H, Toners._951H, 1.0, false),
						AddConversionFactor(Toners._952M, Toners._952M, 1.0, false),
						AddConversionFactor(Toners._952N, Toners._952N, 1.0, true),
						AddConversionFactor(Toners._954G, Toners._954G, 1.0, false),
						AddConversionFactor(Toners._954H, Toners._954H, 1.0, false),
						AddConversionFactor(Toners._954M, Toners._954M, 1.0, false),
						AddConversionFactor(Toners._954S, Toners._954S, 1.0, false),
						AddConversionFactor(Toners._961H, Toners._961H, 1.0, false),
						AddConversionFactor(Toners._964H, Toners._964H, 1.0, false),
						AddConversionFactor(Toners._964R, Toners._964R, 1.0, false),
						AddConversionFactor(Toners._975S, Toners._975S, 1.0, false),
					}.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Holds each toner code as a string constant; the underscore prefix is needed because a C#
        /// identifier cannot begin with a digit. Being const, the values are compiled into every
        /// call site, so a changed value takes effect only in code rebuilt against it. The
        /// constants are listed in ordinal string order, which places "80" after "766" and "90"
        /// after "843H". InitializeConversionFactors uses the same order.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// A string, so the leading zero is part of the key: "070" and "70" would be different
            /// toners.
            /// </summary>
            internal const string _070 = "070";
            internal const string _10 = "10";
            internal const string _110 = "110";
            internal const string _120 = "120";
            internal const string _140 = "140";
            internal const string _160 = "160";
            internal const string _190 = "190";
            internal const string _191 = "191";
            internal const string _195 = "195";
            internal const string _196 = "196";
            internal const string _198 = "198";
            internal const string _231 = "231";
            internal const string _232 = "232";
            internal const string _235 = "235";
            internal const string _239 = "239";
            internal const string _271 = "271";
            internal const string _279 = "279";
            internal const string _325 = "325";
            internal const string _326 = "326";
            internal const string _328 = "328";
            internal const string _348 = "348";
            internal const string _431 = "431";
            internal const string _432 = "432";
            internal const string _436 = "436";
            internal const string _437 = "437";
            internal const string _439 = "439";
            internal const string _452 = "452";
            internal const string _455 = "455";
            internal const string _550 = "550";
            internal const string _564 = "564";
            internal const string _652 = "652";
            internal const string _671 = "671";
            internal const string _673 = "673";
            internal const string _677 = "677";
            internal const string _678 = "678";
            internal const string _679 = "679";
            internal const string _680 = "680";
            internal const string _725 = "725";
            internal const string _726 = "726";
            internal const string _766 = "766";
            /// <summary>
            /// Sorts after "766" because ordinal comparison looks at the first character, and '8'
            /// comes after '7'.
            /// </summary>
            internal const string _80 = "80";
            /// <summary>
            /// The letter suffix is part of the key, so 811B, 811E and the other 811 codes are
            /// separate toners. Each has its own ingredient entry and conversion factor.
            /// </summary>
            internal const string _811B = "811B";
            internal const string _811E = "811E";
            internal const string _811J = "811J";
            internal const string _811M = "811M";
            internal const string _811P = "811P";
            internal const string _811R = "811R";
            internal const string _811U = "811U";
            internal const string _833G = "833G";
            internal const string _843H = "843H";
            /// <summary>
            /// "90" and "91" follow "843H" for the same ordinal reason that puts "80" after "766".
            /// </summary>
            internal const string _90 = "90";
            internal const string _91 = "91";
            internal const string _911H = "911H";
            internal const string _911M = "911M";
            internal const string _914C = "914C";
            internal const string _914F = "914F";
            internal const string _922F = "922F";
            internal const string _922M = "922M";
            internal const string _923H = "923H";
            internal const string _925M = "925M";
            internal const string _925N = "925N";
            internal const string _933F = "933F";
            internal const string _933M = "933M";
            internal const string _941F = "941F";
            internal const string _941H = "941H";
            internal const string _941M = "941M";
            internal const string _943M = "943M";
            internal const string _951F = "951F";
            internal const string _951H = "951H";
            internal const string _952M = "952M";
            internal const string _952N = "952N";
            internal const string _954G = "954G";
            internal const string _954H = "954H";
            internal const string _954M = "954M";
            internal const string _954S = "954S";
            internal const string _961H = "961H";
            internal const string _964H = "964H";
            internal const string _964R = "964R";
            /// <summary>
            /// The last code. A code added to this class has no effect until it also gets its own
            /// AddIngredient and AddConversionFactor calls in the two Initialize methods above.
            /// </summary>
            internal const string _975S = "975S";
        }
    }
}
