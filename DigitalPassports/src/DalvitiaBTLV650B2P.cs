/*
 * Describes one mixing product to the ZENBEZAProduct base class: its identity, the services it
 * substitutes, its toner catalogue and its conversion factors. The constructor passes a numeric
 * id, a display name and a code to the base, then registers a product-specific conversion handler
 * and a formulation settings type. InitializeIngredients registers 75 toner codes as string
 * literals, each with density, colour group, availability, sort value, limits and a trailing
 * factor. InitializeConversionFactors maps codes from the nested Toners constants onto themselves
 * and throws if any mapping collides. The two initializers are joined only by those code strings,
 * so an ingredient and its factor meet only when both spell the code identically.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Dalvitia BTLV650 B2P ZENBEZA Product.
    /// </summary>
    [ComVisible( false )]
    public sealed class DalvitiaBTLV650B2P : ZENBEZAProduct
    {
        /// <summary>
        /// These constants are used only by InitializeConversionFactors. InitializeIngredients
        /// registers the same codes as string literals, so renaming or retyping a constant here
        /// does not change the ingredient keys. Both places have to be kept in step by hand, or a
        /// factor ends up keyed to a code that has no ingredient.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's name is its code with a leading underscore, because a C# identifier
            /// cannot begin with a digit. The value is the bare code, and that is what
            /// AddConversionFactor receives. The constants are ordered by code, while
            /// InitializeIngredients orders its calls by sort value, so the two lists do not line
            /// up row for row.
            /// </summary>
            internal const string _B605 = "B605";
            internal const string _B606 = "B606";
            internal const string _B607 = "B607";
            internal const string _B608 = "B608";
            /// <summary>
            /// _B610 to _B612 are the three ColorGroup.White codes. In InitializeIngredients only
            /// B612 of these is G11. It is also the one B code whose conversion factor call passes
            /// 1.0 and true explicitly, as every E code's call does.
            /// </summary>
            internal const string _B610 = "B610";
            internal const string _B611 = "B611";
            internal const string _B612 = "B612";
            /// <summary>
            /// B615, B616 and B617 all carry ColorGroup.Black and the plain 1.00 trailing factor.
            /// Their densities differ: 1.04, 1.029 and 1.01.
            /// </summary>
            internal const string _B615 = "B615";
            internal const string _B616 = "B616";
            internal const string _B617 = "B617";
            /// <summary>
            /// B620 to B628 are in ColorGroup.Red, except B626 and B628, which are in
            /// ColorGroup.Rose.
            /// </summary>
            internal const string _B620 = "B620";
            internal const string _B621 = "B621";
            internal const string _B622 = "B622";
            internal const string _B623 = "B623";
            internal const string _B624 = "B624";
            internal const string _B625 = "B625";
            internal const string _B626 = "B626";
            internal const string _B627 = "B627";
            internal const string _B628 = "B628";
            /// <summary>
            /// B631 and B632 share the display text "Dark orange" and the 1.35 trailing factor.
            /// They differ in density (1.11 against 1.116), availability and sort value.
            /// </summary>
            internal const string _B631 = "B631";
            internal const string _B632 = "B632";
            /// <summary>
            /// Every code from B640 to B649 is registered in ColorGroup.Yellow. B641, B644, B648
            /// and B649 take the 1.35 trailing factor, and the rest take 1.00.
            /// </summary>
            internal const string _B640 = "B640";
            internal const string _B641 = "B641";
            internal const string _B642 = "B642";
            internal const string _B644 = "B644";
            internal const string _B645 = "B645";
            internal const string _B646 = "B646";
            internal const string _B647 = "B647";
            internal const string _B648 = "B648";
            internal const string _B649 = "B649";
            /// <summary>
            /// B651 to B653 are all ColorGroup.BlueGreen. Among B661 to B664, only B663 is
            /// ColorGroup.Blue and the rest are BlueGreen.
            /// </summary>
            internal const string _B651 = "B651";
            internal const string _B652 = "B652";
            internal const string _B653 = "B653";
            internal const string _B661 = "B661";
            internal const string _B662 = "B662";
            internal const string _B663 = "B663";
            internal const string _B664 = "B664";
            /// <summary>
            /// B671, B672 and B673 are all ColorGroup.Rose. B671 keeps the 1.00 trailing factor,
            /// while B672 and B673 take 1.35.
            /// </summary>
            internal const string _B671 = "B671";
            internal const string _B672 = "B672";
            internal const string _B673 = "B673";
            /// <summary>
            /// The letter suffix is part of the key, so B681B and B681D are separate ingredients
            /// with separate factors. All seven B681 codes are WhiteMetallic in ColorGroup.Van,
            /// with consecutive sort values 34 to 40.
            /// </summary>
            internal const string _B681B = "B681B";
            internal const string _B681D = "B681D";
            internal const string _B681E = "B681E";
            internal const string _B681M = "B681M";
            internal const string _B681P = "B681P";
            internal const string _B681R = "B681R";
            internal const string _B681U = "B681U";
            /// <summary>
            /// The B69x codes are the WhiteSpecial pearls outside G11, with densities from 1.117 to
            /// 1.145 and a 1.00 trailing factor.
            /// </summary>
            internal const string _B691M = "B691M";
            internal const string _B692M = "B692M";
            internal const string _B694M = "B694M";
            internal const string _B695S = "B695S";
            internal const string _B696R = "B696R";
            internal const string _B697R = "B697R";
            /// <summary>
            /// Every E-prefixed code is registered with Availability.G11. Each of their conversion
            /// factor calls passes 1.0 and true in addition to the code pair.
            /// </summary>
            internal const string _E00 = "E00";
            internal const string _E87NA = "E87NA";
            internal const string _E87NC = "E87NC";
            internal const string _E87NG = "E87NG";
            internal const string _E87NM = "E87NM";
            internal const string _E91H = "E91H";
            internal const string _E92F = "E92F";
            internal const string _E92H = "E92H";
            internal const string _E92N = "E92N";
            internal const string _E92S = "E92S";
            internal const string _E93M = "E93M";
            internal const string _E94H = "E94H";
            internal const string _E94R = "E94R";
            internal const string _E95G = "E95G";
            internal const string _E95H = "E95H";
            internal const string _E95T = "E95T";
            internal const string _E96G = "E96G";
            internal const string _E96H = "E96H";
            internal const string _E96S = "E96S";
            internal const string _E97S = "E97S";
            /// <summary>
            /// EXR is a Binder row. Its conversion factor call is the last entry in the list and
            /// uses the two-argument form, without the explicit 1.0 and true.
            /// </summary>
            internal const string _EXR = "EXR";
            /// <summary>
            /// R2PK is registered as a WhiteCarrier with sort value 61, the highest value outside
            /// G11.
            /// </summary>
            internal const string _R2PK = "R2PK";
        }

        /// <summary>
        /// 102 and "B2PK" are passed to the base constructor as they stand. The display name given
        /// here is the one the base class receives.
        /// </summary>
        internal DalvitiaBTLV650B2P()
            : base( 102, "Dalvitia BTLV650 B2P", "B2PK" )
        {
            // The conversion handler is registered before the formulation settings. Both
            // registrations happen inside the constructor, so both services are resolvable as soon
            // as the instance exists.
            InitCustomRegistrations();
            // The settings type is registered against the IFormulationSettings interface. Code
            // that resolves formulation settings for this product through that interface therefore
            // gets DalvitiaBTLV650B2PFormulationSettings. Swapping the settings class means
            // changing only this type argument.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV650B2PFormulationSettings>();
        }

        /// <summary>
        /// This keeps the product's customised service registrations apart from the standard
        /// formulation settings registration in the constructor.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The handler is registered under FormulaConversionHandlerBase, so any lookup by that
            // base type receives this product-specific handler. Registering another handler under
            // the same base type for this product would compete with it.
            RegisterServiceByType<FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.DalvitiaBTLV650B2P_ConversionHandler>();
        }

        /// <summary>
        /// Gets a value indicating whether this product is the primary mixing scale.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Gets the introduction date for this product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each call. It has no time part and
            // DateTimeKind.Unspecified, so comparisons against UTC or local values rely on the
            // caller's conventions.
            get { return new DateTime( 2013, 06, 03 ); }
        }

        /// <summary>
        /// Initializes the Ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The arguments are, in order: ingredient type, density, colour group, availability,
            // sort order, a flag, four limit values, a trailing factor and the display text. Only
            // the key string has to be unique. Display texts repeat across codes, for example "Red
            // maroon transparent" for both B621 and B627, and "Blue pearl" for both E96S and E96H.
            AddIngredient( "B611", new IngredientInfo( IngredientType.WhiteFluorescent, 1.25, ColorGroup.White, Availability.Premainline, 2, false, 0, 0, 0, 0, 1.00, "White" ) );
            // B615 and B616 follow B611 at sort values 3 and 4. No row uses sort value 1, so B611
            // at 2 is the lowest.
            AddIngredient( "B615", new IngredientInfo( IngredientType.WhiteFluorescent, 1.04, ColorGroup.Black, Availability.Premainline, 3, false, 0, 0, 0, 0, 1.00, "Deep black" ) );
            // B616 and B617 are both named as mixing blacks. B616 is opaque, B617 is transparent,
            // and they differ only in density (1.029 against 1.01) and sort value.
            AddIngredient( "B616", new IngredientInfo( IngredientType.WhiteFluorescent, 1.029, ColorGroup.Black, Availability.Premainline, 4, false, 0, 0, 0, 0, 1.00, "Mixing black" ) );
            // B621 is the first Mainline row. The Premainline B627 at sort value 52 has the same
            // display text, ColorGroup.Red and 1.35 factor, and a density of 1.072 against 1.073.
            AddIngredient( "B621", new IngredientInfo( IngredientType.WhiteFluorescent, 1.073, ColorGroup.Red, Availability.Mainline, 5, false, 0, 0, 0, 0, 1.35, "Red maroon transparent" ) );
            // B622 and B625 both take the 1.35 trailing factor. B623, between them, keeps 1.00.
            AddIngredient( "B622", new IngredientInfo( IngredientType.WhiteFluorescent, 1.054, ColorGroup.Red, Availability.Premainline, 6, false, 0, 0, 0, 0, 1.35, "Brilliant red orange" ) );
            AddIngredient( "B623", new IngredientInfo( IngredientType.WhiteFluorescent, 1.287, ColorGroup.Red, Availability.Premainline, 7, false, 0, 0, 0, 0, 1.00, "Red oxide" ) );
            AddIngredient( "B625", new IngredientInfo( IngredientType.WhiteFluorescent, 1.074, ColorGroup.Red, Availability.Premainline, 8, false, 0, 0, 0, 0, 1.35, "Brilliant red" ) );
            // B626 and B628 match in density (1.055), ColorGroup.Rose, factor (1.35) and display
            // text. Only the availability (Mainline against Premainline) and the sort value tell
            // them apart.
            AddIngredient( "B626", new IngredientInfo( IngredientType.WhiteFluorescent, 1.055, ColorGroup.Rose, Availability.Mainline, 9, false, 0, 0, 0, 0, 1.35, "Violet red transparent" ) );
            // B672 gets sort value 10, ahead of B631 at 11. Position comes from the sort argument,
            // not from the numeric order of the code. B673 repeats its density, group, factor and
            // text as a Premainline row at 59.
            AddIngredient( "B672", new IngredientInfo( IngredientType.WhiteFluorescent, 1.052, ColorGroup.Rose, Availability.Mainline, 10, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent" ) );
            AddIngredient( "B631", new IngredientInfo( IngredientType.WhiteFluorescent, 1.11, ColorGroup.Red, Availability.Mainline, 11, false, 0, 0, 0, 0, 1.35, "Dark orange" ) );
            // B642 takes sort value 12, before B641 at 13. Sort value 14 is unused, and B644
            // continues at 15.
            AddIngredient( "B642", new IngredientInfo( IngredientType.WhiteFluorescent, 1.255, ColorGroup.Yellow, Availability.Premainline, 12, false, 0, 0, 0, 0, 1.00, "Bright yellow oxide" ) );
            AddIngredient( "B641", new IngredientInfo( IngredientType.WhiteFluorescent, 1.158, ColorGroup.Yellow, Availability.Premainline, 13, false, 0, 0, 0, 0, 1.35, "Orange yellow" ) );
            // B644 and B649 share the display text "Bright yellow" and the 1.35 factor. Their
            // densities, 1.481 and 1.455, are the highest in ColorGroup.Yellow.
            AddIngredient( "B644", new IngredientInfo( IngredientType.WhiteFluorescent, 1.481, ColorGroup.Yellow, Availability.Mainline, 15, false, 0, 0, 0, 0, 1.35, "Bright yellow" ) );
            AddIngredient( "B651", new IngredientInfo( IngredientType.WhiteFluorescent, 1.079, ColorGroup.BlueGreen, Availability.Premainline, 16, false, 0, 0, 0, 0, 1.00, "Green transparent" ) );
            // B652 and the Premainline B653 at 57 are identical in density, group, factor and
            // text. They differ only in availability and sort value.
            AddIngredient( "B652", new IngredientInfo( IngredientType.WhiteFluorescent, 1.056, ColorGroup.BlueGreen, Availability.Mainline, 17, false, 0, 0, 0, 0, 1.00, "Dark green transparent" ) );
            // B661 is Mainline. B664 at 58 shares its display text and ColorGroup.BlueGreen, but
            // has a density of 1.056 against 1.043. Sort value 19 is unused, so B662 follows at
            // 20.
            AddIngredient( "B661", new IngredientInfo( IngredientType.WhiteFluorescent, 1.043, ColorGroup.BlueGreen, Availability.Mainline, 18, false, 0, 0, 0, 0, 1.00, "Blue transparent" ) );
            AddIngredient( "B662", new IngredientInfo( IngredientType.WhiteFluorescent, 1.062, ColorGroup.BlueGreen, Availability.Premainline, 20, false, 0, 0, 0, 0, 1.00, "Bright blue transparent" ) );
            // B671 takes sort value 23. Sort values 21 and 22 are unused, and the binder B607
            // follows at 24.
            AddIngredient( "B671", new IngredientInfo( IngredientType.WhiteFluorescent, 1.027, ColorGroup.Rose, Availability.Premainline, 23, false, 0, 0, 0, 0, 1.00, "Violet blue transparent" ) );
            // The Binder-type rows (B607, EXR, B606, B608) are the only ones with a nonzero third
            // limit value: 0.30, 0.20, 0.23 and 0.23. All other rows pass zero for all four
            // limits.
            AddIngredient( "B607", new IngredientInfo( IngredientType.Binder, 0.994, ColorGroup.Neutral, Availability.Premainline, 24, false, 0.00, 0, 0.30, 0.00, 0.80, "Binder" ) );
            // B617 takes sort value 26, so 25 is unused. From here the non-G11 values run without
            // gaps up to 55.
            AddIngredient( "B617", new IngredientInfo( IngredientType.WhiteFluorescent, 1.01, ColorGroup.Black, Availability.Premainline, 26, false, 0, 0, 0, 0, 1.00, "Mixing black transparent" ) );
            AddIngredient( "B624", new IngredientInfo( IngredientType.WhiteFluorescent, 1.05, ColorGroup.Red, Availability.Premainline, 27, false, 0, 0, 0, 0, 1.00, "Red oxide transparent" ) );
            AddIngredient( "B640", new IngredientInfo( IngredientType.WhiteFluorescent, 1.045, ColorGroup.Yellow, Availability.Premainline, 28, false, 0, 0, 0, 0, 1.00, "Bright yellow oxide transparent" ) );
            AddIngredient( "B645", new IngredientInfo( IngredientType.WhiteFluorescent, 1.058, ColorGroup.Yellow, Availability.Premainline, 29, false, 0, 0, 0, 0, 1.00, "Bright yellow transparent" ) );
            AddIngredient( "B620", new IngredientInfo( IngredientType.WhiteFluorescent, 1.08, ColorGroup.Red, Availability.Premainline, 30, false, 0, 0, 0, 0, 1.00, "Brown red oxide transparent" ) );
            AddIngredient( "B646", new IngredientInfo( IngredientType.WhiteFluorescent, 1.074, ColorGroup.Yellow, Availability.Premainline, 31, false, 0, 0, 0, 0, 1.00, "Dark yellow oxide transparent" ) );
            AddIngredient( "B647", new IngredientInfo( IngredientType.WhiteFluorescent, 1.051, ColorGroup.Yellow, Availability.Premainline, 32, false, 0, 0, 0, 0, 1.00, "Yellow" ) );
            AddIngredient( "B663", new IngredientInfo( IngredientType.WhiteFluorescent, 1.037, ColorGroup.Blue, Availability.Premainline, 33, false, 0, 0, 0, 0, 1.00, "Blue" ) );
            // All seven metallic rows use densities between 1.078 and 1.087. They are in
            // ColorGroup.Van, a group no other row in this product uses.
            AddIngredient( "B681B", new IngredientInfo( IngredientType.WhiteMetallic, 1.085, ColorGroup.Van, Availability.Premainline, 34, false, 0, 0, 0, 0, 1.00, "Metallic extra fine" ) );
            AddIngredient( "B681D", new IngredientInfo( IngredientType.WhiteMetallic, 1.078, ColorGroup.Van, Availability.Premainline, 35, false, 0, 0, 0, 0, 1.00, "Metallic fine, bright" ) );
            AddIngredient( "B681E", new IngredientInfo( IngredientType.WhiteMetallic, 1.081, ColorGroup.Van, Availability.Premainline, 36, false, 0, 0, 0, 0, 1.00, "Metallic fine" ) );
            AddIngredient( "B681M", new IngredientInfo( IngredientType.WhiteMetallic, 1.085, ColorGroup.Van, Availability.Premainline, 37, false, 0, 0, 0, 0, 1.00, "Metallic medium coarse, sparkling" ) );
            AddIngredient( "B681P", new IngredientInfo( IngredientType.WhiteMetallic, 1.085, ColorGroup.Van, Availability.Premainline, 38, false, 0, 0, 0, 0, 1.00, "Metallic coarse" ) );
            AddIngredient( "B681R", new IngredientInfo( IngredientType.WhiteMetallic, 1.085, ColorGroup.Van, Availability.Premainline, 39, false, 0, 0, 0, 0, 1.00, "Metallic very coarse" ) );
            AddIngredient( "B681U", new IngredientInfo( IngredientType.WhiteMetallic, 1.087, ColorGroup.Van, Availability.Premainline, 40, false, 0, 0, 0, 0, 1.00, "Metallic glitter" ) );
            // B691M is the only pearl in ColorGroup.White. The other pearls are spread over
            // Yellow, Blue, Green and Red.
            AddIngredient( "B691M", new IngredientInfo( IngredientType.WhiteSpecial, 1.117, ColorGroup.White, Availability.Premainline, 41, false, 0, 0, 0, 0, 1.00, "Pearl white, medium coarse" ) );
            AddIngredient( "B694M", new IngredientInfo( IngredientType.WhiteSpecial, 1.12, ColorGroup.Yellow, Availability.Premainline, 42, false, 0, 0, 0, 0, 1.00, "Pearl Gold, medium coarse" ) );
            // B696R is the only Mainline pearl. The Premainline B697R at 60 shares its display
            // text and ColorGroup.Blue, with a density of 1.145 against 1.121.
            AddIngredient( "B696R", new IngredientInfo( IngredientType.WhiteSpecial, 1.121, ColorGroup.Blue, Availability.Mainline, 43, false, 0, 0, 0, 0, 1.00, "Pearl blue, very coarse" ) );
            AddIngredient( "B695S", new IngredientInfo( IngredientType.WhiteSpecial, 1.125, ColorGroup.Green, Availability.Premainline, 44, false, 0, 0, 0, 0, 1.00, "Pearl bright green, very coarse" ) );
            AddIngredient( "B692M", new IngredientInfo( IngredientType.WhiteSpecial, 1.125, ColorGroup.Red, Availability.Premainline, 45, false, 0, 0, 0, 0, 1.00, "Pearl red, medium coarse" ) );
            // EXR sits at sort value 46, between the pearls and B648, rather than next to the
            // other Binder rows. Its density of 0.87 is the lowest among the Binder rows.
            AddIngredient( "EXR", new IngredientInfo( IngredientType.Binder, 0.87, ColorGroup.Neutral, Availability.Premainline, 46, false, 0, 0, 0.20, 0, 0.80, "CV Excempt solvent" ) );
            // B648 carries the 1.35 trailing factor, like B641 and B644 in the same yellow group.
            AddIngredient( "B648", new IngredientInfo( IngredientType.WhiteFluorescent, 1.119, ColorGroup.Yellow, Availability.Premainline, 47, false, 0, 0, 0, 0, 1.35, "Light Yellow" ) );
            // B605 and R2PK are typed WhiteCarrier with a trailing factor of 0.80, the same
            // trailing factor the Binder rows use. E00 is also WhiteCarrier but takes the G11
            // value of 0.99.
            AddIngredient( "B605", new IngredientInfo( IngredientType.WhiteCarrier, 1.020, ColorGroup.Neutral, Availability.Premainline, 48, false, 0, 0, 0, 0, 0.80, "Binder" ) );
            // B606 and B608 share the third limit 0.23 and the 0.80 factor. They differ only in
            // density (1.016 against 1.010), display text and sort value.
            AddIngredient( "B606", new IngredientInfo( IngredientType.Binder, 1.016, ColorGroup.Neutral, Availability.Premainline, 49, false, 0, 0, 0.23, 0, 0.80, "Solid Converter" ) );
            AddIngredient( "B608", new IngredientInfo( IngredientType.Binder, 1.010, ColorGroup.Neutral, Availability.Premainline, 50, false, 0, 0, 0.23, 0, 0.80, "Solid White Converter" ) );
            // B610's density of 1.797 is the highest of any row outside G11.
            AddIngredient( "B610", new IngredientInfo( IngredientType.WhiteFluorescent, 1.797, ColorGroup.White, Availability.Premainline, 51, false, 0, 0, 0, 0, 1.00, "High strenght white" ) );
            // B627 repeats B621's display text, so the key is the only reliable way to tell the
            // two apart.
            AddIngredient( "B627", new IngredientInfo( IngredientType.WhiteFluorescent, 1.072, ColorGroup.Red, Availability.Premainline, 52, false, 0, 0, 0, 0, 1.35, "Red maroon transparent" ) );
            AddIngredient( "B628", new IngredientInfo( IngredientType.WhiteFluorescent, 1.055, ColorGroup.Rose, Availability.Premainline, 53, false, 0, 0, 0, 0, 1.35, "Violet red transparent" ) );
            AddIngredient( "B632", new IngredientInfo( IngredientType.WhiteFluorescent, 1.116, ColorGroup.Red, Availability.Premainline, 54, false, 0, 0, 0, 0, 1.35, "Dark orange" ) );
            // B649 repeats B644's display text "Bright yellow" at sort value 55.
            AddIngredient( "B649", new IngredientInfo( IngredientType.WhiteFluorescent, 1.455, ColorGroup.Yellow, Availability.Premainline, 55, false, 0, 0, 0, 0, 1.35, "Bright yellow" ) );
            // B653 takes sort value 57. Sort value 56 is unused, and B664 follows at 58.
            AddIngredient( "B653", new IngredientInfo( IngredientType.WhiteFluorescent, 1.056, ColorGroup.BlueGreen, Availability.Premainline, 57, false, 0, 0, 0, 0, 1.00, "Dark green transparent" ) );
            AddIngredient( "B664", new IngredientInfo( IngredientType.WhiteFluorescent, 1.056, ColorGroup.BlueGreen, Availability.Premainline, 58, false, 0, 0, 0, 0, 1.00, "Blue transparent" ) );
            AddIngredient( "B673", new IngredientInfo( IngredientType.WhiteFluorescent, 1.052, ColorGroup.Rose, Availability.Premainline, 59, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent" ) );
            AddIngredient( "B697R", new IngredientInfo( IngredientType.WhiteSpecial, 1.145, ColorGroup.Blue, Availability.Premainline, 60, false, 0, 0, 0, 0, 1.00, "Pearl blue, very coarse" ) );
            // R2PK's density of 0.823 is the lowest of all 75 rows.
            AddIngredient( "R2PK", new IngredientInfo( IngredientType.WhiteCarrier, 0.823, ColorGroup.Neutral, Availability.Premainline, 61, false, 0, 0, 0, 0, 0.80, "2 Pack Reducer" ) );
            // The G11 toners use sort values from 28503 upward, so they always sort after every
            // Premainline and Mainline toner, which stop at 61. Most of them step by 19: 28503,
            // 28522, 28541 and so on up to 28807. After that the steps are irregular (28892,
            // 28911, 28930, 29148). A new G11 entry can take any free value above 61 without
            // shifting the others.
            AddIngredient( "E87NG", new IngredientInfo( IngredientType.WhiteSpecial, 2.800, ColorGroup.Red, Availability.G11, 28503, false, 0, 0, 0, 0, 0.99, "Silver Red pearl" ) );
            // E87NM is the only G11 pearl in ColorGroup.Neutral. Its density of 2.100 is the
            // lowest among the G11 WhiteSpecial rows.
            AddIngredient( "E87NM", new IngredientInfo( IngredientType.WhiteSpecial, 2.100, ColorGroup.Neutral, Availability.G11, 28522, false, 0, 0, 0, 0, 0.99, "glass flake" ) );
            AddIngredient( "E91H", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.White, Availability.G11, 28541, false, 0, 0, 0, 0, 0.99, "White sparkle" ) );
            AddIngredient( "E87NA", new IngredientInfo( IngredientType.WhiteSpecial, 2.700, ColorGroup.Blue, Availability.G11, 28560, false, 0, 0, 0, 0, 0.99, "Red Blue Pearl" ) );
            // E92S and E92N are identical in density, group, factor and display text "Red pearl".
            // Only their sort values (28579 and 28892) differ.
            AddIngredient( "E92S", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Red, Availability.G11, 28579, false, 0, 0, 0, 0, 0.99, "Red pearl" ) );
            // E92H has the highest density in the product, 4.200.
            AddIngredient( "E92H", new IngredientInfo( IngredientType.WhiteSpecial, 4.200, ColorGroup.Red, Availability.G11, 28598, false, 0, 0, 0, 0, 0.99, "Radiant Red Pearl" ) );
            AddIngredient( "E92F", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Red, Availability.G11, 28617, false, 0, 0, 0, 0, 0.99, "Red satin pearl" ) );
            AddIngredient( "E93M", new IngredientInfo( IngredientType.WhiteSpecial, 3.200, ColorGroup.Yellow, Availability.G11, 28636, false, 0, 0, 0, 0, 0.99, "Copper pearl" ) );
            AddIngredient( "E94R", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Yellow, Availability.G11, 28655, false, 0, 0, 0, 0, 0.99, "Yellow (orange) pearl" ) );
            AddIngredient( "E94H", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Yellow, Availability.G11, 28674, false, 0, 0, 0, 0, 0.99, "Gold pearl" ) );
            AddIngredient( "E87NC", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Yellow, Availability.G11, 28693, false, 0, 0, 0, 0, 0.99, "Green Gold Pearl" ) );
            AddIngredient( "E95H", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Green, Availability.G11, 28712, false, 0, 0, 0, 0, 0.99, "Stellar green pearl" ) );
            AddIngredient( "E95G", new IngredientInfo( IngredientType.WhiteSpecial, 3.400, ColorGroup.BlueGreen, Availability.G11, 28731, false, 0, 0, 0, 0, 0.99, "Blue Green Pearl" ) );
            // E96S and E96H match in every argument except the sort value. E96G at 29148 uses the
            // same text with a capital P, "Blue Pearl", so the display texts differ only by case.
            AddIngredient( "E96S", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Blue, Availability.G11, 28750, false, 0, 0, 0, 0, 0.99, "Blue pearl" ) );
            AddIngredient( "E96H", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Blue, Availability.G11, 28769, false, 0, 0, 0, 0, 0.99, "Blue pearl" ) );
            AddIngredient( "E97S", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Rose, Availability.G11, 28788, false, 0, 0, 0, 0, 0.99, "Violet pearl" ) );
            // B612 is the only G11 row typed WhiteFluorescent. Its sort value of 28807 ends the
            // run that steps by 19.
            AddIngredient( "B612", new IngredientInfo( IngredientType.WhiteFluorescent, 1.170, ColorGroup.White, Availability.G11, 28807, false, 0, 0, 0, 0, 0.99, "Transparent White" ) );
            AddIngredient( "E92N", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Red, Availability.G11, 28892, false, 0, 0, 0, 0, 0.99, "Red pearl" ) );
            AddIngredient( "E95T", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Green, Availability.G11, 28911, false, 0, 0, 0, 0, 0.99, "Green Pearl" ) );
            // E00 is the only G11 WhiteCarrier. It keeps the 0.99 trailing factor, while the other
            // carriers, B605 and R2PK, use 0.80.
            AddIngredient( "E00", new IngredientInfo( IngredientType.WhiteCarrier, 0.960, ColorGroup.Neutral, Availability.G11, 28930, false, 0, 0, 0, 0, 0.99, "Rheology modifier" ) );
            // E96G has the highest sort value, 29148, so it is listed last among all ingredients.
            AddIngredient( "E96G", new IngredientInfo( IngredientType.WhiteSpecial, 3.100, ColorGroup.Blue, Availability.G11, 29148, false, 0, 0, 0, 0, 0.99, "Blue Pearl" ) );
        }

        /// <summary>
        /// Initializes the Conversion Factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // AddConversionFactor() returns false if the factor would overwrite another factor; true otherwise
            // If we are overwriting existing factors, it is an error
            var queryOverwriteResult = new List<bool>
            {
                AddConversionFactor(Toners._B605, Toners._B605),
                AddConversionFactor(Toners._B606, Toners._B606),
                AddConversionFactor(Toners._B607, Toners._B607),
                AddConversionFactor(Toners._B608, Toners._B608),
                AddConversionFactor(Toners._B610, Toners._B610),
                AddConversionFactor(Toners._B611, Toners._B611),
                AddConversionFactor(Toners._B612, Toners._B612,  1.0, true),
                AddConversionFactor(Toners._B615, Toners._B615),
                AddConversionFactor(Toners._B616, Toners._B616),
                AddConversionFactor(Toners._B617, Toners._B617),
                AddConversionFactor(Toners._B620, Toners._B620),
                AddConversionFactor(Toners._B621, Toners._B621),
                AddConversionFactor(Toners._B622, Toners._B622),
                AddConversionFactor(Toners._B623, Toners._B623),
                AddConversionFactor(Toners._B624, Toners._B624),
                AddConversionFactor(Toners._B625, Toners._B625),
                AddConversionFactor(Toners._B626, Toners._B626),
                AddConversionFactor(Toners._B627, Toners._B627),
                AddConversionFactor(Toners._B628, Toners._B628),
                AddConversionFactor(Toners._B631, Toners._B631),
                AddConversionFactor(Toners._B632, Toners._B632),
                AddConversionFactor(Toners._B640, Toners._B640),
                AddConversionFactor(Toners._B641, Toners._B641),
                AddConversionFactor(Toners._B642, Toners._B642),
                AddConversionFactor(Toners._B644, Toners._B644),
                AddConversionFactor(Toners._B645, Toners._B645),
                AddConversionFactor(Toners._B646, Toners._B646),
                AddConversionFactor(Toners._B647, Toners._B647),
                AddConversionFactor(Toners._B648, Toners._B648),
                AddConversionFactor(Toners._B649, Toners._B649),
                AddConversionFactor(Toners._B651, Toners._B651),
                AddConversionFactor(Toners._B652, Toners._B652),
                AddConversionFactor(Toners._B653, Toners._B653),
                AddConversionFactor(Toners._B661, Toners._B661),
                AddConversionFactor(Toners._B662, Toners._B662),
                AddConversionFactor(Toners._B663, Toners._B663),
                AddConversionFactor(Toners._B664, Toners._B664),
                AddConversionFactor(Toners._B671, Toners._B671),
                AddConversionFactor(Toners._B672, Toners._B672),
                AddConversionFactor(Toners._B673, Toners._B673),
                AddConversionFactor(Toners._B681B, Toners._B681B),
                AddConversionFactor(Toners._B681D, Toners._B681D),
                AddConversionFactor(Toners._B681E, Toners._B681E),
                AddConversionFactor(Toners._B681M, Toners._B681M),
                AddConversionFactor(Toners._B681P, Toners._B681P),
                AddConversionFactor(Toners._B681R, Toners._B681R),
                AddConversionFactor(Toners._B681U, Toners._B681U),
                AddConversionFactor(Toners._B691M, Toners._B691M),
                AddConversionFactor(Toners._B692M, Toners._B692M),
                AddConversionFactor(Toners._B694M, Toners._B694M),
                AddConversionFactor(Toners._B695S, Toners._B695S),
                AddConversionFactor(Toners._B696R, Toners._B696R),
                AddConversionFactor(Toners._B697R, Toners._B697R),
                AddConversionFactor(Toners._E00, Toners._E00, 1.0, true),
                AddConversionFactor(Toners._E87NA, Toners._E87NA, 1.0, true),
                AddConversionFactor(Toners._E87NC, Toners._E87NC, 1.0, true),
                AddConversionFactor(Toners._E87NG, Toners._E87NG, 1.0, true),
                AddConversionFactor(Toners._E87NM, Toners._E87NM, 1.0, true),
                AddConversionFactor(Toners._E91H, Toners._E91H, 1.0, true),
                AddConversionFactor(Toners._E92F, Toners._E92F, 1.0, true),
                AddConversionFactor(Toners._E92H, Toners._E92H, 1.0, true),
                AddConversionFactor(Toners._E92N, Toners._E92N, 1.0, true),
                AddConversionFactor(Toners._E92S, Toners._E92S, 1.0, true),
                AddConversionFactor(Toners._E93M, Toners._E93M, 1.0, true),
                AddConversionFactor(Toners._E94H, Toners._E94H, 1.0, true),
                AddConversionFactor(Toners._E94R, Toners._E94R, 1.0, true),
                AddConversionFactor(Toners._E95G, Toners._E95G, 1.0, true),
                AddConversionFactor(Toners._E95H, Toners._E95H, 1.0, true),
                AddConversionFactor(Toners._E95T, Toners._E95T, 1.0, true),
                AddConversionFactor(Toners._E96G, Toners._E96G, 1.0, true),
                AddConversionFactor(Toners._E96H, Toners._E96H, 1.0, true),
                AddConversionFactor(Toners._E96S, Toners._E96S, 1.0, true),
                AddConversionFactor(Toners._E97S, Toners._E97S, 1.0, true),
                AddConversionFactor(Toners._EXR, Toners._EXR),
            };

            // Every AddConversionFactor call in the list above runs, in order, before this check,
            // so all factors are already registered when a duplicate is detected. A single
            // overwrite anywhere in the list is enough to fail, and the throw does not undo the
            // factors already added.
            if (queryOverwriteResult.Contains(false))
            {
                // This raises a plain Exception, so callers cannot tell a duplicate factor apart
                // from other failures by type. The message does not name the toner, so finding the
                // offending pair means checking the list by hand.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}
