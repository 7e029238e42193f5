/*
 * Defines one paint product line: its toner codes, its ingredient table, and how its legacy codes
 * convert to current ones. The internal constructor registers a conversion handler, two mixing
 * engines and formulation settings with the base product before any caller receives the instance.
 * InitializeIngredients adds each toner under its code. InitializeConversionFactors then maps
 * legacy or current codes onto those ingredient codes with a scale factor. If any conversion
 * registration reports false, the whole initialization throws. The Toners constants repeat the
 * same codes, but both initializers spell the codes as string literals rather than using these
 * names.
 */
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules.BribemexSB;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM even though the class is public. It is sealed and can only be created
    /// through its internal constructor.
    /// </summary>
    [ComVisible(false)]
    public sealed class BribemexSB : ZENBEZAProduct
    {
        //
        // Only the products factory class can instantiate this class
        //
        internal BribemexSB() : base(17, "Bribemex SB", "LSB")
        {
            // Custom conversion and mixing registrations are made before the formulation settings
            // are registered. Both happen inside the constructor, so they are in place before any
            // caller can obtain the instance.
            InitCustomRegistrations();
            // Registered by type, unlike the engines above, which are registered as instances
            // created here.
            RegisterServiceByType<IFormulationSettings, BribemexSBFormulationSettings>();
        }

        /// <summary>
        /// Registers the line's own conversion handler and two mixing engines, which replace
        /// whatever the base product would otherwise supply for these service types.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registered by type, like the formulation settings, so this call does not pass
            // `this`; how and when the handler is created is left to the base product. It is the
            // first of the three custom registrations.
            RegisterServiceByType<FormulaConversionHandlerBase, BribemexSB_ConversionHandler>();
            // The engines receive `this` while the constructor is still running, so the product
            // they get is only partly initialized. An engine must not rely, in its own
            // constructor, on state that BribemexSB sets after this call.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionEngineBribemexSB(this));
            // The toner-list engine is registered as one shared instance, created here, not by
            // type. Every consumer resolving this service therefore gets the same object for the
            // life of this product.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateEngineBribemexSB(this));
        }

        /// <summary>
        /// One constant per toner code. Each name is the code prefixed with an underscore, because
        /// a C# identifier cannot begin with a digit. The value always equals the code after the
        /// underscore.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants are in ordinal string order of their codes, with digits before
            /// letters. So "200P" precedes "22", "3050" precedes "305BG" and "99P" precedes
            /// "IN7BA". This is not the order InitializeIngredients registers them in. Changing a
            /// value here does not change what is registered, because the initializers use
            /// literals.
            /// </summary>
            internal const string _04 = "04";
            internal const string _05 = "05";
            /// <summary>
            /// Matches the ingredient registered with Availability.NotUsed. Having a constant here
            /// says nothing about whether the toner is offered.
            /// </summary>
            internal const string _06 = "06";
            internal const string _08 = "08";
            internal const string _09 = "09";
            internal const string _11 = "11";
            internal const string _12 = "12";
            /// <summary>
            /// Target of legacy code "Q120" with factor 0.8658. "Q140" maps to the black "23"
            /// instead, even though the two codes are adjacent.
            /// </summary>
            internal const string _14 = "14";
            internal const string _16 = "16";
            internal const string _190P = "190P";
            internal const string _191P = "191P";
            internal const string _192P = "192P";
            internal const string _194P = "194P";
            internal const string _195P = "195P";
            internal const string _197P = "197P";
            internal const string _199P = "199P";
            internal const string _200P = "200P";
            /// <summary>
            /// Mixing black, reached from "Q160" with 0.6882. The other black, "23", is reached
            /// from "Q140" with 0.7429.
            /// </summary>
            internal const string _22 = "22";
            internal const string _23 = "23";
            /// <summary>
            /// Registered with Availability.Exclusion. Legacy code "Q925N" still converts to it
            /// with factor 0.6915, so conversion can yield an excluded toner.
            /// </summary>
            internal const string _291P = "291P";
            internal const string _294P = "294P";
            internal const string _295P = "295P";
            internal const string _296P = "296P";
            internal const string _297P = "297P";
            internal const string _3050 = "3050";
            /// <summary>
            /// The six "305…" codes share a prefix but not an ingredient type. "305BG" and "305RA"
            /// are Aluminum and the other four are UnstablePigments. Each one converts 1:1 from a
            /// "Q875…" code with the same suffix.
            /// </summary>
            internal const string _305BG = "305BG";
            internal const string _305MP = "305MP";
            internal const string _305MR = "305MR";
            internal const string _305RA = "305RA";
            internal const string _305RR = "305RR";
            internal const string _305VB = "305VB";
            /// <summary>
            /// Its legacy source "Q876SR" sits next to the "Q875…" codes. Its ingredient integer,
            /// 14162, places it far later in registration than "305VB" at 5553.
            /// </summary>
            internal const string _306SR = "306SR";
            /// <summary>
            /// Seven "307…" codes follow. Each is reached from a "Q877…" legacy code with the same
            /// two-letter suffix, for example "Q877BA" → "307BA", always with factor 1.0.
            /// </summary>
            internal const string _307BA = "307BA";
            internal const string _307BB = "307BB";
            internal const string _307GA = "307GA";
            internal const string _307RA = "307RA";
            internal const string _307RB = "307RB";
            internal const string _307WA = "307WA";
            internal const string _307YA = "307YA";
            /// <summary>
            /// The "308…" group mixes ingredient types. NA, NB, ND, NE and NW are Aluminum, NC, NF,
            /// NM, NS, NT and SA are AspectTransferKit, and "308NY" is UnstablePigments. Every
            /// member has a "Q878…" source with the same suffix.
            /// </summary>
            internal const string _308NA = "308NA";
            internal const string _308NB = "308NB";
            internal const string _308NC = "308NC";
            internal const string _308ND = "308ND";
            internal const string _308NE = "308NE";
            internal const string _308NF = "308NF";
            internal const string _308NM = "308NM";
            internal const string _308NS = "308NS";
            internal const string _308NT = "308NT";
            internal const string _308NW = "308NW";
            internal const string _308NY = "308NY";
            internal const string _308SA = "308SA";
            /// <summary>
            /// Nine "309N…" codes, whose letters run A to K without E or I. Each one has a "Q879…"
            /// source with the same suffix and factor 1.0, including the three registered as
            /// excluded.
            /// </summary>
            internal const string _309NA = "309NA";
            internal const string _309NB = "309NB";
            internal const string _309NC = "309NC";
            internal const string _309ND = "309ND";
            internal const string _309NF = "309NF";
            internal const string _309NG = "309NG";
            internal const string _309NH = "309NH";
            internal const string _309NJ = "309NJ";
            internal const string _309NK = "309NK";
            /// <summary>
            /// Target of "Q231" with factor 0.5934. The nearby legacy code "Q240" does not map
            /// here; it maps to itself.
            /// </summary>
            internal const string _31 = "31";
            internal const string _33 = "33";
            internal const string _34 = "34";
            internal const string _35 = "35";
            internal const string _37 = "37";
            internal const string _40 = "40";
            internal const string _41 = "41";
            /// <summary>
            /// Shares the description "Violet transp." with "40". "42" is excluded and reached from
            /// "Q679", while "40" is physical and reached from "Q680". Both conversions use exactly
            /// 0.6035, so either legacy code scales the amount the same way.
            /// </summary>
            internal const string _42 = "42";
            internal const string _43 = "43";
            /// <summary>
            /// Excluded blue. "Q678" maps here with 0.60350028991699, slightly above the plain
            /// 0.6035 used by "Q679" and "Q680".
            /// </summary>
            internal const string _45 = "45";
            internal const string _47 = "47";
            internal const string _51 = "51";
            internal const string _52 = "52";
            /// <summary>
            /// Excluded yellow reached from "Q431". "Q432" → "56" uses the same factor, 0.6667, so
            /// the two legacy codes differ only in their target.
            /// </summary>
            internal const string _53 = "53";
            internal const string _56 = "56";
            internal const string _61 = "61";
            internal const string _62 = "62";
            internal const string _63 = "63";
            internal const string _64 = "64";
            internal const string _65 = "65";
            internal const string _71 = "71";
            internal const string _72 = "72";
            internal const string _73 = "73";
            internal const string _81 = "81";
            internal const string _82 = "82";
            internal const string _83 = "83";
            internal const string _84 = "84";
            /// <summary>
            /// Registered as Aluminum despite the CH suffix. Legacy "Q843H" maps to it with 0.7143,
            /// the factor shared by most "Q811…" metallic sources.
            /// </summary>
            internal const string _90CH = "90CH";
            internal const string _90M = "90M";
            internal const string _90P = "90P";
            internal const string _90X = "90X";
            internal const string _91P = "91P";
            internal const string _91X = "91X";
            internal const string _92M = "92M";
            internal const string _92P = "92P";
            internal const string _92X = "92X";
            internal const string _93P = "93P";
            internal const string _94M = "94M";
            internal const string _94X = "94X";
            /// <summary>
            /// The only "M" metallic whose "Q811…" source ("Q811J") uses 0.92206 instead of 0.7143.
            /// </summary>
            internal const string _95M = "95M";
            internal const string _95P = "95P";
            internal const string _95X = "95X";
            internal const string _96M = "96M";
            internal const string _96P = "96P";
            internal const string _97M = "97M";
            internal const string _97P = "97P";
            /// <summary>
            /// Excluded metallic that is still the target of "Q811U". Conversion does not skip it.
            /// </summary>
            internal const string _98M = "98M";
            internal const string _98P = "98P";
            internal const string _99P = "99P";
            /// <summary>
            /// Many "IN…" constants share suffixes with the "307…", "308N…" and "309N…" codes, for
            /// example IN7BA and 307BA, or IN8NC and 308NC. They are separate ingredients, though,
            /// and each "IN…" code converts only to itself.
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
            /// <summary>
            /// Neither "IN9NL" nor "IN9NE" has a "309…" counterpart with the same suffix, and
            /// "309NB", "309NF" and "309NK" have no "IN9…" counterpart.
            /// </summary>
            internal const string _IN9NL = "IN9NL";
            /// <summary>
            /// The only constant that starts with Q. Every legacy source in
            /// InitializeConversionFactors starts with Q except "075" and the identity entries for
            /// the "IN…" and "RM…" codes.
            /// </summary>
            internal const string _Q240 = "Q240";
            /// <summary>
            /// Seven "RM…" codes. Their ingredient integers step by 11 from 6656 to 6700, then jump
            /// to 6904 and 6915. Each one converts only to itself with factor 1.0.
            /// </summary>
            internal const string _RM501 = "RM501";
            internal const string _RM502 = "RM502";
            internal const string _RM503 = "RM503";
            internal const string _RM504 = "RM504";
            internal const string _RM505 = "RM505";
            internal const string _RM506 = "RM506";
            internal const string _RM507 = "RM507";
        }

        /// <summary>
        /// Always false for this product line.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // A literal is returned and no field backs it. The class is sealed, so no subclass can
            // override this again.
            get { return false; }
        }
        /// <summary>
        /// DateTime is a value type, so building it on each read allocates nothing on the heap.
        /// Equality comparisons between reads still hold because the value is constant.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read. The value is fixed and has no time-of-day
            // part.
            get { return new DateTime(2002, 8, 14); }
        }
        /// <summary>
        /// Registers every toner of the line under its code. Entries with Availability.Exclusion or
        /// Availability.NotUsed are still registered, so conversion targets such as "Q240" and "06"
        /// resolve to a known ingredient.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Argument pattern for every entry: type, a density-like value, colour group,
            // availability, an integer, then flags and zeros, and finally a strength-like double
            // before the description. The integers rise through the list but are not consecutive,
            // for example 17, then 19, and later 323, 596 and 1319.
            AddIngredient("04", new IngredientInfo(IngredientType.GoldenDarkBinderBA, 0.96500, ColorGroup.Uncolored, Availability.Physical, 2, false, 0, (uint)0, 0.0, 0.0, 1.0, "White grey transparent"));
            // Target of "Q070" with factor 1.2987. Only this conversion and "Q190" → "04"
            // (1.85725) use a factor above 1.0.
            AddIngredient("05", new IngredientInfo(IngredientType.MatPastelConvertor, 0.90000, ColorGroup.Uncolored, Availability.Physical, 3, false, 0, (uint)0, 0.0, 0.0, 1.0, "Transparancy Enhancer."));
            // Target of "Q110" with 0.9795. Its density-like value of 1.078 is above 1, as are
            // those of the whites "14" (1.189) and "16"'s neighbour "3050" (1.101).
            AddIngredient("11", new IngredientInfo(IngredientType.UnstablePigments, 1.07800, ColorGroup.White, Availability.Physical, 6, false, 0, (uint)0, 0.0, 0.0, 1.0, "White"));
            // Excluded, but still converted to from "Q195" with 0.6667. "Q196" maps to "16" with
            // the same factor and true as its fourth argument, where "Q195" passes false.
            AddIngredient("12", new IngredientInfo(IngredientType.UnstablePigments, 0.95800, ColorGroup.White, Availability.Exclusion, 7, false, 0, (uint)0, 0.0, 0.0, 1.0, "White transp."));
            // Pearl and sparkle entries (AspectTransferKit) mostly carry 1.5 in the last numeric
            // slot, where plain pigments carry 1.0.
            AddIngredient("190P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95400, ColorGroup.Black, Availability.Physical, 8, false, 0, (uint)0, 0.0, 0.0, 1.5, "Graphite"));
            // "191P" through "197P" all keep the pearl pattern of AspectTransferKit, Physical and
            // 1.5. Their colour groups vary between Yellow2 and Green1 with the description's
            // first hue word.
            AddIngredient("191P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.Yellow2, Availability.Physical, 9, false, 0, (uint)0, 0.0, 0.0, 1.5, "Yellow (orange) pearl"));
            AddIngredient("192P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.Green1, Availability.Physical, 10, false, 0, (uint)0, 0.0, 0.0, 1.5, "Green (yellow) pearl"));
            AddIngredient("194P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95600, ColorGroup.Yellow2, Availability.Physical, 11, false, 0, (uint)0, 0.0, 0.0, 1.5, "Copper (red) pearl fine"));
            // Same colour group as "194P" with an almost identical density-like value. The two
            // differ in their "fine" description and their integer, and come from "Q933F" and
            // "Q933M", both with factor 0.6915.
            AddIngredient("195P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.Yellow2, Availability.Physical, 12, false, 0, (uint)0, 0.0, 0.0, 1.5, "Copper (red) pearl"));
            AddIngredient("197P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95600, ColorGroup.Green1, Availability.Physical, 13, false, 0, (uint)0, 0.0, 0.0, 1.5, "Green (yellow) pearl fine"));
            // Its code is out of numeric order between "197P" and "199P". It sits here because its
            // integer, 14, falls between 13 and 15.
            AddIngredient("294P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95600, ColorGroup.Yellow2, Availability.Physical, 14, false, 0, (uint)0, 0.0, 0.0, 1.5, "Yellow (green) pearl"));
            // Excluded green pearl reached from "Q952M". "Q952N" instead goes to the physical
            // "200P", which is registered far later with integer 1319.
            AddIngredient("199P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95600, ColorGroup.Green1, Availability.Exclusion, 15, false, 0, (uint)0, 0.0, 0.0, 1.5, "Green (blue) pearl"));
            // ColorGroup.Black holds "190P" graphite pearl as well as the two black pigments "22"
            // and "23".
            AddIngredient("22", new IngredientInfo(IngredientType.UnstablePigments, 0.95000, ColorGroup.Black, Availability.Physical, 16, false, 0, (uint)0, 0.0, 0.0, 1.0, "Mixing black"));
            AddIngredient("23", new IngredientInfo(IngredientType.UnstablePigments, 0.94600, ColorGroup.Black, Availability.Physical, 17, false, 0, (uint)0, 0.0, 0.0, 1.0, "Deep black"));
            // Integer 19 follows 17 from "23"; no entry in this table uses 18.
            AddIngredient("291P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95200, ColorGroup.Red1, Availability.Exclusion, 19, false, 0, (uint)0, 0.0, 0.0, 1.5, "Red (orange) pearl"));
            AddIngredient("31", new IngredientInfo(IngredientType.UnstablePigments, 0.96200, ColorGroup.Red1, Availability.Physical, 20, false, 0, (uint)0, 0.0, 0.0, 1.0, "Red (orange)"));
            AddIngredient("33", new IngredientInfo(IngredientType.UnstablePigments, 0.93900, ColorGroup.Red1, Availability.Physical, 21, false, 0, (uint)0, 0.0, 0.0, 1.0, "Red (orange) transp."));
            // Same description as "31" ("Red (orange)") but with a density-like value of 1.024
            // against 0.962. Legacy "Q239" maps here and "Q231" maps to "31", so the description
            // does not tell the two apart.
            AddIngredient("34", new IngredientInfo(IngredientType.UnstablePigments, 1.02400, ColorGroup.Red1, Availability.Physical, 22, false, 0, (uint)0, 0.0, 0.0, 1.0, "Red (orange)"));
            AddIngredient("35", new IngredientInfo(IngredientType.UnstablePigments, 0.94500, ColorGroup.Red1, Availability.Physical, 23, false, 0, (uint)0, 0.0, 0.0, 1.0, "Red (violet) transp."));
            AddIngredient("37", new IngredientInfo(IngredientType.UnstablePigments, 0.98400, ColorGroup.Yellow2, Availability.Physical, 24, false, 0, (uint)0, 0.0, 0.0, 1.0, "Orange (red)  transp."));
            // ColorGroup.Unknown, although "47", which has the same description, is Green1.
            // Conversion treats them as separate targets, from "Q671" and "Q652" respectively.
            AddIngredient("41", new IngredientInfo(IngredientType.UnstablePigments, 0.94700, ColorGroup.Unknown, Availability.Physical, 25, false, 0, (uint)0, 0.0, 0.0, 1.0, "Blue (green) transp."));
            AddIngredient("43", new IngredientInfo(IngredientType.UnstablePigments, 0.95500, ColorGroup.Violet1, Availability.Physical, 26, false, 0, (uint)0, 0.0, 0.0, 1.0, "Blue (violet) transp."));
            AddIngredient("47", new IngredientInfo(IngredientType.UnstablePigments, 0.94700, ColorGroup.Green1, Availability.Physical, 27, false, 0, (uint)0, 0.0, 0.0, 1.0, "Blue (green) transp."));
            // Registered after "47" (integer 28 against 27) even though its code is lower. The
            // registration order follows the integer, not the code.
            AddIngredient("45", new IngredientInfo(IngredientType.UnstablePigments, 0.94400, ColorGroup.Violet1, Availability.Exclusion, 28, false, 0, (uint)0, 0.0, 0.0, 1.0, "Blue (violet)"));
            AddIngredient("51", new IngredientInfo(IngredientType.UnstablePigments, 0.97500, ColorGroup.Green1, Availability.Physical, 29, false, 0, (uint)0, 0.0, 0.0, 1.0, "Green (yellow) transp."));
            AddIngredient("52", new IngredientInfo(IngredientType.UnstablePigments, 0.96800, ColorGroup.Green1, Availability.Physical, 30, false, 0, (uint)0, 0.0, 0.0, 1.0, "Green (blue) transp."));
            AddIngredient("53", new IngredientInfo(IngredientType.UnstablePigments, 0.94800, ColorGroup.Yellow2, Availability.Exclusion, 31, false, 0, (uint)0, 0.0, 0.0, 1.0, "Yellow (green) transp."));
            AddIngredient("61", new IngredientInfo(IngredientType.UnstablePigments, 0.96900, ColorGroup.Yellow2, Availability.Physical, 32, false, 0, (uint)0, 0.0, 0.0, 1.0, "Yellow (green)"));
            // Same description as "61" but with a higher density-like value. Their sources are
            // "Q455" with 0.6207 and "Q452" with 0.8280, so the two toners scale legacy amounts
            // quite differently.
            AddIngredient("62", new IngredientInfo(IngredientType.UnstablePigments, 1.00500, ColorGroup.Yellow2, Availability.Physical, 33, false, 0, (uint)0, 0.0, 0.0, 1.0, "Yellow (green)"));
            AddIngredient("63", new IngredientInfo(IngredientType.UnstablePigments, 0.98600, ColorGroup.Yellow2, Availability.Physical, 34, false, 0, (uint)0, 0.0, 0.0, 1.0, "Orange (yellow)"));
            AddIngredient("64", new IngredientInfo(IngredientType.UnstablePigments, 0.97900, ColorGroup.Yellow2, Availability.Physical, 35, false, 0, (uint)0, 0.0, 0.0, 1.0, "Yellow (orange) transp."));
            AddIngredient("65", new IngredientInfo(IngredientType.UnstablePigments, 1.01200, ColorGroup.Yellow2, Availability.Physical, 36, false, 0, (uint)0, 0.0, 0.0, 1.0, "Yellow (orange)"));
            // "Orange (red)" is placed in Red1 here, while "37" ("Orange (red) transp.") is
            // Yellow2. The colour group comes from the argument, not from the description.
            AddIngredient("71", new IngredientInfo(IngredientType.UnstablePigments, 0.96500, ColorGroup.Red1, Availability.Physical, 37, false, 0, (uint)0, 0.0, 0.0, 1.0, "Orange (red)"));
            AddIngredient("72", new IngredientInfo(IngredientType.UnstablePigments, 0.96700, ColorGroup.Red1, Availability.Physical, 38, false, 0, (uint)0, 0.0, 0.0, 1.0, "Red (orange) transp."));
            AddIngredient("73", new IngredientInfo(IngredientType.UnstablePigments, 0.95900, ColorGroup.Yellow2, Availability.Physical, 39, false, 0, (uint)0, 0.0, 0.0, 1.0, "Yellow (orange) transp."));
            // Integer 41 follows 39 from "73"; 40 is skipped.
            AddIngredient("81", new IngredientInfo(IngredientType.UnstablePigments, 0.95600, ColorGroup.Red1, Availability.Physical, 41, false, 0, (uint)0, 0.0, 0.0, 1.0, "Red (violet) transp."));
            // The violet toners "82" to "84" are placed in Red2, not Violet1 or Violet2. They are
            // reached from "Q725", "Q726" and "Q766".
            AddIngredient("82", new IngredientInfo(IngredientType.UnstablePigments, 0.94800, ColorGroup.Red2, Availability.Physical, 42, false, 0, (uint)0, 0.0, 0.0, 1.0, "Violet (red) transp."));
            AddIngredient("83", new IngredientInfo(IngredientType.UnstablePigments, 0.95100, ColorGroup.Red2, Availability.Physical, 43, false, 0, (uint)0, 0.0, 0.0, 1.0, "Violet (red) transp."));
            AddIngredient("84", new IngredientInfo(IngredientType.UnstablePigments, 0.93800, ColorGroup.Red2, Availability.Physical, 44, false, 0, (uint)0, 0.0, 0.0, 1.0, "Violet (blue) transp."));
            // Aluminum entries in this block keep ColorGroup.None and the last value 1.0, unlike
            // the pearls around them.
            AddIngredient("90CH", new IngredientInfo(IngredientType.Aluminum, 0.95000, ColorGroup.None, Availability.Physical, 45, false, 0, (uint)0, 0.0, 0.0, 1.0, "Yellow (orange) metallic"));
            // Fine bright metallic, reached from "Q811B" with 0.7143. Each Aluminum "M" code in
            // this block has a "Q811…" source.
            AddIngredient("90M", new IngredientInfo(IngredientType.Aluminum, 0.94800, ColorGroup.None, Availability.Physical, 46, false, 0, (uint)0, 0.0, 0.0, 1.0, "Metallic fine bright"));
            // White pearl from "Q911M". "Q922M" → "93P" and "Q941M" → "92P" share its factor of
            // 0.90276, which is higher than the 0.6915 most pearl sources use.
            AddIngredient("90P", new IngredientInfo(IngredientType.AspectTransferKit, 0.96700, ColorGroup.White, Availability.Physical, 47, false, 0, (uint)0, 0.0, 0.0, 1.5, "White pearl"));
            AddIngredient("90X", new IngredientInfo(IngredientType.AspectTransferKit, 0.93000, ColorGroup.Yellow2, Availability.Physical, 48, false, 0, (uint)0, 0.0, 0.0, 1.5, "Yellow (green) sparkle"));
            // Integer 50 skips 49. "91P", which shares the 91 prefix, is registered later with
            // integer 75.
            AddIngredient("91X", new IngredientInfo(IngredientType.AspectTransferKit, 0.93000, ColorGroup.White, Availability.Physical, 50, false, 0, (uint)0, 0.0, 0.0, 1.5, "White sparkle"));
            AddIngredient("92M", new IngredientInfo(IngredientType.Aluminum, 0.94700, ColorGroup.None, Availability.Physical, 51, false, 0, (uint)0, 0.0, 0.0, 1.0, "Metallic fine"));
            AddIngredient("92P", new IngredientInfo(IngredientType.AspectTransferKit, 0.96800, ColorGroup.Yellow2, Availability.Physical, 52, false, 0, (uint)0, 0.0, 0.0, 1.5, "Yellow (green) pearl"));
            // Red sparkle from "Q923H" with 0.7143, the same factor "Q911H" uses for "91X". Most
            // "P" pearls use 0.6915.
            AddIngredient("92X", new IngredientInfo(IngredientType.AspectTransferKit, 0.93800, ColorGroup.Red1, Availability.Physical, 53, false, 0, (uint)0, 0.0, 0.0, 1.5, "Red (orange) sparkle"));
            AddIngredient("93P", new IngredientInfo(IngredientType.AspectTransferKit, 0.96800, ColorGroup.Red1, Availability.Physical, 54, false, 0, (uint)0, 0.0, 0.0, 1.5, "Red (orange) pearl"));
            // Integer 56 skips 55, and "95M" at 58 skips 57, so the metallic and pearl entries
            // interleave with gaps.
            AddIngredient("94M", new IngredientInfo(IngredientType.Aluminum, 0.94900, ColorGroup.None, Availability.Physical, 56, false, 0, (uint)0, 0.0, 0.0, 1.0, "Metallic coarse"));
            AddIngredient("95M", new IngredientInfo(IngredientType.Aluminum, 0.96000, ColorGroup.None, Availability.Physical, 58, false, 0, (uint)0, 0.0, 0.0, 1.0, "Metallic sparkle"));
            AddIngredient("95P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.Green1, Availability.Physical, 59, false, 0, (uint)0, 0.0, 0.0, 1.5, "Green (yellow) pearl"));
            // Coarse sparkle metallic from "Q811M" with the common 0.7143 factor, unlike "95M".
            AddIngredient("96M", new IngredientInfo(IngredientType.Aluminum, 0.95000, ColorGroup.None, Availability.Physical, 60, false, 0, (uint)0, 0.0, 0.0, 1.0, "Metallic sparkle coarse"));
            AddIngredient("96P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.Red2, Availability.Physical, 61, false, 0, (uint)0, 0.0, 0.0, 1.5, "Violet (blue) pearl"));
            AddIngredient("97M", new IngredientInfo(IngredientType.Aluminum, 0.95000, ColorGroup.None, Availability.Physical, 62, false, 0, (uint)0, 0.0, 0.0, 1.0, "Metallic extra coarse"));
            AddIngredient("97P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.Red1, Availability.Physical, 63, false, 0, (uint)0, 0.0, 0.0, 1.5, "Red (violet) pearl"));
            // The only Aluminum entry in this block registered as Availability.Exclusion, yet
            // "Q811U" still converts to it.
            AddIngredient("98M", new IngredientInfo(IngredientType.Aluminum, 0.95300, ColorGroup.None, Availability.Exclusion, 64, false, 0, (uint)0, 0.0, 0.0, 1.0, "Metallic glitter"));
            AddIngredient("98P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.White, Availability.Physical, 65, false, 0, (uint)0, 0.0, 0.0, 1.5, "White pearl extra fine"));
            // Integer 67 skips 66. The reducers "08" and "09" follow at 69 and 70, so they are not
            // grouped with the uncoloured entries at the top.
            AddIngredient("99P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.White, Availability.Physical, 67, false, 0, (uint)0, 0.0, 0.0, 1.5, "White pearl fine"));
            // Legacy "Q090" converts to this reducer with exactly 1.0, and "Q091" → "09" does the
            // same, so legacy amounts carry over unchanged.
            AddIngredient("08", new IngredientInfo(IngredientType.Reducer, 0.95600, ColorGroup.Uncolored, Availability.Physical, 69, false, 0, (uint)0, 0.0, 0.0, 1.0, "Interior convertor gloss"));
            AddIngredient("09", new IngredientInfo(IngredientType.Reducer, 0.98700, ColorGroup.Uncolored, Availability.Physical, 70, false, 0, (uint)0, 0.0, 0.0, 1.0, "Interior convertor matt"));
            // ColorGroup.Unknown, like "41" and "91P". "47", "297P" and "309NH", which have
            // similar "Blue (green)" descriptions, carry Green1 or Blue1 instead.
            AddIngredient("94X", new IngredientInfo(IngredientType.AspectTransferKit, 0.93000, ColorGroup.Unknown, Availability.Physical, 72, false, 0, (uint)0, 0.0, 0.0, 1.5, "Blue (green) sparkle"));
            // At 1.189, this is the highest density-like value in the table apart from the 2.0 of
            // the "IN…" entries. It is the target of "Q120".
            AddIngredient("14", new IngredientInfo(IngredientType.UnstablePigments, 1.18900, ColorGroup.White, Availability.Physical, 73, false, 0, (uint)0, 0.0, 0.0, 1.0, "White high strength"));
            AddIngredient("295P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95700, ColorGroup.Red1, Availability.Physical, 74, false, 0, (uint)0, 0.0, 0.0, 1.5, "Red (orange) pearl fine"));
            // Reached from "Q964R" with 0.71357002, a hair below the 0.71357101 of "Q961H" →
            // "94X". The two factors are distinct values.
            AddIngredient("91P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95600, ColorGroup.Unknown, Availability.Physical, 75, false, 0, (uint)0, 0.0, 0.0, 1.5, "Blue (green) pearl"));
            // Its source, "Q951H", uses 0.6908, which differs slightly from the 0.6915 shared by
            // most pearl sources.
            AddIngredient("95X", new IngredientInfo(IngredientType.AspectTransferKit, 0.93600, ColorGroup.Green1, Availability.Physical, 76, false, 0, (uint)0, 0.0, 0.0, 1.5, "Green (yellow) sparkle"));
            // "296P" carries 1.25 where the neighbouring pearls carry 1.5.
            AddIngredient("296P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95400, ColorGroup.Unknown, Availability.Physical, 77, false, 0, (uint)0, 0.0, 0.0, 1.25, "Green (blue) pearl"));
            // Blue1 pearl reached from "Q964H" with 0.6915. Apart from this toner, Blue1 holds
            // only the "309…" and "IN…" entries.
            AddIngredient("297P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95500, ColorGroup.Blue1, Availability.Physical, 78, false, 0, (uint)0, 0.0, 0.0, 1.5, "Blue (green) pearl fine"));
            // The "309…" and "308…" entries use 3000.0 in the last numeric slot, far above the 1.0
            // to 1.6 range of ordinary toners.
            AddIngredient("309NA", new IngredientInfo(IngredientType.AspectTransferKit, 0.99200, ColorGroup.Blue1, Availability.Physical, 81, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Lilac to Blue"));
            // Excluded, like "309NF" and "309NK". All three still have "Q879…" sources, so
            // conversion can land on them.
            AddIngredient("309NB", new IngredientInfo(IngredientType.AspectTransferKit, 0.98400, ColorGroup.Red1, Availability.Exclusion, 82, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Red to Green"));
            AddIngredient("309NG", new IngredientInfo(IngredientType.AspectTransferKit, 0.99300, ColorGroup.Violet1, Availability.Physical, 83, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Turquoise to Gold"));
            // Same description as "308NC" ("SEC Coarse Sparkling Silver") with a slightly
            // different density-like value. Both are ColorGroup.None and are separate conversion
            // targets.
            AddIngredient("309NC", new IngredientInfo(IngredientType.AspectTransferKit, 0.99200, ColorGroup.None, Availability.Physical, 84, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Coarse Sparkling Silver"));
            AddIngredient("309ND", new IngredientInfo(IngredientType.AspectTransferKit, 0.95600, ColorGroup.Red2, Availability.Physical, 85, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Lilac Sparkle"));
            AddIngredient("309NF", new IngredientInfo(IngredientType.AspectTransferKit, 0.95700, ColorGroup.Red1, Availability.Exclusion, 86, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Red Sparkle"));
            AddIngredient("308NC", new IngredientInfo(IngredientType.AspectTransferKit, 0.99100, ColorGroup.None, Availability.Physical, 87, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Coarse Sparkling Silver"));
            AddIngredient("309NH", new IngredientInfo(IngredientType.AspectTransferKit, 0.95700, ColorGroup.Blue1, Availability.Physical, 88, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Blue (green) Sparkle"));
            AddIngredient("308NF", new IngredientInfo(IngredientType.AspectTransferKit, 0.97300, ColorGroup.None, Availability.Physical, 89, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Fine Sparkling Silver"));
            // Excluded Aluminum with the same description as the physical "308ND", which is
            // registered much later with integer 596.
            AddIngredient("308NA", new IngredientInfo(IngredientType.Aluminum, 0.96900, ColorGroup.None, Availability.Exclusion, 90, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Blue Metallic"));
            AddIngredient("308NM", new IngredientInfo(IngredientType.AspectTransferKit, 1.01700, ColorGroup.None, Availability.Physical, 91, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Medium Sparkling Silver"));
            AddIngredient("308NB", new IngredientInfo(IngredientType.Aluminum, 0.98300, ColorGroup.None, Availability.Physical, 92, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Orange (red) Metallic"));
            // Blue1 entry from "Q879NJ". It shares the description "Gold to Blue" with "IN9NJ",
            // which is a separate ingredient.
            AddIngredient("309NJ", new IngredientInfo(IngredientType.AspectTransferKit, 0.98900, ColorGroup.Blue1, Availability.Physical, 93, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Gold to Blue"));
            AddIngredient("309NK", new IngredientInfo(IngredientType.AspectTransferKit, 0.93900, ColorGroup.Green1, Availability.Exclusion, 94, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Green to Blue"));
            // "308NS" and "308NT" share their description and density-like value of 0.951. They
            // differ only in code and integer.
            AddIngredient("308NS", new IngredientInfo(IngredientType.AspectTransferKit, 0.95100, ColorGroup.None, Availability.Physical, 95, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Sparkle Silver Rainbow"));
            AddIngredient("308NT", new IngredientInfo(IngredientType.AspectTransferKit, 0.95100, ColorGroup.None, Availability.Physical, 96, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Sparkle Silver Rainbow"));
            // The "307…" entries use 75000.0 in that slot, the largest value in this table.
            AddIngredient("307YA", new IngredientInfo(IngredientType.AspectTransferKit, 0.99300, ColorGroup.None, Availability.Physical, 97, false, 0, (uint)0, 0.0, 0.0, 75000.0, "SEC Gold to Silver"));
            // The only "307…" entry with a colour group other than None; it is Green1.
            AddIngredient("307WA", new IngredientInfo(IngredientType.AspectTransferKit, 0.99200, ColorGroup.Green1, Availability.Physical, 98, false, 0, (uint)0, 0.0, 0.0, 75000.0, "SEC Silver to Green"));
            AddIngredient("307RA", new IngredientInfo(IngredientType.AspectTransferKit, 0.98600, ColorGroup.None, Availability.Physical, 99, false, 0, (uint)0, 0.0, 0.0, 75000.0, "SEC Red to Gold"));
            AddIngredient("307GA", new IngredientInfo(IngredientType.AspectTransferKit, 0.99200, ColorGroup.None, Availability.Physical, 100, false, 0, (uint)0, 0.0, 0.0, 75000.0, "SEC Green to Purple"));
            AddIngredient("307BB", new IngredientInfo(IngredientType.AspectTransferKit, 0.98600, ColorGroup.None, Availability.Physical, 101, false, 0, (uint)0, 0.0, 0.0, 75000.0, "SEC Cyan to Purple"));
            AddIngredient("307BA", new IngredientInfo(IngredientType.AspectTransferKit, 0.98700, ColorGroup.None, Availability.Physical, 102, false, 0, (uint)0, 0.0, 0.0, 75000.0, "SEC Blue to Red"));
            AddIngredient("307RB", new IngredientInfo(IngredientType.AspectTransferKit, 0.98300, ColorGroup.None, Availability.Physical, 103, false, 0, (uint)0, 0.0, 0.0, 75000.0, "SEC Magenta to Gold"));
            // Returns to 3000.0 after the "307…" block. Its integer, 104, continues that block's
            // sequence.
            AddIngredient("308SA", new IngredientInfo(IngredientType.AspectTransferKit, 0.94100, ColorGroup.None, Availability.Physical, 104, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Silver Argentum"));
            // "06" is registered as NotUsed but has no conversion entry pointing to it.
            AddIngredient("06", new IngredientInfo(IngredientType.MatPastelConvertor, 0.91600, ColorGroup.Uncolored, Availability.NotUsed, 105, false, 0, (uint)0, 0.0, 0.0, 1.0, "Clear binder"));
            // Target of "Q432". It is registered at 106, right after "06".
            AddIngredient("56", new IngredientInfo(IngredientType.UnstablePigments, 0.94700, ColorGroup.Yellow2, Availability.Physical, 106, false, 0, (uint)0, 0.0, 0.0, 1.0, "Greenish yellow"));
            AddIngredient("40", new IngredientInfo(IngredientType.UnstablePigments, 0.94800, ColorGroup.Violet1, Availability.Physical, 107, false, 0, (uint)0, 0.0, 0.0, 1.0, "Violet transp."));
            // "Q679" → "42" and "Q680" → "40" both use exactly 0.6035, so the excluded and the
            // physical violet receive the same scale.
            AddIngredient("42", new IngredientInfo(IngredientType.UnstablePigments, 0.94800, ColorGroup.Violet1, Availability.Exclusion, 323, false, 0, (uint)0, 0.0, 0.0, 1.0, "Violet transp."));
            AddIngredient("308ND", new IngredientInfo(IngredientType.Aluminum, 0.96800, ColorGroup.None, Availability.Physical, 596, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Blue Metallic"));
            // Reached only from "Q952N", whose fourth argument is true, unlike the false passed
            // for "Q952M" → "199P".
            AddIngredient("200P", new IngredientInfo(IngredientType.AspectTransferKit, 0.95700, ColorGroup.Green1, Availability.Physical, 1319, false, 0, (uint)0, 0.0, 0.0, 1.5, "Green (blue) pearl"));
            // Aluminum with 3000.0 in the last slot. Its source, "Q878NE", is the only "Q878…"
            // conversion that passes true as the fourth argument.
            AddIngredient("308NE", new IngredientInfo(IngredientType.Aluminum, 0.97800, ColorGroup.None, Availability.Physical, 1561, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Fine Metallic"));
            // "16" uses 1.1 in the last slot, and is the target of "Q196".
            AddIngredient("16", new IngredientInfo(IngredientType.UnstablePigments, 0.95400, ColorGroup.White, Availability.Physical, 5089, false, 0, (uint)0, 0.0, 0.0, 1.1, "White transparent"));
            // The "305…" and "306SR" midcoat toners, and the "RM…" toners below, use 1.6 in the
            // last slot. Their legacy codes convert 1:1 in InitializeConversionFactors.
            AddIngredient("305BG", new IngredientInfo(IngredientType.Aluminum, 0.98600, ColorGroup.None, Availability.Physical, 5549, false, 0, (uint)0, 0.0, 0.0, 1.6, "SEC Brilliant Gold"));
            // "305MP" to "305VB" take consecutive integers 5550 to 5553 after the 5549 of "305BG",
            // and "3050" takes 5554.
            AddIngredient("305MP", new IngredientInfo(IngredientType.UnstablePigments, 0.91900, ColorGroup.Red2, Availability.Physical, 5550, false, 0, (uint)0, 0.0, 0.0, 1.6, "SEC Midcoat Magenta Pink"));
            AddIngredient("305MR", new IngredientInfo(IngredientType.UnstablePigments, 0.94000, ColorGroup.Red1, Availability.Physical, 5551, false, 0, (uint)0, 0.0, 0.0, 1.6, "SEC Midcoat Maroon Red"));
            AddIngredient("305RR", new IngredientInfo(IngredientType.UnstablePigments, 0.91200, ColorGroup.Red1, Availability.Physical, 5552, false, 0, (uint)0, 0.0, 0.0, 1.6, "SEC Midcoat Rubine Red"));
            // Violet2 is used only here and by "IN9NA".
            AddIngredient("305VB", new IngredientInfo(IngredientType.UnstablePigments, 0.92600, ColorGroup.Violet2, Availability.Physical, 5553, false, 0, (uint)0, 0.0, 0.0, 1.6, "SEC Midcoat Violet Blue"));
            // "3050" is the target of legacy code "075" with factor 1.0.
            AddIngredient("3050", new IngredientInfo(IngredientType.MatPastelConvertor, 1.10100, ColorGroup.Uncolored, Availability.Physical, 5554, false, 0, (uint)0, 0.0, 0.0, 1.0, "Midc ColorEnhancerLV"));
            // "RM501", "RM502", "RM504" and "RM506" are AspectTransferKit, while "RM503", "RM505"
            // and "RM507" are UnstablePigments. All seven are Red1 with 1.6 in the last slot.
            AddIngredient("RM501", new IngredientInfo(IngredientType.AspectTransferKit, 0.97100, ColorGroup.Red1, Availability.Physical, 6656, false, 0, (uint)0, 0.0, 0.0, 1.6, "RM GrdCoat FRDRR"));
            AddIngredient("RM502", new IngredientInfo(IngredientType.AspectTransferKit, 0.97100, ColorGroup.Red1, Availability.Physical, 6667, false, 0, (uint)0, 0.0, 0.0, 1.6, "RM GrdCoat FRDRR(L)"));
            AddIngredient("RM503", new IngredientInfo(IngredientType.UnstablePigments, 0.93000, ColorGroup.Red1, Availability.Physical, 6678, false, 0, (uint)0, 0.0, 0.0, 1.6, "RM Midcoat FRDRR"));
            // At 0.852, this is the lowest density-like value in the table. The next lowest is
            // 0.900, for "05".
            AddIngredient("RM504", new IngredientInfo(IngredientType.AspectTransferKit, 0.85200, ColorGroup.Red1, Availability.Physical, 6689, false, 0, (uint)0, 0.0, 0.0, 1.6, "RM GrdCoat MAZ46V"));
            AddIngredient("RM505", new IngredientInfo(IngredientType.UnstablePigments, 1.09100, ColorGroup.Red1, Availability.Physical, 6700, false, 0, (uint)0, 0.0, 0.0, 1.6, "RM MidCoat MAZ46V"));
            AddIngredient("RM506", new IngredientInfo(IngredientType.AspectTransferKit, 0.97000, ColorGroup.Red1, Availability.Physical, 6904, false, 0, (uint)0, 0.0, 0.0, 1.6, "RM GrdCoat FRD U6"));
            AddIngredient("RM507", new IngredientInfo(IngredientType.UnstablePigments, 1.09300, ColorGroup.Red1, Availability.Physical, 6915, false, 0, (uint)0, 0.0, 0.0, 1.6, "RM MidCoat FRD U6"));
            AddIngredient("306SR", new IngredientInfo(IngredientType.UnstablePigments, 0.97200, ColorGroup.Red1, Availability.Physical, 14162, false, 0, (uint)0, 0.0, 0.0, 1.6, "SEC Midcoat Special Red"));
            // Aluminum with 3000.0, placed among the 1.6 toners because its integer is 29168.
            AddIngredient("308NW", new IngredientInfo(IngredientType.Aluminum, 1.03300, ColorGroup.None, Availability.Physical, 29168, false, 0, (uint)0, 0.0, 0.0, 3000.0, "SEC Brilliant Orange"));
            // Aluminum like "305BG", but registered far later (31646) than the other "305…"
            // entries. Its source, "Q875RA", still converts 1:1.
            AddIngredient("305RA", new IngredientInfo(IngredientType.Aluminum, 0.99800, ColorGroup.None, Availability.Physical, 31646, false, 0, (uint)0, 0.0, 0.0, 1.6, "SEC Red Aluminum"));
            // "Q240" keeps its legacy-style code as the current code. It is NotUsed here, yet it
            // has its own identity conversion entry.
            AddIngredient("Q240", new IngredientInfo(IngredientType.UnstablePigments, 1.00000, ColorGroup.Red1, Availability.NotUsed, 33175, false, 0, (uint)0, 0.0, 0.0, 1.1, "Red (orange)"));
            // Unlike the rest of the "308…" group, this is UnstablePigments with 1.0 in the last
            // slot. "Q878NY" still maps to it 1:1.
            AddIngredient("308NY", new IngredientInfo(IngredientType.UnstablePigments, 0.98000, ColorGroup.Yellow2, Availability.Physical, 33205, false, 0, (uint)0, 0.0, 0.0, 1.0, "Yellow (green) transp."));
            // The "IN…" entries differ from all others in the same three places: 2.0 in the
            // density-like slot, (uint)1 instead of (uint)0, and 1000.0 in the last slot. Each
            // also has an identity conversion entry.
            AddIngredient("IN7BA", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Blue1, Availability.Physical, 34177, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Blue to Red"));
            // The integers of the "IN…" entries step by 6, from 34177 through 34279 across the
            // whole block.
            AddIngredient("IN7BB", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Violet1, Availability.Physical, 34183, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Cyan to Purple"));
            AddIngredient("IN7GA", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Green1, Availability.Physical, 34189, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Green to Purple"));
            AddIngredient("IN7RA", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Red1, Availability.Physical, 34195, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Red to Gold"));
            AddIngredient("IN7RB", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Red2, Availability.Physical, 34201, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Magenta to Gold"));
            AddIngredient("IN7WA", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Green1, Availability.Physical, 34207, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Silver to Green"));
            AddIngredient("IN7YA", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Yellow2, Availability.Physical, 34213, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Gold to Silver"));
            // ColorGroup.White here, whereas "308NC" and "IN9NC", with the same description, are
            // None.
            AddIngredient("IN8NC", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.White, Availability.Physical, 34219, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Coarse Sparkling Silver"));
            AddIngredient("IN8NF", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.White, Availability.Physical, 34225, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Fine Sparkling Silver"));
            AddIngredient("IN8NS", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.None, Availability.Physical, 34231, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Sparkle Silver Rainbow"));
            AddIngredient("IN9NA", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Violet2, Availability.Physical, 34237, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Lilac to Blue"));
            // None, though "IN8NC", with the same description, is White. The colour group is set
            // per entry and is not derived from the description.
            AddIngredient("IN9NC", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.None, Availability.Physical, 34243, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Coarse Sparkling Silver"));
            AddIngredient("IN9ND", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Red2, Availability.Physical, 34249, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Lilac Sparkle"));
            // No "309NE" exists, so this green sparkle has no SEC counterpart among the "309…"
            // codes.
            AddIngredient("IN9NE", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Green1, Availability.Physical, 34255, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Green Sparkle"));
            AddIngredient("IN9NG", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Violet1, Availability.Physical, 34261, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Turquoise to Gold"));
            AddIngredient("IN9NH", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Blue1, Availability.Physical, 34267, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Blue (green) Sparkle"));
            AddIngredient("IN9NJ", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Blue1, Availability.Physical, 34273, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Gold to Blue"));
            // This is the last registration. All 18 "IN…" entries share Availability.Physical,
            // false, 0, (uint)1 and 1000.0, and differ only in colour group, integer and
            // description.
            AddIngredient("IN9NL", new IngredientInfo(IngredientType.AspectTransferKit, 2.00000, ColorGroup.Red1, Availability.Physical, 34279, false, 0, (uint)1, 0.0, 0.0, 1000.0, "Vulcanic Red"));
        }

        /// <summary>
        /// Identity entries, which map a code to itself with factor 1.0, let current codes such as
        /// "IN7BA" or "RM501" pass through the same lookup as legacy codes. Most of these "Q…"
        /// mappings use factor 1.0 exactly, for example "Q877BA" → "307BA", so the amount stays
        /// unchanged for them.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call returns a bool, and they are all collected into one
            // array before anything is checked. The array initializer evaluates every element in
            // order, so every registration is attempted even after one of them has already
            // returned false.
            if (Enumerable.Contains(new[]
            {

                AddConversionFactor("075", "3050", 1.0, true),
                AddConversionFactor("IN7BA", "IN7BA", 1.0000000000, true),
                AddConversionFactor("IN7BB", "IN7BB", 1.0000000000, true),
                AddConversionFactor("IN7GA", "IN7GA", 1.0000000000, true),
                AddConversionFactor("IN7RA", "IN7RA", 1.0000000000, true),
                AddConversionFactor("IN7RB", "IN7RB", 1.0000000000, true),
                AddConversionFactor("IN7WA", "IN7WA", 1.0000000000, true),
                AddConversionFactor("IN7YA", "IN7YA", 1.0000000000, true),
                AddConversionFactor("IN8NC", "IN8NC", 1.0000000000, true),
                AddConversionFactor("IN8NF", "IN8NF", 1.0000000000, true),
                AddConversionFactor("IN8NS", "IN8NS", 1.0000000000, true),
                AddConversionFactor("IN9NA", "IN9NA", 1.0000000000, true),
                AddConversionFactor("IN9NC", "IN9NC", 1.0000000000, true),
                AddConversionFactor("IN9ND", "IN9ND", 1.0000000000, true),
                AddConversionFactor("IN9NE", "IN9NE", 1.0000000000, true),
                AddConversionFactor("IN9NG", "IN9NG", 1.0000000000, true),
                AddConversionFactor("IN9NH", "IN9NH", 1.0000000000, true),
                AddConversionFactor("IN9NJ", "IN9NJ", 1.0000000000, true),
                AddConversionFactor("IN9NL", "IN9NL", 1.0000000000, true),
                AddConversionFactor("Q070", "05", 1.29869995116210000, false),
                AddConversionFactor("Q090", "08", 1.00000000000000000, false),
                AddConversionFactor("Q091", "09", 1.00000000000000000, false),
                AddConversionFactor("Q110", "11", 0.97950500488281000, false),
                AddConversionFactor("Q120", "14", 0.86580001831055000, false),
                AddConversionFactor("Q140", "23", 0.74290000915528000, false),
                AddConversionFactor("Q160", "22", 0.68823120117188000, false),
                AddConversionFactor("Q190", "04", 1.85725006103516000, true),
                AddConversionFactor("Q191", "04", 0.74290000915528000, false),
                AddConversionFactor("Q195", "12", 0.66669990539551000, false),
                AddConversionFactor("Q196", "16", 0.66669990539551000, true),
                AddConversionFactor("Q198", "190P", 0.74290000915528000, false),
                AddConversionFactor("Q231", "31", 0.59336608886719000, false),
                AddConversionFactor("Q232", "33", 0.66669998168945000, false),
                AddConversionFactor("Q235", "72", 0.59880229949951000, false),
                AddConversionFactor("Q239", "34", 0.61050060272217000, false),
                AddConversionFactor("Q240", "Q240", 1.00000000000000000, true),
                AddConversionFactor("Q271", "81", 0.59880229949951000, false),
                AddConversionFactor("Q279", "35", 0.66669998168945000, false),
                AddConversionFactor("Q325", "71", 0.61162071228027000, false),
                AddConversionFactor("Q328", "37", 0.73313781738281000, false),
                AddConversionFactor("Q348", "63", 0.76196998596191000, false),
                AddConversionFactor("Q431", "53", 0.66669998168945000, false),
                AddConversionFactor("Q432", "56", 0.66669998168945000, false),
                AddConversionFactor("Q436", "64", 0.71174369812012000, false),
                AddConversionFactor("Q437", "65", 0.69250000000000000, false),
                AddConversionFactor("Q439", "73", 0.63211120605469000, false),
                AddConversionFactor("Q452", "61", 0.82804496765137000, false),
                AddConversionFactor("Q455", "62", 0.62073238372803000, false),
                AddConversionFactor("Q550", "51", 0.60204689025879000, false),
                AddConversionFactor("Q564", "52", 0.68259376525879000, false),
                AddConversionFactor("Q652", "47", 0.68446258544922000, false),
                AddConversionFactor("Q671", "41", 0.70274063110352000, false),
                AddConversionFactor("Q673", "43", 0.66137557983398000, false),
                AddConversionFactor("Q678", "45", 0.60350028991699000, false),
                AddConversionFactor("Q679", "42", 0.60350000000000000, false),
                AddConversionFactor("Q680", "40", 0.60350000000000000, true),
                AddConversionFactor("Q725", "82", 0.66669998168945000, false),
                AddConversionFactor("Q726", "83", 0.64267349243164000, false),
                AddConversionFactor("Q766", "84", 0.61618091583252000, false),
                AddConversionFactor("Q811B", "90M", 0.71430000305176000, false),
                AddConversionFactor("Q811E", "92M", 0.71430000305176000, false),
                AddConversionFactor("Q811J", "95M", 0.92206298828125000, false),
                AddConversionFactor("Q811M", "96M", 0.71430000305176000, false),
                AddConversionFactor("Q811P", "94M", 0.71430000305176000, false),
                AddConversionFactor("Q811R", "97M", 0.71430000305176000, false),
                AddConversionFactor("Q811U", "98M", 0.71430000305176000, false),
                AddConversionFactor("Q843H", "90CH", 0.71430000305176000, false),
                AddConversionFactor("Q875BG", "305BG", 1.00000000000000000, true),
                AddConversionFactor("Q875MP", "305MP", 1.00000000000000000, true),
                AddConversionFactor("Q875MR", "305MR", 1.00000000000000000, true),
                AddConversionFactor("Q875RA", "305RA", 1.00000000000000000, true),
                AddConversionFactor("Q875RR", "305RR", 1.00000000000000000, true),
                AddConversionFactor("Q875VB", "305VB", 1.00000000000000000, true),
                AddConversionFactor("Q876SR", "306SR", 1.00000000000000000, true),
                AddConversionFactor("Q877BA", "307BA", 1.00000000000000000, false),
                AddConversionFactor("Q877BB", "307BB", 1.00000000000000000, false),
                AddConversionFactor("Q877GA", "307GA", 1.00000000000000000, false),
                AddConversionFactor("Q877RA", "307RA", 1.00000000000000000, false),
                AddConversionFactor("Q877RB", "307RB", 1.00000000000000000, false),
                AddConversionFactor("Q877WA", "307WA", 1.00000000000000000, false),
                AddConversionFactor("Q877YA", "307YA", 1.00000000000000000, false),
                AddConversionFactor("Q878NA", "308NA", 1.00000000000000000, false),
                AddConversionFactor("Q878NB", "308NB", 1.00000000000000000, false),
                AddConversionFactor("Q878NC", "308NC", 1.00000000000000000, false),
                AddConversionFactor("Q878ND", "308ND", 1.00000000000000000, false),
                AddConversionFactor("Q878NE", "308NE", 1.00000000000000000, true),
                AddConversionFactor("Q878NF", "308NF", 1.00000000000000000, false),
                AddConversionFactor("Q878NM", "308NM", 1.00000000000000000, false),
                AddConversionFactor("Q878NS", "308NS", 1.00000000000000000, false),
                AddConversionFactor("Q878NT", "308NT", 1.00000000000000000, false),
                AddConversionFactor("Q878NW", "308NW", 1.00000000000000000, false),
                AddConversionFactor("Q878NY", "308NY", 1.00000000000000000, false),
                AddConversionFactor("Q878SA", "308SA", 1.00000000000000000, false),
                AddConversionFactor("Q879NA", "309NA", 1.00000000000000000, false),
                AddConversionFactor("Q879NB", "309NB", 1.00000000000000000, false),
                AddConversionFactor("Q879NC", "309NC", 1.00000000000000000, false),
                AddConversionFactor("Q879ND", "309ND", 1.00000000000000000, false),
                AddConversionFactor("Q879NF", "309NF", 1.00000000000000000, false),
                AddConversionFactor("Q879NG", "309NG", 1.00000000000000000, false),
                AddConversionFactor("Q879NH", "309NH", 1.00000000000000000, false),
                AddConversionFactor("Q879NJ", "309NJ", 1.00000000000000000, false),
                AddConversionFactor("Q879NK", "309NK", 1.00000000000000000, false),
                AddConversionFactor("Q911H", "91X", 0.71430000305176000, false),
                AddConversionFactor("Q911M", "90P", 0.90275901794434000, false),
                AddConversionFactor("Q914C", "98P", 0.69150001525879000, false),
                AddConversionFactor("Q914F", "99P", 0.69150001525879000, false),
                AddConversionFactor("Q922F", "295P", 0.71349998474121000, false),
                AddConversionFactor("Q922M", "93P", 0.90275901794434000, false),
                AddConversionFactor("Q923H", "92X", 0.71430000305176000, false),
                AddConversionFactor("Q925M", "97P", 0.69150001525879000, false),
                AddConversionFactor("Q925N", "291P", 0.69150001525879000, false),
                AddConversionFactor("Q933F", "194P", 0.69150001525879000, false),
                AddConversionFactor("Q933M", "195P", 0.69150001525879000, false),
                AddConversionFactor("Q941F", "294P", 0.69150001525879000, false),
                AddConversionFactor("Q941H", "90X", 0.69150001525879000, false),
                AddConversionFactor("Q941M", "92P", 0.90275901794434000, false),
                AddConversionFactor("Q943M", "191P", 0.69150001525879000, false),
                AddConversionFactor("Q951F", "197P", 0.69150001525879000, false),
                AddConversionFactor("Q951H", "95X", 0.69080001831055000, false),
                AddConversionFactor("Q952M", "199P", 0.69150001525879000, false),
                AddConversionFactor("Q952N", "200P", 0.69150001525879000, true),
                AddConversionFactor("Q954G", "296P", 0.69150001525879000, false),
                AddConversionFactor("Q954M", "192P", 0.69150001525879000, false),
                AddConversionFactor("Q954S", "95P", 0.69150001525879000, false),
                AddConversionFactor("Q961H", "94X", 0.71357101440430000, false),
                AddConversionFactor("Q964H", "297P", 0.69150001525879000, false),
                AddConversionFactor("Q964R", "91P", 0.71357002258301000, false),
                AddConversionFactor("Q975S", "96P", 0.69150001525879000, false),
                AddConversionFactor("RM501", "RM501", 1.0000000000, true),
                AddConversionFactor("RM502", "RM502", 1.0000000000, true),
                AddConversionFactor("RM503", "RM503", 1.0000000000, true),
                AddConversionFactor("RM504", "RM504", 1.0000000000, true),
                AddConversionFactor("RM505", "RM505", 1.0000000000, true),
                AddConversionFactor("RM506", "RM506", 1.0000000000, true),
                AddConversionFactor("RM507", "RM507", 1.0000000000, true),

            }, false)) { throw new Exception("Duplicate conversion factor found."); }
        }
    }
}
