/*
 * Defines one paint mixing line as a ZENBEZAProduct: its number, display name and short code, a
 * formulation-settings service, two fixed properties, the ingredients the line can use and a
 * conversion factor for each ingredient code. The constructor passes 706, the name and "SFSBCBC"
 * to the base class, then maps IFormulationSettings to the line's own settings type.
 * InitializeIngredients registers 95 ingredient rows, and InitializeConversionFactors registers 92
 * rows that each map a code to itself with factor 1. Both are protected overrides, so the base
 * class decides when they run. The conversion step collects every result before it checks any of
 * them, and throws once if any call returned false. The nested Toners class holds the 95 codes as
 * string constants.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Implements the SF SBC Basecoat Mixing line
    /// </summary>
    [ComVisible(false)]
    public sealed class SFSBCBasecoatMixingline : ZENBEZAProduct
    {
        #region Inner Types
        /// <summary>
        /// Aggregates the auto generated constants used for ingredient references
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its name without the leading underscore and with the
            /// underscore turned into a hyphen. For example, _728_0041 holds "728-0041". The
            /// registration methods below write the same codes as literals, so any code change has
            /// to be made in both places.
            /// </summary>
            internal const string _719_0030 = @"719-0030";
            /// <summary>
            /// The constants run in ascending code order: the 19 codes of the 719 series, then the
            /// 73 codes of the 728 series, then the three 781 codes, 95 in all.
            /// InitializeIngredients registers the same 95 codes in a different order, so a
            /// constant's position here says nothing about its row's identifier or about where that
            /// row is registered.
            /// </summary>
            internal const string _719_0032 = @"719-0032";
            internal const string _719_0034 = @"719-0034";
            internal const string _719_0037 = @"719-0037";
            internal const string _719_0038 = @"719-0038";
            internal const string _719_0039 = @"719-0039";
            internal const string _719_0040 = @"719-0040";
            /// <summary>
            /// InitializeConversionFactors lists the 719 and 728 codes in exactly the order used in
            /// this class, 92 rows with the 719 block first. This list can therefore be used to
            /// check that array entry by entry. A 719 or 728 constant added here needs a matching
            /// identity row there as well as an ingredient row.
            /// </summary>
            internal const string _719_0054 = @"719-0054";
            internal const string _719_0056 = @"719-0056";
            internal const string _719_0057 = @"719-0057";
            internal const string _719_0060 = @"719-0060";
            internal const string _719_0069 = @"719-0069";
            internal const string _719_0114 = @"719-0114";
            internal const string _719_0141 = @"719-0141";
            internal const string _719_0146 = @"719-0146";
            internal const string _719_0147 = @"719-0147";
            internal const string _719_0155 = @"719-0155";
            internal const string _719_0157 = @"719-0157";
            internal const string _719_0162 = @"719-0162";
            /// <summary>
            /// 728-0001 is the only code below 728-2001 that is registered as a Binder. Of the
            /// other 54 codes below 728-2001, 728-0146 is registered as an Additive and the rest as
            /// Toner or PearlToner.
            /// </summary>
            internal const string _728_0001 = @"728-0001";
            /// <summary>
            /// 728-0002 and 728-0003 are the two plain toners in ColorGroup.WhiteToner. The other
            /// rows in that group, 728-0041, 728-0042 and 728-0138, are pearl toners.
            /// </summary>
            internal const string _728_0002 = @"728-0002";
            internal const string _728_0003 = @"728-0003";
            /// <summary>
            /// ColorGroup.Black holds four toners: 728-0004, 728-0006, 728-0110 and 728-0156, with
            /// densities 0.962, 0.94, 0.939 and 0.987. No pearl or additive row uses that group.
            /// </summary>
            internal const string _728_0004 = @"728-0004";
            internal const string _728_0006 = @"728-0006";
            internal const string _728_0008 = @"728-0008";
            internal const string _728_0011 = @"728-0011";
            internal const string _728_0013 = @"728-0013";
            internal const string _728_0014 = @"728-0014";
            /// <summary>
            /// The ingredient rows for 728-0015, 0017, 0019, 0020, 0022, 0025, 0026 and 0027 are
            /// registered near the end of InitializeIngredients, after all the 719 rows. 728-0018
            /// and 728-0023, which sort among them here, are registered early with the other
            /// toners.
            /// </summary>
            internal const string _728_0015 = @"728-0015";
            internal const string _728_0017 = @"728-0017";
            internal const string _728_0018 = @"728-0018";
            internal const string _728_0019 = @"728-0019";
            internal const string _728_0020 = @"728-0020";
            internal const string _728_0022 = @"728-0022";
            internal const string _728_0023 = @"728-0023";
            internal const string _728_0025 = @"728-0025";
            internal const string _728_0026 = @"728-0026";
            internal const string _728_0027 = @"728-0027";
            /// <summary>
            /// Every code from 728-0041 to 728-0052 in this block is registered as a PearlToner.
            /// The first plain toner after them in code order is 728-0064.
            /// </summary>
            internal const string _728_0041 = @"728-0041";
            internal const string _728_0042 = @"728-0042";
            internal const string _728_0044 = @"728-0044";
            internal const string _728_0045 = @"728-0045";
            internal const string _728_0046 = @"728-0046";
            internal const string _728_0048 = @"728-0048";
            internal const string _728_0049 = @"728-0049";
            internal const string _728_0050 = @"728-0050";
            internal const string _728_0052 = @"728-0052";
            internal const string _728_0064 = @"728-0064";
            internal const string _728_0065 = @"728-0065";
            internal const string _728_0066 = @"728-0066";
            internal const string _728_0071 = @"728-0071";
            internal const string _728_0075 = @"728-0075";
            internal const string _728_0077 = @"728-0077";
            internal const string _728_0095 = @"728-0095";
            internal const string _728_0097 = @"728-0097";
            internal const string _728_0105 = @"728-0105";
            internal const string _728_0109 = @"728-0109";
            internal const string _728_0110 = @"728-0110";
            internal const string _728_0118 = @"728-0118";
            internal const string _728_0121 = @"728-0121";
            internal const string _728_0122 = @"728-0122";
            internal const string _728_0123 = @"728-0123";
            internal const string _728_0130 = @"728-0130";
            internal const string _728_0133 = @"728-0133";
            internal const string _728_0134 = @"728-0134";
            internal const string _728_0137 = @"728-0137";
            internal const string _728_0138 = @"728-0138";
            internal const string _728_0143 = @"728-0143";
            internal const string _728_0144 = @"728-0144";
            internal const string _728_0146 = @"728-0146";
            internal const string _728_0156 = @"728-0156";
            internal const string _728_0160 = @"728-0160";
            internal const string _728_0161 = @"728-0161";
            /// <summary>
            /// This constant sorts with the 01xx toners, but its ingredient row is registered after
            /// 728-2202, among the binders, and gets identifier 18831.
            /// </summary>
            internal const string _728_0164 = @"728-0164";
            /// <summary>
            /// All codes from 728-2001 up to and including 728-3000 are registered as Binder in
            /// ColorGroup.White, including the three rows labelled "Converter".
            /// </summary>
            internal const string _728_2001 = @"728-2001";
            internal const string _728_2101 = @"728-2101";
            internal const string _728_2102 = @"728-2102";
            internal const string _728_2103 = @"728-2103";
            internal const string _728_2104 = @"728-2104";
            internal const string _728_2105 = @"728-2105";
            internal const string _728_2107 = @"728-2107";
            internal const string _728_2108 = @"728-2108";
            internal const string _728_2109 = @"728-2109";
            internal const string _728_2110 = @"728-2110";
            internal const string _728_2111 = @"728-2111";
            internal const string _728_2112 = @"728-2112";
            internal const string _728_2113 = @"728-2113";
            internal const string _728_2114 = @"728-2114";
            internal const string _728_2200 = @"728-2200";
            internal const string _728_2201 = @"728-2201";
            internal const string _728_2202 = @"728-2202";
            /// <summary>
            /// 728-3000 sorts last in the 728 block and in the conversion array. In
            /// InitializeIngredients it sits between 728-2113 and 728-2114.
            /// </summary>
            internal const string _728_3000 = @"728-3000";
            /// <summary>
            /// The three 781 codes are the BinderExtender rows. They have ingredient rows but,
            /// unlike the 719 and 728 codes, no row in InitializeConversionFactors, so the 92-row
            /// conversion array covers 92 of the 95 constants.
            /// </summary>
            internal const string _781_8126 = @"781-8126";
            internal const string _781_8127 = @"781-8127";
            internal const string _781_8128 = @"781-8128";
        }
        #endregion

        /// <summary>
        /// The three values go to the base ZENBEZAProduct unchanged. The constructor is internal, so
        /// only code inside this assembly can create the line.
        /// </summary>
        internal SFSBCBasecoatMixingline()
            : base(706, "SF SBC Basecoat Mixing line", "SFSBCBC")
        {
            // Formulation settings for this line are resolved as
            // SFSBCBasecoatMixinglineFormulationSettings when IFormulationSettings is requested
            // from this product. Removing this call leaves that service to whatever the base class
            // registers.
            RegisterServiceByType<IFormulationSettings, SFSBCBasecoatMixinglineFormulationSettings>();
        }

        /// <summary>
        /// Gets a value indicating whether this product is a primary one
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // This is a constant, so every instance reports the same value.
            get
            {
                // Always true for this line. No state is consulted.
                return true;
            }
        }

        /// <summary>
        /// Gets the first available date for this product
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each read. It has DateTimeKind.Unspecified and no
            // time-of-day part, so comparisons against local or UTC values treat it as midnight.
            get
            {
                // The value is fixed in code. Changing it changes the date reported for every
                // instance.
                return new DateTime(2019, 5, 21);
            }
        }

        /// <summary>
        /// Defines the ingredient list and their attributes.  
        /// Call AddIngredient() passing the corresponding parameters (according to the number of available product versions)
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first argument is the ingredient code, and the same code has to appear in the
            // Toners constants and in InitializeConversionFactors. The IngredientInfo arguments
            // are, in order: ingredient type, density, colour group, availability, a numeric
            // identifier, a flag, four defaulted values, a count of 1 and a display label. The
            // defaulted values are cast to double or uint, so they pass 0 of those types. Every
            // row here sets the flag to false and the count to 1. The labels are free text and
            // their capitalisation varies, for example "red" and "Red", so they cannot be compared
            // as keys.
            AddIngredient(@"728-0001", new IngredientInfo(IngredientType.Binder, 0.933, ColorGroup.White, Availability.LIVE_READY, 18743, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            // Both white toners belong to ColorGroup.WhiteToner rather than ColorGroup.White.
            // White is used by the binders and extenders further down.
            AddIngredient(@"728-0002", new IngredientInfo(IngredientType.Toner, 1.232, ColorGroup.WhiteToner, Availability.LIVE_READY, 18744, false, (double)default, (uint)default, (double)default, (double)default, 1, "White"));
            // Among the toners registered up to 728-0023, the two white toners are the densest, at
            // 1.232 and 1.151. The others in that run lie between 0.94 and 1.131.
            AddIngredient(@"728-0003", new IngredientInfo(IngredientType.Toner, 1.151, ColorGroup.WhiteToner, Availability.LIVE_READY, 18745, false, (double)default, (uint)default, (double)default, (double)default, 1, "White"));
            // Labels alone cannot tell these rows apart. 728-0004 and 728-0006 are both "Black"
            // toners in the same group, and only the code, the density (0.962 against 0.94) and
            // the identifier differ.
            AddIngredient(@"728-0004", new IngredientInfo(IngredientType.Toner, 0.962, ColorGroup.Black, Availability.LIVE_READY, 18746, false, (double)default, (uint)default, (double)default, (double)default, 1, "Black"));
            AddIngredient(@"728-0006", new IngredientInfo(IngredientType.Toner, 0.94, ColorGroup.Black, Availability.LIVE_READY, 18747, false, (double)default, (uint)default, (double)default, (double)default, 1, "Black"));
            // The identifier goes from 18747 on the previous row to 18749 here, so identifiers
            // cannot be computed from a row's position in this list.
            AddIngredient(@"728-0008", new IngredientInfo(IngredientType.Toner, 1.012, ColorGroup.Red, Availability.LIVE_READY, 18749, false, (double)default, (uint)default, (double)default, (double)default, 1, "red"));
            AddIngredient(@"728-0011", new IngredientInfo(IngredientType.Toner, 1.131, ColorGroup.Red, Availability.LIVE_READY, 18750, false, (double)default, (uint)default, (double)default, (double)default, 1, "Red"));
            // ColorGroup.Brown covers the toners 728-0013, 728-0064 and 728-0017 and the pearl
            // toner 728-0044.
            AddIngredient(@"728-0013", new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Brown, Availability.LIVE_READY, 18751, false, (double)default, (uint)default, (double)default, (double)default, 1, "Brown"));
            AddIngredient(@"728-0014", new IngredientInfo(IngredientType.Toner, 0.956, ColorGroup.Red, Availability.LIVE_READY, 18752, false, (double)default, (uint)default, (double)default, (double)default, 1, "Red"));
            // ColorGroup.Yellow holds seven toners and no pearl: 728-0018, 0071, 0133, 0134, 0019,
            // 0020 and 0022, with densities from 0.974 to 1.265.
            AddIngredient(@"728-0018", new IngredientInfo(IngredientType.Toner, 0.994, ColorGroup.Yellow, Availability.LIVE_READY, 18753, false, (double)default, (uint)default, (double)default, (double)default, 1, "Yellow"));
            // ColorGroup.Green mixes plain and pearl toners: 728-0023 and 728-0143 are Toner rows,
            // and 728-0077 and 728-0144 are PearlToner rows. The next registered row's identifier
            // jumps from 18754 to 18762.
            AddIngredient(@"728-0023", new IngredientInfo(IngredientType.Toner, 0.998, ColorGroup.Green, Availability.LIVE_READY, 18754, false, (double)default, (uint)default, (double)default, (double)default, 1, "Green"));
            // Pearl toners use IngredientType.PearlToner, but their colour group follows the hue.
            // Here that is WhiteToner. The golden pearls below use Metallic.
            AddIngredient(@"728-0041", new IngredientInfo(IngredientType.PearlToner, 1.003, ColorGroup.WhiteToner, Availability.LIVE_READY, 18762, false, (double)default, (uint)default, (double)default, (double)default, 1, "white pearl"));
            // Six pearl rows share density 1.003: 728-0041, 0044, 0045, 0048, 0049 and 0066.
            // Density alone therefore does not identify a pearl toner.
            AddIngredient(@"728-0042", new IngredientInfo(IngredientType.PearlToner, 1.001, ColorGroup.WhiteToner, Availability.LIVE_READY, 18763, false, (double)default, (uint)default, (double)default, (double)default, 1, "white Pearl"));
            // This PearlToner is labelled just "Brown", the same text as the Brown toners 728-0013
            // and 728-0064, so only IngredientType tells this row apart from them when labels are
            // compared.
            AddIngredient(@"728-0044", new IngredientInfo(IngredientType.PearlToner, 1.003, ColorGroup.Brown, Availability.LIVE_READY, 18765, false, (double)default, (uint)default, (double)default, (double)default, 1, "Brown"));
            // 728-0045 and 728-0046 carry the identical label "Red pearl" and the same type and
            // group. Their codes, identifiers and densities (1.003 and 1.006) are what distinguish
            // them.
            AddIngredient(@"728-0045", new IngredientInfo(IngredientType.PearlToner, 1.003, ColorGroup.Red, Availability.LIVE_READY, 18766, false, (double)default, (uint)default, (double)default, (double)default, 1, "Red pearl"));
            AddIngredient(@"728-0046", new IngredientInfo(IngredientType.PearlToner, 1.006, ColorGroup.Red, Availability.LIVE_READY, 18767, false, (double)default, (uint)default, (double)default, (double)default, 1, "Red pearl"));
            // The label mentions green, but the row is in ColorGroup.Blue, together with the
            // pearls 728-0049, 728-0066 and 728-0095.
            AddIngredient(@"728-0048", new IngredientInfo(IngredientType.PearlToner, 1.003, ColorGroup.Blue, Availability.LIVE_READY, 18768, false, (double)default, (uint)default, (double)default, (double)default, 1, "Greenish Blue Pearl"));
            AddIngredient(@"728-0049", new IngredientInfo(IngredientType.PearlToner, 1.003, ColorGroup.Blue, Availability.LIVE_READY, 18769, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue pearl"));
            // The Metallic pearl toners are 728-0050, 728-0052 and 728-0075, all labelled "Golden
            // pearl", and 728-0123, labelled "Gold Pearl". A search on one spelling misses the
            // other.
            AddIngredient(@"728-0050", new IngredientInfo(IngredientType.PearlToner, 0.995, ColorGroup.Metallic, Availability.LIVE_READY, 18770, false, (double)default, (uint)default, (double)default, (double)default, 1, "Golden pearl"));
            AddIngredient(@"728-0052", new IngredientInfo(IngredientType.PearlToner, 0.986, ColorGroup.Metallic, Availability.LIVE_READY, 18771, false, (double)default, (uint)default, (double)default, (double)default, 1, "Golden pearl"));
            AddIngredient(@"728-0064", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Brown, Availability.LIVE_READY, 18776, false, (double)default, (uint)default, (double)default, (double)default, 1, "Brown"));
            // ColorGroup.Red holds nine plain toners (728-0008, 0011, 0014, 0015, 0065, 0122,
            // 0137, 0160 and 0164) and three pearl toners (728-0045, 0046 and 0130).
            AddIngredient(@"728-0065", new IngredientInfo(IngredientType.Toner, 1.011, ColorGroup.Red, Availability.LIVE_READY, 18777, false, (double)default, (uint)default, (double)default, (double)default, 1, "Red"));
            AddIngredient(@"728-0066", new IngredientInfo(IngredientType.PearlToner, 1.003, ColorGroup.Blue, Availability.LIVE_READY, 18778, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue Pearl"));
            // At 1.265 this yellow toner has the highest density of any row registered here. The
            // next highest are the white toner 728-0002 at 1.232 and the binder 728-2201 at 1.19.
            AddIngredient(@"728-0071", new IngredientInfo(IngredientType.Toner, 1.265, ColorGroup.Yellow, Availability.LIVE_READY, 18780, false, (double)default, (uint)default, (double)default, (double)default, 1, "Yellow"));
            AddIngredient(@"728-0075", new IngredientInfo(IngredientType.PearlToner, 1.001, ColorGroup.Metallic, Availability.LIVE_READY, 18781, false, (double)default, (uint)default, (double)default, (double)default, 1, "Golden pearl"));
            // This and 728-0144 are the two pearl rows in ColorGroup.Green. Their densities are
            // 1.005 and 1.01.
            AddIngredient(@"728-0077", new IngredientInfo(IngredientType.PearlToner, 1.005, ColorGroup.Green, Availability.LIVE_READY, 18782, false, (double)default, (uint)default, (double)default, (double)default, 1, "Green pearl"));
            AddIngredient(@"728-0095", new IngredientInfo(IngredientType.PearlToner, 1.006, ColorGroup.Blue, Availability.LIVE_READY, 18786, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue pearl"));
            // The plain Blue toners are 728-0097, 0105, 0109, 0025, 0026 and 0027, with densities
            // 0.971, 0.938, 0.969, 0.956, 0.966 and 0.938.
            AddIngredient(@"728-0097", new IngredientInfo(IngredientType.Toner, 0.971, ColorGroup.Blue, Availability.LIVE_READY, 18787, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue"));
            AddIngredient(@"728-0105", new IngredientInfo(IngredientType.Toner, 0.938, ColorGroup.Blue, Availability.LIVE_READY, 18789, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue"));
            AddIngredient(@"728-0109", new IngredientInfo(IngredientType.Toner, 0.969, ColorGroup.Blue, Availability.LIVE_READY, 18791, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue"));
            AddIngredient(@"728-0110", new IngredientInfo(IngredientType.Toner, 0.939, ColorGroup.Black, Availability.LIVE_READY, 18792, false, (double)default, (uint)default, (double)default, (double)default, 1, "Black"));
            // This is the only row in ColorGroup.Orange. Removing it leaves that group with no
            // ingredient on this line.
            AddIngredient(@"728-0118", new IngredientInfo(IngredientType.Toner, 1.029, ColorGroup.Orange, Availability.LIVE_READY, 18794, false, (double)default, (uint)default, (double)default, (double)default, 1, "Orange"));
            // This is the only row in ColorGroup.Magenta, just as 728-0161 is the only row in
            // ColorGroup.Violet.
            AddIngredient(@"728-0121", new IngredientInfo(IngredientType.Toner, 0.972, ColorGroup.Magenta, Availability.LIVE_READY, 18795, false, (double)default, (uint)default, (double)default, (double)default, 1, "Magenta"));
            AddIngredient(@"728-0122", new IngredientInfo(IngredientType.Toner, 0.992, ColorGroup.Red, Availability.LIVE_READY, 18796, false, (double)default, (uint)default, (double)default, (double)default, 1, "Red"));
            AddIngredient(@"728-0123", new IngredientInfo(IngredientType.PearlToner, 1.004, ColorGroup.Metallic, Availability.LIVE_READY, 18797, false, (double)default, (uint)default, (double)default, (double)default, 1, "Gold Pearl"));
            // The three Xirallic rows, 728-0130, 728-0138 and 728-0144, are all PearlToner with
            // density 1.01. They are grouped by hue as Red, WhiteToner and Green.
            AddIngredient(@"728-0130", new IngredientInfo(IngredientType.PearlToner, 1.01, ColorGroup.Red, Availability.LIVE_READY, 18798, false, (double)default, (uint)default, (double)default, (double)default, 1, "Xirallic red"));
            AddIngredient(@"728-0133", new IngredientInfo(IngredientType.Toner, 0.977, ColorGroup.Yellow, Availability.LIVE_READY, 18800, false, (double)default, (uint)default, (double)default, (double)default, 1, "Yellow"));
            AddIngredient(@"728-0134", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Yellow, Availability.LIVE_READY, 18801, false, (double)default, (uint)default, (double)default, (double)default, 1, "Yellow"));
            AddIngredient(@"728-0137", new IngredientInfo(IngredientType.Toner, 0.968, ColorGroup.Red, Availability.LIVE_READY, 18802, false, (double)default, (uint)default, (double)default, (double)default, 1, "Red"));
            AddIngredient(@"728-0138", new IngredientInfo(IngredientType.PearlToner, 1.01, ColorGroup.WhiteToner, Availability.LIVE_READY, 18803, false, (double)default, (uint)default, (double)default, (double)default, 1, "Xirallic white"));
            // At 0.936 this is the lowest density of any Toner-type row. 728-0105 and 728-0027
            // follow at 0.938.
            AddIngredient(@"728-0143", new IngredientInfo(IngredientType.Toner, 0.936, ColorGroup.Green, Availability.LIVE_READY, 18805, false, (double)default, (uint)default, (double)default, (double)default, 1, "Green"));
            AddIngredient(@"728-0144", new IngredientInfo(IngredientType.PearlToner, 1.01, ColorGroup.Green, Availability.LIVE_READY, 18806, false, (double)default, (uint)default, (double)default, (double)default, 1, "Xirallic green"));
            // This code belongs to the 728 series, but it is registered as an Additive in the
            // Metallic group with the label "Silver", like the 719 silver rows further down.
            AddIngredient(@"728-0146", new IngredientInfo(IngredientType.Additive, 1.08, ColorGroup.Metallic, Availability.LIVE_READY, 18807, false, (double)default, (uint)default, (double)default, (double)default, 1, "Silver"));
            AddIngredient(@"728-0156", new IngredientInfo(IngredientType.Toner, 0.987, ColorGroup.Black, Availability.LIVE_READY, 18808, false, (double)default, (uint)default, (double)default, (double)default, 1, "Black"));
            // The identifier skips 18809 between 728-0156 and this row.
            AddIngredient(@"728-0160", new IngredientInfo(IngredientType.Toner, 0.964, ColorGroup.Red, Availability.LIVE_READY, 18810, false, (double)default, (uint)default, (double)default, (double)default, 1, "Red"));
            // ColorGroup.Violet has only this row.
            AddIngredient(@"728-0161", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Violet, Availability.LIVE_READY, 18811, false, (double)default, (uint)default, (double)default, (double)default, 1, "Violet"));
            // The identifiers rise in the order the rows are registered, not in the order of their
            // codes. For example, 728-0164 comes after 728-2202 with 18831.
            AddIngredient(@"728-2001", new IngredientInfo(IngredientType.Binder, 0.985, ColorGroup.White, Availability.LIVE_READY, 18812, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            // 728-2001 through 728-2105 are consecutive binder rows with identifiers 18812 to
            // 18817 and densities from 0.934 to 0.985.
            AddIngredient(@"728-2101", new IngredientInfo(IngredientType.Binder, 0.934, ColorGroup.White, Availability.LIVE_READY, 18813, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            AddIngredient(@"728-2102", new IngredientInfo(IngredientType.Binder, 0.966, ColorGroup.White, Availability.LIVE_READY, 18814, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            AddIngredient(@"728-2103", new IngredientInfo(IngredientType.Binder, 0.959, ColorGroup.White, Availability.LIVE_READY, 18815, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            AddIngredient(@"728-2104", new IngredientInfo(IngredientType.Binder, 0.956, ColorGroup.White, Availability.LIVE_READY, 18816, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            // The label is lowercase "binder". A case-sensitive match on "Binder" would miss this
            // row, while a filter on IngredientType.Binder still finds it.
            AddIngredient(@"728-2105", new IngredientInfo(IngredientType.Binder, 0.95, ColorGroup.White, Availability.LIVE_READY, 18817, false, (double)default, (uint)default, (double)default, (double)default, 1, "binder"));
            // These three rows are labelled "Converter", yet they are registered as
            // IngredientType.Binder in the White group. Anything that filters by type will treat
            // them as binders.
            AddIngredient(@"728-2107", new IngredientInfo(IngredientType.Binder, 0.931, ColorGroup.White, Availability.LIVE_READY, 18818, false, (double)default, (uint)default, (double)default, (double)default, 1, "Converter"));
            // 728-2107 and 728-2108 have the same density, 0.931, and the same label. Only the
            // code and identifier differ. 728-2109 is 0.932.
            AddIngredient(@"728-2108", new IngredientInfo(IngredientType.Binder, 0.931, ColorGroup.White, Availability.LIVE_READY, 18819, false, (double)default, (uint)default, (double)default, (double)default, 1, "Converter"));
            AddIngredient(@"728-2109", new IngredientInfo(IngredientType.Binder, 0.932, ColorGroup.White, Availability.LIVE_READY, 18820, false, (double)default, (uint)default, (double)default, (double)default, 1, "Converter"));
            AddIngredient(@"728-2110", new IngredientInfo(IngredientType.Binder, 0.919, ColorGroup.White, Availability.LIVE_READY, 18821, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            // 728-2111 at 0.892 is one of the two lightest binders. Only 728-2114 at 0.886 is
            // lower.
            AddIngredient(@"728-2111", new IngredientInfo(IngredientType.Binder, 0.892, ColorGroup.White, Availability.LIVE_READY, 18822, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            AddIngredient(@"728-2112", new IngredientInfo(IngredientType.Binder, 0.916, ColorGroup.White, Availability.LIVE_READY, 18823, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            AddIngredient(@"728-2113", new IngredientInfo(IngredientType.Binder, 0.942, ColorGroup.White, Availability.LIVE_READY, 18824, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            // 728-3000 is registered before 728-2114. The two identifiers are 18825 and 18826,
            // which keeps them in registration order rather than code order.
            AddIngredient(@"728-3000", new IngredientInfo(IngredientType.Binder, 0.952, ColorGroup.White, Availability.LIVE_READY, 18825, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            AddIngredient(@"728-2114", new IngredientInfo(IngredientType.Binder, 0.886, ColorGroup.White, Availability.LIVE_READY, 18826, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            // These binders have densities above 1.1, for example 1.121, 1.19 and 1.175. The
            // binders above stay between 0.886 and 0.985.
            AddIngredient(@"728-2200", new IngredientInfo(IngredientType.Binder, 1.121, ColorGroup.White, Availability.LIVE_READY, 18828, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            // 728-2201 at 1.19 is the densest binder on this line.
            AddIngredient(@"728-2201", new IngredientInfo(IngredientType.Binder, 1.19, ColorGroup.White, Availability.LIVE_READY, 18829, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            AddIngredient(@"728-2202", new IngredientInfo(IngredientType.Binder, 1.175, ColorGroup.White, Availability.LIVE_READY, 18830, false, (double)default, (uint)default, (double)default, (double)default, 1, "Binder"));
            // A Red toner placed after the binder rows. Its type and group mark it as a toner, and
            // its identifier, 18831, follows 728-2202's 18830.
            AddIngredient(@"728-0164", new IngredientInfo(IngredientType.Toner, 0.995, ColorGroup.Red, Availability.LIVE_READY, 18831, false, (double)default, (uint)default, (double)default, (double)default, 1, "red"));
            // The 719 series rows are all Additive ingredients in the Metallic group, with
            // densities between 1.015 and 1.066.
            AddIngredient(@"719-0030", new IngredientInfo(IngredientType.Additive, 1.045, ColorGroup.Metallic, Availability.LIVE_READY, 18832, false, (double)default, (uint)default, (double)default, (double)default, 1, "Silver"));
            // Only 719-0030 and 728-0146 use the capitalised label "Silver". The other 18 silver
            // rows use "silver", so labels differ in case within the same type and group.
            AddIngredient(@"719-0032", new IngredientInfo(IngredientType.Additive, 1.047, ColorGroup.Metallic, Availability.LIVE_READY, 18833, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0034", new IngredientInfo(IngredientType.Additive, 1.047, ColorGroup.Metallic, Availability.LIVE_READY, 18834, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0037", new IngredientInfo(IngredientType.Additive, 1.054, ColorGroup.Metallic, Availability.LIVE_READY, 18835, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0038", new IngredientInfo(IngredientType.Additive, 1.015, ColorGroup.Metallic, Availability.LIVE_READY, 18836, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0039", new IngredientInfo(IngredientType.Additive, 1.045, ColorGroup.Metallic, Availability.LIVE_READY, 18837, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0040", new IngredientInfo(IngredientType.Additive, 1.048, ColorGroup.Metallic, Availability.LIVE_READY, 18838, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0054", new IngredientInfo(IngredientType.Additive, 1.028, ColorGroup.Metallic, Availability.LIVE_READY, 18839, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0056", new IngredientInfo(IngredientType.Additive, 1.049, ColorGroup.Metallic, Availability.LIVE_READY, 18840, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0057", new IngredientInfo(IngredientType.Additive, 1.028, ColorGroup.Metallic, Availability.LIVE_READY, 18841, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0060", new IngredientInfo(IngredientType.Additive, 1.063, ColorGroup.Metallic, Availability.LIVE_READY, 18842, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0069", new IngredientInfo(IngredientType.Additive, 1.056, ColorGroup.Metallic, Availability.LIVE_READY, 18843, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            // The identifier skips 18844 between 719-0069 and this row.
            AddIngredient(@"719-0114", new IngredientInfo(IngredientType.Additive, 1.024, ColorGroup.Metallic, Availability.LIVE_READY, 18845, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0141", new IngredientInfo(IngredientType.Additive, 1.049, ColorGroup.Metallic, Availability.LIVE_READY, 18846, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0146", new IngredientInfo(IngredientType.Additive, 1.066, ColorGroup.Metallic, Availability.LIVE_READY, 18847, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0147", new IngredientInfo(IngredientType.Additive, 1.049, ColorGroup.Metallic, Availability.LIVE_READY, 18848, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0155", new IngredientInfo(IngredientType.Additive, 1.045, ColorGroup.Metallic, Availability.LIVE_READY, 18849, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            AddIngredient(@"719-0157", new IngredientInfo(IngredientType.Additive, 1.035, ColorGroup.Metallic, Availability.LIVE_READY, 18850, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            // The identifier skips 18851 here and again skips 18853 before the next row, 728-0015
            // with 18854.
            AddIngredient(@"719-0162", new IngredientInfo(IngredientType.Additive, 1.055, ColorGroup.Metallic, Availability.LIVE_READY, 18852, false, (double)default, (uint)default, (double)default, (double)default, 1, "silver"));
            // The label reads "pink", but the colour group is Red. Grouping follows ColorGroup,
            // not the label.
            AddIngredient(@"728-0015", new IngredientInfo(IngredientType.Toner, 0.965, ColorGroup.Red, Availability.LIVE_READY, 18854, false, (double)default, (uint)default, (double)default, (double)default, 1, "pink"));
            // From here the 728 toners registered late run with identifiers 18855 to 18861, one
            // per row, without gaps.
            AddIngredient(@"728-0017", new IngredientInfo(IngredientType.Toner, 0.975, ColorGroup.Brown, Availability.LIVE_READY, 18855, false, (double)default, (uint)default, (double)default, (double)default, 1, "Brown"));
            AddIngredient(@"728-0019", new IngredientInfo(IngredientType.Toner, 0.974, ColorGroup.Yellow, Availability.LIVE_READY, 18856, false, (double)default, (uint)default, (double)default, (double)default, 1, "Yellow"));
            // At 1.11 this yellow toner is denser than every other Yellow row except 728-0071 at
            // 1.265.
            AddIngredient(@"728-0020", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.LIVE_READY, 18857, false, (double)default, (uint)default, (double)default, (double)default, 1, "Yellow"));
            AddIngredient(@"728-0022", new IngredientInfo(IngredientType.Toner, 1.056, ColorGroup.Yellow, Availability.LIVE_READY, 18858, false, (double)default, (uint)default, (double)default, (double)default, 1, "Yellow"));
            // The three Blue toners 728-0025, 0026 and 0027 close the toner rows. 728-0027 shares
            // density 0.938 with 728-0105.
            AddIngredient(@"728-0025", new IngredientInfo(IngredientType.Toner, 0.956, ColorGroup.Blue, Availability.LIVE_READY, 18859, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue"));
            AddIngredient(@"728-0026", new IngredientInfo(IngredientType.Toner, 0.966, ColorGroup.Blue, Availability.LIVE_READY, 18860, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue"));
            AddIngredient(@"728-0027", new IngredientInfo(IngredientType.Toner, 0.938, ColorGroup.Blue, Availability.LIVE_READY, 18861, false, (double)default, (uint)default, (double)default, (double)default, 1, "Blue"));
            // The silica pastes are the only BinderExtender rows on this line and are grouped as
            // White. Of the two paths, 781-8126 and 781-8128 have density 1.012 and 1.186.
            AddIngredient(@"781-8126", new IngredientInfo(IngredientType.BinderExtender, 1.012, ColorGroup.White, Availability.LIVE_READY, 18951, false, (double)default, (uint)default, (double)default, (double)default, 1, "silica paste"));
            // The silica pastes use identifiers 18951 to 18953, a jump of 90 from the previous
            // row's 18861.
            AddIngredient(@"781-8127", new IngredientInfo(IngredientType.BinderExtender, 1.008, ColorGroup.White, Availability.LIVE_READY, 18952, false, (double)default, (uint)default, (double)default, (double)default, 1, "Silica paste"));
            // The last row registered. At 1.186 its density is well above the other two silica
            // pastes, 1.012 and 1.008.
            AddIngredient(@"781-8128", new IngredientInfo(IngredientType.BinderExtender, 1.186, ColorGroup.White, Availability.LIVE_READY, 18953, false, (double)default, (uint)default, (double)default, (double)default, 1, "Silica paste"));
        }

        /// <summary>
        /// Defines the ingredient conversion factors between legacies
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call maps a code to a target code with a factor and a flag.
            // Every row here uses a factor of 1 and the flag true. The calls sit inside an array
            // initializer, so all of them run, in order from top to bottom, before Contains
            // inspects any result. A row that returns false does not stop the rows after it from
            // being registered. Contains(false) is true as soon as at least one call returned
            // false, and this method treats that as a duplicate. For example, with 92 rows where
            // the 40th returns false, all 92 calls still run and the flag ends up true. A row
            // added twice with the same source code is the case the check is meant to catch.
            bool duplicatedRowsFound = new bool[]
            {
                AddConversionFactor(@"719-0030", @"719-0030", 1, true),
                AddConversionFactor(@"719-0032", @"719-0032", 1, true),
                AddConversionFactor(@"719-0034", @"719-0034", 1, true),
                AddConversionFactor(@"719-0037", @"719-0037", 1, true),
                AddConversionFactor(@"719-0038", @"719-0038", 1, true),
                AddConversionFactor(@"719-0039", @"719-0039", 1, true),
                AddConversionFactor(@"719-0040", @"719-0040", 1, true),
                AddConversionFactor(@"719-0054", @"719-0054", 1, true),
                AddConversionFactor(@"719-0056", @"719-0056", 1, true),
                AddConversionFactor(@"719-0057", @"719-0057", 1, true),
                AddConversionFactor(@"719-0060", @"719-0060", 1, true),
                AddConversionFactor(@"719-0069", @"719-0069", 1, true),
                AddConversionFactor(@"719-0114", @"719-0114", 1, true),
                AddConversionFactor(@"719-0141", @"719-0141", 1, true),
                AddConversionFactor(@"719-0146", @"719-0146", 1, true),
                AddConversionFactor(@"719-0147", @"719-0147", 1, true),
                AddConversionFactor(@"719-0155", @"719-0155", 1, true),
                AddConversionFactor(@"719-0157", @"719-0157", 1, true),
                AddConversionFactor(@"719-0162", @"719-0162", 1, true),
                AddConversionFactor(@"728-0001", @"728-0001", 1, true),
                AddConversionFactor(@"728-0002", @"728-0002", 1, true),
                AddConversionFactor(@"728-0003", @"728-0003", 1, true),
                AddConversionFactor(@"728-0004", @"728-0004", 1, true),
                AddConversionFactor(@"728-0006", @"728-0006", 1, true),
                AddConversionFactor(@"728-0008", @"728-0008", 1, true),
                AddConversionFactor(@"728-0011", @"728-0011", 1, true),
                AddConversionFactor(@"728-0013", @"728-0013", 1, true),
                AddConversionFactor(@"728-0014", @"728-0014", 1, true),
                AddConversionFactor(@"728-0015", @"728-0015", 1, true),
                AddConversionFactor(@"728-0017", @"728-0017", 1, true),
                AddConversionFactor(@"728-0018", @"728-0018", 1, true),
                AddConversionFactor(@"728-0019", @"728-0019", 1, true),
                AddConversionFactor(@"728-0020", @"728-0020", 1, true),
                AddConversionFactor(@"728-0022", @"728-0022", 1, true),
                AddConversionFactor(@"728-0023", @"728-0023", 1, true),
                AddConversionFactor(@"728-0025", @"728-0025", 1, true),
                AddConversionFactor(@"728-0026", @"728-0026", 1, true),
                AddConversionFactor(@"728-0027", @"728-0027", 1, true),
                AddConversionFactor(@"728-0041", @"728-0041", 1, true),
                AddConversionFactor(@"728-0042", @"728-0042", 1, true),
                AddConversionFactor(@"728-0044", @"728-0044", 1, true),
                AddConversionFactor(@"728-0045", @"728-0045", 1, true),
                AddConversionFactor(@"728-0046", @"728-0046", 1, true),
                AddConversionFactor(@"728-0048", @"728-0048", 1, true),
                AddConversionFactor(@"728-0049", @"728-0049", 1, true),
                AddConversionFactor(@"728-0050", @"728-0050", 1, true),
                AddConversionFactor(@"728-0052", @"728-0052", 1, true),
                AddConversionFactor(@"728-0064", @"728-0064", 1, true),
                AddConversionFactor(@"728-0065", @"728-0065", 1, true),
                AddConversionFactor(@"728-0066", @"728-0066", 1, true),
                AddConversionFactor(@"728-0071", @"728-0071", 1, true),
                AddConversionFactor(@"728-0075", @"728-0075", 1, true),
                AddConversionFactor(@"728-0077", @"728-0077", 1, true),
                AddConversionFactor(@"728-0095", @"728-0095", 1, true),
                AddConversionFactor(@"728-0097", @"728-0097", 1, true),
                AddConversionFactor(@"728-0105", @"728-0105", 1, true),
                AddConversionFactor(@"728-0109", @"728-0109", 1, true),
                AddConversionFactor(@"728-0110", @"728-0110", 1, true),
                AddConversionFactor(@"728-0118", @"728-0118", 1, true),
                AddConversionFactor(@"728-0121", @"728-0121", 1, true),
                AddConversionFactor(@"728-0122", @"728-0122", 1, true),
                AddConversionFactor(@"728-0123", @"728-0123", 1, true),
                AddConversionFactor(@"728-0130", @"728-0130", 1, true),
                AddConversionFactor(@"728-0133", @"728-0133", 1, true),
                AddConversionFactor(@"728-0134", @"728-0134", 1, true),
                AddConversionFactor(@"728-0137", @"728-0137", 1, true),
                AddConversionFactor(@"728-0138", @"728-0138", 1, true),
                AddConversionFactor(@"728-0143", @"728-0143", 1, true),
                AddConversionFactor(@"728-0144", @"728-0144", 1, true),
                AddConversionFactor(@"728-0146", @"728-0146", 1, true),
                AddConversionFactor(@"728-0156", @"728-0156", 1, true),
                AddConversionFactor(@"728-0160", @"728-0160", 1, true),
                AddConversionFactor(@"728-0161", @"728-0161", 1, true),
                AddConversionFactor(@"728-0164", @"728-0164", 1, true),
                AddConversionFactor(@"728-2001", @"728-2001", 1, true),
                AddConversionFactor(@"728-2101", @"728-2101", 1, true),
                AddConversionFactor(@"728-2102", @"728-2102", 1, true),
                AddConversionFactor(@"728-2103", @"728-2103", 1, true),
                AddConversionFactor(@"728-2104", @"728-2104", 1, true),
                AddConversionFactor(@"728-2105", @"728-2105", 1, true),
                AddConversionFactor(@"728-2107", @"728-2107", 1, true),
                AddConversionFactor(@"728-2108", @"728-2108", 1, true),
                AddConversionFactor(@"728-2109", @"728-2109", 1, true),
                AddConversionFactor(@"728-2110", @"728-2110", 1, true),
                AddConversionFactor(@"728-2111", @"728-2111", 1, true),
                AddConversionFactor(@"728-2112", @"728-2112", 1, true),
                AddConversionFactor(@"728-2113", @"728-2113", 1, true),
                AddConversionFactor(@"728-2114", @"728-2114", 1, true),
                AddConversionFactor(@"728-2200", @"728-2200", 1, true),
                AddConversionFactor(@"728-2201", @"728-2201", 1, true),
                AddConversionFactor(@"728-2202", @"728-2202", 1, true),
                AddConversionFactor(@"728-3000", @"728-3000", 1, true)
            }.Contains(false);

            // The check runs only after every row has been attempted, so a failure leaves the rows
            // that succeeded already registered. The exception is a plain System.Exception and its
            // message does not say which code was duplicated. Callers cannot tell it apart from
            // other failures by type.
            if (duplicatedRowsFound)
                throw new Exception(@"Duplicate conversion factor found.");
        }
    }
}
