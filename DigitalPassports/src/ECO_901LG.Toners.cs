/*
 * Holds a fixed set of string codes as compile-time constants in a static class nested inside
 * ECO_901LG, so code in the same assembly can write ECO_901LG.Toners._5A033 instead of repeating
 * the literal. The nested class keeps no state and has no methods, so nothing in it runs or
 * changes at run time. Because the members are const, the compiler copies each value into every
 * place that uses it. That also lets them serve as switch case labels and attribute arguments,
 * which static readonly fields cannot.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;

    public sealed partial class ECO_901LG : ZENBEZAProduct
    {
        /// <summary>
        /// Being static, the class can't be instantiated or derived from. Being internal, it can
        /// only be reached from this assembly, through the enclosing type's name. Anything added
        /// here must also be static or const.
        /// </summary>
        internal static class Toners
        {
            // Fields
            internal const string _1P283 = "1P283";
            /// <summary>
            /// Renaming a constant breaks every reference until they are updated, while changing
            /// only its value keeps the code compiling and silently changes what all users see.
            /// </summary>
            internal const string _2A462 = "2A462";
            /// <summary>
            /// The identifier is built from the value: an underscore is put in front, because a C#
            /// name may not begin with a digit, and each hyphen becomes an underscore, so
            /// "480M-XJS-2416" becomes _480M_XJS_2416.
            /// </summary>
            internal const string _480M_XJS_2416 = "480M-XJS-2416";
            /// <summary>
            /// Letters attached to the digits stay in the name unchanged, which is why
            /// _480M_XJS_2416 and _480_XJS_10184 differ by the M and not by an extra underscore.
            /// </summary>
            internal const string _480_XJS_10184 = "480-XJS-10184";
            internal const string _480_XJS_10329 = "480-XJS-10329";
            internal const string _480_XJS_1344K = "480-XJS-1344K";
            internal const string _480_XJS_1388 = "480-XJS-1388";
            internal const string _480_XJS_196 = "480-XJS-196";
            internal const string _480_XJS_847 = "480-XJS-847";
            internal const string _480_XSG_272 = "480-XSG-272";
            internal const string _4W517 = "4W517";
            internal const string _4W928 = "4W928";
            internal const string _50_BJS_10095 = "50-BJS-10095";
            internal const string _50_BJS_10151 = "50-BJS-10151";
            internal const string _50_CJS_10098 = "50-CJS-10098";
            internal const string _50_CJS_10149 = "50-CJS-10149";
            internal const string _50_CJS_10164 = "50-CJS-10164";
            internal const string _50_CJS_10170 = "50-CJS-10170";
            internal const string _50_CJS_1818 = "50-CJS-1818";
            internal const string _50_CJS_1823 = "50-CJS-1823";
            internal const string _50_CJS_1833 = "50-CJS-1833";
            internal const string _50_CJS_2167 = "50-CJS-2167";
            internal const string _50_CJS_2180 = "50-CJS-2180";
            internal const string _50_CJS_2185 = "50-CJS-2185";
            internal const string _50_CJS_2255 = "50-CJS-2255";
            internal const string _50_CJS_350 = "50-CJS-350";
            internal const string _50_CSG_259 = "50-CSG-259";
            internal const string _50_CSG_350 = "50-CSG-350";
            internal const string _50M_CJS_1462 = "50M-CJS-1462";
            internal const string _50_RJS_10154 = "50-RJS-10154";
            internal const string _50_RJS_10155 = "50-RJS-10155";
            internal const string _50S_CJS_1467 = "50S-CJS-1467";
            /// <summary>
            /// "50-XS-285" and "50-XSG-285" are separate values and separate names; equality
            /// between C# strings is exact, so one never stands in for the other.
            /// </summary>
            internal const string _50_XS_285 = "50-XS-285";
            internal const string _50_XSG_285 = "50-XSG-285";
            internal const string _5A033 = "5A033";
            internal const string _5A056 = "5A056";
            internal const string _5A074 = "5A074";
            internal const string _5A100 = "5A100";
            internal const string _5A160 = "5A160";
            internal const string _5A205 = "5A205";
            internal const string _5A220 = "5A220";
            internal const string _5A242 = "5A242";
            internal const string _5A285 = "5A285";
            internal const string _5A322 = "5A322";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A384 = "5A384";
            internal const string _5A389 = "5A389";
            internal const string _5A471 = "5A471";
            internal const string _5A484 = "5A484";
            internal const string _5A565 = "5A565";
            internal const string _5A582 = "5A582";
            internal const string _5A676 = "5A676";
            internal const string _5A677 = "5A677";
            internal const string _5A678 = "5A678";
            internal const string _5A692 = "5A692";
            internal const string _5A704 = "5A704";
            internal const string _5A731 = "5A731";
            internal const string _5A746 = "5A746";
            internal const string _5A798 = "5A798";
            internal const string _5A803 = "5A803";
            internal const string _5A847 = "5A847";
            internal const string _5A861 = "5A861";
            internal const string _5A876 = "5A876";
            internal const string _5A968 = "5A968";
            internal const string _5AA16 = "5AA16";
            internal const string _5AB21 = "5AB21";
            internal const string _5AB55 = "5AB55";
            internal const string _5AB58 = "5AB58";
            internal const string _5AB69 = "5AB69";
            internal const string _5AB92 = "5AB92";
            internal const string _5AC18 = "5AC18";
            internal const string _5AC41 = "5AC41";
            internal const string _5AC65 = "5AC65";
            internal const string _5AC80 = "5AC80";
            internal const string _5AC83 = "5AC83";
            internal const string _5AD18 = "5AD18";
            internal const string _5AD20 = "5AD20";
            internal const string _5AD21 = "5AD21";
            internal const string _5AD28 = "5AD28";
            internal const string _5AD30 = "5AD30";
            internal const string _5AD31 = "5AD31";
            internal const string _5AD32 = "5AD32";
            internal const string _5AD38 = "5AD38";
            internal const string _5AD43 = "5AD43";
            internal const string _5AD50 = "5AD50";
            internal const string _5AD53 = "5AD53";
            internal const string _5AD62 = "5AD62";
            internal const string _5AD68 = "5AD68";
            internal const string _5AD71 = "5AD71";
            internal const string _5AD78 = "5AD78";
            internal const string _5AD83 = "5AD83";
            internal const string _5AE12 = "5AE12";
            internal const string _5AE19 = "5AE19";
            internal const string _5AE60 = "5AE60";
            internal const string _5AE62 = "5AE62";
            internal const string _5AE75 = "5AE75";
            internal const string _5AF16 = "5AF16";
            internal const string _5AF31 = "5AF31";
            internal const string _5AF32 = "5AF32";
            internal const string _5AF40 = "5AF40";
            internal const string _5AF62 = "5AF62";
            internal const string _5AF76 = "5AF76";
            internal const string _5AG20 = "5AG20";
            internal const string _5AG21 = "5AG21";
            internal const string _5AG22 = "5AG22";
            internal const string _5AG23 = "5AG23";
            internal const string _5AG25 = "5AG25";
            internal const string _5P009 = "5P009";
            internal const string _5P010 = "5P010";
            internal const string _5P014 = "5P014";
            internal const string _5P022 = "5P022";
            internal const string _5P023 = "5P023";
            internal const string _5P024 = "5P024";
            internal const string _5P027 = "5P027";
            internal const string _5P031 = "5P031";
            internal const string _5P038 = "5P038";
            internal const string _5P047 = "5P047";
            internal const string _5P048 = "5P048";
            internal const string _5P049 = "5P049";
            internal const string _5P056 = "5P056";
            internal const string _5P058 = "5P058";
            internal const string _5P059 = "5P059";
            internal const string _5P084 = "5P084";
            internal const string _5P085 = "5P085";
            internal const string _5P086 = "5P086";
            internal const string _5P101 = "5P101";
            internal const string _5P102 = "5P102";
            internal const string _5P103 = "5P103";
            internal const string _5P178 = "5P178";
            internal const string _5P190 = "5P190";
            internal const string _5P191 = "5P191";
            internal const string _5P214 = "5P214";
            internal const string _5P216 = "5P216";
            internal const string _5P246 = "5P246";
            internal const string _5P280 = "5P280";
            internal const string _5P296 = "5P296";
            internal const string _5P306 = "5P306";
            internal const string _5P329 = "5P329";
            internal const string _5P330 = "5P330";
            internal const string _5P332 = "5P332";
            internal const string _5P344 = "5P344";
            internal const string _5P349 = "5P349";
            internal const string _5P350 = "5P350";
            internal const string _5P395 = "5P395";
            internal const string _5P402 = "5P402";
            internal const string _5P407 = "5P407";
            internal const string _5P439 = "5P439";
            internal const string _5P442 = "5P442";
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            internal const string _5P512 = "5P512";
            internal const string _5P548 = "5P548";
            internal const string _5P552 = "5P552";
            internal const string _5P573 = "5P573";
            internal const string _5P618 = "5P618";
            internal const string _5P619 = "5P619";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P646 = "5P646";
            internal const string _5P651 = "5P651";
            internal const string _5P652 = "5P652";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P655 = "5P655";
            internal const string _5P665 = "5P665";
            internal const string _5P666 = "5P666";
            internal const string _5P667 = "5P667";
            internal const string _5P671 = "5P671";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            internal const string _5P686 = "5P686";
            internal const string _5P688 = "5P688";
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P700 = "5P700";
            internal const string _5P701 = "5P701";
            internal const string _5P702 = "5P702";
            internal const string _5P708 = "5P708";
            internal const string _5P711 = "5P711";
            internal const string _5P712 = "5P712";
            internal const string _5P713 = "5P713";
            internal const string _5P718 = "5P718";
            internal const string _5P750 = "5P750";
            internal const string _5P753 = "5P753";
            internal const string _5P754 = "5P754";
            /// <summary>
            /// Two constants may hold the same text without any compiler warning, but two may not
            /// share a name, so a new value is checked only for a clashing identifier.
            /// </summary>
            internal const string _5P755 = "5P755";
            internal const string _5P757 = "5P757";
            internal const string _5P767 = "5P767";
            internal const string _5P772 = "5P772";
            internal const string _5P773 = "5P773";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P782 = "5P782";
            internal const string _5P786 = "5P786";
            internal const string _5P800 = "5P800";
            internal const string _5P805 = "5P805";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            internal const string _5P854 = "5P854";
            internal const string _5P874 = "5P874";
            internal const string _5P898 = "5P898";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P989 = "5P989";
            internal const string _5P998 = "5P998";
            internal const string _5PA31 = "5PA31";
            internal const string _5PA32 = "5PA32";
            internal const string _5PB01 = "5PB01";
            internal const string _5UC90 = "5UC90";
            internal const string _5UC91 = "5UC91";
            internal const string _5UC92 = "5UC92";
            internal const string _5UC94 = "5UC94";
            internal const string _5UC95 = "5UC95";
            internal const string _5UC96 = "5UC96";
            internal const string _5UC98 = "5UC98";
            internal const string _5UC99 = "5UC99";
            internal const string _5UD01 = "5UD01";
            internal const string _5UD02 = "5UD02";
            internal const string _5UD03 = "5UD03";
            internal const string _5UD04 = "5UD04";
            internal const string _5UD05 = "5UD05";
            internal const string _5UD58 = "5UD58";
            internal const string _5UE91 = "5UE91";
            internal const string _5UE93 = "5UE93";
            internal const string _5UF84 = "5UF84";
            internal const string _5UF85 = "5UF85";
            internal const string _5UF89 = "5UF89";
            internal const string _5UF90 = "5UF90";
            internal const string _5UF91 = "5UF91";
            internal const string _5UF92 = "5UF92";
            internal const string _5UF94 = "5UF94";
            internal const string _5UF95 = "5UF95";
            internal const string _5UF96 = "5UF96";
            internal const string _5UF97 = "5UF97";
            internal const string _5UF98 = "5UF98";
            internal const string _5UF99 = "5UF99";
            internal const string _5UG01 = "5UG01";
            internal const string _5X888 = "5X888";
            internal const string _5XA23 = "5XA23";
            internal const string _5XP59 = "5XP59";
            internal const string _6M008 = "6M008";
            internal const string _6M013 = "6M013";
            internal const string _6M017 = "6M017";
            internal const string _6M018 = "6M018";
            internal const string _6M034 = "6M034";
            internal const string _6M101 = "6M101";
            internal const string _6M114 = "6M114";
            internal const string _6M147 = "6M147";
            internal const string _6M150 = "6M150";
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            internal const string _6M188 = "6M188";
            internal const string _6M201 = "6M201";
            internal const string _6S085 = "6S085";
            internal const string _6S146 = "6S146";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            internal const string _7E002 = "7E002";
            internal const string _7E003 = "7E003";
            internal const string _7E021 = "7E021";
            internal const string _7G004 = "7G004";
            internal const string _7G021 = "7G021";
            internal const string _7M368 = "7M368";
            /// <summary>
            /// Mixed letters before the first hyphen are copied as written, so "822A-CSG-078" gives
            /// _822A_CSG_078 and "822AI-BJS-10750" gives _822AI_BJS_10750.
            /// </summary>
            internal const string _822A_CSG_078 = "822A-CSG-078";
            internal const string _822AI_BJS_10750 = "822AI-BJS-10750";
            internal const string _822AI_WJS_10749 = "822AI-WJS-10749";
            internal const string _822_AJS_11845 = "822-AJS-11845";
            internal const string _822_AJS_11846 = "822-AJS-11846";
            internal const string _822_AJS_186 = "822-AJS-186";
            internal const string _822_AJS_187 = "822-AJS-187";
            internal const string _822_AJS_188 = "822-AJS-188";
            internal const string _822_CJS_11004 = "822-CJS-11004";
            internal const string _822_CJS_11635 = "822-CJS-11635";
            internal const string _822_CJS_11649 = "822-CJS-11649";
            internal const string _822_CJS_11650 = "822-CJS-11650";
            internal const string _822_CJS_12308 = "822-CJS-12308";
            /// <summary>
            /// A trailing letter after the digits stays part of the last segment, so
            /// "822-CJS-12559N" maps to _822_CJS_12559N with no extra separator.
            /// </summary>
            internal const string _822_CJS_12559N = "822-CJS-12559N";
            internal const string _822_CJS_1269 = "822-CJS-1269";
            internal const string _822_CJS_13231 = "822-CJS-13231";
            /// <summary>
            /// Parentheses are not legal in identifiers either, so "822-CJS-1580(J)" maps to
            /// _822_CJS_1580_J_, each bracket turning into an underscore. Searching the code for
            /// the name therefore needs this form, not the literal text.
            /// </summary>
            internal const string _822_CJS_1580_J_ = "822-CJS-1580(J)";
            internal const string _822_CJS_60090 = "822-CJS-60090";
            internal const string _822_CJS_60575 = "822-CJS-60575";
            internal const string _822_CJS_685 = "822-CJS-685";
            internal const string _822_CJS_723_J_ = "822-CJS-723(J)";
            internal const string _822_CJS_8211 = "822-CJS-8211";
            internal const string _822_CJS_8212 = "822-CJS-8212";
            internal const string _822_CJS_8228 = "822-CJS-8228";
            internal const string _822_CJS_8229 = "822-CJS-8229";
            internal const string _822_CJS_8411 = "822-CJS-8411";
            internal const string _822_CJS_8736 = "822-CJS-8736";
            internal const string _822_CJS_8737 = "822-CJS-8737";
            internal const string _822_CJS_8955 = "822-CJS-8955";
            internal const string _822_CJS_8956 = "822-CJS-8956";
            internal const string _822_JJS_10362 = "822-JJS-10362";
            internal const string _822_JJS_11575 = "822-JJS-11575";
            internal const string _822_RJS_11843 = "822-RJS-11843";
            internal const string _822_RJS_11844 = "822-RJS-11844";
            internal const string _822_YJS_10234 = "822-YJS-10234";
            internal const string _822_YJS_232 = "822-YJS-232";
            internal const string _824_CJS_655 = "824-CJS-655";
            internal const string _8B226 = "8B226";
            internal const string _8E609 = "8E609";
            internal const string _8H214 = "8H214";
            internal const string _8H282 = "8H282";
            internal const string _8M254 = "8M254";
            internal const string _8S095 = "8S095";
            internal const string _8S115 = "8S115";
            internal const string _8S391 = "8S391";
            /// <summary>
            /// "901-AJS-007" here and "P901-AJS-007" further down are distinct strings with
            /// distinct names, and nothing in this class links one to the other.
            /// </summary>
            internal const string _901_AJS_007 = "901-AJS-007";
            internal const string _901_AJS_072 = "901-AJS-072";
            internal const string _901_BJS_002 = "901-BJS-002";
            internal const string _901_BJS_192 = "901-BJS-192";
            internal const string _901_RJS_013 = "901-RJS-013";
            internal const string _901_RJS_015 = "901-RJS-015";
            internal const string _901_RJS_018 = "901-RJS-018";
            internal const string _901_RJS_062 = "901-RJS-062";
            internal const string _901_WJS_071 = "901-WJS-071";
            internal const string _901_WJS_075 = "901-WJS-075";
            internal const string _901_YJS_011 = "901-YJS-011";
            internal const string _901_YJS_035 = "901-YJS-035";
            internal const string _970_CJS_10134 = "970-CJS-10134";
            internal const string _970_CJS_10135 = "970-CJS-10135";
            internal const string _970_CJS_10148 = "970-CJS-10148";
            internal const string _970_CJS_10448 = "970-CJS-10448";
            internal const string _970_CJS_10532 = "970-CJS-10532";
            internal const string _970_CJS_10533 = "970-CJS-10533";
            internal const string _970_CJS_277 = "970-CJS-277";
            internal const string _970_CJS_288 = "970-CJS-288";
            internal const string _970_CJS_520 = "970-CJS-520";
            internal const string _970_CJS_521 = "970-CJS-521";
            /// <summary>
            /// The same bracket rule gives "970-CJS-552(R)" the name _970_CJS_552_R_, with two
            /// underscores where the parentheses stood.
            /// </summary>
            internal const string _970_CJS_552_R_ = "970-CJS-552(R)";
            internal const string _970_CJS_628 = "970-CJS-628";
            internal const string _970_CJS_6362 = "970-CJS-6362";
            internal const string _970_CJS_6363 = "970-CJS-6363";
            internal const string _970_CJS_6371X = "970-CJS-6371X";
            internal const string _970_CJS_6500X = "970-CJS-6500X";
            internal const string _970_CJS_6601 = "970-CJS-6601";
            internal const string _970_CJS_6603 = "970-CJS-6603";
            internal const string _970_CJS_6604 = "970-CJS-6604";
            internal const string _970_CJS_662 = "970-CJS-662";
            internal const string _970_CJS_6633 = "970-CJS-6633";
            internal const string _970_CJS_6634 = "970-CJS-6634";
            internal const string _970_CJS_6725S = "970-CJS-6725S";
            internal const string _970_CJS_6726S = "970-CJS-6726S";
            internal const string _970_CJS_6863 = "970-CJS-6863";
            internal const string _970_CJS_6864 = "970-CJS-6864";
            internal const string _970_CJS_6888 = "970-CJS-6888";
            internal const string _970_CJS_6889 = "970-CJS-6889";
            internal const string _970_CJS_7050 = "970-CJS-7050";
            internal const string _970M_CJS_6251 = "970M-CJS-6251";
            internal const string _970M_CJS_6252 = "970M-CJS-6252";
            internal const string _H822N_CJS_724 = "H822N-CJS-724";
            internal const string _P50_CJS_10018 = "P50-CJS-10018";
            internal const string _P50_CJS_10028 = "P50-CJS-10028";
            internal const string _P50_CJS_10093 = "P50-CJS-10093";
            internal const string _P50_XJS_271 = "P50-XJS-271";
            internal const string _P50_XJS_357 = "P50-XJS-357";
            /// <summary>
            /// The leading letter means no underscore would be needed for a legal name, but one is
            /// still put in front, so the P-prefixed codes follow the same pattern as the
            /// digit-first ones.
            /// </summary>
            internal const string _P901_AJS_001 = "P901-AJS-001";
            internal const string _P901_AJS_005 = "P901-AJS-005";
            internal const string _P901_AJS_007 = "P901-AJS-007";
            internal const string _P901_AJS_061 = "P901-AJS-061";
            internal const string _P901_AJS_072 = "P901-AJS-072";
            internal const string _P901_BJS_002 = "P901-BJS-002";
            internal const string _P901_RJS_012 = "P901-RJS-012";
            internal const string _P901_RJS_013 = "P901-RJS-013";
            internal const string _P901_RJS_015 = "P901-RJS-015";
            internal const string _P901_RJS_016 = "P901-RJS-016";
            internal const string _P901_RJS_018 = "P901-RJS-018";
            internal const string _P901_RJS_062 = "P901-RJS-062";
            internal const string _P901_WJS_071 = "P901-WJS-071";
            internal const string _P901_WJS_075 = "P901-WJS-075";
            internal const string _P901_YJS_011 = "P901-YJS-011";
            internal const string _P901_YJS_035 = "P901-YJS-035";
            internal const string _P901_YJS_069 = "P901-YJS-069";
            internal const string _P901_YJS_070 = "P901-YJS-070";
            /// <summary>
            /// Hyphen and both brackets are replaced here, so "PDS5B-01119(J)" becomes
            /// _PDS5B_01119_J_, and a value written with different brackets would need its own
            /// constant.
            /// </summary>
            internal const string _PDS5B_01119_J_ = "PDS5B-01119(J)";
            internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
            internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
            internal const string _PDS5G_01121_J_ = "PDS5G-01121(J)";
            internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
            internal const string _PDS5G_02035_J_ = "PDS5G-02035(J)";
            internal const string _PDS5R_01118_J_ = "PDS5R-01118(J)";
            internal const string _PDS5R_02015_J_ = "PDS5R-02015(J)";
            internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
            internal const string _PDS5Z_01131_J_ = "PDS5Z-01131(J)";
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
            /// <summary>
            /// "PW824-CJS-277" and "W824-CJS-277" at the end differ only in the leading letters,
            /// and both differ from "824-CJS-655" above; each must be used by its exact name.
            /// </summary>
            internal const string _PW824_CJS_277 = "PW824-CJS-277";
            internal const string _Q480_XJS_469 = "Q480-XJS-469";
            /// <summary>
            /// With no separators in "T003362", the only change from the value is the leading
            /// underscore.
            /// </summary>
            internal const string _T003362 = "T003362";
            internal const string _W822_JJS_972 = "W822-JJS-972";
            internal const string _W824_CJS_277 = "W824-CJS-277";
        }
    }
}
