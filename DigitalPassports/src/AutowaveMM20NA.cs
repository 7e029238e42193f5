/*
 * Defines one product for the formula-conversion engine as a ZENBEZAProduct subclass. It hands its
 * identity to the base, registers two services by type, and fills the base's ingredient and
 * conversion-factor tables through two overrides. The nested Toners class holds the toner code
 * strings, and both InitializeIngredients and InitializeConversionFactors key their calls on those
 * same constants, so changing a code string there moves both tables together. The nested
 * collection class, mapped to ConversionHandlerCollection in the constructor, builds two handlers
 * from a family and this derived product. InitializeConversionFactors throws if any factor
 * registration returns false.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM so this product type is not exposed through interop.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AutowaveMM20NA : ZENBEZAProduct
    {
        #region Toners
        /// <summary>
        /// Toner codes are kept as constants so the same string is used in both ingredient and
        /// conversion registration. Field names carry a leading underscore because C# identifiers
        /// cannot start with a digit, and the hyphen in "LP-ADD" becomes an underscore in the name.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Codes made only of digits are kept as strings, so leading zeros survive: "00" and
            /// "098" would lose them as numbers. Because these are const fields, their values are
            /// copied into each use at compile time. They are internal, so every such use sits in
            /// this assembly, and a rebuild picks up a change.
            /// </summary>
            internal const string _00 = "00";
            internal const string _098 = "098";
            /// <summary>
            /// 1001 and 1002 are registered as MasterBatch entries with the same second argument,
            /// 0.995. They differ in color group, description and fifth value.
            /// </summary>
            internal const string _1001 = "1001";
            internal const string _1002 = "1002";
            internal const string _101 = "101";
            internal const string _245 = "245";
            internal const string _247 = "247";
            internal const string _254 = "254";
            internal const string _266 = "266";
            internal const string _267 = "267";
            internal const string _296 = "296";
            /// <summary>
            /// The 332 codes are all registered as FinePearl. Those with X as the fourth character
            /// (332XB, 332XG, 332XS) take 2d as the eleventh IngredientInfo argument, while the
            /// other 332 codes take 1.6.
            /// </summary>
            internal const string _332BA = "332BA";
            internal const string _332GA = "332GA";
            internal const string _332GB = "332GB";
            internal const string _332RA = "332RA";
            internal const string _332VA = "332VA";
            internal const string _332XB = "332XB";
            internal const string _332XG = "332XG";
            internal const string _332XS = "332XS";
            internal const string _332YA = "332YA";
            /// <summary>
            /// 333P is a code of its own, not a prefix group. 333P, 333PB, 333PG and 333PR are four
            /// separate string keys, each with its own AddIngredient and AddConversionFactor call.
            /// </summary>
            internal const string _333P = "333P";
            internal const string _333PB = "333PB";
            internal const string _333PG = "333PG";
            internal const string _333PR = "333PR";
            /// <summary>
            /// The 334 codes are FinePearl entries. 334XC and 334XR take 2d as the eleventh
            /// argument, like the X-coded 332 codes, while the other 334 codes take 1.6.
            /// </summary>
            internal const string _334GA = "334GA";
            internal const string _334GB = "334GB";
            internal const string _334PR = "334PR";
            internal const string _334RA = "334RA";
            internal const string _334RB = "334RB";
            internal const string _334RC = "334RC";
            internal const string _334RE = "334RE";
            internal const string _334WA = "334WA";
            internal const string _334WB = "334WB";
            internal const string _334XC = "334XC";
            internal const string _334XR = "334XR";
            internal const string _334ZA = "334ZA";
            internal const string _335 = "335";
            /// <summary>
            /// 3360 is registered as an Additive with ColorGroup.Achromatic. The 336 letter codes
            /// around it are Metallic or MasterBatch entries that all carry 0.429 as the tenth
            /// argument.
            /// </summary>
            internal const string _3360 = "3360";
            internal const string _336BO = "336BO";
            internal const string _336BR = "336BR";
            internal const string _336OA = "336OA";
            internal const string _336RA = "336RA";
            internal const string _336RT = "336RT";
            internal const string _336VT = "336VT";
            internal const string _336VX = "336VX";
            /// <summary>
            /// The 337 codes are all FinePearl with 75000d as the eleventh argument. RM009 is the
            /// only other entry that uses that value.
            /// </summary>
            internal const string _337BA = "337BA";
            internal const string _337BB = "337BB";
            internal const string _337GA = "337GA";
            internal const string _337RA = "337RA";
            internal const string _337RB = "337RB";
            internal const string _337WA = "337WA";
            internal const string _337YA = "337YA";
            /// <summary>
            /// The 338 codes split by type. 338NA, 338NB and 338ND are Metallic with 4d as the
            /// tenth argument, while 338NC, 338NF, 338NM, 338NS and 338SA are FinePearl with 0d
            /// there. All of them use 3000d as the eleventh.
            /// </summary>
            internal const string _338NA = "338NA";
            internal const string _338NB = "338NB";
            internal const string _338NC = "338NC";
            internal const string _338ND = "338ND";
            internal const string _338NF = "338NF";
            internal const string _338NM = "338NM";
            internal const string _338NS = "338NS";
            internal const string _338SA = "338SA";
            /// <summary>
            /// The 339 codes are FinePearl entries with 3000d as the eleventh argument. 339NB and
            /// 339NF are Susspend, 339NL is Special and the rest are Standard.
            /// </summary>
            internal const string _339NA = "339NA";
            internal const string _339NB = "339NB";
            internal const string _339NC = "339NC";
            internal const string _339ND = "339ND";
            internal const string _339NE = "339NE";
            internal const string _339NF = "339NF";
            internal const string _339NG = "339NG";
            internal const string _339NH = "339NH";
            internal const string _339NJ = "339NJ";
            internal const string _339NL = "339NL";
            /// <summary>
            /// From 342 down to 744 the digit-only codes are MasterBatch entries, apart from 600
            /// and 666, which are Additive, and 700.
            /// </summary>
            internal const string _342 = "342";
            internal const string _350 = "350";
            internal const string _355 = "355";
            internal const string _360 = "360";
            internal const string _361 = "361";
            internal const string _400 = "400";
            internal const string _527 = "527";
            internal const string _534 = "534";
            internal const string _535 = "535";
            internal const string _537 = "537";
            internal const string _558 = "558";
            internal const string _568 = "568";
            internal const string _575 = "575";
            internal const string _577 = "577";
            internal const string _579 = "579";
            internal const string _599 = "599";
            internal const string _600 = "600";
            internal const string _666 = "666";
            internal const string _700 = "700";
            internal const string _732 = "732";
            internal const string _744 = "744";
            /// <summary>
            /// The 800 codes are all Metallic, with 2u as the eighth argument and 0.667 as the
            /// tenth. Their eleventh argument varies between 1d, 1.35, 1.6 and 3000d.
            /// </summary>
            internal const string _800C = "800C";
            internal const string _800CC = "800CC";
            internal const string _800DC = "800DC";
            internal const string _800DF = "800DF";
            internal const string _800EC = "800EC";
            internal const string _800MS = "800MS";
            internal const string _800NE = "800NE";
            internal const string _800YA = "800YA";
            /// <summary>
            /// 952, 954, 971, 974 and 980 are all MasterBatch entries with Standard availability.
            /// </summary>
            internal const string _952 = "952";
            internal const string _954 = "954";
            internal const string _971 = "971";
            internal const string _974 = "974";
            internal const string _980 = "980";
            /// <summary>
            /// The IN codes are all FinePearl, with 2d as the second argument and 1000d as the
            /// eleventh; they are the only entries with 1000d. Their descriptions echo those of the
            /// 337, 338 and 339 codes, but the strings are different keys, so each has its own
            /// ingredient and conversion entry.
            /// </summary>
            internal const string _IN7BA = "IN7BA";
            internal const string _IN7BB = "IN7BB";
            internal const string _IN7GA = "IN7GA";
            internal const string _IN7RA = "IN7RA";
            internal const string _IN7RB = "IN7RB";
            internal const string _IN7WA = "IN7WA";
            internal const string _IN7YA = "IN7YA";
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
            internal const string _IN9NL = "IN9NL";
            /// <summary>
            /// The field name differs from its value here: the code string keeps the hyphen.
            /// </summary>
            internal const string _LP_ADD = "LP-ADD";
            /// <summary>
            /// The RM codes are the only entries with 0u as the eighth argument. RM001 to RM009
            /// alternate FinePearl and MasterBatch, starting and ending with FinePearl.
            /// </summary>
            internal const string _RM001 = "RM001";
            internal const string _RM002 = "RM002";
            internal const string _RM003 = "RM003";
            internal const string _RM004 = "RM004";
            internal const string _RM005 = "RM005";
            internal const string _RM006 = "RM006";
            internal const string _RM007 = "RM007";
            internal const string _RM008 = "RM008";
            internal const string _RM009 = "RM009";
        }
        #endregion

        /// <summary>
        /// The product is created with id 110, its display name and the short code "AW20NA". The
        /// constructor is internal, so instances are only created inside this assembly.
        /// </summary>
        internal AutowaveMM20NA()
            : base(110, "Autowave MM 2.0 NA", "AW20NA")
        {
            // Both service registrations happen in the constructor, so they are in place on every
            // constructed instance.
            this.InitCustomRegistrations();
            // Runs after InitCustomRegistrations returns. By the end of construction both service
            // types, ConversionHandlerCollection and IFormulationSettings, have a concrete type
            // mapped.
            RegisterServiceByType<IFormulationSettings, AutowaveMM20NAFormulationSettings>();
        }

        /// <summary>
        /// Registers the conversion handler collection type for this product; the base resolves it
        /// by type.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The mapped collection's only constructor takes a ProductFamily and a ZENBEZAProduct.
            // It has no parameterless constructor, so whatever builds it from this registration
            // has to supply both.
            RegisterServiceByType<ConversionHandlerCollection, AutowaveMM20NACollection>();
        }

        /// <summary>
        /// This product always reports itself as primary derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The value is computed rather than stored. The getter has no backing field, so no
            // instance can report anything other than true.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A fixed introduction date, built anew on each read.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Each read calls the DateTime constructor with a year, month and day, which yields
            // midnight with DateTimeKind.Unspecified. DateTime is a value type, so each caller
            // gets its own copy and two reads compare equal.
            get
            {
                return new DateTime(2018, 3, 19);
            }
        }

        /// <summary>
        /// Handler collection for this product. It holds the standard handler and the EasyDose
        /// handler, added in that order, each built with the same family and derived product.
        /// </summary>
        public class AutowaveMM20NACollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs with the same family and product before either handler is
            /// added. Whatever the base sets up is therefore in place when Add is first called.
            /// </summary>
            public AutowaveMM20NACollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Added first, ahead of the EasyDose handler on the next line. Both receive the
                // same family and derivedProduct arguments that reached this constructor.
                Add(new AutowaveMM20NA_ConversionHandler(family, derivedProduct));
                // Added second. Neither Add call checks its arguments for null here, so a null
                // family or product reaches both handlers as passed, unless the base constructor
                // rejects it first.
                Add(new AutowaveMM20NA_EasyDose_ConversionHandler(family, derivedProduct));
            }
        }

        /// <summary>
        /// Ingredients are keyed by their Toners code, not by description. Several codes share a
        /// description (for example 245, 247 and 400 are all "Deep black") and stay distinct
        /// entries. The fifth argument is a distinct number per toner and the remaining arguments
        /// are passed through unchanged. Keep one AddIngredient call per code.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Calls are ordered by ascending fifth argument, not by code: the value rises from
            // 13202 here to 34715 at the last call, and appending a higher value keeps that order.
            // Each IngredientInfo takes twelve positional arguments: ingredient type, a double,
            // color group, availability, an int, a bool, a double, a uint, three more doubles and
            // the description.
            AddIngredient(Toners._247, new IngredientInfo(IngredientType.MasterBatch, 1.011, ColorGroup.Black, Availability.Special, 13202, false, 0d, 1u, 0d, 0d, 1d, "Deep black"));
            // 334RE, 334RC and 334GB share the description "Green (blue) pearl" and
            // ColorGroup.Green. They differ in the second argument (1.057, 1.047 and 1.055), in
            // the fifth value, and in availability.
            AddIngredient(Toners._334RE, new IngredientInfo(IngredientType.FinePearl, 1.057, ColorGroup.Green, Availability.Standard, 13203, false, 0d, 1u, 0d, 0d, 1.6, "Green (blue) pearl"));
            // This is the first Metallic entry. Metallic calls here pair 2u in the eighth position
            // with a nonzero tenth argument. This one has 0.667 there and 3000d as the eleventh,
            // the largest eleventh value among the 800 codes.
            AddIngredient(Toners._800NE, new IngredientInfo(IngredientType.Metallic, 1.03, ColorGroup.None, Availability.Standard, 13204, false, 0d, 2u, 0d, 0.667, 3000d, "SEC Fine Metallic"));
            // 336RT and 336VT are MasterBatch entries yet carry 0.429 in the tenth position, like
            // the 336 Metallic codes. Among MasterBatch entries, only these two and 336VX have a
            // nonzero value there.
            AddIngredient(Toners._336RT, new IngredientInfo(IngredientType.MasterBatch, 1.032, ColorGroup.Red, Availability.Standard, 13205, false, 0d, 1u, 0d, 0.429, 1.6, "SEC UF Red to Violet"));
            // ColorGroup.Magenta appears only here and on 336VX, the two entries whose
            // descriptions start with violet.
            AddIngredient(Toners._336VT, new IngredientInfo(IngredientType.MasterBatch, 1.042, ColorGroup.Magenta, Availability.Standard, 13206, false, 0d, 1u, 0d, 0.429, 1.6, "SEC UF Violet to Red"));
            // ColorGroup.None is used for every Metallic entry in this method. It also appears on
            // several FinePearl ones, such as 338SA and the IN8 codes.
            AddIngredient(Toners._336RA, new IngredientInfo(IngredientType.Metallic, 1.082, ColorGroup.None, Availability.Standard, 13207, false, 0d, 2u, 0d, 0.429, 1.6, "SEC Red Aluminum"));
            AddIngredient(Toners._336BO, new IngredientInfo(IngredientType.Metallic, 1.099, ColorGroup.None, Availability.Standard, 13208, false, 0d, 2u, 0d, 0.429, 1.6, "SEC Brilliant Orange"));
            AddIngredient(Toners._336OA, new IngredientInfo(IngredientType.Metallic, 1.059, ColorGroup.None, Availability.Standard, 13209, false, 0d, 2u, 0d, 0.429, 1.6, "SEC Orange Aluminum"));
            // This Additive with ColorGroup.Achromatic is a pairing also used for 666, 600 and
            // LP-ADD. 700 is Achromatic too, but it is typed FlopController.
            AddIngredient(Toners._3360, new IngredientInfo(IngredientType.Additive, 1.009, ColorGroup.Achromatic, Availability.Standard, 13210, false, 0d, 1u, 0d, 0d, 1d, "Midc Color Enhancer"));
            // The RM block keeps 1.6 as the eleventh argument from RM001 through RM008 and
            // switches to 75000d at RM009.
            AddIngredient(Toners._RM001, new IngredientInfo(IngredientType.FinePearl, 1.024, ColorGroup.Red, Availability.Standard, 13211, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat FRDRR"));
            AddIngredient(Toners._RM002, new IngredientInfo(IngredientType.MasterBatch, 1.006, ColorGroup.Red, Availability.Standard, 13212, false, 0d, 0u, 0d, 0d, 1.6, "RM Midcoat FRDRR"));
            AddIngredient(Toners._RM003, new IngredientInfo(IngredientType.FinePearl, 1.038, ColorGroup.Red, Availability.Standard, 13213, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat MAZ46V"));
            AddIngredient(Toners._RM004, new IngredientInfo(IngredientType.MasterBatch, 1.01, ColorGroup.Red, Availability.Standard, 13214, false, 0d, 0u, 0d, 0d, 1.6, "RM MidCoat MAZ46V"));
            // RM005 to RM008 take 2d as the second argument. RM001 to RM004 and RM009 take values
            // between 1.006 and 1.038.
            AddIngredient(Toners._RM005, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Blue, Availability.Standard, 13215, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat HON9880"));
            AddIngredient(Toners._RM006, new IngredientInfo(IngredientType.MasterBatch, 2d, ColorGroup.Blue, Availability.Standard, 13216, false, 0d, 0u, 0d, 0d, 1.6, "RM Midcoat Special Blue"));
            // RM007 and RM008 are Special. The only other Special entries are 247 and 339NL.
            AddIngredient(Toners._RM007, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Red, Availability.Special, 13217, false, 0d, 0u, 0d, 0d, 1.6, "RM GrdCoat FRD R3"));
            AddIngredient(Toners._RM008, new IngredientInfo(IngredientType.MasterBatch, 2d, ColorGroup.Red, Availability.Special, 13218, false, 0d, 0u, 0d, 0d, 1.6, "RM Midcoat FRD R3"));
            AddIngredient(Toners._RM009, new IngredientInfo(IngredientType.FinePearl, 1.021, ColorGroup.Blue, Availability.Standard, 13219, false, 0d, 0u, 0d, 0d, 75000d, "RM 8Y0 Structural Blue"));
            // 527 follows the most common pattern for digit-only codes: MasterBatch, with 1u as
            // the eighth argument and 0d as the tenth. It also has 1.6 as the eleventh.
            AddIngredient(Toners._527, new IngredientInfo(IngredientType.MasterBatch, 1.024, ColorGroup.Red, Availability.Standard, 13220, false, 0d, 1u, 0d, 0d, 1.6, "Red (violet) transp."));
            // 666 uses 0.8 as the eleventh argument, as do 600, 00 and LP-ADD; no other entry uses
            // that value.
            AddIngredient(Toners._666, new IngredientInfo(IngredientType.Additive, 0.996, ColorGroup.Achromatic, Availability.Standard, 13221, false, 0d, 1u, 0d, 0d, 0.8, "Correction binder"));
            AddIngredient(Toners._558, new IngredientInfo(IngredientType.MasterBatch, 1.025, ColorGroup.Yellow, Availability.Standard, 13222, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange)"));
            // The 800 Metallic codes other than 800NE run consecutively from here to 800C, with
            // fifth values 13223 to 13229 and 0.667 as the tenth argument.
            AddIngredient(Toners._800YA, new IngredientInfo(IngredientType.Metallic, 1.048, ColorGroup.None, Availability.Standard, 13223, false, 0d, 2u, 0d, 0.667, 1.6, "Yellow (orange) metallic"));
            AddIngredient(Toners._800MS, new IngredientInfo(IngredientType.Metallic, 1.047, ColorGroup.None, Availability.Standard, 13224, false, 0d, 2u, 0d, 0.667, 1.6, "Metallic fine bright"));
            AddIngredient(Toners._800EC, new IngredientInfo(IngredientType.Metallic, 1.047, ColorGroup.None, Availability.Standard, 13225, false, 0d, 2u, 0d, 0.667, 1d, "Metallic extra coarse"));
            AddIngredient(Toners._800DF, new IngredientInfo(IngredientType.Metallic, 1.052, ColorGroup.None, Availability.Standard, 13226, false, 0d, 2u, 0d, 0.667, 1.35, "Metallic sparkle"));
            AddIngredient(Toners._800DC, new IngredientInfo(IngredientType.Metallic, 1.048, ColorGroup.None, Availability.Standard, 13227, false, 0d, 2u, 0d, 0.667, 1.35, "Metallic sparkle coarse"));
            AddIngredient(Toners._800CC, new IngredientInfo(IngredientType.Metallic, 1.039, ColorGroup.None, Availability.Standard, 13228, false, 0d, 2u, 0d, 0.667, 1d, "Metallic coarse"));
            AddIngredient(Toners._800C, new IngredientInfo(IngredientType.Metallic, 1.041, ColorGroup.None, Availability.Standard, 13229, false, 0d, 2u, 0d, 0.667, 1d, "Metallic fine"));
            AddIngredient(Toners._600, new IngredientInfo(IngredientType.Additive, 0.992, ColorGroup.Achromatic, Availability.Standard, 13230, false, 0d, 1u, 0d, 0d, 0.8, "Converter"));
            // 266 and 267 share the description "Yellow (green) transp." and ColorGroup.Yellow.
            // 267, registered later at 13292, is Susspend.
            AddIngredient(Toners._266, new IngredientInfo(IngredientType.MasterBatch, 1.009, ColorGroup.Yellow, Availability.Standard, 13231, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (green) transp."));
            AddIngredient(Toners._350, new IngredientInfo(IngredientType.MasterBatch, 1.034, ColorGroup.Violet, Availability.Standard, 13232, false, 0d, 1u, 0d, 0d, 1.35, "Violet (red)"));
            AddIngredient(Toners._355, new IngredientInfo(IngredientType.MasterBatch, 1.028, ColorGroup.Red, Availability.Standard, 13233, false, 0d, 1u, 0d, 0d, 1.35, "Red (orange)"));
            // 1002 and 1001 are the only entries with 0.995 as the second argument.
            AddIngredient(Toners._1002, new IngredientInfo(IngredientType.MasterBatch, 0.995, ColorGroup.Blue, Availability.Standard, 13234, false, 0d, 1u, 0d, 0d, 1d, "Blue ED"));
            AddIngredient(Toners._1001, new IngredientInfo(IngredientType.MasterBatch, 0.995, ColorGroup.Black, Availability.Standard, 13235, false, 0d, 1u, 0d, 0d, 1d, "Black ED"));
            // 338SA is FinePearl but has ColorGroup.None and 3000d. This matches the 338 FinePearl
            // codes registered further down rather than the pearl codes around it.
            AddIngredient(Toners._338SA, new IngredientInfo(IngredientType.FinePearl, 0.998, ColorGroup.None, Availability.Standard, 13236, false, 0d, 1u, 0d, 0d, 3000d, "Silver Argentum"));
            // 337RB opens the 337 run, which is registered consecutively through 337RA with the
            // second argument at 1.032 or 1.033.
            AddIngredient(Toners._337RB, new IngredientInfo(IngredientType.FinePearl, 1.032, ColorGroup.Violet, Availability.Standard, 13237, false, 0d, 1u, 0d, 0d, 75000d, "Magenta to Gold"));
            AddIngredient(Toners._337BA, new IngredientInfo(IngredientType.FinePearl, 1.032, ColorGroup.Blue, Availability.Standard, 13238, false, 0d, 1u, 0d, 0d, 75000d, "Blue to Red"));
            AddIngredient(Toners._337BB, new IngredientInfo(IngredientType.FinePearl, 1.032, ColorGroup.Cyan, Availability.Standard, 13239, false, 0d, 1u, 0d, 0d, 75000d, "Cyan to Purple"));
            AddIngredient(Toners._337GA, new IngredientInfo(IngredientType.FinePearl, 1.032, ColorGroup.Green, Availability.Standard, 13240, false, 0d, 1u, 0d, 0d, 75000d, "Green to Purple"));
            AddIngredient(Toners._337YA, new IngredientInfo(IngredientType.FinePearl, 1.033, ColorGroup.Yellow, Availability.Standard, 13241, false, 0d, 1u, 0d, 0d, 75000d, "Gold to Silver"));
            AddIngredient(Toners._337WA, new IngredientInfo(IngredientType.FinePearl, 1.033, ColorGroup.Green, Availability.Standard, 13242, false, 0d, 1u, 0d, 0d, 75000d, "Silver to Green"));
            AddIngredient(Toners._337RA, new IngredientInfo(IngredientType.FinePearl, 1.033, ColorGroup.Red, Availability.Standard, 13243, false, 0d, 1u, 0d, 0d, 75000d, "Red to Gold"));
            AddIngredient(Toners._974, new IngredientInfo(IngredientType.MasterBatch, 1.021, ColorGroup.Yellow, Availability.Standard, 13244, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange) transp."));
            // 245 repeats the "Deep black" description of 247 and 400. It still gets its own key
            // and its own conversion pair.
            AddIngredient(Toners._245, new IngredientInfo(IngredientType.MasterBatch, 1.014, ColorGroup.Black, Availability.Standard, 13245, false, 0d, 1u, 0d, 0d, 1d, "Deep black"));
            AddIngredient(Toners._254, new IngredientInfo(IngredientType.MasterBatch, 1.015, ColorGroup.Red, Availability.Standard, 13246, false, 0d, 1u, 0d, 0d, 1.35, "Orange (red)"));
            // 332XB, 334XR, 332XS and 332XG, registered here and below, use 2d as the eleventh
            // argument. 334PR, which sits between them, uses 1.6.
            AddIngredient(Toners._332XB, new IngredientInfo(IngredientType.FinePearl, 1.036, ColorGroup.Blue, Availability.Standard, 13247, false, 0d, 1u, 0d, 0d, 2d, "Blue (green) sparkle"));
            AddIngredient(Toners._334PR, new IngredientInfo(IngredientType.FinePearl, 1.05, ColorGroup.Red, Availability.Standard, 13248, false, 0d, 1u, 0d, 0d, 1.6, "Red (orange) pearl fine"));
            AddIngredient(Toners._334XR, new IngredientInfo(IngredientType.FinePearl, 1.036, ColorGroup.Red, Availability.Standard, 13249, false, 0d, 1u, 0d, 0d, 2d, "Red (orange) sparkle"));
            AddIngredient(Toners._332XS, new IngredientInfo(IngredientType.FinePearl, 1.014, ColorGroup.White, Availability.Standard, 13250, false, 0d, 1u, 0d, 0d, 2d, "White sparkle"));
            AddIngredient(Toners._332XG, new IngredientInfo(IngredientType.FinePearl, 1.012, ColorGroup.Yellow, Availability.Standard, 13251, false, 0d, 1u, 0d, 0d, 2d, "Yellow (green) sparkle"));
            AddIngredient(Toners._954, new IngredientInfo(IngredientType.MasterBatch, 1.018, ColorGroup.Violet, Availability.Standard, 13252, false, 0d, 1u, 0d, 0d, 1.6, "Violet (red) transp."));
            AddIngredient(Toners._537, new IngredientInfo(IngredientType.MasterBatch, 1.028, ColorGroup.Violet, Availability.Standard, 13253, false, 0d, 1u, 0d, 0d, 1.6, "Violet (red) transp."));
            // 098 has a second argument of 1.179, the largest among the entries that do not use
            // 2d.
            AddIngredient(Toners._098, new IngredientInfo(IngredientType.MasterBatch, 1.179, ColorGroup.White, Availability.Standard, 13254, false, 0d, 1u, 0d, 0d, 1d, "White high strength"));
            // This is the first Susspend entry in call order. The others are 534, 267, 334XC,
            // 339NB, 339NF and 338NA.
            AddIngredient(Toners._334RC, new IngredientInfo(IngredientType.FinePearl, 1.047, ColorGroup.Green, Availability.Susspend, 13255, false, 0d, 1u, 0d, 0d, 1.6, "Green (blue) pearl"));
            AddIngredient(Toners._332YA, new IngredientInfo(IngredientType.FinePearl, 1.049, ColorGroup.Yellow, Availability.Standard, 13256, false, 0d, 1u, 0d, 0d, 1.6, "Yellow (green) pearl"));
            AddIngredient(Toners._332GB, new IngredientInfo(IngredientType.FinePearl, 1.051, ColorGroup.Green, Availability.Standard, 13257, false, 0d, 1u, 0d, 0d, 1.6, "Green (yellow) pearl fine"));
            // 334ZA is the only FinePearl entry with ColorGroup.Black. The other Black entries are
            // MasterBatch.
            AddIngredient(Toners._334ZA, new IngredientInfo(IngredientType.FinePearl, 1.017, ColorGroup.Black, Availability.Standard, 13258, false, 0d, 1u, 0d, 0d, 1.6, "Graphite"));
            AddIngredient(Toners._599, new IngredientInfo(IngredientType.MasterBatch, 0.999, ColorGroup.Red, Availability.Standard, 13259, false, 0d, 1u, 0d, 0d, 1d, "Red (orange) transp."));
            AddIngredient(Toners._334WB, new IngredientInfo(IngredientType.FinePearl, 1.049, ColorGroup.White, Availability.Standard, 13260, false, 0d, 1u, 0d, 0d, 1.6, "White pearl fine"));
            AddIngredient(Toners._334WA, new IngredientInfo(IngredientType.FinePearl, 1.055, ColorGroup.White, Availability.Standard, 13261, false, 0d, 1u, 0d, 0d, 1.6, "White pearl extra fine"));
            AddIngredient(Toners._334RB, new IngredientInfo(IngredientType.FinePearl, 1.049, ColorGroup.Yellow, Availability.Standard, 13262, false, 0d, 1u, 0d, 0d, 1.6, "Copper (red) pearl"));
            AddIngredient(Toners._334RA, new IngredientInfo(IngredientType.FinePearl, 1.051, ColorGroup.Yellow, Availability.Standard, 13263, false, 0d, 1u, 0d, 0d, 1.6, "Copper (red) pearl fine"));
            AddIngredient(Toners._334GB, new IngredientInfo(IngredientType.FinePearl, 1.055, ColorGroup.Green, Availability.Standard, 13264, false, 0d, 1u, 0d, 0d, 1.6, "Green (blue) pearl"));
            AddIngredient(Toners._334GA, new IngredientInfo(IngredientType.FinePearl, 1.046, ColorGroup.Green, Availability.Standard, 13265, false, 0d, 1u, 0d, 0d, 1.6, "Green (yellow) pearl"));
            // The 332 letter pearls from here to 332BA all use 1.6 as the eleventh argument,
            // unlike the X-coded 332 entries earlier.
            AddIngredient(Toners._332RA, new IngredientInfo(IngredientType.FinePearl, 1.043, ColorGroup.Red, Availability.Standard, 13266, false, 0d, 1u, 0d, 0d, 1.6, "Red (violet) pearl"));
            AddIngredient(Toners._332VA, new IngredientInfo(IngredientType.FinePearl, 1.044, ColorGroup.Violet, Availability.Standard, 13267, false, 0d, 1u, 0d, 0d, 1.6, "Violet (blue) pearl"));
            AddIngredient(Toners._332GA, new IngredientInfo(IngredientType.FinePearl, 1.05, ColorGroup.Green, Availability.Standard, 13268, false, 0d, 1u, 0d, 0d, 1.6, "Green (yellow) pearl"));
            AddIngredient(Toners._332BA, new IngredientInfo(IngredientType.FinePearl, 1.044, ColorGroup.Blue, Availability.Standard, 13269, false, 0d, 1u, 0d, 0d, 1.6, "Blue (violet) pearl fine"));
            AddIngredient(Toners._333PR, new IngredientInfo(IngredientType.FinePearl, 1.047, ColorGroup.Red, Availability.Standard, 13270, false, 0d, 1u, 0d, 0d, 1.6, "Red (orange) pearl"));
            AddIngredient(Toners._333PG, new IngredientInfo(IngredientType.FinePearl, 1.048, ColorGroup.Yellow, Availability.Standard, 13271, false, 0d, 1u, 0d, 0d, 1.6, "Yellow (green) pearl"));
            AddIngredient(Toners._333PB, new IngredientInfo(IngredientType.FinePearl, 1.049, ColorGroup.Blue, Availability.Standard, 13272, false, 0d, 1u, 0d, 0d, 1.6, "Blue (green) pearl"));
            AddIngredient(Toners._333P, new IngredientInfo(IngredientType.FinePearl, 1.047, ColorGroup.White, Availability.Standard, 13273, false, 0d, 1u, 0d, 0d, 1.6, "White pearl"));
            // 400 is the third "Deep black" entry. It differs from 245 and 247 in having 1d as its
            // second argument and 1.35 as its eleventh.
            AddIngredient(Toners._400, new IngredientInfo(IngredientType.MasterBatch, 1d, ColorGroup.Black, Availability.Standard, 13274, false, 0d, 1u, 0d, 0d, 1.35, "Deep black"));
            AddIngredient(Toners._744, new IngredientInfo(IngredientType.MasterBatch, 1.003, ColorGroup.Black, Availability.Standard, 13275, false, 0d, 1u, 0d, 0d, 1d, "Mixing black"));
            AddIngredient(Toners._732, new IngredientInfo(IngredientType.MasterBatch, 1.021, ColorGroup.Green, Availability.Standard, 13276, false, 0d, 1u, 0d, 0d, 1d, "Green (blue) transp."));
            AddIngredient(Toners._577, new IngredientInfo(IngredientType.MasterBatch, 1.032, ColorGroup.Green, Availability.Standard, 13277, false, 0d, 1u, 0d, 0d, 1d, "Green (yellow) transp."));
            AddIngredient(Toners._101, new IngredientInfo(IngredientType.MasterBatch, 1.017, ColorGroup.White, Availability.Standard, 13278, false, 0d, 1u, 0d, 0d, 1d, "White transp."));
            // 00 is the only White MasterBatch entry with 0.8 as the eleventh argument. 098 and
            // 101 use 1d there.
            AddIngredient(Toners._00, new IngredientInfo(IngredientType.MasterBatch, 1.093, ColorGroup.White, Availability.Standard, 13279, false, 0d, 1u, 0d, 0d, 0.8, "White"));
            AddIngredient(Toners._568, new IngredientInfo(IngredientType.MasterBatch, 1.011, ColorGroup.Red, Availability.Standard, 13280, false, 0d, 1u, 0d, 0d, 1.35, "Red (orange) transp."));
            AddIngredient(Toners._360, new IngredientInfo(IngredientType.MasterBatch, 1.037, ColorGroup.Red, Availability.Standard, 13281, false, 0d, 1u, 0d, 0d, 1d, "Red (orange)"));
            AddIngredient(Toners._952, new IngredientInfo(IngredientType.MasterBatch, 1.01, ColorGroup.Yellow, Availability.Standard, 13282, false, 0d, 1u, 0d, 0d, 1d, "Orange (red) transp."));
            AddIngredient(Toners._335, new IngredientInfo(IngredientType.MasterBatch, 1.04, ColorGroup.Yellow, Availability.Standard, 13283, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (green)"));
            AddIngredient(Toners._579, new IngredientInfo(IngredientType.MasterBatch, 1.017, ColorGroup.Yellow, Availability.Standard, 13284, false, 0d, 1u, 0d, 0d, 1d, "Yellow (orange) transp."));
            AddIngredient(Toners._361, new IngredientInfo(IngredientType.MasterBatch, 1.009, ColorGroup.Yellow, Availability.Standard, 13285, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (orange)"));
            AddIngredient(Toners._971, new IngredientInfo(IngredientType.MasterBatch, 1.001, ColorGroup.Violet, Availability.Standard, 13286, false, 0d, 1u, 0d, 0d, 1d, "Violet (blue) transp."));
            // 980 and 575 share the description "Blue (green) transp." and ColorGroup.Cyan. They
            // differ in the second argument (1d against 1.015) and in the fifth value.
            AddIngredient(Toners._980, new IngredientInfo(IngredientType.MasterBatch, 1d, ColorGroup.Cyan, Availability.Standard, 13287, false, 0d, 1u, 0d, 0d, 1d, "Blue (green) transp."));
            AddIngredient(Toners._575, new IngredientInfo(IngredientType.MasterBatch, 1.015, ColorGroup.Cyan, Availability.Standard, 13288, false, 0d, 1u, 0d, 0d, 1d, "Blue (green) transp."));
            // Availability.Susspend is used as the enum member is spelled; it marks this toner
            // apart from Standard and Special ones.
            AddIngredient(Toners._534, new IngredientInfo(IngredientType.MasterBatch, 1.002, ColorGroup.Blue, Availability.Susspend, 13289, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet)"));
            // 342 is Cyan, though its description is "Blue (violet) transp.", while 534 and 535,
            // described as "Blue (violet)", are Blue. The color group is passed per call and is
            // not derived from the description.
            AddIngredient(Toners._342, new IngredientInfo(IngredientType.MasterBatch, 1.011, ColorGroup.Cyan, Availability.Standard, 13290, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet) transp."));
            // 700 is the only FlopController entry in this method.
            AddIngredient(Toners._700, new IngredientInfo(IngredientType.FlopController, 1.037, ColorGroup.Achromatic, Availability.Standard, 13291, false, 0d, 1u, 0d, 0d, 1d, "Flop controller extra strong"));
            AddIngredient(Toners._267, new IngredientInfo(IngredientType.MasterBatch, 1.017, ColorGroup.Yellow, Availability.Susspend, 13292, false, 0d, 1u, 0d, 0d, 1.35, "Yellow (green) transp."));
            // 296 takes 1.6 as the eleventh argument. Among digit-only MasterBatch codes, only
            // 527, 954 and 537 share that value.
            AddIngredient(Toners._296, new IngredientInfo(IngredientType.MasterBatch, 1.045, ColorGroup.Yellow, Availability.Standard, 13293, false, 0d, 1u, 0d, 0d, 1.6, "Yellow (orange)"));
            // The fifth argument jumps from 13293 to 13296 here, and no entry in this method uses
            // 13294 or 13295.
            AddIngredient(Toners._334XC, new IngredientInfo(IngredientType.FinePearl, 1.038, ColorGroup.Yellow, Availability.Susspend, 13296, false, 0d, 1u, 0d, 0d, 2d, "Copper (red) sparkle"));
            // 338NM starts the run of 338 and 339 codes that carry 3000d as the eleventh argument.
            AddIngredient(Toners._338NM, new IngredientInfo(IngredientType.FinePearl, 1.04, ColorGroup.None, Availability.Standard, 13297, false, 0d, 1u, 0d, 0d, 3000d, "SEC Medium Sparkling Silver"));
            AddIngredient(Toners._339NA, new IngredientInfo(IngredientType.FinePearl, 1.06, ColorGroup.Blue, Availability.Standard, 13298, false, 0d, 1u, 0d, 0d, 3000d, "SEC Lilac to Blue"));
            AddIngredient(Toners._339NB, new IngredientInfo(IngredientType.FinePearl, 1.045, ColorGroup.Red, Availability.Susspend, 13299, false, 0d, 1u, 0d, 0d, 3000d, "SEC Red to Green"));
            AddIngredient(Toners._339NC, new IngredientInfo(IngredientType.FinePearl, 1.059, ColorGroup.Green, Availability.Standard, 13300, false, 0d, 1u, 0d, 0d, 3000d, "SEC Green to Orange"));
            AddIngredient(Toners._339ND, new IngredientInfo(IngredientType.FinePearl, 1.058, ColorGroup.Violet, Availability.Standard, 13301, false, 0d, 1u, 0d, 0d, 3000d, "SEC Lilac Sparkle"));
            AddIngredient(Toners._339NE, new IngredientInfo(IngredientType.FinePearl, 1.059, ColorGroup.Green, Availability.Standard, 13302, false, 0d, 1u, 0d, 0d, 3000d, "SEC Green Sparkle"));
            AddIngredient(Toners._339NF, new IngredientInfo(IngredientType.FinePearl, 1.059, ColorGroup.Red, Availability.Susspend, 13303, false, 0d, 1u, 0d, 0d, 3000d, "SEC Red Sparkle"));
            AddIngredient(Toners._339NG, new IngredientInfo(IngredientType.FinePearl, 1.047, ColorGroup.Cyan, Availability.Standard, 13304, false, 0d, 1u, 0d, 0d, 3000d, "SEC Turquoise to Gold"));
            // 338NA and 338ND share the description "SEC Blue Metallic", ColorGroup.None, and
            // identical second, tenth and eleventh arguments. Only availability (Susspend against
            // Standard) and the fifth value set them apart.
            AddIngredient(Toners._338NA, new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.None, Availability.Susspend, 13305, false, 0d, 2u, 0d, 4d, 3000d, "SEC Blue Metallic"));
            AddIngredient(Toners._338NB, new IngredientInfo(IngredientType.Metallic, 1.063, ColorGroup.None, Availability.Standard, 13306, false, 0d, 2u, 0d, 4d, 3000d, "SEC Orange (red) Metallic"));
            AddIngredient(Toners._338NC, new IngredientInfo(IngredientType.FinePearl, 1.052, ColorGroup.None, Availability.Standard, 13307, false, 0d, 1u, 0d, 0d, 3000d, "SEC Coarse Sparkling Silver"));
            AddIngredient(Toners._338NF, new IngredientInfo(IngredientType.FinePearl, 1.046, ColorGroup.None, Availability.Standard, 13308, false, 0d, 1u, 0d, 0d, 3000d, "SEC Fine Sparkling Silver"));
            // ColorGroup.Any appears only here and on IN9NH, the two entries described as a blue
            // (green) sparkle.
            AddIngredient(Toners._339NH, new IngredientInfo(IngredientType.FinePearl, 1.051, ColorGroup.Any, Availability.Standard, 13309, false, 0d, 1u, 0d, 0d, 3000d, "SEC Blue (green) Sparkle"));
            AddIngredient(Toners._339NJ, new IngredientInfo(IngredientType.FinePearl, 1.051, ColorGroup.Blue, Availability.Standard, 13310, false, 0d, 1u, 0d, 0d, 3000d, "SEC Gold to Blue"));
            AddIngredient(Toners._338NS, new IngredientInfo(IngredientType.FinePearl, 1.024, ColorGroup.None, Availability.Standard, 13311, false, 0d, 1u, 0d, 0d, 3000d, "SEC Sparkle Silver Rainbow"));
            // LP-ADD is the only entry with 3u in this position; the metallics use 2u and most
            // others use 1u or 0u.
            AddIngredient(Toners._LP_ADD, new IngredientInfo(IngredientType.Additive, 0.993, ColorGroup.Achromatic, Availability.Standard, 13312, false, 0d, 3u, 0d, 0d, 0.8, "Additive LP"));
            AddIngredient(Toners._338ND, new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.None, Availability.Standard, 13313, false, 0d, 2u, 0d, 4d, 3000d, "SEC Blue Metallic"));
            // From here on the fifth values leave the 13202 to 13313 run (14057, 14059, 30271,
            // then 34112 upward). Nothing in this method compares them, so keeping them distinct
            // depends on choosing unused values by hand.
            AddIngredient(Toners._336BR, new IngredientInfo(IngredientType.Metallic, 0.991, ColorGroup.None, Availability.Standard, 14057, false, 0d, 2u, 0d, 0.429, 1.6, "SEC Brilliant Red"));
            AddIngredient(Toners._336VX, new IngredientInfo(IngredientType.MasterBatch, 1.042, ColorGroup.Magenta, Availability.Standard, 14059, false, 0d, 1u, 0d, 0.429, 1.6, "SEC Violet to Red XF transp."));
            // 339NL is the only Special entry among the 339 codes. It carries ColorGroup.Red, like
            // 339NB and 339NF.
            AddIngredient(Toners._339NL, new IngredientInfo(IngredientType.FinePearl, 1.063, ColorGroup.Red, Availability.Special, 30271, false, 0d, 1u, 0d, 0d, 3000d, "SEC Volcanic Red"));
            // The IN-series toners, like RM005 to RM008, are registered with a density of 2,
            // unlike the near-1 densities of the other toners.
            AddIngredient(Toners._IN7BA, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Blue, Availability.Standard, 34112, false, 0d, 1u, 0d, 0d, 1000d, "Blue to Red"));
            // IN fifth values step by four from 34112 up to IN9NL at 34168, then continue at 34280
            // for IN9NJ, IN7YA and IN7WA.
            AddIngredient(Toners._IN7BB, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Cyan, Availability.Standard, 34116, false, 0d, 1u, 0d, 0d, 1000d, "Cyan to Purple"));
            AddIngredient(Toners._IN7GA, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Green, Availability.Standard, 34120, false, 0d, 1u, 0d, 0d, 1000d, "Green to Purple"));
            AddIngredient(Toners._IN7RA, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Red, Availability.Standard, 34124, false, 0d, 1u, 0d, 0d, 1000d, "Red to Gold"));
            AddIngredient(Toners._IN7RB, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Violet, Availability.Standard, 34128, false, 0d, 1u, 0d, 0d, 1000d, "Magenta to Gold"));
            // The IN8 codes carry ColorGroup.None, like the 338 FinePearl codes whose descriptions
            // they share apart from a leading word.
            AddIngredient(Toners._IN8NC, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.None, Availability.Standard, 34132, false, 0d, 1u, 0d, 0d, 1000d, "Coarse Sparkling Silver"));
            AddIngredient(Toners._IN8NF, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.None, Availability.Standard, 34136, false, 0d, 1u, 0d, 0d, 1000d, "Fine Sparkling Silver"));
            AddIngredient(Toners._IN8NS, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.None, Availability.Standard, 34140, false, 0d, 1u, 0d, 0d, 1000d, "Sparkle Silver Rainbow"));
            AddIngredient(Toners._IN9NA, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Blue, Availability.Standard, 34144, false, 0d, 1u, 0d, 0d, 1000d, "Lilac to Blue"));
            AddIngredient(Toners._IN9NC, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Green, Availability.Standard, 34148, false, 0d, 1u, 0d, 0d, 1000d, "Green to Orange"));
            AddIngredient(Toners._IN9ND, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Violet, Availability.Standard, 34152, false, 0d, 1u, 0d, 0d, 1000d, "Lilac Sparkle"));
            AddIngredient(Toners._IN9NE, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Green, Availability.Standard, 34156, false, 0d, 1u, 0d, 0d, 1000d, "Green Sparkle"));
            AddIngredient(Toners._IN9NG, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Cyan, Availability.Standard, 34160, false, 0d, 1u, 0d, 0d, 1000d, "Turquoise to Gold"));
            AddIngredient(Toners._IN9NH, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Any, Availability.Standard, 34164, false, 0d, 1u, 0d, 0d, 1000d, "Blue (green) Sparkle"));
            AddIngredient(Toners._IN9NL, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Red, Availability.Standard, 34168, false, 0d, 1u, 0d, 0d, 1000d, "Vulcanic Red"));
            // IN9NJ, IN7YA and IN7WA come after IN9NL because their fifth values (34280, 34284 and
            // 34288) are higher, which keeps the calls ordered by fifth value.
            AddIngredient(Toners._IN9NJ, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Blue, Availability.Standard, 34280, false, 0d, 1u, 0d, 0d, 1000d, "Gold to Blue"));
            AddIngredient(Toners._IN7YA, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Yellow, Availability.Standard, 34284, false, 0d, 1u, 0d, 0d, 1000d, "Gold to Silver"));
            AddIngredient(Toners._IN7WA, new IngredientInfo(IngredientType.FinePearl, 2d, ColorGroup.Green, Availability.Standard, 34288, false, 0d, 1u, 0d, 0d, 1000d, "Silver to Green"));
            // 535 is the last call, with the highest fifth value, 34715. It shares "Blue (violet)"
            // and ColorGroup.Blue with 534, but it is Standard where 534 is Susspend.
            AddIngredient(Toners._535, new IngredientInfo(IngredientType.MasterBatch, 1.013, ColorGroup.Blue, Availability.Standard, 34715, false, 0d, 1u, 0d, 0d, 1d, "Blue (violet)"));
        }

        /// <summary>
        /// Each toner is mapped to itself with a factor of 1.0, so converting an amount leaves it
        /// unchanged. For example, 10 parts of 00 stay 10 parts of 00. Adding a toner here without
        /// a matching AddIngredient entry, or repeating a pair, is caught only by the check below
        /// if AddConversionFactor reports it.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call in this array runs, in order, before Contains is
            // checked. So all pairs are attempted even after one returns false, and a single false
            // anywhere aborts construction with the exception below.
            if (new[]
            {
                AddConversionFactor(Toners._00, Toners._00, 1.0, true),
                AddConversionFactor(Toners._098, Toners._098, 1.0, true),
                AddConversionFactor(Toners._1001, Toners._1001, 1.0, true),
                AddConversionFactor(Toners._1002, Toners._1002, 1.0, true),
                AddConversionFactor(Toners._101, Toners._101, 1.0, true),
                AddConversionFactor(Toners._245, Toners._245, 1.0, true),
                AddConversionFactor(Toners._247, Toners._247, 1.0, true),
                AddConversionFactor(Toners._254, Toners._254, 1.0, true),
                AddConversionFactor(Toners._266, Toners._266, 1.0, true),
                AddConversionFactor(Toners._267, Toners._267, 1.0, true),
                AddConversionFactor(Toners._296, Toners._296, 1.0, true),
                AddConversionFactor(Toners._332BA, Toners._332BA, 1.0, true),
                AddConversionFactor(Toners._332GA, Toners._332GA, 1.0, true),
                AddConversionFactor(Toners._332GB, Toners._332GB, 1.0, true),
                AddConversionFactor(Toners._332RA, Toners._332RA, 1.0, true),
                AddConversionFactor(Toners._332VA, Toners._332VA, 1.0, true),
                AddConversionFactor(Toners._332XB, Toners._332XB, 1.0, true),
                AddConversionFactor(Toners._332XG, Toners._332XG, 1.0, true),
                AddConversionFactor(Toners._332XS, Toners._332XS, 1.0, true),
                AddConversionFactor(Toners._332YA, Toners._332YA, 1.0, true),
                AddConversionFactor(Toners._333P, Toners._333P, 1.0, true),
                AddConversionFactor(Toners._333PB, Toners._333PB, 1.0, true),
                AddConversionFactor(Toners._333PG, Toners._333PG, 1.0, true),
                AddConversionFactor(Toners._333PR, Toners._333PR, 1.0, true),
                AddConversionFactor(Toners._334GA, Toners._334GA, 1.0, true),
                AddConversionFactor(Toners._334GB, Toners._334GB, 1.0, true),
                AddConversionFactor(Toners._334PR, Toners._334PR, 1.0, true),
                AddConversionFactor(Toners._334RA, Toners._334RA, 1.0, true),
                AddConversionFactor(Toners._334RB, Toners._334RB, 1.0, true),
                AddConversionFactor(Toners._334RC, Toners._334RC, 1.0, true),
                AddConversionFactor(Toners._334RE, Toners._334RE, 1.0, true),
                AddConversionFactor(Toners._334WA, Toners._334WA, 1.0, true),
                AddConversionFactor(Toners._334WB, Toners._334WB, 1.0, true),
                AddConversionFactor(Toners._334XR, Toners._334XR, 1.0, true),
                AddConversionFactor(Toners._334ZA, Toners._334ZA, 1.0, true),
                AddConversionFactor(Toners._335, Toners._335, 1.0, true),
                AddConversionFactor(Toners._3360, Toners._3360, 1.0, true),
                AddConversionFactor(Toners._336BO, Toners._336BO, 1.0, true),
                AddConversionFactor(Toners._336BR, Toners._336BR, 1.0, true),
                AddConversionFactor(Toners._336OA, Toners._336OA, 1.0, true),
                AddConversionFactor(Toners._336RA, Toners._336RA, 1.0, true),
                AddConversionFactor(Toners._336RT, Toners._336RT, 1.0, true),
                AddConversionFactor(Toners._336VT, Toners._336VT, 1.0, true),
                AddConversionFactor(Toners._336VX, Toners._336VX, 1.0, true),
                AddConversionFactor(Toners._337BA, Toners._337BA, 1.0, true),
                AddConversionFactor(Toners._337BB, Toners._337BB, 1.0, true),
                AddConversionFactor(Toners._337GA, Toners._337GA, 1.0, true),
                AddConversionFactor(Toners._337RA, Toners._337RA, 1.0, true),
                AddConversionFactor(Toners._337RB, Toners._337RB, 1.0, true),
                AddConversionFactor(Toners._337WA, Toners._337WA, 1.0, true),
                AddConversionFactor(Toners._337YA, Toners._337YA, 1.0, true),
                AddConversionFactor(Toners._338NA, Toners._338NA, 1.0, true),
                AddConversionFactor(Toners._338NB, Toners._338NB, 1.0, true),
                AddConversionFactor(Toners._338NC, Toners._338NC, 1.0, true),
                AddConversionFactor(Toners._338ND, Toners._338ND, 1.0, true),
                AddConversionFactor(Toners._338NF, Toners._338NF, 1.0, true),
                AddConversionFactor(Toners._338NM, Toners._338NM, 1.0, true),
                AddConversionFactor(Toners._338NS, Toners._338NS, 1.0, true),
                AddConversionFactor(Toners._338SA, Toners._338SA, 1.0, true),
                AddConversionFactor(Toners._339NA, Toners._339NA, 1.0, true),
                AddConversionFactor(Toners._339NB, Toners._339NB, 1.0, true),
                AddConversionFactor(Toners._339NC, Toners._339NC, 1.0, true),
                AddConversionFactor(Toners._339ND, Toners._339ND, 1.0, true),
                AddConversionFactor(Toners._339NE, Toners._339NE, 1.0, true),
                AddConversionFactor(Toners._339NF, Toners._339NF, 1.0, true),
                AddConversionFactor(Toners._339NG, Toners._339NG, 1.0, true),
                AddConversionFactor(Toners._339NH, Toners._339NH, 1.0, true),
                AddConversionFactor(Toners._339NJ, Toners._339NJ, 1.0, true),
                AddConversionFactor(Toners._339NL, Toners._339NL, 1.0, true),
                AddConversionFactor(Toners._342, Toners._342, 1.0, true),
                AddConversionFactor(Toners._350, Toners._350, 1.0, true),
                AddConversionFactor(Toners._355, Toners._355, 1.0, true),
                AddConversionFactor(Toners._360, Toners._360, 1.0, true),
                AddConversionFactor(Toners._361, Toners._361, 1.0, true),
                AddConversionFactor(Toners._400, Toners._400, 1.0, true),
                AddConversionFactor(Toners._527, Toners._527, 1.0, true),
                AddConversionFactor(Toners._534, Toners._534, 1.0, true),
                AddConversionFactor(Toners._535, Toners._535, 1.0, true),
                AddConversionFactor(Toners._537, Toners._537, 1.0, true),
                AddConversionFactor(Toners._558, Toners._558, 1.0, true),
                AddConversionFactor(Toners._568, Toners._568, 1.0, true),
                AddConversionFactor(Toners._575, Toners._575, 1.0, true),
                AddConversionFactor(Toners._577, Toners._577, 1.0, true),
                AddConversionFactor(Toners._579, Toners._579, 1.0, true),
                AddConversionFactor(Toners._599, Toners._599, 1.0, true),
                AddConversionFactor(Toners._600, Toners._600, 1.0, true),
                AddConversionFactor(Toners._666, Toners._666, 1.0, true),
                AddConversionFactor(Toners._700, Toners._700, 1.0, true),
                AddConversionFactor(Toners._732, Toners._732, 1.0, true),
                AddConversionFactor(Toners._744, Toners._744, 1.0, true),
                AddConversionFactor(Toners._800C, Toners._800C, 1.0, true),
                AddConversionFactor(Toners._800CC, Toners._800CC, 1.0, true),
                AddConversionFactor(Toners._800DC, Toners._800DC, 1.0, true),
                AddConversionFactor(Toners._800DF, Toners._800DF, 1.0, true),
                AddConversionFactor(Toners._800EC, Toners._800EC, 1.0, true),
                AddConversionFactor(Toners._800MS, Toners._800MS, 1.0, true),
                AddConversionFactor(Toners._800NE, Toners._800NE, 1.0, true),
                AddConversionFactor(Toners._800YA, Toners._800YA, 1.0, true),
                AddConversionFactor(Toners._952, Toners._952, 1.0, true),
                AddConversionFactor(Toners._954, Toners._954, 1.0, true),
                AddConversionFactor(Toners._971, Toners._971, 1.0, true),
                AddConversionFactor(Toners._974, Toners._974, 1.0, true),
                AddConversionFactor(Toners._980, Toners._980, 1.0, true),
                AddConversionFactor(Toners._IN7BA, Toners._IN7BA, 1.0, true),
                AddConversionFactor(Toners._IN7BB, Toners._IN7BB, 1.0, true),
                AddConversionFactor(Toners._IN7GA, Toners._IN7GA, 1.0, true),
                AddConversionFactor(Toners._IN7RA, Toners._IN7RA, 1.0, true),
                AddConversionFactor(Toners._IN7RB, Toners._IN7RB, 1.0, true),
                AddConversionFactor(Toners._IN7WA, Toners._IN7WA, 1.0, true),
                AddConversionFactor(Toners._IN7YA, Toners._IN7YA, 1.0, true),
                AddConversionFactor(Toners._IN8NC, Toners._IN8NC, 1.0, true),
                AddConversionFactor(Toners._IN8NF, Toners._IN8NF, 1.0, true),
                AddConversionFactor(Toners._IN8NS, Toners._IN8NS, 1.0, true),
                AddConversionFactor(Toners._IN9NA, Toners._IN9NA, 1.0, true),
                AddConversionFactor(Toners._IN9NC, Toners._IN9NC, 1.0, true),
                AddConversionFactor(Toners._IN9ND, Toners._IN9ND, 1.0, true),
                AddConversionFactor(Toners._IN9NE, Toners._IN9NE, 1.0, true),
                AddConversionFactor(Toners._IN9NG, Toners._IN9NG, 1.0, true),
                AddConversionFactor(Toners._IN9NH, Toners._IN9NH, 1.0, true),
                AddConversionFactor(Toners._IN9NJ, Toners._IN9NJ, 1.0, true),
                AddConversionFactor(Toners._IN9NL, Toners._IN9NL, 1.0, true),
                AddConversionFactor(Toners._RM001, Toners._RM001, 1.0, true),
                AddConversionFactor(Toners._RM002, Toners._RM002, 1.0, true),
                AddConversionFactor(Toners._RM003, Toners._RM003, 1.0, true),
                AddConversionFactor(Toners._RM004, Toners._RM004, 1.0, true),
                AddConversionFactor(Toners._RM005, Toners._RM005, 1.0, true),
                AddConversionFactor(Toners._RM006, Toners._RM006, 1.0, true),
                AddConversionFactor(Toners._RM007, Toners._RM007, 1.0, true),
                AddConversionFactor(Toners._RM008, Toners._RM008, 1.0, true),
                AddConversionFactor(Toners._RM009, Toners._RM009, 1.0, true)
            }.Contains(false))
            {
                // A false result from AddConversionFactor is treated as a duplicate pair. A
                // general Exception is thrown, so callers cannot catch this case apart from other
                // failures.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}
