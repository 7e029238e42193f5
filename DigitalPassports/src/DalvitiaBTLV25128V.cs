/*
 * Describes one paint product to the ZENBEZAProduct base class. The constructor passes a product
 * number, a display name and the converter code "B202" to the base class, then binds a
 * conversion-handler type and a formulation-settings type to the instance. The nested Toners class
 * holds the 52 string keys that both tables use, so a code must be spelled the same way in Toners,
 * in the base-constructor argument and in every registration. InitializeIngredients registers all
 * 52 codes with their properties. InitializeConversionFactors registers a self-to-self factor for
 * 49 of them and throws if any registration returns false. Nothing here calls the two
 * initialisers; when they run is up to the base class.
 */
#region Imports

using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

#endregion

#region Product Implementation

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed partial class DalvitiaBTLV25128V : ZENBEZAProduct
    {
        /// <summary>
        /// Passes 94, the display name and "B202" to the base class. "B202" is the same code the
        /// converter is registered under in InitializeIngredients.
        /// </summary>
        internal DalvitiaBTLV25128V()
            : base(94, "Dalvitia BTLV251 28V", "B202")
        {
            // The conversion handler is registered before the formulation settings. Both are
            // registered by type against this product instance during construction.
            InitCustomRegistrations();
            // The base constructor has already run when this body starts, so both registrations
            // here come after whatever setup it performs. The settings are bound by type, so the
            // concrete DalvitiaBTLV25128VFormulationSettings class is named rather than an
            // instance passed in. Changing that second type argument is how this product would get
            // different formulation settings.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV25128VFormulationSettings>();
        }

        /// <summary>
        /// Binds FormulaConversionHandlerBase to the conversion handler used by this product, so
        /// conversions resolved through this product use that handler.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Code that resolves FormulaConversionHandlerBase through this product gets the
            // DalvitiaBTLV251_28V_ConversionHandler type. The constructor calls this method before
            // it registers the settings. Any registration added here is therefore also made ahead
            // of the settings type.
            RegisterServiceByType<FormulaConversionHandlerBase, DalvitiaBTLV251_28V_ConversionHandler>();
        }

        #region internal static class Toners

        /// <summary>
        /// Each constant's value equals its name without the leading underscore. The letter suffix
        /// in entries such as B681B and B695S is part of the key, so each suffixed variant is a
        /// separate tinter.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The converter key. Its value must stay identical to the "B202" literal the
            /// constructor passes to the base class. If only one of them is changed, the base class
            /// and the ingredient table name different codes.
            /// </summary>
            internal const string _B202 = "B202";
            /// <summary>
            /// The flatting agent key. Like _B202 and _B299, it is registered as an ingredient but
            /// never passed to AddConversionFactor, so it has no self-to-self factor.
            /// </summary>
            internal const string _B209 = "B209";
            /// <summary>
            /// The reducer key. Its ingredient entry uses a density of 0.909, the only density in
            /// the table below 1.0.
            /// </summary>
            internal const string _B299 = "B299";
            /// <summary>
            /// The binder key, and the one code whose conversion factor is 4.00. Renaming this
            /// value changes which ingredient amount gets scaled.
            /// </summary>
            internal const string _B605 = "B605";
            /// <summary>
            /// Its ingredient entry has the largest density in the table, 1.797, well above the
            /// 1.25 of the other conventional white, _B611.
            /// </summary>
            internal const string _B610 = "B610";
            /// <summary>
            /// The constants are listed in ascending code order, but ranking follows a different
            /// order. _B611 has ranking 2 while _B610 has ranking 25, so the position of a constant
            /// here says nothing about its ranking.
            /// </summary>
            internal const string _B611 = "B611";
            /// <summary>
            /// _B615, _B616 and _B617 are the three Conventional entries in ColorGroup.Black, with
            /// densities 1.04, 1.029 and 1.010. _B617 sits at ranking 26, far from the other two at
            /// 3 and 4.
            /// </summary>
            internal const string _B615 = "B615";
            internal const string _B616 = "B616";
            internal const string _B617 = "B617";
            /// <summary>
            /// Registered at ranking 30, in the middle of a run of yellows, not beside the other
            /// Red entries.
            /// </summary>
            internal const string _B620 = "B620";
            /// <summary>
            /// _B621 is one of eight codes registered as Opaque, and each has an Available twin
            /// with the same description ranked between 51 and 58. The pairs are _B621/_B627,
            /// _B626/_B628, _B672/_B673, _B631/_B632, _B644/_B649, _B652/_B653, _B661/_B664 and
            /// _B696R/_B697R.
            /// </summary>
            internal const string _B621 = "B621";
            internal const string _B622 = "B622";
            internal const string _B623 = "B623";
            internal const string _B624 = "B624";
            internal const string _B625 = "B625";
            internal const string _B626 = "B626";
            internal const string _B627 = "B627";
            internal const string _B628 = "B628";
            /// <summary>
            /// Registered in the Red group with the description "Dark orange". Its twin _B632 uses
            /// a density of 1.116 instead of 1.110, on top of the different availability and
            /// ranking.
            /// </summary>
            internal const string _B631 = "B631";
            internal const string _B632 = "B632";
            /// <summary>
            /// _B640 to _B649 have no _B643. The nine codes present are all Conventional entries in
            /// ColorGroup.Yellow.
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
            /// _B651, _B652, _B653, _B661, _B662 and _B664 are registered under ColorGroup.Grey,
            /// whatever their descriptions say. Grouping by colour group follows the value passed
            /// to AddIngredient, not the description text.
            /// </summary>
            internal const string _B651 = "B651";
            internal const string _B652 = "B652";
            internal const string _B653 = "B653";
            internal const string _B661 = "B661";
            internal const string _B662 = "B662";
            internal const string _B663 = "B663";
            internal const string _B664 = "B664";
            /// <summary>
            /// The Violet group holds _B671, _B672 and _B673, plus _B626 and _B628 from the 62x
            /// range.
            /// </summary>
            internal const string _B671 = "B671";
            internal const string _B672 = "B672";
            internal const string _B673 = "B673";
            /// <summary>
            /// The seven _B681 codes share a prefix but are distinct keys. All are
            /// IngredientType.Metallic in ColorGroup.Metallic, with consecutive rankings 38 to 44.
            /// </summary>
            internal const string _B681B = "B681B";
            internal const string _B681D = "B681D";
            internal const string _B681E = "B681E";
            internal const string _B681M = "B681M";
            internal const string _B681P = "B681P";
            internal const string _B681R = "B681R";
            internal const string _B681U = "B681U";
            /// <summary>
            /// First of the six PearlColor codes: _B691M, _B692M, _B694M, _B695S, _B696R and
            /// _B697R.
            /// </summary>
            internal const string _B691M = "B691M";
            internal const string _B692M = "B692M";
            internal const string _B694M = "B694M";
            internal const string _B695S = "B695S";
            internal const string _B696R = "B696R";
            /// <summary>
            /// The last constant is also the last ingredient registered. Its ranking of 58 is the
            /// highest in the table.
            /// </summary>
            internal const string _B697R = "B697R";
        }

        #endregion  

        /// <summary>
        /// A constant false: this product does not report itself as primary-derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Returned as a literal, so nothing registered in the constructor or the initialisers
            // can change it; every read yields false.
            get { return false; }
        }

        /// <summary>
        /// A fixed launch date, rebuilt on every read. It does not depend on the current clock or
        /// culture.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // The three-argument DateTime constructor yields midnight with
            // DateTimeKind.Unspecified. Comparing this value with a UTC or local timestamp
            // therefore treats it as neither. DateTime is a struct, so each read returns an equal
            // value of its own.
            get { return new DateTime(2011, 5, 23); }
        }

        /// <summary>
        /// Registers each tinter with the base product, keyed by its code from Toners. Ranking
        /// values increase through this list but are not contiguous; for example, 14, 19, 21, 22,
        /// 24 and 35 are unused. Code that relies on ranking order must not assume the values are
        /// consecutive.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Converter

            AddIngredient(Toners._B202, new IngredientInfo((IngredientType)0xFFF000,
                                                           1.149d,
                                                           ColorGroup.White,
                                                           Availability.Available,
                                                           1,
                                                           false,
                                                           0,
                                                           0,
                                                           0.56d,
                                                           0,
                                                           1.0d,
                                                           "Converter"));

            // White

            AddIngredient(Toners._B611, new IngredientInfo(IngredientType.Conventional,
                                                           1.25d,
                                                           (ColorGroup)0xa4,
                                                           Availability.Available,
                                                           2,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "White"));

            // Ranking 3, Black group. In every Conventional entry the sixth argument is false and
            // the seventh to tenth arguments are 0. Between these entries only the density, colour
            // group, availability, ranking, eleventh argument and description vary.
            AddIngredient(Toners._B615, new IngredientInfo(IngredientType.Conventional,
                                                           1.04d,
                                                           ColorGroup.Black,
                                                           Availability.Available,
                                                           3,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Deep black"));

            // A density of 1.029 puts this just below B615 at 1.04. The two blacks are adjacent at
            // rankings 3 and 4, while the transparent mixing black B617 only follows at 26.
            AddIngredient(Toners._B616, new IngredientInfo(IngredientType.Conventional,
                                                           1.029d,
                                                           ColorGroup.Black,
                                                           Availability.Available,
                                                           4,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Mixing black"));

            // B621 is marked Opaque, as are B626, B672, B631, B644, B652, B661 and B696R. The
            // other tinters are Available.
            AddIngredient(Toners._B621, new IngredientInfo(IngredientType.Conventional,
                                                           1.073d,
                                                           ColorGroup.Red,
                                                           Availability.Opaque,
                                                           5,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Red maroon transparent"));

            // The first Available entry with 1.350 as its eleventh argument. Fourteen entries use
            // 1.350, all of them Conventional. Every other entry uses 1.0, except the binder,
            // reducer and flatting agent, which use 0.80.
            AddIngredient(Toners._B622, new IngredientInfo(IngredientType.Conventional,
                                                           1.054d,
                                                           ColorGroup.Red,
                                                           Availability.Available,
                                                           6,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Brilliant red orange"));

            // Red oxide uses 1.0 as its eleventh argument, although the red entries ranked around
            // it use 1.350. Its density of 1.287 is the highest of any entry in the Red group.
            AddIngredient(Toners._B623, new IngredientInfo(IngredientType.Conventional,
                                                           1.287d,
                                                           ColorGroup.Red,
                                                           Availability.Available,
                                                           7,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Red oxide"));

            // Ranking 8 follows 7 directly, but B624 only comes at ranking 27. Rankings are set by
            // these literals, not by code order or by colour group.
            AddIngredient(Toners._B625, new IngredientInfo(IngredientType.Conventional,
                                                           1.074d,
                                                           ColorGroup.Red,
                                                           Availability.Available,
                                                           8,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Brilliant red"));

            // Registered in ColorGroup.Violet, although its code sits among the reds. The trailing
            // label next to its conversion factor reads Red, but that label is only a comment; the
            // group given here is Violet.
            AddIngredient(Toners._B626, new IngredientInfo(IngredientType.Conventional,
                                                           1.055d,
                                                           ColorGroup.Violet,
                                                           Availability.Opaque,
                                                           9,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Violet red transparent"));

            // Placed at ranking 10, between the violet-red B626 and the dark orange B631, out of
            // code order. It is Opaque, and its twin B673 repeats its density of 1.052 and its
            // 1.350 eleventh argument, so the two differ only in availability and ranking.
            AddIngredient(Toners._B672, new IngredientInfo(IngredientType.Conventional,
                                                           1.052d,
                                                           ColorGroup.Violet,
                                                           Availability.Opaque,
                                                           10,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Bright maroon transparent"));

            // Opaque, with density 1.110 in the Red group. Its Available twin B632 at ranking 53
            // uses a density of 1.116.
            AddIngredient(Toners._B631, new IngredientInfo(IngredientType.Conventional,
                                                           1.110d,
                                                           ColorGroup.Red,
                                                           Availability.Opaque,
                                                           11,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Dark orange"));

            // Rankings 12 and 13 go to B642 and then B641, the reverse of code order. B642 uses
            // 1.0 as its eleventh argument and B641 uses 1.350, so swapping these neighbours would
            // change more than their order.
            AddIngredient(Toners._B642, new IngredientInfo(IngredientType.Conventional,
                                                           1.255d,
                                                           ColorGroup.Yellow,
                                                           Availability.Available,
                                                           12,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Bright yellow oxide"));

            // Orange yellow at density 1.158. After this entry ranking 14 is left unused, and B644
            // follows at 15.
            AddIngredient(Toners._B641, new IngredientInfo(IngredientType.Conventional,
                                                           1.158d,
                                                           ColorGroup.Yellow,
                                                           Availability.Available,
                                                           13,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Orange yellow"));

            // A density of 1.481 is the highest among Conventional entries apart from B610 at
            // 1.797. This entry is Opaque, and its twin B649 uses a density of 1.455.
            AddIngredient(Toners._B644, new IngredientInfo(IngredientType.Conventional,
                                                           1.481d,
                                                           ColorGroup.Yellow,
                                                           Availability.Opaque,
                                                           15,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Bright yellow"));

            // Grey group with 1.0 as its eleventh argument, as in every Grey entry. Rankings 16,
            // 17 and 18 go to B651, B652 and B661 in a row.
            AddIngredient(Toners._B651, new IngredientInfo(IngredientType.Conventional,
                                                           1.079d,
                                                           ColorGroup.Grey,
                                                           Availability.Available,
                                                           16,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Green transparent"));

            // Opaque with density 1.056, which its Available twin B653 repeats exactly. The pair
            // differs only in availability and in ranking, 17 against 55.
            AddIngredient(Toners._B652, new IngredientInfo(IngredientType.Conventional,
                                                           1.056d,
                                                           ColorGroup.Grey,
                                                           Availability.Opaque,
                                                           17,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Dark green transparent"));

            // Opaque at density 1.043. Its twin B664 uses 1.056 instead, so unlike B652 and B653
            // this pair also differs in density.
            AddIngredient(Toners._B661, new IngredientInfo(IngredientType.Conventional,
                                                           1.043d,
                                                           ColorGroup.Grey,
                                                           Availability.Opaque,
                                                           18,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Blue transparent"));

            // Ranking 20, the only Available entry among the first four Grey codes; ranking 19
            // before it is left unused.
            AddIngredient(Toners._B662, new IngredientInfo(IngredientType.Conventional,
                                                           1.062d,
                                                           ColorGroup.Grey,
                                                           Availability.Available,
                                                           20,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Bright blue transparent"));

            // Violet group with 1.0 as its eleventh argument, whereas the other Violet entries
            // B626, B672, B628 and B673 all use 1.350. Ranking 23 follows the unused 21 and 22.
            AddIngredient(Toners._B671, new IngredientInfo(IngredientType.Conventional,
                                                           1.027d,
                                                           ColorGroup.Violet,
                                                           Availability.Available,
                                                           23,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Violet blue transparent"));

            // Uses the same cast of 0xa4 for its colour group as B611 and B691M, not a named
            // member. By colour group these three entries therefore compare equal to one another
            // and not to ColorGroup.White. From here, rankings 25 to 34 run across ten entries
            // with no gaps.
            AddIngredient(Toners._B610, new IngredientInfo(IngredientType.Conventional,
                                                           1.797d,
                                                           (ColorGroup)0xa4,
                                                           Availability.Available,
                                                           25,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "High strenght white"));

            // A density of 1.010 is the lowest of any Conventional entry, a little below B671 at
            // 1.027 and B616 at 1.029.
            AddIngredient(Toners._B617, new IngredientInfo(IngredientType.Conventional,
                                                           1.010d,
                                                           ColorGroup.Black,
                                                           Availability.Available,
                                                           26,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Mixing black transparent"));

            // Red group at density 1.050, the lowest of the reds. It uses 1.0, whereas the Red
            // entries B621, B622, B625, B631, B627 and B632 use 1.350.
            AddIngredient(Toners._B624, new IngredientInfo(IngredientType.Conventional,
                                                           1.050d,
                                                           ColorGroup.Red,
                                                           Availability.Available,
                                                           27,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Red oxide transparent"));

            // Starts the yellows at rankings 28 to 32: B640, B645, B646 and B647, with the red
            // B620 at 30 between them. All of them use 1.0 as their eleventh argument.
            AddIngredient(Toners._B640, new IngredientInfo(IngredientType.Conventional,
                                                           1.045d,
                                                           ColorGroup.Yellow,
                                                           Availability.Available,
                                                           28,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Bright yellow oxide transparent"));

            // Density 1.058, close to the 1.045 of B640; ranking 29.
            AddIngredient(Toners._B645, new IngredientInfo(IngredientType.Conventional,
                                                           1.058d,
                                                           ColorGroup.Yellow,
                                                           Availability.Available,
                                                           29,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Bright yellow transparent"));

            // The only Red entry in the block at rankings 25 to 34, registered in the middle of
            // the yellows. Code order and colour group do not decide ranking.
            AddIngredient(Toners._B620, new IngredientInfo(IngredientType.Conventional,
                                                           1.080d,
                                                           ColorGroup.Red,
                                                           Availability.Available,
                                                           30,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Brown red oxide transparent"));

            // Density 1.074 at ranking 31, the same density as the Red entry B625.
            AddIngredient(Toners._B646, new IngredientInfo(IngredientType.Conventional,
                                                           1.074d,
                                                           ColorGroup.Yellow,
                                                           Availability.Available,
                                                           31,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Dark yellow oxide transparent"));

            // Ranking 32 with density 1.051. Its description is simply "Yellow", and its colour
            // group is ColorGroup.Yellow like the other yellows.
            AddIngredient(Toners._B647, new IngredientInfo(IngredientType.Conventional,
                                                           1.051d,
                                                           ColorGroup.Yellow,
                                                           Availability.Available,
                                                           32,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Yellow"));

            // The only Conventional entry in ColorGroup.Blue, while the other blue-described
            // Conventional entries B661, B662 and B664 are Grey. Apart from this one, only the
            // pearls B696R and B697R are in the Blue group.
            AddIngredient(Toners._B663, new IngredientInfo(IngredientType.Conventional,
                                                           1.037d,
                                                           ColorGroup.Blue,
                                                           Availability.Available,
                                                           33,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Blue"));

            // Ranking 34, the only entry at rankings 25 to 34 with 1.350 as its eleventh argument.
            // Ranking 35 after it is unused, so the binder takes 36.
            AddIngredient(Toners._B648, new IngredientInfo(IngredientType.Conventional,
                                                           1.119d,
                                                           ColorGroup.Yellow,
                                                           Availability.Available,
                                                           34,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Light Yellow"));

            // This is the only ingredient of type Binder. Its conversion factor of 4.00 below is
            // the only factor that is not 1.00.
            AddIngredient(Toners._B605, new IngredientInfo(IngredientType.Binder,
                                                           1.020d,
                                                           ColorGroup.White,
                                                           Availability.Available,
                                                           36,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           0.80d,
                                                           "Binder"));

            // The reducer shares the raw 0xFFF000 type with the converter but uses fpConvertFactor
            // 0.11 instead of 0.56. Its toneStrength is 0.80, the same as the binder and the
            // flatting agent.
            AddIngredient(Toners._B299, new IngredientInfo((IngredientType)0xFFF000,
                                                           0.909d,
                                                           ColorGroup.White,
                                                           Availability.Available,
                                                           37,
                                                           false,
                                                           0,
                                                           0,
                                                           0.11d,
                                                           0,
                                                           0.80d,
                                                           "Reducer"));

            // The metallic block starts at ranking 38, right after the reducer at 37. Every
            // metallic entry is Available, passes 1.0 as its eleventh argument and leaves its
            // ninth argument at 0.
            AddIngredient(Toners._B681B, new IngredientInfo(IngredientType.Metallic,
                                                            1.085d,
                                                            ColorGroup.Metallic,
                                                            Availability.Available,
                                                            38,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Metallic extra fine"));

            // A density of 1.078 makes this the lightest of the seven metallics.
            AddIngredient(Toners._B681D, new IngredientInfo(IngredientType.Metallic,
                                                            1.078d,
                                                            ColorGroup.Metallic,
                                                            Availability.Available,
                                                            39,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Metallic fine, bright"));

            // Density 1.081 at ranking 40, between B681D and the 1.085 entries that follow.
            AddIngredient(Toners._B681E, new IngredientInfo(IngredientType.Metallic,
                                                            1.081d,
                                                            ColorGroup.Metallic,
                                                            Availability.Available,
                                                            40,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Metallic fine"));

            // Density 1.085 is shared with B681B, B681P and B681R. Density alone cannot tell these
            // four apart; the key, ranking and description do.
            AddIngredient(Toners._B681M, new IngredientInfo(IngredientType.Metallic,
                                                            1.085d,
                                                            ColorGroup.Metallic,
                                                            Availability.Available,
                                                            41,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Metallic medium coarse, sparkling"));

            // Ranking 42, density 1.085, the same as its neighbours B681M and B681R.
            AddIngredient(Toners._B681P, new IngredientInfo(IngredientType.Metallic,
                                                            1.085d,
                                                            ColorGroup.Metallic,
                                                            Availability.Available,
                                                            42,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Metallic coarse"));

            // Ranking 43, density 1.085; the last of the four metallics with that density.
            AddIngredient(Toners._B681R, new IngredientInfo(IngredientType.Metallic,
                                                            1.085d,
                                                            ColorGroup.Metallic,
                                                            Availability.Available,
                                                            43,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Metallic very coarse"));

            // A density of 1.087 makes this the heaviest metallic. Ranking 44 ends the metallic
            // block, and the pearls start at 45.
            AddIngredient(Toners._B681U, new IngredientInfo(IngredientType.Metallic,
                                                            1.087d,
                                                            ColorGroup.Metallic,
                                                            Availability.Available,
                                                            44,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Metallic glitter"));

            // The first pearl, at ranking 45. It uses the same 0xa4 colour-group cast as B611 and
            // B610, so by colour group it sits with those two. It does not sit with
            // ColorGroup.White, which is used by the converter, binder, reducer and flatting
            // agent.
            AddIngredient(Toners._B691M, new IngredientInfo(IngredientType.PearlColor,
                                                            1.117d,
                                                            (ColorGroup)0xa4,
                                                            Availability.Available,
                                                            45,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Pearl white, medium coarse"));

            // A pearl in the Red group. Its density of 1.125 matches B695S.
            AddIngredient(Toners._B692M, new IngredientInfo(IngredientType.PearlColor,
                                                            1.125d,
                                                            ColorGroup.Red,
                                                            Availability.Available,
                                                            46,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Pearl red, medium coarse"));

            // A pearl in the Yellow group at density 1.120, ranking 47.
            AddIngredient(Toners._B694M, new IngredientInfo(IngredientType.PearlColor,
                                                            1.120d,
                                                            ColorGroup.Yellow,
                                                            Availability.Available,
                                                            47,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Pearl Gold, medium coarse"));

            // The only entry in ColorGroup.Green. The green-described Conventional entries B651,
            // B652 and B653 are registered as Grey.
            AddIngredient(Toners._B695S, new IngredientInfo(IngredientType.PearlColor,
                                                            1.125d,
                                                            ColorGroup.Green,
                                                            Availability.Available,
                                                            48,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Pearl bright green, very coarse"));

            // The only Opaque entry that is not Conventional; the other seven Opaque entries are
            // all Conventional. Its Available twin B697R comes last, at ranking 58, with density
            // 1.145.
            AddIngredient(Toners._B696R, new IngredientInfo(IngredientType.PearlColor,
                                                            1.121d,
                                                            ColorGroup.Blue,
                                                            Availability.Opaque,
                                                            49,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Pearl blue, very coarse"));

            // The flatting agent is the only ingredient of type Addtive, spelled as the enum
            // declares it, and it gets no conversion factor.
            AddIngredient(Toners._B209, new IngredientInfo(IngredientType.Addtive,
                                                           1.293d,
                                                           ColorGroup.White,
                                                           Availability.Available,
                                                           50,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           0.80d,
                                                           "Flatting agent"));

            // B627 repeats B621's description and colour group but has a different density and
            // ranking. Both codes are registered separately, so formulas can reference either one.
            AddIngredient(Toners._B627, new IngredientInfo(IngredientType.Conventional,
                                                           1.072d,
                                                           ColorGroup.Red,
                                                           Availability.Available,
                                                           51,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Red maroon transparent"));

            // Matches B626 in density 1.055, colour group Violet and eleventh argument 1.350. Only
            // availability and ranking differ, 52 against 9.
            AddIngredient(Toners._B628, new IngredientInfo(IngredientType.Conventional,
                                                           1.055d,
                                                           ColorGroup.Violet,
                                                           Availability.Available,
                                                           52,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Violet red transparent"));

            // Dark orange twin of B631, Available at ranking 53, with density 1.116 against 1.110.
            // Both are in the Red group and both use 1.350.
            AddIngredient(Toners._B632, new IngredientInfo(IngredientType.Conventional,
                                                           1.116d,
                                                           ColorGroup.Red,
                                                           Availability.Available,
                                                           53,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Dark orange"));

            // Density 1.455 against the 1.481 of its Opaque twin B644. It is Available at ranking
            // 54, and both use 1.350.
            AddIngredient(Toners._B649, new IngredientInfo(IngredientType.Conventional,
                                                           1.455d,
                                                           ColorGroup.Yellow,
                                                           Availability.Available,
                                                           54,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Bright yellow"));

            // Grey group at density 1.056, identical to its Opaque twin B652. Ranking 55.
            AddIngredient(Toners._B653, new IngredientInfo(IngredientType.Conventional,
                                                           1.056d,
                                                           ColorGroup.Grey,
                                                           Availability.Available,
                                                           55,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Dark green transparent"));

            // Blue-transparent twin of B661, registered in the Grey group at density 1.056,
            // ranking 56.
            AddIngredient(Toners._B664, new IngredientInfo(IngredientType.Conventional,
                                                           1.056d,
                                                           ColorGroup.Grey,
                                                           Availability.Available,
                                                           56,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.0d,
                                                           "Blue transparent"));

            // Same density, 1.052, and the same 1.350 eleventh argument as its Opaque twin B672.
            // At ranking 57 it is the last Conventional entry registered.
            AddIngredient(Toners._B673, new IngredientInfo(IngredientType.Conventional,
                                                           1.052d,
                                                           ColorGroup.Violet,
                                                           Availability.Available,
                                                           57,
                                                           false,
                                                           0,
                                                           0,
                                                           0,
                                                           0,
                                                           1.350d,
                                                           "Bright maroon transparent"));

            // B697R carries the same description as B696R. It is a distinct key with its own
            // density and ranking.
            AddIngredient(Toners._B697R, new IngredientInfo(IngredientType.PearlColor,
                                                            1.145d,
                                                            ColorGroup.Blue,
                                                            Availability.Available,
                                                            58,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            1.0d,
                                                            "Pearl blue, very coarse"));
        }

        /// <summary>
        /// Registers one self-to-self conversion factor per tinter. The binder uses 4.00 and every
        /// other tinter uses 1.00, so only the binder amount is scaled. For example, a factor of
        /// 4.00 turns 10 parts of B605 into 40, while 10 parts of B620 stay at 10. B202, B299 and
        /// B209 are added as ingredients but get no entry here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Collecting every result into an array first means a single duplicate cannot be
            // missed. A short-circuiting chain of && would stop at the first false and hide any
            // later duplicates. Each entry maps a tinter to itself, so every code used here must
            // appear only once. Adding a second line with the same code makes AddConversionFactor
            // return false and triggers the exception below.
            var results = new bool[]
                          {
                              AddConversionFactor(Toners._B605, Toners._B605, 4.00d, false), // Binder
                              AddConversionFactor(Toners._B610, Toners._B610, 1.00d, false), // White
                              AddConversionFactor(Toners._B611, Toners._B611, 1.00d, false), // White
                              AddConversionFactor(Toners._B615, Toners._B615, 1.00d, false), // Black
                              AddConversionFactor(Toners._B616, Toners._B616, 1.00d, false), // Black
                              AddConversionFactor(Toners._B617, Toners._B617, 1.00d, false), // Black
                              AddConversionFactor(Toners._B620, Toners._B620, 1.00d, false), // Red
                              AddConversionFactor(Toners._B621, Toners._B621, 1.00d, false), // Red
                              AddConversionFactor(Toners._B622, Toners._B622, 1.00d, false), // Red
                              AddConversionFactor(Toners._B623, Toners._B623, 1.00d, false), // Red
                              AddConversionFactor(Toners._B624, Toners._B624, 1.00d, false), // Red
                              AddConversionFactor(Toners._B625, Toners._B625, 1.00d, false), // Red
                              AddConversionFactor(Toners._B626, Toners._B626, 1.00d, false), // Red
                              AddConversionFactor(Toners._B627, Toners._B627, 1.00d, false), // Red
                              AddConversionFactor(Toners._B628, Toners._B628, 1.00d, false), // Red
                              AddConversionFactor(Toners._B631, Toners._B631, 1.00d, false), // Orange
                              AddConversionFactor(Toners._B632, Toners._B632, 1.00d, false), // Orange
                              AddConversionFactor(Toners._B640, Toners._B640, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B641, Toners._B641, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B642, Toners._B642, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B644, Toners._B644, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B645, Toners._B645, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B646, Toners._B646, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B647, Toners._B647, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B648, Toners._B648, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B649, Toners._B649, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B651, Toners._B651, 1.00d, false), // Green
                              AddConversionFactor(Toners._B652, Toners._B652, 1.00d, false), // Green
                              AddConversionFactor(Toners._B653, Toners._B653, 1.00d, false), // Green
                              AddConversionFactor(Toners._B661, Toners._B661, 1.00d, false), // Blue
                              AddConversionFactor(Toners._B662, Toners._B662, 1.00d, false), // Blue
                              AddConversionFactor(Toners._B663, Toners._B663, 1.00d, false), // Blue
                              AddConversionFactor(Toners._B664, Toners._B664, 1.00d, false), // Blue
                              AddConversionFactor(Toners._B671, Toners._B671, 1.00d, false), // Violet
                              AddConversionFactor(Toners._B672, Toners._B672, 1.00d, false), // Violet
                              AddConversionFactor(Toners._B673, Toners._B673, 1.00d, false), // Violet
                              AddConversionFactor(Toners._B681B, Toners._B681B, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681D, Toners._B681D, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681E, Toners._B681E, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681M, Toners._B681M, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681P, Toners._B681P, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681R, Toners._B681R, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681U, Toners._B681U, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B691M, Toners._B691M, 1.00d, false), // Pearl White
                              AddConversionFactor(Toners._B692M, Toners._B692M, 1.00d, false), // Pearl Red
                              AddConversionFactor(Toners._B694M, Toners._B694M, 1.00d, false), // Pearl Gold
                              AddConversionFactor(Toners._B695S, Toners._B695S, 1.00d, false), // Pearl Bright Green
                              AddConversionFactor(Toners._B696R, Toners._B696R, 1.00d, false), // Pearl Blue
                              AddConversionFactor(Toners._B697R, Toners._B697R, 1.00d, false)      // Pearl Blue
                          };

            // AddConversionFactor reports each registration with a bool, and this check treats any
            // false as a duplicate key. The whole product then fails to initialise instead of
            // running with a partial or overwritten factor table. Every call in the array runs
            // before this check, so one failure does not stop the later registrations; the
            // exception is only raised once the array is complete.
            if (results.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }
    }
}

#endregion
