/*
 * Holds the string keys under which Alumigrip4250 registers its ingredients and conversion
 * factors, one internal const per key, nested in a partial part of the same class. Each constant's
 * value is its identifier without the leading underscore. Because they are const, the compiler
 * copies each value into every place that uses it. Most keys are passed through the same constant
 * to both AddIngredient and AddConversionFactor, so changing one value moves both registrations
 * together.
 */
namespace JALRILIX.Products
{
    partial class Alumigrip4250
    {
        /// <summary>
        /// Static class defining fractal ingredient candidate keys.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants are listed in ordinal key order, so a repeated value would sit beside its
            /// twin; a duplicate key in the conversion-factor list makes
            /// InitializeConversionFactors throw.
            /// </summary>
            internal const string _Q065 = "Q065";
            internal const string _Q070 = "Q070";
            /// <summary>
            /// Q080 is passed to AddIngredient but has no AddConversionFactor call, like Q090 and
            /// Q091 below.
            /// </summary>
            internal const string _Q080 = "Q080";
            internal const string _Q090 = "Q090";
            internal const string _Q091 = "Q091";
            internal const string _Q110 = "Q110";
            internal const string _Q120 = "Q120";
            internal const string _Q140 = "Q140";
            internal const string _Q160 = "Q160";
            internal const string _Q190 = "Q190";
            internal const string _Q191 = "Q191";
            internal const string _Q195 = "Q195";
            /// <summary>
            /// The discontinued block of InitializeIngredients registers "Q196" as a literal, not
            /// through this constant, while its conversion factor uses the constant, so the two
            /// strings must stay equal.
            /// </summary>
            internal const string _Q196 = "Q196";
            internal const string _Q198 = "Q198";
            internal const string _Q231 = "Q231";
            internal const string _Q232 = "Q232";
            internal const string _Q235 = "Q235";
            internal const string _Q239 = "Q239";
            /// <summary>
            /// The same literal-versus-constant pairing as Q196 applies to Q240, Q680, Q878NY and
            /// Q952N.
            /// </summary>
            internal const string _Q240 = "Q240";
            internal const string _Q271 = "Q271";
            internal const string _Q279 = "Q279";
            internal const string _Q325 = "Q325";
            internal const string _Q328 = "Q328";
            internal const string _Q348 = "Q348";
            internal const string _Q431 = "Q431";
            internal const string _Q432 = "Q432";
            internal const string _Q436 = "Q436";
            internal const string _Q437 = "Q437";
            internal const string _Q439 = "Q439";
            internal const string _Q452 = "Q452";
            internal const string _Q455 = "Q455";
            internal const string _Q550 = "Q550";
            internal const string _Q564 = "Q564";
            internal const string _Q652 = "Q652";
            internal const string _Q671 = "Q671";
            internal const string _Q673 = "Q673";
            internal const string _Q678 = "Q678";
            internal const string _Q679 = "Q679";
            internal const string _Q680 = "Q680";
            internal const string _Q725 = "Q725";
            internal const string _Q726 = "Q726";
            internal const string _Q766 = "Q766";
            internal const string _Q811B = "Q811B";
            internal const string _Q811E = "Q811E";
            internal const string _Q811J = "Q811J";
            internal const string _Q811M = "Q811M";
            internal const string _Q811P = "Q811P";
            internal const string _Q811R = "Q811R";
            internal const string _Q811U = "Q811U";
            internal const string _Q843H = "Q843H";
            internal const string _Q877BA = "Q877BA";
            internal const string _Q877BB = "Q877BB";
            internal const string _Q877GA = "Q877GA";
            internal const string _Q877RA = "Q877RA";
            internal const string _Q877RB = "Q877RB";
            internal const string _Q877WA = "Q877WA";
            internal const string _Q877YA = "Q877YA";
            internal const string _Q878NA = "Q878NA";
            internal const string _Q878NB = "Q878NB";
            internal const string _Q878NC = "Q878NC";
            /// <summary>
            /// Q878ND is the first ingredient registered and one of the keys with no conversion
            /// factor.
            /// </summary>
            internal const string _Q878ND = "Q878ND";
            /// <summary>
            /// Q878NE and Q878NM are likewise ingredients without a conversion factor.
            /// </summary>
            internal const string _Q878NE = "Q878NE";
            internal const string _Q878NF = "Q878NF";
            internal const string _Q878NM = "Q878NM";
            internal const string _Q878NS = "Q878NS";
            internal const string _Q878NT = "Q878NT";
            internal const string _Q878NW = "Q878NW";
            internal const string _Q878NY = "Q878NY";
            /// <summary>
            /// Q878SA sorts after all Q878N keys under ordinal comparison, so it follows Q878NY
            /// here.
            /// </summary>
            internal const string _Q878SA = "Q878SA";
            internal const string _Q879NA = "Q879NA";
            internal const string _Q879NB = "Q879NB";
            internal const string _Q879NC = "Q879NC";
            internal const string _Q879ND = "Q879ND";
            internal const string _Q879NF = "Q879NF";
            internal const string _Q879NG = "Q879NG";
            internal const string _Q879NH = "Q879NH";
            internal const string _Q879NJ = "Q879NJ";
            internal const string _Q879NK = "Q879NK";
            /// <summary>
            /// Every Q9xx key from here to Q975S is used only with effect entries typed
            /// SpecialEffect | WhiteBlackMixing.
            /// </summary>
            internal const string _Q911H = "Q911H";
            internal const string _Q911M = "Q911M";
            internal const string _Q914C = "Q914C";
            internal const string _Q914F = "Q914F";
            internal const string _Q922F = "Q922F";
            internal const string _Q922M = "Q922M";
            internal const string _Q923H = "Q923H";
            internal const string _Q925M = "Q925M";
            internal const string _Q925N = "Q925N";
            internal const string _Q933F = "Q933F";
            internal const string _Q933M = "Q933M";
            internal const string _Q941F = "Q941F";
            internal const string _Q941H = "Q941H";
            internal const string _Q941M = "Q941M";
            internal const string _Q943M = "Q943M";
            internal const string _Q951F = "Q951F";
            internal const string _Q951H = "Q951H";
            internal const string _Q952M = "Q952M";
            internal const string _Q952N = "Q952N";
            internal const string _Q954G = "Q954G";
            internal const string _Q954M = "Q954M";
            internal const string _Q954S = "Q954S";
            internal const string _Q961H = "Q961H";
            internal const string _Q964H = "Q964H";
            internal const string _Q964R = "Q964R";
            internal const string _Q975S = "Q975S";
        }
    }
}
