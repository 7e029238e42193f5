/*
 * Defines one product as a fixed catalogue of ingredient codes on top of the ZENBEZAProduct base.
 * The constructor passes the base a number, a display name and a short code, then binds
 * IFormulationSettings to GGBCsinglestageFormulationSettings. InitializeIngredients adds one
 * IngredientInfo per code, and InitializeConversionFactors maps each of those codes to itself with
 * factor 1.0, throwing if any registration returns false. Neither Initialize method is called in
 * this file; the base type invokes them. The nested Toners class repeats the same 83 codes as
 * string constants, and all three lists hold exactly the same set of codes.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Marking the type ComVisible(false) keeps it hidden from COM whatever the assembly-level
    /// default is; together with sealed, this class is the final definition of the product and
    /// cannot be subclassed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GGBCsinglestage : ZENBEZAProduct
    {
        /// <summary>
        /// Only code in this assembly, or a friend assembly, can create the product because the
        /// constructor is internal. The number, name and short code go to the base constructor
        /// unchanged; what the number identifies is decided by the base class, not here.
        /// </summary>
        internal GGBCsinglestage() : base(68, "GG BC single stage", "GGBCSS")
        {
            // Runs after the base constructor has finished. The generic arguments are the only
            // input: the interface is the service being asked for and the second type is what the
            // base registers for it, so swapping settings classes means changing that second type
            // argument.
            base.RegisterServiceByType<IFormulationSettings, GGBCsinglestageFormulationSettings>();
        }

        /// <summary>
        /// The getter holds no state and returns true for every instance; the base type decides
        /// what the flag changes.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        public override DateTime IntroductionDate
        {
            get
            {
                // A new DateTime is built on each read from a constant year, month and day. The
                // year is written as a hexadecimal literal, which the compiler treats as the same
                // int as its decimal form. No DateTimeKind is passed, so the Kind is Unspecified.
                return new DateTime(0x7db, 6, 9);
            }
        }

        /// <summary>
        /// Each ingredient is registered under its code string through AddIngredient. Each
        /// IngredientInfo takes, in order, a type, a double, a ColorGroup, an Availability, an int,
        /// a bool, a double, an int, two doubles, another double and a description. In every entry
        /// the bool is false and the seventh, eighth and tenth arguments are zero. Entries
        /// therefore differ only in type, first double, colour group, availability, the int, the
        /// ninth and eleventh values and the description.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Codes are strings rather than numbers because some carry a letter suffix, such as
            // 811B. The same spellings are used in InitializeConversionFactors and in Toners.
            this.AddIngredient("110", new IngredientInfo(IngredientType.CMYKCoreG1, 1.14, ColorGroup.White, Availability.AlwaysInStock, 2, false, 0.0, 0, 0.0, 0.0, 0.51, "White"));
            this.AddIngredient("140", new IngredientInfo(IngredientType.CMYKCoreG1, 0.97, ColorGroup.DeepBlack, Availability.AlwaysInStock, 3, false, 0.0, 0, 0.0, 0.0, 0.53, "Deep black"));
            this.AddIngredient("160", new IngredientInfo(IngredientType.CMYKCoreG1, 0.978, ColorGroup.DeepBlack, Availability.AlwaysInStock, 4, false, 0.0, 0, 0.0, 0.0, 0.51, "Mixing black"));
            // 190 and 191 are the only entries of IngredientType.Sound. Their colour group is
            // NONE, which they share with the binders and additives such as 90, 80 and 95SG.
            this.AddIngredient("190", new IngredientInfo(IngredientType.Sound, 0.975, ColorGroup.NONE, Availability.AlwaysInStock, 5, false, 0.0, 0, 0.0, 0.0, 0.67, "White grey transp."));
            this.AddIngredient("195", new IngredientInfo(IngredientType.CMYKCoreG1, 1.0, ColorGroup.White, Availability.AlwaysInStock, 6, false, 0.0, 0, 0.0, 0.0, 0.67, "White transparent"));
            this.AddIngredient("198", new IngredientInfo(IngredientType.CMYKG1, 0.984, ColorGroup.DeepBlack, Availability.AlwaysInStock, 7, false, 0.0, 0, 0.0, 0.0, 0.67, "Graphite"));
            this.AddIngredient("231", new IngredientInfo(IngredientType.CMYKCoreG1, 1.01, ColorGroup.Red, Availability.AlwaysInStock, 8, false, 0.0, 0, 0.0, 0.0, 1.18, "Brilliant Red"));
            this.AddIngredient("232", new IngredientInfo(IngredientType.CMYKCoreG1, 0.964, ColorGroup.Red, Availability.AlwaysInStock, 9, false, 0.0, 0, 0.0, 0.0, 1.18, "Red transp."));
            // The fifth argument rises strictly from the top of the table to the bottom but skips
            // values, as here where 9 is followed by 11, and later where 0x24 is followed by 0x26.
            // No two entries share it.
            this.AddIngredient("239", new IngredientInfo(IngredientType.CMYKCoreG1, 1.124, ColorGroup.Red, Availability.AlwaysInStock, 11, false, 0.0, 0, 0.0, 0.0, 0.67, "Red (orange)"));
            this.AddIngredient("271", new IngredientInfo(IngredientType.CMYKCoreG1, 1.0, ColorGroup.Red, Availability.AlwaysInStock, 12, false, 0.0, 0, 0.0, 0.0, 1.18, "Red (violet) transp."));
            // The description repeats the one for 271. Descriptions are not unique across the
            // table; only the code keys differ.
            this.AddIngredient("279", new IngredientInfo(IngredientType.CMYKCoreG1, 0.979, ColorGroup.Red, Availability.AlwaysInStock, 13, false, 0.0, 0, 0.0, 0.0, 1.18, "Red (violet) transp."));
            this.AddIngredient("325", new IngredientInfo(IngredientType.CMYKCoreG1, 1.017, ColorGroup.Red, Availability.AlwaysInStock, 14, false, 0.0, 0, 0.0, 0.0, 1.18, "Orange (red)"));
            this.AddIngredient("328", new IngredientInfo(IngredientType.CMYKCoreG1, 1.043, ColorGroup.Red, Availability.AlwaysInStock, 15, false, 0.0, 0, 0.0, 0.0, 0.82, "Orange (red) transp."));
            // 0x10 is 16, the next int after the 15 on the line above. The table mixes hex and
            // decimal literals for this argument with no change in meaning.
            this.AddIngredient("348", new IngredientInfo(IngredientType.CMYKCoreG1, 1.032, ColorGroup.Yellow, Availability.AlwaysInStock, 0x10, false, 0.0, 0, 0.0, 0.0, 1.18, "Orange (yellow)"));
            // 431 is the first of eight entries marked Availability.DependsOnSupplier. The other
            // seven are 678, 811U, 925N, 952M, 954H, 326 and 833G.
            this.AddIngredient("431", new IngredientInfo(IngredientType.CMYKCoreG1, 0.98, ColorGroup.Yellow, Availability.DependsOnSupplier, 0x11, false, 0.0, 0, 0.0, 0.0, 1.18, "Yellow (green) transp."));
            this.AddIngredient("436", new IngredientInfo(IngredientType.CMYKCoreG1, 1.033, ColorGroup.Yellow, Availability.AlwaysInStock, 0x12, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow (orange) transp."));
            this.AddIngredient("437", new IngredientInfo(IngredientType.CMYKCoreG1, 1.1, ColorGroup.Yellow, Availability.AlwaysInStock, 0x13, false, 0.0, 0, 0.0, 0.0, 0.82, "Yellow (orange)"));
            this.AddIngredient("439", new IngredientInfo(IngredientType.CMYKCoreG1, 1.003, ColorGroup.Yellow, Availability.AlwaysInStock, 20, false, 0.0, 0, 0.0, 0.0, 1.36, "Yellow (orange) transp."));
            this.AddIngredient("452", new IngredientInfo(IngredientType.CMYKCoreG1, 1.001, ColorGroup.Yellow, Availability.AlwaysInStock, 0x15, false, 0.0, 0, 0.0, 0.0, 1.18, "Yellow (green)"));
            this.AddIngredient("455", new IngredientInfo(IngredientType.CMYKCoreG1, 1.108, ColorGroup.Yellow, Availability.AlwaysInStock, 0x16, false, 0.0, 0, 0.0, 0.0, 1.18, "Yellow (green)"));
            this.AddIngredient("550", new IngredientInfo(IngredientType.CMYKCoreG1, 1.04, ColorGroup.Green, Availability.AlwaysInStock, 0x17, false, 0.0, 0, 0.0, 0.0, 1.0, "Green (yellow) transp."));
            this.AddIngredient("564", new IngredientInfo(IngredientType.CMYKCoreG1, 1.013, ColorGroup.Green, Availability.AlwaysInStock, 0x18, false, 0.0, 0, 0.0, 0.0, 1.0, "Green (blue) transp."));
            this.AddIngredient("652", new IngredientInfo(IngredientType.CMYKCoreG1, 0.972, ColorGroup.Blue, Availability.AlwaysInStock, 0x19, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue (green) transp."));
            this.AddIngredient("671", new IngredientInfo(IngredientType.CMYKCoreG1, 0.973, ColorGroup.Violet, Availability.AlwaysInStock, 0x1a, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue (green) transp."));
            this.AddIngredient("673", new IngredientInfo(IngredientType.CMYKCoreG1, 0.986, ColorGroup.Violet, Availability.AlwaysInStock, 0x1b, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue (violet) transp."));
            this.AddIngredient("678", new IngredientInfo(IngredientType.CMYKCoreG1, 0.973, ColorGroup.Violet, Availability.DependsOnSupplier, 0x1c, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue (violet)"));
            this.AddIngredient("725", new IngredientInfo(IngredientType.CMYKCoreG1, 0.98, ColorGroup.Magenta, Availability.AlwaysInStock, 30, false, 0.0, 0, 0.0, 0.0, 1.18, "Violet (red) transp."));
            this.AddIngredient("726", new IngredientInfo(IngredientType.CMYKCoreG1, 0.983, ColorGroup.Magenta, Availability.AlwaysInStock, 0x1f, false, 0.0, 0, 0.0, 0.0, 1.18, "Violet (red) transp."));
            this.AddIngredient("766", new IngredientInfo(IngredientType.CMYKCoreG1, 0.961, ColorGroup.Magenta, Availability.AlwaysInStock, 0x20, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet (blue) transp."));
            // All the metallics (811B to 811U, 843H, 811P and 833G) use MetallicCoreG1 with
            // ColorGroup.Metallic. The 811 codes are not all together, because 811P is added
            // further down.
            this.AddIngredient("811B", new IngredientInfo(IngredientType.MetallicCoreG1, 0.976, ColorGroup.Metallic, Availability.AlwaysInStock, 0x21, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic fine bright"));
            this.AddIngredient("811E", new IngredientInfo(IngredientType.MetallicCoreG1, 0.974, ColorGroup.Metallic, Availability.AlwaysInStock, 0x22, false, 0.0, 0, 0.0, 0.0, 0.79, "Metallic fine"));
            this.AddIngredient("811J", new IngredientInfo(IngredientType.MetallicCoreG1, 0.976, ColorGroup.Metallic, Availability.AlwaysInStock, 0x23, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic sparkle"));
            this.AddIngredient("811M", new IngredientInfo(IngredientType.MetallicCoreG1, 0.979, ColorGroup.Metallic, Availability.AlwaysInStock, 0x24, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic sparkle coarse"));
            this.AddIngredient("811R", new IngredientInfo(IngredientType.MetallicCoreG1, 0.979, ColorGroup.Metallic, Availability.AlwaysInStock, 0x26, false, 0.0, 0, 0.0, 0.0, 0.79, "Metallic extra coarse"));
            this.AddIngredient("811U", new IngredientInfo(IngredientType.MetallicCoreG1, 0.985, ColorGroup.Metallic, Availability.DependsOnSupplier, 0x27, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic glitter"));
            this.AddIngredient("843H", new IngredientInfo(IngredientType.MetallicCoreG1, 0.98, ColorGroup.Metallic, Availability.AlwaysInStock, 0x29, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow (orange) metallic"));
            // From here, the pearl codes use CMYKG1 rather than CMYKCoreG1, as the later sparkle
            // codes do. Among the other codes, 198 above is the only CMYKG1 entry.
            this.AddIngredient("911M", new IngredientInfo(IngredientType.CMYKG1, 0.99, ColorGroup.White, Availability.AlwaysInStock, 0x2a, false, 0.0, 0, 0.0, 0.0, 1.0, "White pearl"));
            this.AddIngredient("914C", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.White, Availability.AlwaysInStock, 0x2b, false, 0.0, 0, 0.0, 0.0, 1.18, "White pearl, extra fine"));
            this.AddIngredient("914F", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.White, Availability.AlwaysInStock, 0x2c, false, 0.0, 0, 0.0, 0.0, 1.0, "White pearl, fine"));
            this.AddIngredient("922M", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.Red, Availability.AlwaysInStock, 0x2d, false, 0.0, 0, 0.0, 0.0, 1.0, "Red (orange) pearl"));
            this.AddIngredient("925M", new IngredientInfo(IngredientType.CMYKG1, 0.991, ColorGroup.Red, Availability.AlwaysInStock, 0x2e, false, 0.0, 0, 0.0, 0.0, 1.18, "Red (violet) pearl"));
            this.AddIngredient("925N", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.Red, Availability.DependsOnSupplier, 0x2f, false, 0.0, 0, 0.0, 0.0, 1.18, "Red (orange) pearl"));
            this.AddIngredient("933F", new IngredientInfo(IngredientType.CMYKG1, 0.994, ColorGroup.Yellow, Availability.AlwaysInStock, 0x30, false, 0.0, 0, 0.0, 0.0, 1.18, "Copper (red) pearl fine"));
            this.AddIngredient("933M", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.Yellow, Availability.AlwaysInStock, 0x31, false, 0.0, 0, 0.0, 0.0, 1.18, "Copper (red) pearl"));
            this.AddIngredient("941F", new IngredientInfo(IngredientType.CMYKG1, 0.994, ColorGroup.Yellow, Availability.AlwaysInStock, 50, false, 0.0, 0, 0.0, 0.0, 1.18, "Yellow (green) pearl"));
            this.AddIngredient("941M", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.Yellow, Availability.AlwaysInStock, 0x33, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow (green) pearl"));
            this.AddIngredient("943M", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.Yellow, Availability.AlwaysInStock, 0x34, false, 0.0, 0, 0.0, 0.0, 1.18, "Yellow (orange) pearl"));
            this.AddIngredient("951F", new IngredientInfo(IngredientType.CMYKG1, 0.994, ColorGroup.Green, Availability.AlwaysInStock, 0x35, false, 0.0, 0, 0.0, 0.0, 1.18, "Green (yellow) pearl fine"));
            this.AddIngredient("952M", new IngredientInfo(IngredientType.CMYKG1, 0.994, ColorGroup.Green, Availability.DependsOnSupplier, 0x36, false, 0.0, 0, 0.0, 0.0, 1.18, "Green (blue) pearl"));
            this.AddIngredient("954H", new IngredientInfo(IngredientType.CMYKG1, 0.993, ColorGroup.Green, Availability.DependsOnSupplier, 0x37, false, 0.0, 0, 0.0, 0.0, 1.18, "Green (blue) pearl"));
            this.AddIngredient("954M", new IngredientInfo(IngredientType.CMYKG1, 0.993, ColorGroup.Green, Availability.AlwaysInStock, 0x38, false, 0.0, 0, 0.0, 0.0, 1.18, "Green (yellow) pearl"));
            this.AddIngredient("954S", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.Green, Availability.AlwaysInStock, 0x39, false, 0.0, 0, 0.0, 0.0, 1.0, "Green (yellow) pearl"));
            this.AddIngredient("975S", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.Magenta, Availability.AlwaysInStock, 60, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet (blue) pearl"));
            // Later entries are added out of code order (811P, 235, 326, 90 and so on). The table
            // is ordered by the rising fifth argument, not by the code.
            this.AddIngredient("811P", new IngredientInfo(IngredientType.MetallicCoreG1, 0.976, ColorGroup.Metallic, Availability.AlwaysInStock, 0x3d, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic coarse"));
            this.AddIngredient("235", new IngredientInfo(IngredientType.CMYKCoreG1, 1.02, ColorGroup.Red, Availability.AlwaysInStock, 0x3e, false, 0.0, 0, 0.0, 0.0, 1.36, "Red (orange) transp."));
            this.AddIngredient("326", new IngredientInfo(IngredientType.CMYKCoreG1, 1.004, ColorGroup.Red, Availability.DependsOnSupplier, 0x3f, false, 0.0, 0, 0.0, 0.0, 1.36, "Orange (red)"));
            this.AddIngredient("90", new IngredientInfo(IngredientType.GlossMedium, 0.957, ColorGroup.NONE, Availability.AlwaysInStock, 0x41, false, 0.0, 0, 0.0, 0.0, 0.51, "Interior convertor gloss"));
            this.AddIngredient("91", new IngredientInfo(IngredientType.GlossMedium, 0.987, ColorGroup.NONE, Availability.AlwaysInStock, 0x42, false, 0.0, 0, 0.0, 0.0, 0.51, "Interior convertor matt"));
            this.AddIngredient("70", new IngredientInfo(IngredientType.Additive, 0.9, ColorGroup.NONE, Availability.AlwaysInStock, 0x43, false, 0.0, 0, 0.0, 0.0, 0.67, "Transparancy Enhancer."));
            // 191 is the only entry with Availability.PriorOrderPurchase.
            this.AddIngredient("191", new IngredientInfo(IngredientType.Sound, 1.006, ColorGroup.NONE, Availability.PriorOrderPurchase, 0x44, false, 0.0, 0, 0.0, 0.0, 0.67, "White grey transp. extra strong"));
            this.AddIngredient("911H", new IngredientInfo(IngredientType.CMYKG1, 0.956, ColorGroup.White, Availability.AlwaysInStock, 0x45, false, 0.0, 0, 0.0, 0.0, 1.18, "White sparkle"));
            this.AddIngredient("941H", new IngredientInfo(IngredientType.CMYKG1, 0.942, ColorGroup.Yellow, Availability.AlwaysInStock, 70, false, 0.0, 0, 0.0, 0.0, 1.18, "Yellow (green) sparkle"));
            this.AddIngredient("923H", new IngredientInfo(IngredientType.CMYKG1, 0.958, ColorGroup.Red, Availability.AlwaysInStock, 0x47, false, 0.0, 0, 0.0, 0.0, 1.18, "Red (orange) sparkle"));
            this.AddIngredient("922F", new IngredientInfo(IngredientType.CMYKG1, 0.994, ColorGroup.Red, Availability.AlwaysInStock, 0x49, false, 0.0, 0, 0.0, 0.0, 1.18, "Red (orange) pearl fine"));
            this.AddIngredient("961H", new IngredientInfo(IngredientType.CMYKG1, 0.942, ColorGroup.Blue, Availability.AlwaysInStock, 0x4a, false, 0.0, 0, 0.0, 0.0, 1.18, "Blue (green) sparkle"));
            this.AddIngredient("120", new IngredientInfo(IngredientType.CMYKCoreG1, 1.397, ColorGroup.White, Availability.AlwaysInStock, 0x4b, false, 0.0, 0, 0.0, 0.0, 0.53, "White high strength"));
            this.AddIngredient("951H", new IngredientInfo(IngredientType.CMYKG1, 0.939, ColorGroup.Green, Availability.AlwaysInStock, 0x4c, false, 0.0, 0, 0.0, 0.0, 1.18, "Green (yellow) sparkle"));
            this.AddIngredient("964R", new IngredientInfo(IngredientType.CMYKG1, 0.992, ColorGroup.Blue, Availability.AlwaysInStock, 0x4d, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue (green) pearl"));
            this.AddIngredient("833G", new IngredientInfo(IngredientType.MetallicCoreG1, 1.0, ColorGroup.Metallic, Availability.DependsOnSupplier, 0x4f, false, 0.0, 0, 0.0, 0.0, 1.18, "Copper (red) metallic"));
            // The colour group is set per entry and does not follow the code prefix. 954G is Blue
            // while 954H, 954M and 954S are Green, and 964H on the next line is the only Turquoise
            // entry.
            this.AddIngredient("954G", new IngredientInfo(IngredientType.CMYKG1, 0.991, ColorGroup.Blue, Availability.AlwaysInStock, 80, false, 0.0, 0, 0.0, 0.0, 1.25, "Green (blue) pearl"));
            this.AddIngredient("964H", new IngredientInfo(IngredientType.CMYKG1, 0.991, ColorGroup.Turquoise, Availability.AlwaysInStock, 0x53, false, 0.0, 0, 0.0, 0.0, 1.25, "Blue (green) pearl fine"));
            this.AddIngredient("80", new IngredientInfo(IngredientType.Additive, 0.984, ColorGroup.NONE, Availability.AlwaysInStock, 0x55, false, 0.0, 0, 0.0, 0.0, 0.51, "Single stage convertor"));
            this.AddIngredient("85", new IngredientInfo(IngredientType.GlossMedium, 0.904, ColorGroup.NONE, Availability.AlwaysInStock, 0x56, false, 0.0, 0, 0.0, 0.0, 0.51, "Satin binder"));
            this.AddIngredient("83", new IngredientInfo(IngredientType.GlossMedium, 0.985, ColorGroup.NONE, Availability.AlwaysInStock, 0x57, false, 0.0, 0, 0.0, 0.0, 0.51, "Semi Gloss Binder"));
            this.AddIngredient("432", new IngredientInfo(IngredientType.CMYKCoreG1, 0.976, ColorGroup.Yellow, Availability.AlwaysInStock, 0x58, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow (green) transp."));
            this.AddIngredient("677", new IngredientInfo(IngredientType.CMYKCoreG1, 0.979, ColorGroup.Violet, Availability.AlwaysInStock, 0x59, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet transp."));
            // From 679 on, the fifth argument jumps to much larger values (0x149, 0x52c, 0x13eb,
            // 0x475a and up) but keeps increasing.
            this.AddIngredient("679", new IngredientInfo(IngredientType.CMYKCoreG1, 0.98, ColorGroup.Violet, Availability.AlwaysInStock, 0x149, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet transp."));
            this.AddIngredient("952N", new IngredientInfo(IngredientType.CMYKG1, 0.994, ColorGroup.Green, Availability.AlwaysInStock, 0x52c, false, 0.0, 0, 0.0, 0.0, 1.18, "Green (blue) pearl"));
            this.AddIngredient("196", new IngredientInfo(IngredientType.CMYKCoreG1, 0.99, ColorGroup.White, Availability.AlwaysInStock, 0x13eb, false, 0.0, 0, 0.0, 0.0, 0.67, "White transparent"));
            // 95HG is the only entry of type UVGravureMisc. It is also the only entry with a
            // non-zero ninth argument, 0.46.
            this.AddIngredient("95HG", new IngredientInfo(IngredientType.UVGravureMisc, 1.026, ColorGroup.NONE, Availability.AlwaysInStock, 0x475a, false, 0.0, 0, 0.46, 0.0, 0.51, "Single stage converter"));
            this.AddIngredient("95SG", new IngredientInfo(IngredientType.GlossMedium, 1.155, ColorGroup.NONE, Availability.AlwaysInStock, 0x475b, false, 0.0, 0, 0.0, 0.0, 0.51, "Semi Gloss Binder"));
            this.AddIngredient("95LG", new IngredientInfo(IngredientType.GlossMedium, 1.17, ColorGroup.NONE, Availability.AlwaysInStock, 0x475c, false, 0.0, 0, 0.0, 0.0, 0.51, "Satin binder"));
            // This is the last entry, and it carries the largest fifth argument in the table,
            // 0x79b2.
            this.AddIngredient("680", new IngredientInfo(IngredientType.CMYKCoreG1, 0.977, ColorGroup.Violet, Availability.AlwaysInStock, 0x79b2, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet transp."));
        }

        /// <summary>
        /// Every code maps to itself with factor 1.0. The fourth argument is true only for 196,
        /// 680, 952N, 95HG, 95LG and 95SG, and its effect is defined by the base type.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The List<bool> is built with a collection initializer, so every AddConversionFactor
            // call runs, in written order, before the list is tested. A false from an early call
            // does not stop the later ones. Contains with a null comparer uses the default bool
            // equality, so the test is just whether any call returned false. For example, with
            // results true, true, false, the check finds the false and the method throws after all
            // three calls have run. Entries are in ascending ordinal string order, which is why 70
            // follows 680.
            if (new List<bool> { 
                base.AddConversionFactor("110", "110", 1.0, false), 
                base.AddConversionFactor("120", "120", 1.0, false), 
                base.AddConversionFactor("140", "140", 1.0, false), 
                base.AddConversionFactor("160", "160", 1.0, false), 
                base.AddConversionFactor("190", "190", 1.0, false), 
                base.AddConversionFactor("191", "191", 1.0, false), 
                base.AddConversionFactor("195", "195", 1.0, false), 
                base.AddConversionFactor("196", "196", 1.0, true), 
                base.AddConversionFactor("198", "198", 1.0, false), 
                base.AddConversionFactor("231", "231", 1.0, false), 
                base.AddConversionFactor("232", "232", 1.0, false), 
                base.AddConversionFactor("235", "235", 1.0, false), 
                base.AddConversionFactor("239", "239", 1.0, false), 
                base.AddConversionFactor("271", "271", 1.0, false), 
                base.AddConversionFactor("279", "279", 1.0, false), 
                base.AddConversionFactor("325", "325", 1.0, false), 
                base.AddConversionFactor("326", "326", 1.0, false), 
                base.AddConversionFactor("328", "328", 1.0, false), 
                base.AddConversionFactor("348", "348", 1.0, false), 
                base.AddConversionFactor("431", "431", 1.0, false), 
                base.AddConversionFactor("432", "432", 1.0, false), 
                base.AddConversionFactor("436", "436", 1.0, false), 
                base.AddConversionFactor("437", "437", 1.0, false), 
                base.AddConversionFactor("439", "439", 1.0, false), 
                base.AddConversionFactor("452", "452", 1.0, false), 
                base.AddConversionFactor("455", "455", 1.0, false), 
                base.AddConversionFactor("550", "550", 1.0, false), 
                base.AddConversionFactor("564", "564", 1.0, false), 
                base.AddConversionFactor("652", "652", 1.0, false), 
                base.AddConversionFactor("671", "671", 1.0, false), 
                base.AddConversionFactor("673", "673", 1.0, false), 
                base.AddConversionFactor("677", "677", 1.0, false), 
                base.AddConversionFactor("678", "678", 1.0, false), 
                base.AddConversionFactor("679", "679", 1.0, false), 
                base.AddConversionFactor("680", "680", 1.0, true), 
                base.AddConversionFactor("70", "70", 1.0, false), 
                base.AddConversionFactor("725", "725", 1.0, false), 
                base.AddConversionFactor("726", "726", 1.0, false), 
                base.AddConversionFactor("766", "766", 1.0, false), 
                base.AddConversionFactor("80", "80", 1.0, false), 
                base.AddConversionFactor("811B", "811B", 1.0, false), 
                base.AddConversionFactor("811E", "811E", 1.0, false), 
                base.AddConversionFactor("811J", "811J", 1.0, false), 
                base.AddConversionFactor("811M", "811M", 1.0, false), 
                base.AddConversionFactor("811P", "811P", 1.0, false), 
                base.AddConversionFactor("811R", "811R", 1.0, false), 
                base.AddConversionFactor("811U", "811U", 1.0, false), 
                base.AddConversionFactor("83", "83", 1.0, false), 
                base.AddConversionFactor("833G", "833G", 1.0, false), 
                base.AddConversionFactor("843H", "843H", 1.0, false), 
                base.AddConversionFactor("85", "85", 1.0, false), 
                base.AddConversionFactor("90", "90", 1.0, false), 
                base.AddConversionFactor("91", "91", 1.0, false), 
                base.AddConversionFactor("911H", "911H", 1.0, false), 
                base.AddConversionFactor("911M", "911M", 1.0, false), 
                base.AddConversionFactor("914C", "914C", 1.0, false), 
                base.AddConversionFactor("914F", "914F", 1.0, false), 
                base.AddConversionFactor("922F", "922F", 1.0, false), 
                base.AddConversionFactor("922M", "922M", 1.0, false), 
                base.AddConversionFactor("923H", "923H", 1.0, false), 
                base.AddConversionFactor("925M", "925M", 1.0, false), 
                base.AddConversionFactor("925N", "925N", 1.0, false), 
                base.AddConversionFactor("933F", "933F", 1.0, false), 
                base.AddConversionFactor("933M", "933M", 1.0, false), 
                base.AddConversionFactor("941F", "941F", 1.0, false), 
                base.AddConversionFactor("941H", "941H", 1.0, false), 
                base.AddConversionFactor("941M", "941M", 1.0, false), 
                base.AddConversionFactor("943M", "943M", 1.0, false), 
                base.AddConversionFactor("951F", "951F", 1.0, false), 
                base.AddConversionFactor("951H", "951H", 1.0, false), 
                base.AddConversionFactor("952M", "952M", 1.0, false), 
                base.AddConversionFactor("952N", "952N", 1.0, true), 
                base.AddConversionFactor("954G", "954G", 1.0, false), 
                base.AddConversionFactor("954H", "954H", 1.0, false), 
                base.AddConversionFactor("954M", "954M", 1.0, false), 
                base.AddConversionFactor("954S", "954S", 1.0, false), 
                base.AddConversionFactor("95HG", "95HG", 1.0, true), 
                base.AddConversionFactor("95LG", "95LG", 1.0, true), 
                base.AddConversionFactor("95SG", "95SG", 1.0, true), 
                base.AddConversionFactor("961H", "961H", 1.0, false), 
                base.AddConversionFactor("964H", "964H", 1.0, false), 
                base.AddConversionFactor("964R", "964R", 1.0, false), 
                base.AddConversionFactor("975S", "975S", 1.0, false)
             }.Contains<bool>(false, null))
            {
                // This is raised when any AddConversionFactor call returned false; by then every
                // registration call in the list has already run. It is a plain System.Exception,
                // so a caller must catch Exception itself to handle it.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds each ingredient code as an internal const string. Each name starts with an
        /// underscore because a C# identifier cannot begin with a digit. Because they are const,
        /// the values are copied into the code that uses them at compile time, so a changed value
        /// needs that code recompiled. The constants follow the same order as
        /// InitializeConversionFactors and match its 83 codes one to one.
        /// </summary>
        internal static class Toners
        {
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
            /// <summary>
            /// _70 comes after _680 because the list is sorted as strings, character by character,
            /// where '6' sorts before '7', not by numeric value.
            /// </summary>
            internal const string _70 = "70";
            internal const string _725 = "725";
            internal const string _726 = "726";
            internal const string _766 = "766";
            /// <summary>
            /// _80 comes after _766 and before _811B in the same string order, because '0' sorts
            /// before '1' in the second character.
            /// </summary>
            internal const string _80 = "80";
            internal const string _811B = "811B";
            internal const string _811E = "811E";
            internal const string _811J = "811J";
            internal const string _811M = "811M";
            internal const string _811P = "811P";
            internal const string _811R = "811R";
            internal const string _811U = "811U";
            internal const string _83 = "83";
            internal const string _833G = "833G";
            internal const string _843H = "843H";
            internal const string _85 = "85";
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
            /// <summary>
            /// _95HG, _95LG and _95SG come after _954S because '4' sorts before 'H', 'L' and 'S' in
            /// ordinal order. These three are among the six codes flagged true in
            /// InitializeConversionFactors.
            /// </summary>
            internal const string _95HG = "95HG";
            internal const string _95LG = "95LG";
            internal const string _95SG = "95SG";
            internal const string _961H = "961H";
            internal const string _964H = "964H";
            internal const string _964R = "964R";
            /// <summary>
            /// This is the last constant, and it matches the final entry of the conversion list.
            /// </summary>
            internal const string _975S = "975S";
        }
    }
}
