/*
 * Defines product 486 as a derived product on the ZENBEZAProduct base. The constructor registers
 * Jefferson's own formulation settings, and two fixed properties mark the product as primary
 * derived and give it a fixed introduction date. InitializeIngredients adds 24 transparent
 * colorants, each keyed by a literal code string. InitializeConversionFactors then gives each of
 * those same 24 codes an identity factor of 1, reaching them through the nested Toners constants.
 * Because the ingredient codes are literals and the factor codes are constants, the two sets are
 * tied only by equal string values. Any failed factor registration ends in an exception.
 */
using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
using System.Reflection.Emit;

namespace JALRILIX.Products
{
    /// <summary>
    /// Derived product 486 in the Jefferson PF line, matching the id used by GetJefferson.
    /// </summary>
    [ComVisible(false)]
    public sealed class Jefferson
        : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. The
        /// base receives the id 486, the display name and the short code JEF.
        /// </summary>
        internal Jefferson ()
            : base(486, "Jefferson", "JEF")
        {
            // Uses Jefferson-specific settings that override parts of
            // JeffersonPFFormulationSettings.
            RegisterServiceByType<IFormulationSettings, JeffersonFormulationSettings>();
        }

        /// <summary>
        /// Marks this as the primary derived product of its line.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The getter returns a constant and reads no state, so every instance answers true at
            // any time.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The getter builds a new DateTime on each read, with no time of day and
        /// DateTimeKind.Unspecified, because no kind is passed.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                // The same calendar date is returned on every call, so equality checks against it
                // are stable.
                return new DateTime(2020, 9, 18);
            }
        }

        #region
        /// <summary>
        /// Adds every colorant in code; each code here needs a conversion factor entry below.
        /// </summary>
        protected override void InitializeIngredients()
        {
		// All specific gravities are 1 except CI23Y63906, which uses 1.2.
		AddIngredient(
                 "CI23W63912",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)164, //White
                    availability: Availability.StandardLive,
                    33708,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "TIONA 636 in HV4160"));

		// Every entry has the same shape: a literal code, then an IngredientInfo. The named
		// availability argument sits in its own position, which C# allows before later positional
		// arguments. The ColorGroup is cast from a bare number, so the trailing comment is the
		// only label.
		AddIngredient(
                 "CI23G62477",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)79, //Green
                    availability: Availability.StandardLive,
                    33709,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Green GA76M"));

		// This is the first of three entries cast to group 37. CI23L63898 and 5U044 are the
		// others, and of these three only CI23L63898 raises the last numeric argument above 1.
		AddIngredient(
                 "CI23L64093",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)37, //Blue
                    availability: Availability.StandardLive,
                    33710,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Blue 30C527"));

		// The number after availability rises by one per entry in file order. It goes from 33708
		// on the first entry to 33709 on the one above, then 33711 here, and ends at 33731 on the
		// last entry.
		AddIngredient(
                 "CI23Y00403",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    33711,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Vanadur Plus 9010"));

		// The literal "5XT09" must stay equal to Toners._5XT09, because
		// InitializeConversionFactors refers to this ingredient only through that constant.
		AddIngredient(
                 "5XT09",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    33712,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Yellow 195 NiSbTi"));

		// This is the first of five entries cast to group 35, the group with the most members
		// here, tied with group 166.
		AddIngredient(
                 "5XT07",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    33713,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Blaxk J-1088"));

		// This is the first of three entries cast to group 141. The others are 5UF75 and 5XR85,
		// and all three keep a gravity of 1 and a last argument of 1.
		AddIngredient(
                 "5UF45",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    33714,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Bayferrox 180NM"));

		// defaultMaxColorant is 5000 here, far above the value 1 used by most other colorants.
		AddIngredient(
                 "CI23L63898",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)37, //Blue
                    availability: Availability.StandardLive,
                    33715,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    5000,
                    "Blue 30C591"));

		// InitializeConversionFactors lists codes in ordinal order rather than this order, so
		// 5U044 is the first code it registers even though it comes ninth here.
		AddIngredient(
                 "5U044",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)37, //Blue
                    availability: Availability.StandardLive,
                    33716,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Phthalo Blue Flush"));

		// Like most entries, this one has a gravity of 1 and a last argument of 1. Only CI23L63898
		// and CI23Y63906 differ from that pattern.
		AddIngredient(
                 "CI23Y00608",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    33717,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Vanadur Plus 9060"));

		// This is the second of the group 141 entries. Its number is 33718, one above CI23Y00608,
		// following the sequence rule.
		AddIngredient(
                 "5UF75",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    33718,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "CINQUASIA RED L4100"));

		// This is the third and last entry cast to group 141.
		AddIngredient(
                 "5XR85",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)141, //Red
                    availability: Availability.StandardLive,
                    33719,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Bayferrox 110M"));

		// This is the second of the five group 35 entries. 5XT06, CI23B63899 and 5XJ04 come after
		// it.
		AddIngredient(
                 "5UF76",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    33720,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Black Paliogen L0086"));

		// This entry is cast to group 166, the same value as the entries marked yellow, so
		// anything grouping by ColorGroup treats it as one of them.
		AddIngredient(
                 "5XT24",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    33721,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Brown #156 FeTi"));

		// This is the second of the four entries cast to group 79. CI23G62477 is the first, and
		// 5XT10 and 5U714 follow.
		AddIngredient(
                 "5XT08",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)79, //Green
                    availability: Availability.StandardLive,
                    33722,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Green #179"));

		// This is the third group 35 entry. Its number is 33723, continuing the one-per-entry
		// sequence.
		AddIngredient(
                 "5XT06",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    33723,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Black 10C909Z FeCr"));

		// This is the third group 79 entry, and it carries the same argument values as the other
		// greens apart from its code, number and description.
		AddIngredient(
                 "5XT10",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)79, //Green
                    availability: Availability.StandardLive,
                    33724,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Green 30C659"));

		// This is the only code in the CI23B series, and the fourth entry cast to group 35.
		AddIngredient(
                 "CI23B63899",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    33725,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Black 30C965"));

		// This is the second of three entries cast to group 164, between CI23W63912 and
		// CI23W63905. All three keep a gravity of 1.
		AddIngredient(
                 "CI23W63897",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)164, //White
                    availability: Availability.StandardLive,
                    33726,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Tiona 696 in HV4187"));

		// This is the last of the four group 79 entries. Its number is 33727, and the group 140
		// entry after it takes 33728.
		AddIngredient(
                 "5U714",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)79, //Green
                    availability: Availability.StandardLive,
                    33727,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Phthalo Green Flush"));

		// Group 140 is cast here, while the Lorralin family uses 107 for violet.
		AddIngredient(
                 "5U972",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)140, //Violet
                    availability: Availability.StandardLive,
                    33728,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Cinquasia Violet"));

		// This is the third and last group 164 entry. No entry in this method is typed Binder,
		// which matches the registered settings: they return an empty binder code and turn
		// AddBinder off.
		AddIngredient(
                 "CI23W63905",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)164, //White
                    availability: Availability.StandardLive,
                    33729,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "TIONA 696 in HV4194"));

		// This is the fifth group 35 entry. Its number, 33730, is the last before CI23Y63906
		// closes the sequence at 33731.
		AddIngredient(
                 "5XJ04",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1d,
                    (ColorGroup)35, //Black
                    availability: Availability.StandardLive,
                    33730,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    1d,
                    "Special Black 100"));

		// This entry uses a gravity of 1.2 and a defaultMaxColorant of 5.
		AddIngredient(
                 "CI23Y63906",
                  new IngredientInfo(
                    IngredientType.Transparent,
                    1.2d,
                    (ColorGroup)166, //Yellow
                    availability: Availability.StandardLive,
                    33731,
                    false,
                    0d,
                    0,
                    0d,
                    0d,
                    5,
                    "Yellow 10C236"));
        }
        #endregion

        /// <summary>
        /// Registers an identity factor of 1 for each colorant and throws if any call returns
        /// false, which is taken as a duplicate.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Any false among the AddConversionFactor results makes Contains true and raises the
            // exception.
            var testTrue = false;
            // All calls run when the array is built, before Contains checks the results, so every
            // factor is registered even when one fails.
            if ((new bool[] { 
            AddConversionFactor(
                Jefferson.Toners._5U044,
                Jefferson.Toners._5U044,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5U714,
                Jefferson.Toners._5U714,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5U972,
                Jefferson.Toners._5U972,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5UF45,
                Jefferson.Toners._5UF45,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5UF75,
                Jefferson.Toners._5UF75,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5UF76,
                Jefferson.Toners._5UF76,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XJ04,
                Jefferson.Toners._5XJ04,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XR85,
                Jefferson.Toners._5XR85,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT06,
                Jefferson.Toners._5XT06,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT07,
                Jefferson.Toners._5XT07,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT08,
                Jefferson.Toners._5XT08,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT09,
                Jefferson.Toners._5XT09,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT10,
                Jefferson.Toners._5XT10,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._5XT24,
                Jefferson.Toners._5XT24,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23B63899,
                Jefferson.Toners._CI23B63899,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23G62477,
                Jefferson.Toners._CI23G62477,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23L63898,
                Jefferson.Toners._CI23L63898,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23L64093,
                Jefferson.Toners._CI23L64093,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23W63897,
                Jefferson.Toners._CI23W63897,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23W63905,
                Jefferson.Toners._CI23W63905,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23W63912,
                Jefferson.Toners._CI23W63912,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23Y00403,
                Jefferson.Toners._CI23Y00403,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23Y00608,
                Jefferson.Toners._CI23Y00608,
                1d,
                true),

		AddConversionFactor(
                Jefferson.Toners._CI23Y63906,
                Jefferson.Toners._CI23Y63906,
                1d,
                true),

            }).Contains<bool>(testTrue))
                throw new Exception("Duplicate conversion factor found.");
        }

        #region Toners
        /// <summary>
        /// Codes must match the ones passed to AddIngredient, since conversion factors are keyed by
        /// the same strings.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value equals its name without the leading underscore. The underscore
            /// is needed because a C# identifier cannot start with a digit.
            /// </summary>
            internal const string _5U044 = "5U044";
            /// <summary>
            /// The constants are listed in the same ordinal order as the conversion-factor calls,
            /// which makes it easy to check that each code appears exactly once in both places.
            /// </summary>
            internal const string _5U714 = "5U714";
            internal const string _5U972 = "5U972";
            internal const string _5UF45 = "5UF45";
            internal const string _5UF75 = "5UF75";
            internal const string _5UF76 = "5UF76";
            /// <summary>
            /// 5XJ04 is the only code in the 5XJ series. Its ingredient entry is the last before
            /// CI23Y63906.
            /// </summary>
            internal const string _5XJ04 = "5XJ04";
            internal const string _5XR85 = "5XR85";
            internal const string _5XT06 = "5XT06";
            internal const string _5XT07 = "5XT07";
            internal const string _5XT08 = "5XT08";
            internal const string _5XT09 = "5XT09";
            internal const string _5XT10 = "5XT10";
            internal const string _5XT24 = "5XT24";
            /// <summary>
            /// Codes starting with "5" sort before those starting with "C" in ordinal order, so the
            /// CI23 series begins here.
            /// </summary>
            internal const string _CI23B63899 = "CI23B63899";
            internal const string _CI23G62477 = "CI23G62477";
            internal const string _CI23L63898 = "CI23L63898";
            internal const string _CI23L64093 = "CI23L64093";
            internal const string _CI23W63897 = "CI23W63897";
            internal const string _CI23W63905 = "CI23W63905";
            /// <summary>
            /// This value matches the literal on the first AddIngredient call, which is the only
            /// ingredient entry that comes before the numbered lines.
            /// </summary>
            internal const string _CI23W63912 = "CI23W63912";
            internal const string _CI23Y00403 = "CI23Y00403";
            internal const string _CI23Y00608 = "CI23Y00608";
            /// <summary>
            /// This is the last of the 24 constants. Each of them has exactly one matching
            /// AddIngredient literal and one AddConversionFactor call.
            /// </summary>
            internal const string _CI23Y63906 = "CI23Y63906";
        }
        #endregion
    }
}
