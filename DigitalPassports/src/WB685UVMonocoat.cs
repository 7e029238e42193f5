/*
 * Defines one sealed product that plugs into ZENBEZAProduct. It passes fixed identity values to
 * the base constructor, registers a formulation-settings implementation, and overrides two setup
 * hooks. The nested Toners class supplies the string keys. InitializeIngredients binds each key to
 * an IngredientInfo record, and InitializeConversionFactors registers a factor of 1 from each key
 * to itself while checking every boolean result. The class holds no fields of its own, so adding a
 * key means adding matching entries in both hook methods to keep the two lists aligned.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and registration whatever the
    /// assembly-wide setting is. Being sealed, the class cannot be derived from, so the overrides
    /// below are the final behaviour for this product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB685UVMonocoat : ZENBEZAProduct
    {
        #region Internal Classes

        /// <summary>
        /// Holds the string keys this product uses. Each constant's name is its value with a
        /// leading underscore and any hyphen turned into an underscore, because C# identifiers
        /// cannot start with a digit or contain a hyphen. As const fields, the values are compiled
        /// into every place that reads them. The same constant is the key in both
        /// InitializeIngredients and InitializeConversionFactors, so editing a value here changes
        /// both registrations at once, and a typo in a value cannot be caught by the compiler.
        /// </summary>
        internal static class Toners
        {
            #region Internal Fields

            /// <summary>
            /// Keys are listed in ordinal (character-code) order of their values, digits before
            /// letters. The conversion-factor list below follows the same order, so keeping a new
            /// key in this order makes the two lists easy to check against each other line by line.
            /// </summary>
            internal const string _1HG10 = "1HG10";
            internal const string _1HG60 = "1HG60";
            internal const string _2W542 = "2W542";
            internal const string _4W462 = "4W462";
            /// <summary>
            /// This key and _8A033 differ only in their first character. Picking the wrong one
            /// still compiles and silently binds the other ingredient's data, so compare values,
            /// not just the tail of the name.
            /// </summary>
            internal const string _5A033 = "5A033";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A876 = "5A876";
            internal const string _5AB92 = "5AB92";
            internal const string _5AD21 = "5AD21";
            internal const string _5AD38 = "5AD38";
            internal const string _5AD50 = "5AD50";
            internal const string _5AD62 = "5AD62";
            internal const string _5AD68 = "5AD68";
            internal const string _5AF27 = "5AF27";
            internal const string _5AF62 = "5AF62";
            internal const string _5AF76 = "5AF76";
            internal const string _5AG26 = "5AG26";
            internal const string _5AG36 = "5AG36";
            internal const string _5AG39 = "5AG39";
            internal const string _5AG41 = "5AG41";
            internal const string _5AG89 = "5AG89";
            internal const string _5AG90 = "5AG90";
            internal const string _5AH01 = "5AH01";
            internal const string _5AH02 = "5AH02";
            internal const string _5AH08 = "5AH08";
            internal const string _5AH09 = "5AH09";
            /// <summary>
            /// The digit-suffixed 5P keys sort before the 5PA and 5PB keys further down because
            /// digits have lower character codes than letters. For example, '5P989' precedes
            /// '5PA00' since '9' (code 57) is below 'A' (code 65) at the third position.
            /// </summary>
            internal const string _5P311 = "5P311";
            internal const string _5P330 = "5P330";
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P548 = "5P548";
            internal const string _5P573 = "5P573";
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P651 = "5P651";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P666 = "5P666";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P700 = "5P700";
            internal const string _5P701 = "5P701";
            internal const string _5P702 = "5P702";
            internal const string _5P750 = "5P750";
            internal const string _5P753 = "5P753";
            internal const string _5P754 = "5P754";
            internal const string _5P755 = "5P755";
            internal const string _5P757 = "5P757";
            internal const string _5P772 = "5P772";
            internal const string _5P773 = "5P773";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P782 = "5P782";
            internal const string _5P800 = "5P800";
            internal const string _5P805 = "5P805";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            internal const string _5P858 = "5P858";
            internal const string _5P874 = "5P874";
            internal const string _5P880 = "5P880";
            internal const string _5P898 = "5P898";
            internal const string _5P900 = "5P900";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P914 = "5P914";
            internal const string _5P915 = "5P915";
            internal const string _5P916 = "5P916";
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P983 = "5P983";
            internal const string _5P989 = "5P989";
            internal const string _5PA00 = "5PA00";
            internal const string _5PA31 = "5PA31";
            internal const string _5PA35 = "5PA35";
            internal const string _5PA39 = "5PA39";
            internal const string _5PA40 = "5PA40";
            internal const string _5PA51 = "5PA51";
            internal const string _5PA59 = "5PA59";
            internal const string _5PA63 = "5PA63";
            internal const string _5PA80 = "5PA80";
            internal const string _5PA86 = "5PA86";
            internal const string _5PA91 = "5PA91";
            internal const string _5PA92 = "5PA92";
            internal const string _5PA96 = "5PA96";
            internal const string _5PB01 = "5PB01";
            internal const string _5PB07 = "5PB07";
            internal const string _5PB18 = "5PB18";
            internal const string _5PB19 = "5PB19";
            internal const string _5PB20 = "5PB20";
            internal const string _5PB21 = "5PB21";
            internal const string _5PB22 = "5PB22";
            internal const string _5PB23 = "5PB23";
            internal const string _5PB24 = "5PB24";
            internal const string _5PB25 = "5PB25";
            internal const string _5PB26 = "5PB26";
            internal const string _5PB27 = "5PB27";
            internal const string _5PB28 = "5PB28";
            internal const string _5PB33 = "5PB33";
            internal const string _5PB34 = "5PB34";
            internal const string _5PB35 = "5PB35";
            internal const string _5PB36 = "5PB36";
            internal const string _5PB37 = "5PB37";
            internal const string _5PB38 = "5PB38";
            internal const string _5PB39 = "5PB39";
            internal const string _5PB40 = "5PB40";
            internal const string _5PB44 = "5PB44";
            internal const string _5PB45 = "5PB45";
            internal const string _5PB46 = "5PB46";
            internal const string _5PB47 = "5PB47";
            internal const string _5PB48 = "5PB48";
            internal const string _5PB49 = "5PB49";
            internal const string _5PB50 = "5PB50";
            internal const string _5PB51 = "5PB51";
            internal const string _5PB52 = "5PB52";
            internal const string _5PB54 = "5PB54";
            internal const string _5PB62 = "5PB62";
            internal const string _5PB64 = "5PB64";
            /// <summary>
            /// The 5U keys follow the 5P keys because 'U' comes after 'P'. Within them, '5U175'
            /// precedes '5UB84' since '1' (code 49) is below 'B' (code 66).
            /// </summary>
            internal const string _5U175 = "5U175";
            internal const string _5UB84 = "5UB84";
            internal const string _5UB86 = "5UB86";
            internal const string _5UC55 = "5UC55";
            internal const string _5UC56 = "5UC56";
            internal const string _5UF77 = "5UF77";
            internal const string _5X088 = "5X088";
            internal const string _5X125 = "5X125";
            internal const string _5XM59 = "5XM59";
            internal const string _5XS70 = "5XS70";
            internal const string _5XS71 = "5XS71";
            internal const string _5XS81 = "5XS81";
            internal const string _5XS82 = "5XS82";
            internal const string _5XS83 = "5XS83";
            internal const string _5XS84 = "5XS84";
            internal const string _5XS85 = "5XS85";
            internal const string _5XS86 = "5XS86";
            internal const string _5XS87 = "5XS87";
            internal const string _5XS88 = "5XS88";
            internal const string _5XS89 = "5XS89";
            internal const string _5XS90 = "5XS90";
            internal const string _5XT72 = "5XT72";
            internal const string _5XT81 = "5XT81";
            internal const string _5XT82 = "5XT82";
            internal const string _5XT83 = "5XT83";
            internal const string _5XT84 = "5XT84";
            internal const string _5XT85 = "5XT85";
            /// <summary>
            /// These six keys contain hyphens yet still fit the ordinal order. For example,
            /// '60-CJS-180' comes before '6S178' because at the second position '0' (code 48) is
            /// below 'S' (code 83). Likewise, '60-' sorts before '685-' because '0' is below '8'.
            /// </summary>
            internal const string _60_CJS_180 = "60-CJS-180";
            internal const string _60_WJS_179 = "60-WJS-179";
            internal const string _685_CJS_179 = "685-CJS-179";
            internal const string _685_CJS_297 = "685-CJS-297";
            internal const string _685_CJS_299 = "685-CJS-299";
            internal const string _685_CJS_300 = "685-CJS-300";
            /// <summary>
            /// Keys starting with '6' through '8' continue the ordinal ordering after the
            /// hyphenated ones. For example, '8HE85' follows '8H287' because '2' (code 50) sorts
            /// before 'E' (code 69).
            /// </summary>
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            internal const string _6Z226 = "6Z226";
            /// <summary>
            /// _7G004 and _7G026 share a prefix, yet one is registered as IngredientType.UVLigands
            /// and the other as IngredientType.Solvents. A key's shape never decides its type; only
            /// the IngredientInfo argument does.
            /// </summary>
            internal const string _7G004 = "7G004";
            internal const string _7G026 = "7G026";
            internal const string _7M690 = "7M690";
            internal const string _7Z040 = "7Z040";
            internal const string _8A033 = "8A033";
            internal const string _8E890 = "8E890";
            internal const string _8H287 = "8H287";
            internal const string _8HE85 = "8HE85";
            internal const string _8S470 = "8S470";
            internal const string _8T601 = "8T601";
            internal const string _8U210 = "8U210";
            /// <summary>
            /// Keys starting with a letter come last, since 'P' (code 80) is greater than every
            /// digit. Within them, 'P60-' sorts before 'P685-' because the third characters '0' and
            /// '8' decide.
            /// </summary>
            internal const string _P60_BJS_184 = "P60-BJS-184";
            internal const string _P60_BJS_189 = "P60-BJS-189";
            internal const string _P60_CJS_123 = "P60-CJS-123";
            internal const string _P60_CJS_204 = "P60-CJS-204";
            internal const string _P60_XJS_188 = "P60-XJS-188";
            /// <summary>
            /// These five keys, like the unprefixed 685-series and the 60-CJS key above, are bound
            /// with IngredientType.Base in InitializeIngredients. The ingredient calls are not in
            /// key order, so find an entry by its constant rather than by position.
            /// </summary>
            internal const string _P685_CJS_138 = "P685-CJS-138";
            internal const string _P685_CJS_181 = "P685-CJS-181";
            internal const string _P685_CJS_182 = "P685-CJS-182";
            internal const string _P685_CJS_212 = "P685-CJS-212";
            internal const string _P685_CJS_213 = "P685-CJS-213";

            #endregion Internal Fields
        }

        #endregion Internal Classes

        #region Internal Constructors

        /// <summary>
        /// Internal, so only code in this assembly, or one granted access to its internals, can
        /// create the product. The base constructor receives a number and two strings whose use
        /// ZENBEZAProduct defines; nothing in this class reads them back.
        /// </summary>
        internal WB685UVMonocoat()
            : base(550, "WB 685 UV Monocoat", "WB685UV")
        {
            // Pairs the IFormulationSettings interface with the WB685UVMonocoatFormulationSettings
            // type through the base-class registration method. Only the two type arguments are
            // passed, no settings object. This line runs after the base constructor has finished,
            // so anything the base constructor does cannot yet see this registration; moving setup
            // into the base constructor would reorder it relative to this call.
            RegisterServiceByType<IFormulationSettings, WB685UVMonocoatFormulationSettings>();
        }

        #endregion Internal Constructors

        #region Public Properties

        /// <summary>
        /// Overrides the base flag with a fixed value. No state lies behind it, so every instance
        /// reports the same answer whatever ingredients or conversion factors were registered.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Always true for this class; a computed value here would be the first
            // instance-dependent logic the class has.
            get { return (true); }
        }

        /// <summary>
        /// Get the date the product was first formulated
        /// </summary>
        /// <value>2/9/2021 12:00:00 AM</value>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each read, with DateTimeKind.Unspecified and midnight as
            // its time of day. Comparisons against UTC or local DateTime values therefore use the
            // raw ticks with no time-zone conversion. The value tag in the summary above shows the
            // same moment formatted as text.
            get { return (new DateTime(2021, 2, 9)); }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Registers every ingredient in one pass by calling the base AddIngredient with a Toners
        /// key and an IngredientInfo built from positional arguments. Entries fall into runs by
        /// IngredientType: UV ligands, base, matting, metallic, pigment, tint, then solvent,
        /// followed by a tail of mixed types. Across every call here, the sixth (boolean) argument
        /// is false, Availability is Yes, the seventh and eighth arguments are 0, and the eleventh
        /// is 1. The non-colour types UVLigands, Base, Matting and Solvents always use
        /// ColorGroup.NA.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first run is IngredientType.UVLigands. These entries pass 0.1 as the ninth
            // argument, where the other types in this method pass 0; the later UV-ligand entries
            // in the tail pass 0.15 instead. The fifth argument rises by one per line from here
            // through the last solvent entry. It goes from 39743 on this line to 39918 at the end
            // of that run, 175 lines further on, so inserting a line in the middle would break
            // that step.
            AddIngredient(Toners._8A033, new IngredientInfo(IngredientType.UVLigands, 0.89D, ColorGroup.NA, Availability.Yes, 39743, false, 0, 0, 0.1D, 0D, 1D, "DMEA"));
            AddIngredient(Toners._8T601, new IngredientInfo(IngredientType.UVLigands, 1.06D, ColorGroup.NA, Availability.Yes, 39744, false, 0, 0, 0.1D, 0D, 1D, "TAFIGEL PUR 42"));
            AddIngredient(Toners._4W462, new IngredientInfo(IngredientType.UVLigands, 1D, ColorGroup.NA, Availability.Yes, 39745, false, 0, 0, 0.1D, 0D, 1D, "40 AQH 810 Solution"));
            // The second argument varies per entry, for example 2.1 here against values near 1 for
            // its neighbours. This method passes it through unchanged and does no range checking
            // of its own.
            AddIngredient(Toners._6Z226, new IngredientInfo(IngredientType.UVLigands, 2.1D, ColorGroup.NA, Availability.Yes, 39746, false, 0, 0, 0.1D, 0D, 1D, "Minix BK-60N"));
            AddIngredient(Toners._1HG10, new IngredientInfo(IngredientType.UVLigands, 1.05D, ColorGroup.NA, Availability.Yes, 39747, false, 0, 0, 0.1D, 0D, 1D, "RS W178"));
            AddIngredient(Toners._7G004, new IngredientInfo(IngredientType.UVLigands, 0.9D, ColorGroup.NA, Availability.Yes, 39748, false, 0, 0, 0.1D, 0D, 1D, "Glycol Ether EB/Butyl Cellosolve"));
            AddIngredient(Toners._7M690, new IngredientInfo(IngredientType.UVLigands, 1.11D, ColorGroup.NA, Availability.Yes, 39749, false, 0, 0, 0.1D, 0D, 1D, "UA-101"));
            AddIngredient(Toners._8E890, new IngredientInfo(IngredientType.UVLigands, 1.05D, ColorGroup.NA, Availability.Yes, 39750, false, 0, 0, 0.1D, 0D, 1D, "BYK 192"));
            AddIngredient(Toners._8HE85, new IngredientInfo(IngredientType.UVLigands, 1.04D, ColorGroup.NA, Availability.Yes, 39751, false, 0, 0, 0.1D, 0D, 1D, "ADD-080"));
            AddIngredient(Toners._8U210, new IngredientInfo(IngredientType.UVLigands, 1.1D, ColorGroup.NA, Availability.Yes, 39752, false, 0, 0, 0.1D, 0D, 1D, "IRGACURE 4265/JRCURE 1265"));
            // Keys with the hyphenated P60 prefix sit inside the UV-ligand run. The first
            // IngredientInfo argument sets the type, not the key's prefix.
            AddIngredient(Toners._P60_CJS_123, new IngredientInfo(IngredientType.UVLigands, 0.97D, ColorGroup.NA, Availability.Yes, 39753, false, 0, 0, 0.1D, 0D, 1D, "50-8T616"));
            AddIngredient(Toners._P60_CJS_204, new IngredientInfo(IngredientType.UVLigands, 1.01D, ColorGroup.NA, Availability.Yes, 39754, false, 0, 0, 0.1D, 0D, 1D, "70-WRAD9000 Clear"));
            // This ends the leading UV-ligand run. Its thirteen entries share identical trailing
            // numeric arguments (0.1, 0, 1) and differ only in key, second argument, fifth
            // argument and label.
            AddIngredient(Toners._P60_XJS_188, new IngredientInfo(IngredientType.UVLigands, 1.09D, ColorGroup.NA, Availability.Yes, 39755, false, 0, 0, 0.1D, 0D, 1D, "WB Additive"));
            // Base entries switch the ninth argument to 0 and keep ColorGroup.NA. Several base
            // entries, here and in the tail, share the same label text while using different keys
            // and fifth-argument values. The label therefore cannot serve as an identifier, and
            // lookups should go through the Toners key.
            AddIngredient(Toners._P685_CJS_181, new IngredientInfo(IngredientType.Base, 1.07D, ColorGroup.NA, Availability.Yes, 39756, false, 0, 0, 0, 0, 1D, "WB UV Monocoat Intermedia"));
            AddIngredient(Toners._P685_CJS_182, new IngredientInfo(IngredientType.Base, 1.06D, ColorGroup.NA, Availability.Yes, 39757, false, 0, 0, 0, 0, 1D, "WB UV Monocoat Intermedia"));
            AddIngredient(Toners._P685_CJS_212, new IngredientInfo(IngredientType.Base, 1.06D, ColorGroup.NA, Availability.Yes, 39758, false, 0, 0, 0, 0, 1D, "WB UV Monocoat MG Clear"));
            AddIngredient(Toners._P685_CJS_213, new IngredientInfo(IngredientType.Base, 1.05D, ColorGroup.NA, Availability.Yes, 39759, false, 0, 0, 0, 0, 1D, "WB UV Monocoat HG Clear"));
            // Two IngredientType.Matting entries. Like the base entries, they carry ColorGroup.NA
            // and a zero ninth argument, while their second arguments (1.9 and 2) sit above those
            // of the UV-ligand and base entries.
            AddIngredient(Toners._6S178, new IngredientInfo(IngredientType.Matting, 1.9D, ColorGroup.NA, Availability.Yes, 39760, false, 0, 0, 0, 0, 1D, "Acematt OK 607"));
            AddIngredient(Toners._6S325, new IngredientInfo(IngredientType.Matting, 2D, ColorGroup.NA, Availability.Yes, 39761, false, 0, 0, 0, 0, 1D, "NIPSIL E-1011"));
            // Every IngredientType.Metalics entry in this run uses ColorGroup.Silver, so the
            // colour group cannot tell them apart. Only the key, label, second argument and fifth
            // argument differ from one line to the next.
            AddIngredient(Toners._5AD50, new IngredientInfo(IngredientType.Metalics, 1.45D, ColorGroup.Silver, Availability.Yes, 39762, false, 0, 0, 0, 0, 1D, "SBC AQJ9070B5A"));
            AddIngredient(Toners._5A033, new IngredientInfo(IngredientType.Metalics, 1.4D, ColorGroup.Silver, Availability.Yes, 39763, false, 0, 0, 0, 0, 1D, "Hydrolan 2197"));
            AddIngredient(Toners._5AF62, new IngredientInfo(IngredientType.Metalics, 1.3D, ColorGroup.Silver, Availability.Yes, 39764, false, 0, 0, 0, 0, 1D, "L90084"));
            AddIngredient(Toners._5AD38, new IngredientInfo(IngredientType.Metalics, 1.45D, ColorGroup.Silver, Availability.Yes, 39765, false, 0, 0, 0, 0, 1D, "SBC AQJ6813 B3B"));
            // At 1.7, this is the largest second argument in the metallic run, whose values range
            // down to 1.05.
            AddIngredient(Toners._5A324, new IngredientInfo(IngredientType.Metalics, 1.7D, ColorGroup.Silver, Availability.Yes, 39766, false, 0, 0, 0, 0, 1D, "Hydrolan 801"));
            AddIngredient(Toners._5AD21, new IngredientInfo(IngredientType.Metalics, 1.45D, ColorGroup.Silver, Availability.Yes, 39767, false, 0, 0, 0, 0, 1D, "SBC AQJ6820 B3B"));
            AddIngredient(Toners._5A325, new IngredientInfo(IngredientType.Metalics, 1.4D, ColorGroup.Silver, Availability.Yes, 39768, false, 0, 0, 0, 0, 1D, "Hydrolan 501"));
            AddIngredient(Toners._5AG26, new IngredientInfo(IngredientType.Metalics, 1.3D, ColorGroup.Silver, Availability.Yes, 39769, false, 0, 0, 0, 0, 1D, "SBC AQJ6829"));
            AddIngredient(Toners._5A876, new IngredientInfo(IngredientType.Metalics, 1.65D, ColorGroup.Silver, Availability.Yes, 39770, false, 0, 0, 0, 0, 1D, "Hydrolan 214"));
            AddIngredient(Toners._5AD62, new IngredientInfo(IngredientType.Metalics, 1.45D, ColorGroup.Silver, Availability.Yes, 39771, false, 0, 0, 0, 0, 1D, "SBC AQJ6843 B3B"));
            AddIngredient(Toners._5AD68, new IngredientInfo(IngredientType.Metalics, 1.3D, ColorGroup.Silver, Availability.Yes, 39772, false, 0, 0, 0, 0, 1D, "SBC AQJ6852 B3B"));
            AddIngredient(Toners._5AG41, new IngredientInfo(IngredientType.Metalics, 1.12D, ColorGroup.Silver, Availability.Yes, 39773, false, 0, 0, 0, 0, 1D, "PBC03WA"));
            AddIngredient(Toners._5AG36, new IngredientInfo(IngredientType.Metalics, 1.05D, ColorGroup.Silver, Availability.Yes, 39774, false, 0, 0, 0, 0, 1D, "PR1066NHC"));
            AddIngredient(Toners._5AG39, new IngredientInfo(IngredientType.Metalics, 1.5D, ColorGroup.Silver, Availability.Yes, 39775, false, 0, 0, 0, 0, 1D, "POW 106NHC"));
            AddIngredient(Toners._5AH01, new IngredientInfo(IngredientType.Metalics, 1.21D, ColorGroup.Silver, Availability.Yes, 39776, false, 0, 0, 0, 0, 1D, "SBC AQJ 6909P"));
            AddIngredient(Toners._5AH02, new IngredientInfo(IngredientType.Metalics, 1.25D, ColorGroup.Silver, Availability.Yes, 39777, false, 0, 0, 0, 0, 1D, "SBC AQJ6920P"));
            AddIngredient(Toners._5AF27, new IngredientInfo(IngredientType.Metalics, 1.44D, ColorGroup.Silver, Availability.Yes, 39778, false, 0, 0, 0, 0, 1D, "JS-568"));
            AddIngredient(Toners._5AG89, new IngredientInfo(IngredientType.Metalics, 1.3D, ColorGroup.Silver, Availability.Yes, 39779, false, 0, 0, 0, 0, 1D, "SBC AQJ6911P"));
            AddIngredient(Toners._5AG90, new IngredientInfo(IngredientType.Metalics, 1.3D, ColorGroup.Silver, Availability.Yes, 39780, false, 0, 0, 0, 0, 1D, "SBC AQJ6915P"));
            AddIngredient(Toners._5AH08, new IngredientInfo(IngredientType.Metalics, 1.4D, ColorGroup.Silver, Availability.Yes, 39781, false, 0, 0, 0, 0, 1D, "ZP11194"));
            AddIngredient(Toners._5AH09, new IngredientInfo(IngredientType.Metalics, 1.4D, ColorGroup.Silver, Availability.Yes, 39782, false, 0, 0, 0, 0, 1D, "ZP11195"));
            AddIngredient(Toners._5AF76, new IngredientInfo(IngredientType.Metalics, 1.3D, ColorGroup.Silver, Availability.Yes, 39783, false, 0, 0, 0, 0, 1D, "SBC AQJ9010"));
            // The pigment run starts here and is the longest block in the method. Unlike the
            // metallic run, its ColorGroup varies per entry across white, red, blue, black, gold,
            // green, violet, bronze, gray and silver. Code that needs pigments of one colour must
            // filter on both IngredientType and ColorGroup.
            AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.Pigments, 2.9D, ColorGroup.White, Availability.Yes, 39784, false, 0, 0, 0, 0, 1D, "R-900M"));
            AddIngredient(Toners._5P474, new IngredientInfo(IngredientType.Pigments, 3D, ColorGroup.White, Availability.Yes, 39785, false, 0, 0, 0, 0, 1D, "R-900D"));
            AddIngredient(Toners._5P989, new IngredientInfo(IngredientType.Pigments, 2.65D, ColorGroup.White, Availability.Yes, 39786, false, 0, 0, 0, 0, 1D, "AX-901K"));
            AddIngredient(Toners._5P983, new IngredientInfo(IngredientType.Pigments, 3.2D, ColorGroup.White, Availability.Yes, 39787, false, 0, 0, 0, 0, 1D, "C-901K"));
            AddIngredient(Toners._5P973, new IngredientInfo(IngredientType.Pigments, 2.65D, ColorGroup.White, Availability.Yes, 39788, false, 0, 0, 0, 0, 1D, "AX-901B"));
            AddIngredient(Toners._5P489, new IngredientInfo(IngredientType.Pigments, 3.25D, ColorGroup.White, Availability.Yes, 39789, false, 0, 0, 0, 0, 1D, "C-109D"));
            AddIngredient(Toners._5P880, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.White, Availability.Yes, 39790, false, 0, 0, 0, 0, 1D, "C-109B"));
            // Pigment entries are sorted neither by key nor by colour group; this Red entry and
            // the next Blue one sit between White entries. Its second argument of 4 is the highest
            // among pigments, and the method enforces no upper limit.
            AddIngredient(Toners._5PA00, new IngredientInfo(IngredientType.Pigments, 4D, ColorGroup.Red, Availability.Yes, 39791, false, 0, 0, 0, 0, 1D, "AE-660K"));
            AddIngredient(Toners._5PB01, new IngredientInfo(IngredientType.Pigments, 3.9D, ColorGroup.Blue, Availability.Yes, 39792, false, 0, 0, 0, 0, 1D, "AE-781K"));
            AddIngredient(Toners._5PA96, new IngredientInfo(IngredientType.Pigments, 3.6D, ColorGroup.White, Availability.Yes, 39793, false, 0, 0, 0, 0, 1D, "AE-901K-OP"));
            AddIngredient(Toners._5P900, new IngredientInfo(IngredientType.Pigments, 2.75D, ColorGroup.Blue, Availability.Yes, 39794, false, 0, 0, 0, 0, 1D, "AX-781B"));
            AddIngredient(Toners._5P931, new IngredientInfo(IngredientType.Pigments, 3.35D, ColorGroup.Black, Availability.Yes, 39795, false, 0, 0, 0, 0, 1D, "C-119D"));
            AddIngredient(Toners._5P782, new IngredientInfo(IngredientType.Pigments, 3.65D, ColorGroup.Black, Availability.Yes, 39796, false, 0, 0, 0, 0, 1D, "C-118K"));
            AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.Black, Availability.Yes, 39797, false, 0, 0, 0, 0, 1D, "FWD215"));
            // This entry and the next have the same type, second argument and colour group. Only
            // key, fifth argument and label separate them, so swapping their keys would pass every
            // check in this class unnoticed.
            AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.Pigments, 3.95D, ColorGroup.Gold, Availability.Yes, 39798, false, 0, 0, 0, 0, 1D, "ME2040PS"));
            AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.Pigments, 3.95D, ColorGroup.Gold, Availability.Yes, 39799, false, 0, 0, 0, 0, 1D, "ME2025PS"));
            AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.White, Availability.Yes, 39800, false, 0, 0, 0, 0, 1D, "FWD6005"));
            AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.White, Availability.Yes, 39801, false, 0, 0, 0, 0, 1D, "FWD6003"));
            AddIngredient(Toners._5P672, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.White, Availability.Yes, 39802, false, 0, 0, 0, 0, 1D, "FWD6002"));
            AddIngredient(Toners._5P700, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Gold, Availability.Yes, 39803, false, 0, 0, 0, 0, 1D, "FWD 300 Pearlescent Gold"));
            AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Gold, Availability.Yes, 39804, false, 0, 0, 0, 0, 1D, "FWD201"));
            AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.Gold, Availability.Yes, 39805, false, 0, 0, 0, 0, 1D, "FWD205"));
            AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.Pigments, 3.15D, ColorGroup.Blue, Availability.Yes, 39806, false, 0, 0, 0, 0, 1D, "FWD221"));
            AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39807, false, 0, 0, 0, 0, 1D, "FWD225"));
            AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Red, Availability.Yes, 39808, false, 0, 0, 0, 0, 1D, "FWD211"));
            AddIngredient(Toners._5P757, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.Red, Availability.Yes, 39809, false, 0, 0, 0, 0, 1D, "FWD217"));
            // This entry's label repeats its own key text instead of a separate name. Labels are
            // free text passed through as given.
            AddIngredient(Toners._5P651, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Green, Availability.Yes, 39810, false, 0, 0, 0, 0, 1D, "5P651"));
            AddIngredient(Toners._5P754, new IngredientInfo(IngredientType.Pigments, 3.15D, ColorGroup.Green, Availability.Yes, 39811, false, 0, 0, 0, 0, 1D, "FWD235"));
            AddIngredient(Toners._5P698, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Violet, Availability.Yes, 39812, false, 0, 0, 0, 0, 1D, "FWD223"));
            AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Violet, Availability.Yes, 39813, false, 0, 0, 0, 0, 1D, "FWD219"));
            AddIngredient(Toners._5P679, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Red, Availability.Yes, 39814, false, 0, 0, 0, 0, 1D, "FWD524"));
            AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Red, Availability.Yes, 39815, false, 0, 0, 0, 0, 1D, "FWD504"));
            AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Bronze, Availability.Yes, 39816, false, 0, 0, 0, 0, 1D, "FWD522"));
            AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.Pigments, 2.9D, ColorGroup.Bronze, Availability.Yes, 39817, false, 0, 0, 0, 0, 1D, "FWD502"));
            AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.Bronze, Availability.Yes, 39818, false, 0, 0, 0, 0, 1D, "FWD520"));
            AddIngredient(Toners._5P772, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.Bronze, Availability.Yes, 39819, false, 0, 0, 0, 0, 1D, "FWD500"));
            AddIngredient(Toners._5P773, new IngredientInfo(IngredientType.Pigments, 3D, ColorGroup.Red, Availability.Yes, 39820, false, 0, 0, 0, 0, 1D, "FWD525"));
            AddIngredient(Toners._5P755, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Red, Availability.Yes, 39821, false, 0, 0, 0, 0, 1D, "FWD323"));
            AddIngredient(Toners._5P702, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Gold, Availability.Yes, 39822, false, 0, 0, 0, 0, 1D, "FWD303"));
            AddIngredient(Toners._5P941, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39823, false, 0, 0, 0, 0, 1D, "FWD422B"));
            AddIngredient(Toners._5P701, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Blue, Availability.Yes, 39824, false, 0, 0, 0, 0, 1D, "FWD425B"));
            AddIngredient(Toners._5P753, new IngredientInfo(IngredientType.Pigments, 3.05D, ColorGroup.Blue, Availability.Yes, 39825, false, 0, 0, 0, 0, 1D, "FWD427"));
            AddIngredient(Toners._5P805, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Violet, Availability.Yes, 39826, false, 0, 0, 0, 0, 1D, "FWD419B"));
            AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.Gray, Availability.Yes, 39827, false, 0, 0, 0, 0, 1D, "FWD401"));
            AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.Gray, Availability.Yes, 39828, false, 0, 0, 0, 0, 1D, "FWD402"));
            AddIngredient(Toners._5PB64, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39829, false, 0, 0, 0, 0, 1D, "FWD9224BOT"));
            AddIngredient(Toners._5P573, new IngredientInfo(IngredientType.Pigments, 2.9D, ColorGroup.Red, Availability.Yes, 39830, false, 0, 0, 0, 0, 1D, "F10-51"));
            AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.Pigments, 3.2D, ColorGroup.Gold, Availability.Yes, 39831, false, 0, 0, 0, 0, 1D, "M40-58SW"));
            // These four pigment entries use ColorGroup.Silver, and one more appears near the end
            // of the pigment run. Silver therefore appears under both IngredientType.Pigments and
            // IngredientType.Metalics, and a filter on colour group alone returns entries of both
            // types.
            AddIngredient(Toners._5P311, new IngredientInfo(IngredientType.Pigments, 2.7D, ColorGroup.Silver, Availability.Yes, 39832, false, 0, 0, 0, 0, 1D, "T20-01"));
            AddIngredient(Toners._5P612, new IngredientInfo(IngredientType.Pigments, 2.8D, ColorGroup.Silver, Availability.Yes, 39833, false, 0, 0, 0, 0, 1D, "T20-02"));
            AddIngredient(Toners._5P523, new IngredientInfo(IngredientType.Pigments, 2.7D, ColorGroup.Silver, Availability.Yes, 39834, false, 0, 0, 0, 0, 1D, "T20-03"));
            AddIngredient(Toners._5P614, new IngredientInfo(IngredientType.Pigments, 2.7D, ColorGroup.Silver, Availability.Yes, 39835, false, 0, 0, 0, 0, 1D, "T20-04"));
            AddIngredient(Toners._5P548, new IngredientInfo(IngredientType.Pigments, 3.15D, ColorGroup.Gray, Availability.Yes, 39836, false, 0, 0, 0, 0, 1D, "9612SW"));
            AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.Pigments, 2.9D, ColorGroup.Gray, Availability.Yes, 39837, false, 0, 0, 0, 0, 1D, "9602SW"));
            // At 2.5, this is the lowest second argument among pigments, against a highest of 4.
            AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.Pigments, 2.5D, ColorGroup.White, Availability.Yes, 39838, false, 0, 0, 0, 0, 1D, "Miraval 95311"));
            AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.Pigments, 3.2D, ColorGroup.Red, Availability.Yes, 39839, false, 0, 0, 0, 0, 1D, "Pyrisma T40-21 Red SW"));
            AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.Pigments, 3.8D, ColorGroup.White, Availability.Yes, 39840, false, 0, 0, 0, 0, 1D, "Xirallic T61-10SW"));
            // From here to the last pigment entry's predecessor, every pigment shares a second
            // argument of 3.1. That value alone does not single out an ingredient, and a search by
            // it returns this whole block.
            AddIngredient(Toners._5PB39, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39841, false, 0, 0, 0, 0, 1D, "KC9111-WR EXTERIOR FINE SATIN"));
            AddIngredient(Toners._5PB21, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39842, false, 0, 0, 0, 0, 1D, "KC9119-SW EXTERIOR POLAR WHITE"));
            AddIngredient(Toners._5PA40, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39843, false, 0, 0, 0, 0, 1D, "KC 9103-SW EXTERIOR STERLING SILVER"));
            AddIngredient(Toners._5PA31, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39844, false, 0, 0, 0, 0, 1D, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient(Toners._5PA39, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39845, false, 0, 0, 0, 0, 1D, "KC 9153WR"));
            AddIngredient(Toners._5PA80, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39846, false, 0, 0, 0, 0, 1D, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            AddIngredient(Toners._5PB19, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39847, false, 0, 0, 0, 0, 1D, "KC9201-SW EXTERIOR GOLD SATIN"));
            AddIngredient(Toners._5P914, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39848, false, 0, 0, 0, 0, 1D, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            AddIngredient(Toners._5PB20, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39849, false, 0, 0, 0, 0, 1D, "KC9221-SW EXTERIOR BLUE SATIN"));
            AddIngredient(Toners._5P915, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39850, false, 0, 0, 0, 0, 1D, "EXTERIOR BLUE PEARL KC9225-SW"));
            AddIngredient(Toners._5PB07, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39851, false, 0, 0, 0, 0, 1D, "KC9211-SW"));
            AddIngredient(Toners._5PB23, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39852, false, 0, 0, 0, 0, 1D, "KC9215-SW EXTERIOR RED PIGMENT"));
            AddIngredient(Toners._5PB38, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39853, false, 0, 0, 0, 0, 1D, "KC9217-SW"));
            AddIngredient(Toners._5PB45, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Green, Availability.Yes, 39854, false, 0, 0, 0, 0, 1D, "KC9231-SW EXTEIOR GREEN SATIN"));
            AddIngredient(Toners._5PB35, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Green, Availability.Yes, 39855, false, 0, 0, 0, 0, 1D, "KC9235-SW EXTERIOR GREEN PEARL"));
            AddIngredient(Toners._5PB28, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39856, false, 0, 0, 0, 0, 1D, "KC9223-SW EXTERIOR VIOLET SATIN"));
            AddIngredient(Toners._5PB25, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Violet, Availability.Yes, 39857, false, 0, 0, 0, 0, 1D, "KC9219-SW EXTERIOR VIOLET PEARL"));
            AddIngredient(Toners._5PB36, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39858, false, 0, 0, 0, 0, 1D, "KC9524-SW"));
            AddIngredient(Toners._5P916, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39859, false, 0, 0, 0, 0, 1D, "EXTERIOR WINE RED KC9504-SW"));
            AddIngredient(Toners._5PB37, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Bronze, Availability.Yes, 39860, false, 0, 0, 0, 0, 1D, "KC9522-SW"));
            AddIngredient(Toners._5PB27, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Bronze, Availability.Yes, 39861, false, 0, 0, 0, 0, 1D, "KC9502-SW"));
            AddIngredient(Toners._5PB44, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Bronze, Availability.Yes, 39862, false, 0, 0, 0, 0, 1D, "KC9520-SW"));
            AddIngredient(Toners._5PB24, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Bronze, Availability.Yes, 39863, false, 0, 0, 0, 0, 1D, "KC9500-SW"));
            AddIngredient(Toners._5PB52, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39864, false, 0, 0, 0, 0, 1D, "KC9505-SW"));
            AddIngredient(Toners._5PB46, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39865, false, 0, 0, 0, 0, 1D, "KC9323-SW"));
            AddIngredient(Toners._5PB40, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39866, false, 0, 0, 0, 0, 1D, "KC9303-WR"));
            AddIngredient(Toners._5PB26, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39867, false, 0, 0, 0, 0, 1D, "EXTERIOR FINE SATIN KC9108-SW"));
            AddIngredient(Toners._5PA63, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39868, false, 0, 0, 0, 0, 1D, "KC820M5-Red Pearl High chroma SW"));
            AddIngredient(Toners._5PA59, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39869, false, 0, 0, 0, 0, 1D, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient(Toners._5P858, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39870, false, 0, 0, 0, 0, 1D, "Exterior Green Brigh Gold KC9307 SW"));
            AddIngredient(Toners._5PA92, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39871, false, 0, 0, 0, 0, 1D, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            AddIngredient(Toners._5PB22, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39872, false, 0, 0, 0, 0, 1D, "SyaKarp 835R5-SW"));
            AddIngredient(Toners._5PB18, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Green, Availability.Yes, 39873, false, 0, 0, 0, 0, 1D, "SyaKarp 835R7-SW"));
            AddIngredient(Toners._5PB47, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Violet, Availability.Yes, 39874, false, 0, 0, 0, 0, 1D, "SyaKarp 835R3-SW"));
            AddIngredient(Toners._5PA91, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39875, false, 0, 0, 0, 0, 1D, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            AddIngredient(Toners._5PB49, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39876, false, 0, 0, 0, 0, 1D, "XillaMaya F60-51 SW Radiant Red"));
            AddIngredient(Toners._5PB48, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Bronze, Availability.Yes, 39877, false, 0, 0, 0, 0, 1D, "XillaMaya F60-50 SW Fireside Copper"));
            AddIngredient(Toners._5PB34, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39878, false, 0, 0, 0, 0, 1D, "XillaMaya T60-20 SW Sunbeam Gold"));
            AddIngredient(Toners._5PA35, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Green, Availability.Yes, 39879, false, 0, 0, 0, 0, 1D, "XillaMaya T60-24 SW Stellar Green"));
            AddIngredient(Toners._5PB51, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Green, Availability.Yes, 39880, false, 0, 0, 0, 0, 1D, "XillaMaya T60-25 SW Cosmic Turquoise"));
            AddIngredient(Toners._5PA86, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Red, Availability.Yes, 39881, false, 0, 0, 0, 0, 1D, "XillaMaya T60-21 SW Solaris Red"));
            AddIngredient(Toners._5PB50, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Blue, Availability.Yes, 39882, false, 0, 0, 0, 0, 1D, "XillaMaya T60-23 SW Galaxy Blue"));
            AddIngredient(Toners._5PB33, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39883, false, 0, 0, 0, 0, 1D, "XillaMaya T60-10 SW Crystal Silver"));
            AddIngredient(Toners._5PB54, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.White, Availability.Yes, 39884, false, 0, 0, 0, 0, 1D, "T50-10"));
            AddIngredient(Toners._5PB62, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Silver, Availability.Yes, 39885, false, 0, 0, 0, 0, 1D, "KC19818D"));
            AddIngredient(Toners._5PA51, new IngredientInfo(IngredientType.Pigments, 3.1D, ColorGroup.Gold, Availability.Yes, 39886, false, 0, 0, 0, 0, 1D, "KC9302-SW"));
            AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.Pigments, 2.95D, ColorGroup.Black, Availability.Yes, 39887, false, 0, 0, 0, 0, 1D, "C-119S"));
            // The tint run starts here. Second arguments drop back to between 1.01 and 2.2, and
            // ColorGroup again varies per entry. As elsewhere, the ninth argument stays 0.
            AddIngredient(Toners._5XS89, new IngredientInfo(IngredientType.Tints, 1.15D, ColorGroup.Black, Availability.Yes, 39888, false, 0, 0, 0, 0, 1D, "BLACK WBKT787"));
            AddIngredient(Toners._5XS83, new IngredientInfo(IngredientType.Tints, 1.15D, ColorGroup.Gold, Availability.Yes, 39889, false, 0, 0, 0, 0, 1D, "Yellow WYT757"));
            AddIngredient(Toners._5XS87, new IngredientInfo(IngredientType.Tints, 1.55D, ColorGroup.Red, Availability.Yes, 39890, false, 0, 0, 0, 0, 1D, "Red WRT781"));
            AddIngredient(Toners._5XS86, new IngredientInfo(IngredientType.Tints, 1.08D, ColorGroup.Red, Availability.Yes, 39891, false, 0, 0, 0, 0, 1D, "Red WRT788"));
            AddIngredient(Toners._5XS90, new IngredientInfo(IngredientType.Tints, 1.12D, ColorGroup.Red, Availability.Yes, 39892, false, 0, 0, 0, 0, 1D, "Red WRT789"));
            AddIngredient(Toners._5XS85, new IngredientInfo(IngredientType.Tints, 1.14D, ColorGroup.Red, Availability.Yes, 39893, false, 0, 0, 0, 0, 1D, "Red WR726"));
            AddIngredient(Toners._5XS84, new IngredientInfo(IngredientType.Tints, 1.08D, ColorGroup.Red, Availability.Yes, 39894, false, 0, 0, 0, 0, 1D, "Red WR727"));
            AddIngredient(Toners._5XS88, new IngredientInfo(IngredientType.Tints, 1.21D, ColorGroup.Blue, Availability.Yes, 39895, false, 0, 0, 0, 0, 1D, "Blue WBT415"));
            AddIngredient(Toners._5XT81, new IngredientInfo(IngredientType.Tints, 1.1D, ColorGroup.Blue, Availability.Yes, 39896, false, 0, 0, 0, 0, 1D, "BLUE WBT416"));
            AddIngredient(Toners._5XS82, new IngredientInfo(IngredientType.Tints, 1.23D, ColorGroup.Green, Availability.Yes, 39897, false, 0, 0, 0, 0, 1D, "Green WG779"));
            AddIngredient(Toners._5XS81, new IngredientInfo(IngredientType.Tints, 1.08D, ColorGroup.Violet, Availability.Yes, 39898, false, 0, 0, 0, 0, 1D, "Purple WV732B"));
            AddIngredient(Toners._5XS70, new IngredientInfo(IngredientType.Tints, 1.55D, ColorGroup.Gold, Availability.Yes, 39899, false, 0, 0, 0, 0, 1D, "Yellow WYT 782"));
            // The only ColorGroup.Orange entry in this method, so a lookup by that group yields
            // exactly this one ingredient.
            AddIngredient(Toners._5XS71, new IngredientInfo(IngredientType.Tints, 1.55D, ColorGroup.Orange, Availability.Yes, 39900, false, 0, 0, 0, 0, 1D, "Orange WOT 783"));
            AddIngredient(Toners._5XT82, new IngredientInfo(IngredientType.Tints, 1.02D, ColorGroup.Red, Availability.Yes, 39901, false, 0, 0, 0, 0, 1D, "RED WRE756"));
            AddIngredient(Toners._5XT83, new IngredientInfo(IngredientType.Tints, 1.01D, ColorGroup.Gold, Availability.Yes, 39902, false, 0, 0, 0, 0, 1D, "YELLOW WY658"));
            AddIngredient(Toners._5XT84, new IngredientInfo(IngredientType.Tints, 1.02D, ColorGroup.Black, Availability.Yes, 39903, false, 0, 0, 0, 0, 1D, "BLACK WBK887"));
            AddIngredient(Toners._5XT85, new IngredientInfo(IngredientType.Tints, 1.02D, ColorGroup.Red, Availability.Yes, 39904, false, 0, 0, 0, 0, 1D, "RED WR672"));
            // Tint keys with the hyphenated P60 prefix sit among the five-character ones. As in
            // the other runs, the key's shape plays no part in the IngredientType or ColorGroup
            // chosen.
            AddIngredient(Toners._P60_BJS_184, new IngredientInfo(IngredientType.Tints, 1.14D, ColorGroup.Black, Availability.Yes, 39905, false, 0, 0, 0, 0, 1D, "WB Super Black"));
            AddIngredient(Toners._P60_BJS_189, new IngredientInfo(IngredientType.Tints, 1.15D, ColorGroup.Black, Availability.Yes, 39906, false, 0, 0, 0, 0, 1D, "WB Black paste"));
            AddIngredient(Toners._5XT72, new IngredientInfo(IngredientType.Tints, 1.2D, ColorGroup.Blue, Availability.Yes, 39907, false, 0, 0, 0, 0, 1D, "COLANYL BLUE B2G 132-CN"));
            AddIngredient(Toners._5X125, new IngredientInfo(IngredientType.Tints, 1.98D, ColorGroup.Gold, Availability.Yes, 39908, false, 0, 0, 0, 0, 1D, "COLANYL OXIDE YELLOW R 132-CN"));
            AddIngredient(Toners._5UF77, new IngredientInfo(IngredientType.Tints, 1.26D, ColorGroup.Black, Availability.Yes, 39909, false, 0, 0, 0, 0, 1D, "Colanyl Black N131-CN"));
            AddIngredient(Toners._5UB84, new IngredientInfo(IngredientType.Tints, 1.16D, ColorGroup.Violet, Availability.Yes, 39910, false, 0, 0, 0, 0, 1D, "Colanyl Violet RL 131-CN"));
            AddIngredient(Toners._5X088, new IngredientInfo(IngredientType.Tints, 1.14D, ColorGroup.Red, Availability.Yes, 39911, false, 0, 0, 0, 0, 1D, "COLANYL RED FGR 131-CN"));
            // The second argument here is written with three decimals (1.115), more than any other
            // entry; the double literal is passed as written.
            AddIngredient(Toners._5UB86, new IngredientInfo(IngredientType.Tints, 1.115D, ColorGroup.Red, Availability.Yes, 39912, false, 0, 0, 0, 0, 1D, "RED E3B 130-CN"));
            // The only White tint; every other White entry in this method is a pigment.
            AddIngredient(Toners._5XM59, new IngredientInfo(IngredientType.Tints, 1.84D, ColorGroup.White, Availability.Yes, 39913, false, 0, 0, 0, 0, 1D, "COLANYL White TQ 100-CN"));
            AddIngredient(Toners._5U175, new IngredientInfo(IngredientType.Tints, 1.18D, ColorGroup.Gold, Availability.Yes, 39914, false, 0, 0, 0, 0, 1D, "Colanyl Yellow HR 130-CN"));
            AddIngredient(Toners._5UC55, new IngredientInfo(IngredientType.Tints, 2.2D, ColorGroup.Red, Availability.Yes, 39915, false, 0, 0, 0, 0, 1D, "COLANYL OXIDE REDB 130-01-CN"));
            AddIngredient(Toners._5UC56, new IngredientInfo(IngredientType.Tints, 1.8D, ColorGroup.Gold, Availability.Yes, 39916, false, 0, 0, 0, 0, 1D, "COLANYL OXIDE YELLOW R 131-01-CN"));
            // The two IngredientType.Solvents entries close the run whose fifth argument steps by
            // one per line. After the next line, that step no longer holds.
            AddIngredient(Toners._7G026, new IngredientInfo(IngredientType.Solvents, 0.95D, ColorGroup.NA, Availability.Yes, 39917, false, 0, 0, 0, 0, 1D, "DPM"));
            AddIngredient(Toners._7Z040, new IngredientInfo(IngredientType.Solvents, 1D, ColorGroup.NA, Availability.Yes, 39918, false, 0, 0, 0, 0, 1D, "D.I water"));
            // Entries from here on sit outside the type runs above and mix base and UV-ligand
            // types. This base entry's fifth argument is 40867. The ones after it start at 42690
            // and rise by two per line to 42708, so the fifth arguments in this tail follow a
            // different spacing from the run above.
            AddIngredient(Toners._P685_CJS_138, new IngredientInfo(IngredientType.Base, 1.06D, ColorGroup.NA, Availability.Yes, 40867, false, 0, 0, 0, 0, 1D, "WB UV Monocoat Intermedia"));
            AddIngredient(Toners._685_CJS_179, new IngredientInfo(IngredientType.Base, 1.05D, ColorGroup.NA, Availability.Yes, 42690, false, 0, 0, 0, 0, 1D, "WB UV Monocoat Intermedia"));
            // UV-ligand entries in this tail pass 0.15 as the ninth argument instead of the 0.1
            // used by the first run. The value is set per entry, not derived from IngredientType.
            AddIngredient(Toners._2W542, new IngredientInfo(IngredientType.UVLigands, 1.04D, ColorGroup.NA, Availability.Yes, 42692, false, 0, 0, 0.15D, 0D, 1D, "SH-3396"));
            // This base entry writes its tenth argument as 0D where its neighbours write 0. Both
            // become the same double zero, so the difference is only in spelling.
            AddIngredient(Toners._60_CJS_180, new IngredientInfo(IngredientType.Base, 1.08D, ColorGroup.NA, Availability.Yes, 42694, false, 0, 0, 0, 0D, 1D, "6S111 Intermedia"));
            AddIngredient(Toners._60_WJS_179, new IngredientInfo(IngredientType.UVLigands, 1.52D, ColorGroup.NA, Availability.Yes, 42696, false, 0, 0, 0.15D, 0D, 1D, "Powder Paste"));
            AddIngredient(Toners._8S470, new IngredientInfo(IngredientType.UVLigands, 1.02D, ColorGroup.NA, Availability.Yes, 42698, false, 0, 0, 0.15D, 0D, 1D, "TEGO WET 280"));
            AddIngredient(Toners._8H287, new IngredientInfo(IngredientType.UVLigands, 1D, ColorGroup.NA, Availability.Yes, 42700, false, 0, 0, 0.15D, 0D, 1D, "SURFYNOL 104E"));
            // Three base entries with 685-series keys. The last two share a label word for word,
            // and their second arguments are 1.05, 1.05 and 1.07, so the keys are the only
            // reliable way to tell them apart.
            AddIngredient(Toners._685_CJS_300, new IngredientInfo(IngredientType.Base, 1.05D, ColorGroup.NA, Availability.Yes, 42702, false, 0, 0, 0, 0, 1D, "WB UV Monocoat HG Intermediate"));
            AddIngredient(Toners._685_CJS_299, new IngredientInfo(IngredientType.Base, 1.05D, ColorGroup.NA, Availability.Yes, 42704, false, 0, 0, 0, 0, 1D, "WB UV Monocoat Intermediate"));
            AddIngredient(Toners._685_CJS_297, new IngredientInfo(IngredientType.Base, 1.07D, ColorGroup.NA, Availability.Yes, 42706, false, 0, 0, 0, 0, 1D, "WB UV Monocoat Intermediate"));
            // The final ingredient, and the last value in the two-step series (42708). Following
            // this file's pattern, a new ingredient appended here also gets an identity entry in
            // InitializeConversionFactors, placed by key order there.
            AddIngredient(Toners._1HG60, new IngredientInfo(IngredientType.UVLigands, 1.05D, ColorGroup.NA, Availability.Yes, 42708, false, 0, 0, 0.15D, 0D, 1D, "WU 2708"));
        }

        /// <summary>
        /// Registers a conversion factor of 1 from each key to itself, with true as the fourth
        /// argument, and collects each boolean result into one array. Because an array initializer
        /// evaluates all its elements first, every AddConversionFactor call runs even after one has
        /// returned false. Only then does Enumerable.Contains, available through the System.Linq
        /// import, scan the results. For example, results {true, false, true} make Contains(false)
        /// true, so a System.Exception is thrown. Its fixed message does not name the failing key,
        /// and this method removes nothing already added.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Throw an exception on the creation of the product if we have duplicate conversion factors
            if (new[] {
                AddConversionFactor(Toners._1HG10, Toners._1HG10, 1D, true),
                AddConversionFactor(Toners._1HG60, Toners._1HG60, 1D, true),
                AddConversionFactor(Toners._2W542, Toners._2W542, 1D, true),
                AddConversionFactor(Toners._4W462, Toners._4W462, 1D, true),
                AddConversionFactor(Toners._5A033, Toners._5A033, 1D, true),
                AddConversionFactor(Toners._5A324, Toners._5A324, 1D, true),
                AddConversionFactor(Toners._5A325, Toners._5A325, 1D, true),
                AddConversionFactor(Toners._5A876, Toners._5A876, 1D, true),
                AddConversionFactor(Toners._5AB92, Toners._5AB92, 1D, true),
                AddConversionFactor(Toners._5AD21, Toners._5AD21, 1D, true),
                AddConversionFactor(Toners._5AD38, Toners._5AD38, 1D, true),
                AddConversionFactor(Toners._5AD50, Toners._5AD50, 1D, true),
                AddConversionFactor(Toners._5AD62, Toners._5AD62, 1D, true),
                AddConversionFactor(Toners._5AD68, Toners._5AD68, 1D, true),
                AddConversionFactor(Toners._5AF27, Toners._5AF27, 1D, true),
                AddConversionFactor(Toners._5AF62, Toners._5AF62, 1D, true),
                AddConversionFactor(Toners._5AF76, Toners._5AF76, 1D, true),
                AddConversionFactor(Toners._5AG26, Toners._5AG26, 1D, true),
                AddConversionFactor(Toners._5AG36, Toners._5AG36, 1D, true),
                AddConversionFactor(Toners._5AG39, Toners._5AG39, 1D, true),
                AddConversionFactor(Toners._5AG41, Toners._5AG41, 1D, true),
                AddConversionFactor(Toners._5AG89, Toners._5AG89, 1D, true),
                AddConversionFactor(Toners._5AG90, Toners._5AG90, 1D, true),
                AddConversionFactor(Toners._5AH01, Toners._5AH01, 1D, true),
                AddConversionFactor(Toners._5AH02, Toners._5AH02, 1D, true),
                AddConversionFactor(Toners._5AH08, Toners._5AH08, 1D, true),
                AddConversionFactor(Toners._5AH09, Toners._5AH09, 1D, true),
                AddConversionFactor(Toners._5P311, Toners._5P311, 1D, true),
                AddConversionFactor(Toners._5P330, Toners._5P330, 1D, true),
                AddConversionFactor(Toners._5P474, Toners._5P474, 1D, true),
                AddConversionFactor(Toners._5P489, Toners._5P489, 1D, true),
                AddConversionFactor(Toners._5P512, Toners._5P512, 1D, true),
                AddConversionFactor(Toners._5P523, Toners._5P523, 1D, true),
                AddConversionFactor(Toners._5P548, Toners._5P548, 1D, true),
                AddConversionFactor(Toners._5P573, Toners._5P573, 1D, true),
                AddConversionFactor(Toners._5P612, Toners._5P612, 1D, true),
                AddConversionFactor(Toners._5P614, Toners._5P614, 1D, true),
                AddConversionFactor(Toners._5P644, Toners._5P644, 1D, true),
                AddConversionFactor(Toners._5P645, Toners._5P645, 1D, true),
                AddConversionFactor(Toners._5P651, Toners._5P651, 1D, true),
                AddConversionFactor(Toners._5P653, Toners._5P653, 1D, true),
                AddConversionFactor(Toners._5P654, Toners._5P654, 1D, true),
                AddConversionFactor(Toners._5P666, Toners._5P666, 1D, true),
                AddConversionFactor(Toners._5P672, Toners._5P672, 1D, true),
                AddConversionFactor(Toners._5P673, Toners._5P673, 1D, true),
                AddConversionFactor(Toners._5P675, Toners._5P675, 1D, true),
                AddConversionFactor(Toners._5P676, Toners._5P676, 1D, true),
                AddConversionFactor(Toners._5P679, Toners._5P679, 1D, true),
                AddConversionFactor(Toners._5P697, Toners._5P697, 1D, true),
                AddConversionFactor(Toners._5P698, Toners._5P698, 1D, true),
                AddConversionFactor(Toners._5P700, Toners._5P700, 1D, true),
                AddConversionFactor(Toners._5P701, Toners._5P701, 1D, true),
                AddConversionFactor(Toners._5P702, Toners._5P702, 1D, true),
                AddConversionFactor(Toners._5P750, Toners._5P750, 1D, true),
                AddConversionFactor(Toners._5P753, Toners._5P753, 1D, true),
                AddConversionFactor(Toners._5P754, Toners._5P754, 1D, true),
                AddConversionFactor(Toners._5P755, Toners._5P755, 1D, true),
                AddConversionFactor(Toners._5P757, Toners._5P757, 1D, true),
                AddConversionFactor(Toners._5P772, Toners._5P772, 1D, true),
                AddConversionFactor(Toners._5P773, Toners._5P773, 1D, true),
                AddConversionFactor(Toners._5P775, Toners._5P775, 1D, true),
                AddConversionFactor(Toners._5P779, Toners._5P779, 1D, true),
                AddConversionFactor(Toners._5P782, Toners._5P782, 1D, true),
                AddConversionFactor(Toners._5P800, Toners._5P800, 1D, true),
                AddConversionFactor(Toners._5P805, Toners._5P805, 1D, true),
                AddConversionFactor(Toners._5P806, Toners._5P806, 1D, true),
                AddConversionFactor(Toners._5P831, Toners._5P831, 1D, true),
                AddConversionFactor(Toners._5P838, Toners._5P838, 1D, true),
                AddConversionFactor(Toners._5P858, Toners._5P858, 1D, true),
                AddConversionFactor(Toners._5P874, Toners._5P874, 1D, true),
                AddConversionFactor(Toners._5P880, Toners._5P880, 1D, true),
                AddConversionFactor(Toners._5P898, Toners._5P898, 1D, true),
                AddConversionFactor(Toners._5P900, Toners._5P900, 1D, true),
                AddConversionFactor(Toners._5P910, Toners._5P910, 1D, true),
                AddConversionFactor(Toners._5P911, Toners._5P911, 1D, true),
                AddConversionFactor(Toners._5P914, Toners._5P914, 1D, true),
                AddConversionFactor(Toners._5P915, Toners._5P915, 1D, true),
                AddConversionFactor(Toners._5P916, Toners._5P916, 1D, true),
                AddConversionFactor(Toners._5P931, Toners._5P931, 1D, true),
                AddConversionFactor(Toners._5P941, Toners._5P941, 1D, true),
                AddConversionFactor(Toners._5P967, Toners._5P967, 1D, true),
                AddConversionFactor(Toners._5P973, Toners._5P973, 1D, true),
                AddConversionFactor(Toners._5P983, Toners._5P983, 1D, true),
                AddConversionFactor(Toners._5P989, Toners._5P989, 1D, true),
                AddConversionFactor(Toners._5PA00, Toners._5PA00, 1D, true),
                AddConversionFactor(Toners._5PA31, Toners._5PA31, 1D, true),
                AddConversionFactor(Toners._5PA35, Toners._5PA35, 1D, true),
                AddConversionFactor(Toners._5PA39, Toners._5PA39, 1D, true),
                AddConversionFactor(Toners._5PA40, Toners._5PA40, 1D, true),
                AddConversionFactor(Toners._5PA51, Toners._5PA51, 1D, true),
                AddConversionFactor(Toners._5PA59, Toners._5PA59, 1D, true),
                AddConversionFactor(Toners._5PA63, Toners._5PA63, 1D, true),
                AddConversionFactor(Toners._5PA80, Toners._5PA80, 1D, true),
                AddConversionFactor(Toners._5PA86, Toners._5PA86, 1D, true),
                AddConversionFactor(Toners._5PA91, Toners._5PA91, 1D, true),
                AddConversionFactor(Toners._5PA92, Toners._5PA92, 1D, true),
                AddConversionFactor(Toners._5PA96, Toners._5PA96, 1D, true),
                AddConversionFactor(Toners._5PB01, Toners._5PB01, 1D, true),
                AddConversionFactor(Toners._5PB07, Toners._5PB07, 1D, true),
                AddConversionFactor(Toners._5PB18, Toners._5PB18, 1D, true),
                AddConversionFactor(Toners._5PB19, Toners._5PB19, 1D, true),
                AddConversionFactor(Toners._5PB20, Toners._5PB20, 1D, true),
                AddConversionFactor(Toners._5PB21, Toners._5PB21, 1D, true),
                AddConversionFactor(Toners._5PB22, Toners._5PB22, 1D, true),
                AddConversionFactor(Toners._5PB23, Toners._5PB23, 1D, true),
                AddConversionFactor(Toners._5PB24, Toners._5PB24, 1D, true),
                AddConversionFactor(Toners._5PB25, Toners._5PB25, 1D, true),
                AddConversionFactor(Toners._5PB26, Toners._5PB26, 1D, true),
                AddConversionFactor(Toners._5PB27, Toners._5PB27, 1D, true),
                AddConversionFactor(Toners._5PB28, Toners._5PB28, 1D, true),
                AddConversionFactor(Toners._5PB33, Toners._5PB33, 1D, true),
                AddConversionFactor(Toners._5PB34, Toners._5PB34, 1D, true),
                AddConversionFactor(Toners._5PB35, Toners._5PB35, 1D, true),
                AddConversionFactor(Toners._5PB36, Toners._5PB36, 1D, true),
                AddConversionFactor(Toners._5PB37, Toners._5PB37, 1D, true),
                AddConversionFactor(Toners._5PB38, Toners._5PB38, 1D, true),
                AddConversionFactor(Toners._5PB39, Toners._5PB39, 1D, true),
                AddConversionFactor(Toners._5PB40, Toners._5PB40, 1D, true),
                AddConversionFactor(Toners._5PB44, Toners._5PB44, 1D, true),
                AddConversionFactor(Toners._5PB45, Toners._5PB45, 1D, true),
                AddConversionFactor(Toners._5PB46, Toners._5PB46, 1D, true),
                AddConversionFactor(Toners._5PB47, Toners._5PB47, 1D, true),
                AddConversionFactor(Toners._5PB48, Toners._5PB48, 1D, true),
                AddConversionFactor(Toners._5PB49, Toners._5PB49, 1D, true),
                AddConversionFactor(Toners._5PB50, Toners._5PB50, 1D, true),
                AddConversionFactor(Toners._5PB51, Toners._5PB51, 1D, true),
                AddConversionFactor(Toners._5PB52, Toners._5PB52, 1D, true),
                AddConversionFactor(Toners._5PB54, Toners._5PB54, 1D, true),
                AddConversionFactor(Toners._5PB62, Toners._5PB62, 1D, true),
                AddConversionFactor(Toners._5PB64, Toners._5PB64, 1D, true),
                AddConversionFactor(Toners._5U175, Toners._5U175, 1D, true),
                AddConversionFactor(Toners._5UB84, Toners._5UB84, 1D, true),
                AddConversionFactor(Toners._5UB86, Toners._5UB86, 1D, true),
                AddConversionFactor(Toners._5UC55, Toners._5UC55, 1D, true),
                AddConversionFactor(Toners._5UC56, Toners._5UC56, 1D, true),
                AddConversionFactor(Toners._5UF77, Toners._5UF77, 1D, true),
                AddConversionFactor(Toners._5X088, Toners._5X088, 1D, true),
                AddConversionFactor(Toners._5X125, Toners._5X125, 1D, true),
                AddConversionFactor(Toners._5XM59, Toners._5XM59, 1D, true),
                AddConversionFactor(Toners._5XS70, Toners._5XS70, 1D, true),
                AddConversionFactor(Toners._5XS71, Toners._5XS71, 1D, true),
                AddConversionFactor(Toners._5XS81, Toners._5XS81, 1D, true),
                AddConversionFactor(Toners._5XS82, Toners._5XS82, 1D, true),
                AddConversionFactor(Toners._5XS83, Toners._5XS83, 1D, true),
                AddConversionFactor(Toners._5XS84, Toners._5XS84, 1D, true),
                AddConversionFactor(Toners._5XS85, Toners._5XS85, 1D, true),
                AddConversionFactor(Toners._5XS86, Toners._5XS86, 1D, true),
                AddConversionFactor(Toners._5XS87, Toners._5XS87, 1D, true),
                AddConversionFactor(Toners._5XS88, Toners._5XS88, 1D, true),
                AddConversionFactor(Toners._5XS89, Toners._5XS89, 1D, true),
                AddConversionFactor(Toners._5XS90, Toners._5XS90, 1D, true),
                AddConversionFactor(Toners._5XT72, Toners._5XT72, 1D, true),
                AddConversionFactor(Toners._5XT81, Toners._5XT81, 1D, true),
                AddConversionFactor(Toners._5XT82, Toners._5XT82, 1D, true),
                AddConversionFactor(Toners._5XT83, Toners._5XT83, 1D, true),
                AddConversionFactor(Toners._5XT84, Toners._5XT84, 1D, true),
                AddConversionFactor(Toners._5XT85, Toners._5XT85, 1D, true),
                AddConversionFactor(Toners._60_CJS_180, Toners._60_CJS_180, 1D, true),
                AddConversionFactor(Toners._60_WJS_179, Toners._60_WJS_179, 1D, true),
                AddConversionFactor(Toners._685_CJS_179, Toners._685_CJS_179, 1D, true),
                AddConversionFactor(Toners._685_CJS_297, Toners._685_CJS_297, 1D, true),
                AddConversionFactor(Toners._685_CJS_299, Toners._685_CJS_299, 1D, true),
                AddConversionFactor(Toners._685_CJS_300, Toners._685_CJS_300, 1D, true),
                AddConversionFactor(Toners._6S178, Toners._6S178, 1D, true),
                AddConversionFactor(Toners._6S325, Toners._6S325, 1D, true),
                AddConversionFactor(Toners._6Z226, Toners._6Z226, 1D, true),
                AddConversionFactor(Toners._7G004, Toners._7G004, 1D, true),
                AddConversionFactor(Toners._7G026, Toners._7G026, 1D, true),
                AddConversionFactor(Toners._7M690, Toners._7M690, 1D, true),
                AddConversionFactor(Toners._7Z040, Toners._7Z040, 1D, true),
                AddConversionFactor(Toners._8A033, Toners._8A033, 1D, true),
                AddConversionFactor(Toners._8E890, Toners._8E890, 1D, true),
                AddConversionFactor(Toners._8H287, Toners._8H287, 1D, true),
                AddConversionFactor(Toners._8HE85, Toners._8HE85, 1D, true),
                AddConversionFactor(Toners._8S470, Toners._8S470, 1D, true),
                AddConversionFactor(Toners._8T601, Toners._8T601, 1D, true),
                AddConversionFactor(Toners._8U210, Toners._8U210, 1D, true),
                AddConversionFactor(Toners._P60_BJS_184, Toners._P60_BJS_184, 1D, true),
                AddConversionFactor(Toners._P60_BJS_189, Toners._P60_BJS_189, 1D, true),
                AddConversionFactor(Toners._P60_CJS_123, Toners._P60_CJS_123, 1D, true),
                AddConversionFactor(Toners._P60_CJS_204, Toners._P60_CJS_204, 1D, true),
                AddConversionFactor(Toners._P60_XJS_188, Toners._P60_XJS_188, 1D, true),
                AddConversionFactor(Toners._P685_CJS_138, Toners._P685_CJS_138, 1D, true),
                AddConversionFactor(Toners._P685_CJS_181, Toners._P685_CJS_181, 1D, true),
                AddConversionFactor(Toners._P685_CJS_182, Toners._P685_CJS_182, 1D, true),
                AddConversionFactor(Toners._P685_CJS_212, Toners._P685_CJS_212, 1D, true),
                AddConversionFactor(Toners._P685_CJS_213, Toners._P685_CJS_213, 1D, true)
            }.Contains(false)) throw new System.Exception("Duplicate conversion factor found.");
        }

        #endregion Protected Methods
    }
}
