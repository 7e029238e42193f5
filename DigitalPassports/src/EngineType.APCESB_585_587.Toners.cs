/*
 * Holds a flat table of string constants, nested as Toners inside the APCESB_585_587Family class,
 * so code in the same assembly can refer to each value by a compile-checked name instead of
 * retyping the literal. There are no methods, no instance state and no order of calls to follow:
 * each member is a const whose value the compiler writes into every place that uses it. Each
 * identifier is its value with a leading underscore added, and with every hyphen and parenthesis
 * turned into an underscore. The entries are listed in ascending character order of their
 * identifiers, which makes a missing or repeated entry easy to spot.
 */
namespace JALRILIX.Products
{
    public sealed partial class APCESB_585_587Family
    {
        /// <summary>
        /// A static class cannot be instantiated or inherited, so it serves only as a named
        /// grouping. Because it is internal, its constants can be used only inside the declaring
        /// assembly. Since const values are copied into each caller at compile time, changing a
        /// value here means every dependent in that assembly must be rebuilt, which a normal build
        /// does.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Every identifier starts with an underscore because a C# identifier cannot begin with
            /// a digit, as this value does. The same prefix is also applied to values that start
            /// with a letter, such as _B6A074 and _T0520, so the naming rule stays uniform. A
            /// reader can always recover the literal by dropping the underscore and reversing the
            /// hyphen and parenthesis mapping.
            /// </summary>
            internal const string _20016085      = "20016085";
            /// <summary>
            /// The entries from here to _2Z054 share the leading 2 followed by a letter. Their
            /// order follows character codes, where digits sort before uppercase letters. That is
            /// why _2A909 comes before _2AB21: at the fourth character, 9 is lower than B.
            /// </summary>
            internal const string _2A301         = "2A301";
            internal const string _2A802         = "2A802";
            internal const string _2A871         = "2A871";
            internal const string _2A884         = "2A884";
            internal const string _2A903         = "2A903";
            internal const string _2A909         = "2A909";
            internal const string _2AB21         = "2AB21";
            internal const string _2AC77         = "2AC77";
            internal const string _2D263         = "2D263";
            internal const string _2E006         = "2E006";
            internal const string _2G055         = "2G055";
            /// <summary>
            /// _2G061 is a separate string from _Z2G061 at the end of the table. Although one value
            /// is contained in the other, an exact string comparison treats the two as unrelated.
            /// </summary>
            internal const string _2G061         = "2G061";
            internal const string _2M007         = "2M007";
            internal const string _2M012         = "2M012";
            internal const string _2M060         = "2M060";
            internal const string _2M071         = "2M071";
            internal const string _2M096         = "2M096";
            internal const string _2M098         = "2M098";
            internal const string _2M218         = "2M218";
            internal const string _2U002         = "2U002";
            internal const string _2W229         = "2W229";
            internal const string _2Z054         = "2Z054";
            /// <summary>
            /// The block that starts with 3 follows the same pattern, a digit, a letter and three
            /// more characters. _3ZK29 sorts after _3Z652 because K, the fourth character, is
            /// higher than any digit.
            /// </summary>
            internal const string _3T020         = "3T020";
            internal const string _3Z010         = "3Z010";
            internal const string _3Z072         = "3Z072";
            internal const string _3Z115         = "3Z115";
            internal const string _3Z123         = "3Z123";
            internal const string _3Z652         = "3Z652";
            internal const string _3ZK29         = "3ZK29";
            /// <summary>
            /// These four values contain only digits and are six characters long, unlike the
            /// five-character mixed entries around them. They are still strings, so leading digits
            /// and their length are kept exactly as written, and they never compare equal to a
            /// number.
            /// </summary>
            internal const string _468594        = "468594";
            internal const string _468791        = "468791";
            internal const string _475343        = "475343";
            internal const string _475367        = "475367";
            /// <summary>
            /// _4WA98 and _4WC01 sort after _4W589 because their fourth characters are letters, and
            /// letters sort after digits.
            /// </summary>
            internal const string _4W589         = "4W589";
            internal const string _4WA98         = "4WA98";
            internal const string _4WC01         = "4WC01";
            /// <summary>
            /// Hyphenated values start here. Each hyphen is written as an underscore in the
            /// identifier, so 50AE-YJS-2238 becomes _50AE_YJS_2238. Because both characters map to
            /// the same underscore, two values that differ only by hyphen versus underscore would
            /// produce the same identifier, and the compiler would reject the second declaration.
            /// </summary>
            internal const string _50AE_YJS_2238 = "50AE-YJS-2238";
            internal const string _50AE_ZJS_1881 = "50AE-ZJS-1881";
            internal const string _50AE_ZJS_1886 = "50AE-ZJS-1886";
            internal const string _50AE_ZJS_1888 = "50AE-ZJS-1888";
            internal const string _50AE_ZJS_1912 = "50AE-ZJS-1912";
            internal const string _50AE_ZJS_1913 = "50AE-ZJS-1913";
            internal const string _50AE_ZJS_1914 = "50AE-ZJS-1914";
            internal const string _50AE_ZJS_1918 = "50AE-ZJS-1918";
            internal const string _50AE_ZJS_1919 = "50AE-ZJS-1919";
            internal const string _50AE_ZJS_1920 = "50AE-ZJS-1920";
            internal const string _50AE_ZJS_1934 = "50AE-ZJS-1934";
            internal const string _50AE_ZJS_2015 = "50AE-ZJS-2015";
            internal const string _50AE_ZJS_2016 = "50AE-ZJS-2016";
            internal const string _50AE_ZJS_2017 = "50AE-ZJS-2017";
            internal const string _50AE_ZJS_2024 = "50AE-ZJS-2024";
            internal const string _50AE_ZJS_2025 = "50AE-ZJS-2025";
            internal const string _50AE_ZJS_2189 = "50AE-ZJS-2189";
            /// <summary>
            /// _50AE_ZJS_2238 and _50AE_YJS_2238 end in the same digits but differ in one letter,
            /// so they are distinct strings. Renaming or reordering either one must keep that
            /// letter, or the two would collide as duplicate identifiers.
            /// </summary>
            internal const string _50AE_ZJS_2238 = "50AE-ZJS-2238";
            internal const string _50AE_ZJS_2249 = "50AE-ZJS-2249";
            internal const string _50AE_ZJS_2250 = "50AE-ZJS-2250";
            internal const string _50AE_ZJS_2259 = "50AE-ZJS-2259";
            internal const string _50AE_ZJS_2260 = "50AE-ZJS-2260";
            internal const string _50AE_ZJS_2343 = "50AE-ZJS-2343";
            /// <summary>
            /// These three all-digit six-character values sort after the hyphenated block. The 2 in
            /// 521114 is higher than the 0 that follows 5 in 50AE, so the whole 50AE run comes
            /// first.
            /// </summary>
            internal const string _521114        = "521114";
            internal const string _528194        = "528194";
            internal const string _538311        = "538311";
            /// <summary>
            /// The 5A block runs to _5AE68. Many of its entries share their last five characters
            /// with a B6-prefixed entry further down; for example, 5A074 pairs with B6A074. The
            /// table itself does not link the two in any way: they are separate constants, and an
            /// exact comparison against one never matches the other.
            /// </summary>
            internal const string _5A056         = "5A056";
            internal const string _5A072         = "5A072";
            internal const string _5A074         = "5A074";
            internal const string _5A085         = "5A085";
            internal const string _5A087         = "5A087";
            internal const string _5A092         = "5A092";
            internal const string _5A099         = "5A099";
            internal const string _5A100         = "5A100";
            internal const string _5A160         = "5A160";
            internal const string _5A162         = "5A162";
            internal const string _5A166         = "5A166";
            internal const string _5A169         = "5A169";
            internal const string _5A205         = "5A205";
            internal const string _5A206         = "5A206";
            internal const string _5A260         = "5A260";
            internal const string _5A263         = "5A263";
            internal const string _5A281         = "5A281";
            internal const string _5A282         = "5A282";
            internal const string _5A283         = "5A283";
            internal const string _5A285         = "5A285";
            internal const string _5A288         = "5A288";
            internal const string _5A298         = "5A298";
            internal const string _5A322         = "5A322";
            internal const string _5A323         = "5A323";
            internal const string _5A348         = "5A348";
            internal const string _5A375         = "5A375";
            internal const string _5A380         = "5A380";
            internal const string _5A382         = "5A382";
            internal const string _5A384         = "5A384";
            internal const string _5A386         = "5A386";
            internal const string _5A389         = "5A389";
            internal const string _5A401         = "5A401";
            internal const string _5A470         = "5A470";
            internal const string _5A471         = "5A471";
            internal const string _5A484         = "5A484";
            internal const string _5A493         = "5A493";
            internal const string _5A511         = "5A511";
            internal const string _5A558         = "5A558";
            internal const string _5A559         = "5A559";
            internal const string _5A565         = "5A565";
            internal const string _5A676         = "5A676";
            internal const string _5A677         = "5A677";
            internal const string _5A678         = "5A678";
            internal const string _5A692         = "5A692";
            internal const string _5A704         = "5A704";
            internal const string _5A731         = "5A731";
            internal const string _5A746         = "5A746";
            internal const string _5A798         = "5A798";
            internal const string _5A803         = "5A803";
            internal const string _5A847         = "5A847";
            internal const string _5A929         = "5A929";
            /// <summary>
            /// _5AA26 follows _5A929 because, at the third character, A sorts after 9. A new 5A
            /// entry with a letter in that position belongs after every entry with a digit there.
            /// </summary>
            internal const string _5AA26         = "5AA26";
            internal const string _5AA97         = "5AA97";
            internal const string _5AB55         = "5AB55";
            internal const string _5AB92         = "5AB92";
            internal const string _5AC18         = "5AC18";
            internal const string _5AC96         = "5AC96";
            internal const string _5AD20         = "5AD20";
            internal const string _5AD30         = "5AD30";
            internal const string _5AD31         = "5AD31";
            internal const string _5AD53         = "5AD53";
            internal const string _5AD71         = "5AD71";
            internal const string _5AE12         = "5AE12";
            internal const string _5AE19         = "5AE19";
            internal const string _5AE37         = "5AE37";
            internal const string _5AE62         = "5AE62";
            internal const string _5AE68         = "5AE68";
            /// <summary>
            /// These four are the only 5B, 5G and 5K values, each a single entry. _5G528 has a
            /// counterpart, _B6G528, in the B6 block.
            /// </summary>
            internal const string _5B160         = "5B160";
            internal const string _5G528         = "5G528";
            internal const string _5K396         = "5K396";
            /// <summary>
            /// The 5P block is the largest run in the table and continues through _5PB76. Most
            /// numeric 5P entries have a B6P counterpart with the same digits, such as _5P009 and
            /// _B6P009, but some do not, for example _5P008 and _5P102. The B6P block also holds
            /// entries with no 5P match, such as _B6P045.
            /// </summary>
            internal const string _5P008         = "5P008";
            internal const string _5P009         = "5P009";
            internal const string _5P010         = "5P010";
            internal const string _5P014         = "5P014";
            internal const string _5P022         = "5P022";
            internal const string _5P023         = "5P023";
            internal const string _5P024         = "5P024";
            internal const string _5P027         = "5P027";
            internal const string _5P028         = "5P028";
            internal const string _5P029         = "5P029";
            internal const string _5P030         = "5P030";
            internal const string _5P031         = "5P031";
            internal const string _5P033         = "5P033";
            internal const string _5P037         = "5P037";
            internal const string _5P038         = "5P038";
            internal const string _5P040         = "5P040";
            internal const string _5P041         = "5P041";
            internal const string _5P046         = "5P046";
            internal const string _5P047         = "5P047";
            internal const string _5P048         = "5P048";
            internal const string _5P049         = "5P049";
            internal const string _5P056         = "5P056";
            internal const string _5P057         = "5P057";
            internal const string _5P058         = "5P058";
            internal const string _5P059         = "5P059";
            internal const string _5P076         = "5P076";
            internal const string _5P077         = "5P077";
            internal const string _5P084         = "5P084";
            internal const string _5P085         = "5P085";
            internal const string _5P086         = "5P086";
            internal const string _5P101         = "5P101";
            internal const string _5P102         = "5P102";
            internal const string _5P103         = "5P103";
            internal const string _5P104         = "5P104";
            internal const string _5P106         = "5P106";
            /// <summary>
            /// In the numeric part of 5P the gaps are uneven: _5P106 is followed directly by
            /// _5P178. The constants are listed only where a value exists, not as a continuous
            /// range, so no value can be predicted from its neighbours.
            /// </summary>
            internal const string _5P178         = "5P178";
            internal const string _5P183         = "5P183";
            internal const string _5P184         = "5P184";
            internal const string _5P190         = "5P190";
            internal const string _5P191         = "5P191";
            internal const string _5P216         = "5P216";
            internal const string _5P232         = "5P232";
            internal const string _5P292         = "5P292";
            internal const string _5P293         = "5P293";
            internal const string _5P294         = "5P294";
            internal const string _5P295         = "5P295";
            internal const string _5P296         = "5P296";
            internal const string _5P306         = "5P306";
            internal const string _5P307         = "5P307";
            internal const string _5P311         = "5P311";
            internal const string _5P312         = "5P312";
            internal const string _5P319         = "5P319";
            internal const string _5P320         = "5P320";
            internal const string _5P325         = "5P325";
            internal const string _5P326         = "5P326";
            internal const string _5P329         = "5P329";
            internal const string _5P330         = "5P330";
            internal const string _5P332         = "5P332";
            internal const string _5P344         = "5P344";
            internal const string _5P347         = "5P347";
            internal const string _5P349         = "5P349";
            internal const string _5P350         = "5P350";
            internal const string _5P384         = "5P384";
            internal const string _5P439         = "5P439";
            internal const string _5P442         = "5P442";
            internal const string _5P513         = "5P513";
            internal const string _5P549         = "5P549";
            internal const string _5P588         = "5P588";
            internal const string _5P606         = "5P606";
            internal const string _5P612         = "5P612";
            internal const string _5P616         = "5P616";
            internal const string _5P618         = "5P618";
            internal const string _5P619         = "5P619";
            internal const string _5P629         = "5P629";
            internal const string _5P668         = "5P668";
            internal const string _5P687         = "5P687";
            internal const string _5P705         = "5P705";
            internal const string _5P710         = "5P710";
            internal const string _5P711         = "5P711";
            internal const string _5P713         = "5P713";
            internal const string _5P740         = "5P740";
            internal const string _5P744         = "5P744";
            internal const string _5P767         = "5P767";
            internal const string _5P768         = "5P768";
            internal const string _5P779         = "5P779";
            internal const string _5P838         = "5P838";
            internal const string _5P858         = "5P858";
            internal const string _5P874         = "5P874";
            internal const string _5P900         = "5P900";
            internal const string _5P911         = "5P911";
            internal const string _5P914         = "5P914";
            internal const string _5P915         = "5P915";
            internal const string _5P916         = "5P916";
            internal const string _5P947         = "5P947";
            internal const string _5P973         = "5P973";
            internal const string _5P998         = "5P998";
            /// <summary>
            /// The letter-led 5PA and 5PB sub-runs sort after _5P998 because, at the fourth
            /// character, A and B are higher than 9.
            /// </summary>
            internal const string _5PA00         = "5PA00";
            internal const string _5PA35         = "5PA35";
            internal const string _5PA40         = "5PA40";
            internal const string _5PA59         = "5PA59";
            internal const string _5PA63         = "5PA63";
            internal const string _5PA70         = "5PA70";
            internal const string _5PA80         = "5PA80";
            internal const string _5PA86         = "5PA86";
            internal const string _5PA91         = "5PA91";
            internal const string _5PA92         = "5PA92";
            internal const string _5PA96         = "5PA96";
            /// <summary>
            /// The 5PB run is mostly consecutive, from 5PB18 to 5PB28 and again from 5PB34 to
            /// 5PB40. Each value is still declared individually, so adding or removing one member
            /// has no effect on the others.
            /// </summary>
            internal const string _5PB01         = "5PB01";
            internal const string _5PB07         = "5PB07";
            internal const string _5PB18         = "5PB18";
            internal const string _5PB19         = "5PB19";
            internal const string _5PB20         = "5PB20";
            internal const string _5PB21         = "5PB21";
            internal const string _5PB22         = "5PB22";
            internal const string _5PB23         = "5PB23";
            internal const string _5PB24         = "5PB24";
            internal const string _5PB25         = "5PB25";
            internal const string _5PB26         = "5PB26";
            internal const string _5PB27         = "5PB27";
            internal const string _5PB28         = "5PB28";
            internal const string _5PB34         = "5PB34";
            internal const string _5PB35         = "5PB35";
            internal const string _5PB36         = "5PB36";
            internal const string _5PB37         = "5PB37";
            internal const string _5PB38         = "5PB38";
            internal const string _5PB39         = "5PB39";
            internal const string _5PB40         = "5PB40";
            internal const string _5PB44         = "5PB44";
            internal const string _5PB45         = "5PB45";
            internal const string _5PB46         = "5PB46";
            internal const string _5PB47         = "5PB47";
            internal const string _5PB48         = "5PB48";
            internal const string _5PB49         = "5PB49";
            internal const string _5PB50         = "5PB50";
            internal const string _5PB51         = "5PB51";
            internal const string _5PB76         = "5PB76";
            /// <summary>
            /// This short run covers the remaining single-letter 5 prefixes, T through Z. _5XQ23 is
            /// the only one with a letter in the fourth position, and _5Z054 has counterparts in
            /// _2Z054 and _B6Z054 that are distinct strings.
            /// </summary>
            internal const string _5T070         = "5T070";
            internal const string _5T076         = "5T076";
            internal const string _5V077         = "5V077";
            internal const string _5XQ23         = "5XQ23";
            internal const string _5Z054         = "5Z054";
            internal const string _5Z110         = "5Z110";
            internal const string _5Z365         = "5Z365";
            internal const string _5Z960         = "5Z960";
            /// <summary>
            /// The blocks that start with 6 and 7 follow the usual five-character pattern of a
            /// digit, a letter and three digits. They are grouped by their second character, then
            /// ordered by their digits compared character by character.
            /// </summary>
            internal const string _6S022         = "6S022";
            internal const string _6S028         = "6S028";
            internal const string _6T286         = "6T286";
            internal const string _7A003         = "7A003";
            internal const string _7A009         = "7A009";
            internal const string _7A011         = "7A011";
            internal const string _7E002         = "7E002";
            internal const string _7E003         = "7E003";
            internal const string _7E005         = "7E005";
            internal const string _7E010         = "7E010";
            internal const string _7E019         = "7E019";
            internal const string _7E022         = "7E022";
            internal const string _7E038         = "7E038";
            internal const string _7G004         = "7G004";
            internal const string _7G006         = "7G006";
            internal const string _7G038         = "7G038";
            internal const string _7K001         = "7K001";
            internal const string _7K002         = "7K002";
            internal const string _7K004         = "7K004";
            internal const string _7K008         = "7K008";
            internal const string _7K009         = "7K009";
            internal const string _7L057         = "7L057";
            internal const string _7R003         = "7R003";
            internal const string _7R005         = "7R005";
            internal const string _7R006         = "7R006";
            internal const string _7Z007         = "7Z007";
            internal const string _7Z022         = "7Z022";
            internal const string _7Z026         = "7Z026";
            /// <summary>
            /// These four longer values start with 822AE and take two hyphens each. The identifiers
            /// replace both hyphens with underscores. Because the third character is 2, they sort
            /// before _8B021, where B, a letter, sorts after any digit.
            /// </summary>
            internal const string _822AE_CJS_12891 = "822AE-CJS-12891";
            internal const string _822AE_CJS_12892 = "822AE-CJS-12892";
            internal const string _822AE_CJS_61056 = "822AE-CJS-61056";
            internal const string _822AE_EJS_60423 = "822AE-EJS-60423";
            /// <summary>
            /// The remaining 8 entries run from _8B021 to _8X093. Within them, the second character
            /// groups the values into B, E, H, M, S, T, U and X runs.
            /// </summary>
            internal const string _8B021         = "8B021";
            internal const string _8E193         = "8E193";
            internal const string _8E232         = "8E232";
            internal const string _8E258         = "8E258";
            internal const string _8E301         = "8E301";
            /// <summary>
            /// _8EC22 comes after _8E301 because C, the third character, is higher than 3. The same
            /// rule places _8HB91 and _8HD79 after _8H884.
            /// </summary>
            internal const string _8EC22         = "8EC22";
            internal const string _8H030         = "8H030";
            internal const string _8H033         = "8H033";
            internal const string _8H034         = "8H034";
            internal const string _8H068         = "8H068";
            internal const string _8H078         = "8H078";
            internal const string _8H112         = "8H112";
            internal const string _8H117         = "8H117";
            internal const string _8H134         = "8H134";
            internal const string _8H140         = "8H140";
            internal const string _8H185         = "8H185";
            internal const string _8H201         = "8H201";
            internal const string _8H214         = "8H214";
            internal const string _8H282         = "8H282";
            internal const string _8H287         = "8H287";
            internal const string _8H482         = "8H482";
            internal const string _8H491         = "8H491";
            internal const string _8H732         = "8H732";
            internal const string _8H884         = "8H884";
            internal const string _8HB91         = "8HB91";
            internal const string _8HD79         = "8HD79";
            internal const string _8M096         = "8M096";
            internal const string _8S103         = "8S103";
            internal const string _8S108         = "8S108";
            internal const string _8S115         = "8S115";
            internal const string _8S222         = "8S222";
            internal const string _8S264         = "8S264";
            internal const string _8T214         = "8T214";
            internal const string _8T261         = "8T261";
            internal const string _8T459         = "8T459";
            internal const string _8T620         = "8T620";
            internal const string _8U018         = "8U018";
            internal const string _8X093         = "8X093";
            /// <summary>
            /// This is the only value that starts with 9. It has the same three-part hyphen layout
            /// as the 822AE entries, with two hyphens mapped to underscores.
            /// </summary>
            internal const string _906AE_EJS_0277 = "906AE-EJS-0277";
            /// <summary>
            /// The six-character B6 block starts here and runs to _B6Z110. The B6A entries mirror
            /// many 5A entries, but only by shared digits in the text: B6A377 and B6A385, for
            /// instance, have no 5A entry.
            /// </summary>
            internal const string _B6A074        = "B6A074";
            internal const string _B6A087        = "B6A087";
            internal const string _B6A092        = "B6A092";
            internal const string _B6A100        = "B6A100";
            internal const string _B6A169        = "B6A169";
            internal const string _B6A205        = "B6A205";
            internal const string _B6A206        = "B6A206";
            internal const string _B6A260        = "B6A260";
            internal const string _B6A263        = "B6A263";
            internal const string _B6A281        = "B6A281";
            internal const string _B6A282        = "B6A282";
            internal const string _B6A283        = "B6A283";
            internal const string _B6A285        = "B6A285";
            internal const string _B6A288        = "B6A288";
            internal const string _B6A298        = "B6A298";
            internal const string _B6A375        = "B6A375";
            internal const string _B6A377        = "B6A377";
            internal const string _B6A384        = "B6A384";
            internal const string _B6A385        = "B6A385";
            internal const string _B6A386        = "B6A386";
            internal const string _B6A389        = "B6A389";
            internal const string _B6A470        = "B6A470";
            internal const string _B6A471        = "B6A471";
            internal const string _B6A484        = "B6A484";
            internal const string _B6A493        = "B6A493";
            internal const string _B6A565        = "B6A565";
            internal const string _B6A676        = "B6A676";
            internal const string _B6A677        = "B6A677";
            internal const string _B6A678        = "B6A678";
            internal const string _B6A692        = "B6A692";
            internal const string _B6A704        = "B6A704";
            internal const string _B6A731        = "B6A731";
            internal const string _B6A746        = "B6A746";
            internal const string _B6A798        = "B6A798";
            /// <summary>
            /// _B6AD53 and _B6AD73 sort after _B6A798 because D, in the fourth position, sorts
            /// after any digit. _B6AD53 has a 5A counterpart in _5AD53.
            /// </summary>
            internal const string _B6AD53        = "B6AD53";
            internal const string _B6AD73        = "B6AD73";
            internal const string _B6B153        = "B6B153";
            internal const string _B6B155        = "B6B155";
            internal const string _B6B157        = "B6B157";
            internal const string _B6B160        = "B6B160";
            internal const string _B6B177        = "B6B177";
            internal const string _B6B189        = "B6B189";
            internal const string _B6B257        = "B6B257";
            internal const string _B6B283        = "B6B283";
            internal const string _B6B306        = "B6B306";
            internal const string _B6B975        = "B6B975";
            internal const string _B6D047        = "B6D047";
            /// <summary>
            /// _B6D047D is the first entry with a trailing letter after a base value also in the
            /// table. The base _B6D047 sorts first because it is a prefix of the longer string. The
            /// two are separate constants, so exact matching on one does not find the other.
            /// </summary>
            internal const string _B6D047D       = "B6D047D";
            internal const string _B6D127        = "B6D127";
            internal const string _B6G036        = "B6G036";
            internal const string _B6G043        = "B6G043";
            internal const string _B6G093        = "B6G093";
            internal const string _B6G163        = "B6G163";
            internal const string _B6G166        = "B6G166";
            internal const string _B6G169        = "B6G169";
            internal const string _B6G214        = "B6G214";
            internal const string _B6G290        = "B6G290";
            internal const string _B6G303        = "B6G303";
            internal const string _B6G528        = "B6G528";
            internal const string _B6P009        = "B6P009";
            internal const string _B6P010        = "B6P010";
            internal const string _B6P014        = "B6P014";
            internal const string _B6P022        = "B6P022";
            internal const string _B6P023        = "B6P023";
            internal const string _B6P024        = "B6P024";
            internal const string _B6P027        = "B6P027";
            internal const string _B6P028        = "B6P028";
            internal const string _B6P029        = "B6P029";
            internal const string _B6P030        = "B6P030";
            internal const string _B6P031        = "B6P031";
            internal const string _B6P033        = "B6P033";
            internal const string _B6P037        = "B6P037";
            internal const string _B6P038        = "B6P038";
            internal const string _B6P041        = "B6P041";
            internal const string _B6P045        = "B6P045";
            internal const string _B6P046        = "B6P046";
            internal const string _B6P047        = "B6P047";
            internal const string _B6P048        = "B6P048";
            internal const string _B6P049        = "B6P049";
            internal const string _B6P056        = "B6P056";
            internal const string _B6P057        = "B6P057";
            internal const string _B6P058        = "B6P058";
            internal const string _B6P059        = "B6P059";
            internal const string _B6P076        = "B6P076";
            internal const string _B6P077        = "B6P077";
            internal const string _B6P084        = "B6P084";
            internal const string _B6P085        = "B6P085";
            internal const string _B6P086        = "B6P086";
            internal const string _B6P101        = "B6P101";
            internal const string _B6P103        = "B6P103";
            internal const string _B6P104        = "B6P104";
            internal const string _B6P106        = "B6P106";
            /// <summary>
            /// _B6P131, _B6P139, _B6P255 and _B6P280 have no 5P counterpart. Mirror entries in the
            /// 5P and B6P blocks must be added or removed one at a time, because nothing ties them
            /// together.
            /// </summary>
            internal const string _B6P131        = "B6P131";
            internal const string _B6P139        = "B6P139";
            internal const string _B6P184        = "B6P184";
            internal const string _B6P190        = "B6P190";
            internal const string _B6P191        = "B6P191";
            internal const string _B6P216        = "B6P216";
            internal const string _B6P255        = "B6P255";
            internal const string _B6P280        = "B6P280";
            internal const string _B6P292        = "B6P292";
            internal const string _B6P293        = "B6P293";
            internal const string _B6P294        = "B6P294";
            internal const string _B6P295        = "B6P295";
            internal const string _B6P296        = "B6P296";
            internal const string _B6P306        = "B6P306";
            internal const string _B6P307        = "B6P307";
            internal const string _B6P312        = "B6P312";
            internal const string _B6P319        = "B6P319";
            internal const string _B6P320        = "B6P320";
            internal const string _B6P325        = "B6P325";
            internal const string _B6P326        = "B6P326";
            internal const string _B6P329        = "B6P329";
            internal const string _B6P330        = "B6P330";
            internal const string _B6P332        = "B6P332";
            internal const string _B6P344        = "B6P344";
            internal const string _B6P347        = "B6P347";
            internal const string _B6P349        = "B6P349";
            internal const string _B6P350        = "B6P350";
            internal const string _B6P384        = "B6P384";
            internal const string _B6P439        = "B6P439";
            internal const string _B6P513        = "B6P513";
            internal const string _B6P549        = "B6P549";
            internal const string _B6P588        = "B6P588";
            internal const string _B6P606        = "B6P606";
            internal const string _B6P668        = "B6P668";
            internal const string _B6P740        = "B6P740";
            internal const string _B6P744        = "B6P744";
            internal const string _B6P767        = "B6P767";
            internal const string _B6P916        = "B6P916";
            /// <summary>
            /// _B6P921 ends the B6P run. Its next neighbour, _B6R040, starts the B6R run, which has
            /// no 5R block to mirror.
            /// </summary>
            internal const string _B6P921        = "B6P921";
            internal const string _B6R040        = "B6R040";
            internal const string _B6R045        = "B6R045";
            internal const string _B6R115        = "B6R115";
            internal const string _B6R132        = "B6R132";
            internal const string _B6R138        = "B6R138";
            internal const string _B6R157        = "B6R157";
            internal const string _B6R192        = "B6R192";
            internal const string _B6R256        = "B6R256";
            internal const string _B6R284        = "B6R284";
            internal const string _B6R297        = "B6R297";
            internal const string _B6R367        = "B6R367";
            internal const string _B6R456        = "B6R456";
            internal const string _B6R570        = "B6R570";
            internal const string _B6R583        = "B6R583";
            internal const string _B6R613        = "B6R613";
            internal const string _B6R810        = "B6R810";
            internal const string _B6R854        = "B6R854";
            /// <summary>
            /// _B6R854D sits right after its base _B6R854, in the same way that _B6D047D follows
            /// _B6D047. _B6RB03 then follows it, because B, as the fifth character, sorts after any
            /// digit.
            /// </summary>
            internal const string _B6R854D       = "B6R854D";
            internal const string _B6RB03        = "B6RB03";
            internal const string _B6S047        = "B6S047";
            /// <summary>
            /// _B6S204D ends in D but has no matching _B6S204 base in the table. The suffixed form
            /// is declared on its own, so code cannot count on a base value being present for each
            /// suffixed one.
            /// </summary>
            internal const string _B6S204D       = "B6S204D";
            internal const string _B6T070        = "B6T070";
            internal const string _B6T126        = "B6T126";
            internal const string _B6T193        = "B6T193";
            internal const string _B6V058        = "B6V058";
            internal const string _B6V077        = "B6V077";
            internal const string _B6Z054        = "B6Z054";
            /// <summary>
            /// _B6Z054D is one more base-and-suffix pair with _B6Z054, and _B6Z054 itself parallels
            /// _5Z054. All three are distinct strings.
            /// </summary>
            internal const string _B6Z054D       = "B6Z054D";
            internal const string _B6Z110        = "B6Z110";
            /// <summary>
            /// The two B9 entries are five characters long and have no letter after the 9. The 9,
            /// as the second character, places them after the whole B6 block.
            /// </summary>
            internal const string _B9200         = "B9200";
            internal const string _B9238         = "B9238";
            /// <summary>
            /// The C1F entries carry single trailing letters: _C1F015A appears only in its suffixed
            /// form, while _C1F020 and _C1F020B both exist. Letter case matters under ordinary
            /// string equality, so a lowercase b would not match.
            /// </summary>
            internal const string _C1F015A       = "C1F015A";
            internal const string _C1F016        = "C1F016";
            internal const string _C1F020        = "C1F020";
            internal const string _C1F020B       = "C1F020B";
            /// <summary>
            /// Each pair here declares a base and its suffixed form: C2U002 with B, C6S028 with A,
            /// C8H117 with A and C8H201 with A. The base always comes first because it is a prefix
            /// of the suffixed value.
            /// </summary>
            internal const string _C2U002        = "C2U002";
            internal const string _C2U002B       = "C2U002B";
            internal const string _C6S028        = "C6S028";
            internal const string _C6S028A       = "C6S028A";
            internal const string _C8H117        = "C8H117";
            internal const string _C8H117A       = "C8H117A";
            internal const string _C8H201        = "C8H201";
            internal const string _C8H201A       = "C8H201A";
            /// <summary>
            /// _C8T261 and _C8T439 have no suffixed form. _C8T261 shares its last five characters
            /// with _8T261, but the two strings are unrelated.
            /// </summary>
            internal const string _C8T261        = "C8T261";
            internal const string _C8T439        = "C8T439";
            /// <summary>
            /// The C9 run uses a four-digit tail with no letter after the 9. It goes up to _C9999,
            /// which is just the highest value listed, not a marker.
            /// </summary>
            internal const string _C9204         = "C9204";
            internal const string _C9216         = "C9216";
            internal const string _C9221         = "C9221";
            internal const string _C9239         = "C9239";
            internal const string _C9247         = "C9247";
            internal const string _C9255         = "C9255";
            internal const string _C9260         = "C9260";
            internal const string _C9271         = "C9271";
            internal const string _C9275         = "C9275";
            internal const string _C9293         = "C9293";
            internal const string _C9903         = "C9903";
            internal const string _C9908         = "C9908";
            internal const string _C9983         = "C9983";
            internal const string _C9994         = "C9994";
            internal const string _C9999         = "C9999";
            /// <summary>
            /// From here on, values that end with a letter in parentheses map each parenthesis to
            /// an underscore, so P20003594(D) becomes _P20003594_D_. The parentheses are part of
            /// the string, so a match must include them exactly.
            /// </summary>
            internal const string _P20003594_D_  = "P20003594(D)";
            internal const string _P20003896_D_  = "P20003896(D)";
            internal const string _P20005218_D_  = "P20005218(D)";
            internal const string _P20006201_D_  = "P20006201(D)";
            internal const string _P20009320_J_  = "P20009320(J)";
            internal const string _P20009355_D_  = "P20009355(D)";
            internal const string _P20016047_D_  = "P20016047(D)";
            internal const string _P20016048_D_  = "P20016048(D)";
            /// <summary>
            /// _P20016049 and _P20016049_J_ are both present: one bare and one with the (J) suffix.
            /// The bare form sorts first because it is a prefix of the other value. They are
            /// different strings, so exact matching on one never finds the other.
            /// </summary>
            internal const string _P20016049     = "P20016049";
            internal const string _P20016049_J_  = "P20016049(J)";
            internal const string _P20016050_D_  = "P20016050(D)";
            internal const string _P20016051_D_  = "P20016051(D)";
            internal const string _P20016052_D_  = "P20016052(D)";
            internal const string _P20016053_D_  = "P20016053(D)";
            internal const string _P20016055_J_  = "P20016055(J)";
            internal const string _P20016056_D_  = "P20016056(D)";
            internal const string _P20016057_J_  = "P20016057(J)";
            internal const string _P20016058_D_  = "P20016058(D)";
            internal const string _P20016059_D_  = "P20016059(D)";
            internal const string _P20016060_D_  = "P20016060(D)";
            internal const string _P20016061_D_  = "P20016061(D)";
            internal const string _P20016062_D_  = "P20016062(D)";
            internal const string _P20016063_D_  = "P20016063(D)";
            internal const string _P20016064_D_  = "P20016064(D)";
            internal const string _P20016065_D_  = "P20016065(D)";
            /// <summary>
            /// _P20016066 appears both bare and with (J), the same pairing as _P20016049. Other
            /// P2001 numbers appear with only one suffix, for example _P20016065_D_.
            /// </summary>
            internal const string _P20016066     = "P20016066";
            internal const string _P20016066_J_  = "P20016066(J)";
            internal const string _P20016067_D_  = "P20016067(D)";
            internal const string _P20016068_D_  = "P20016068(D)";
            internal const string _P20016069_J_  = "P20016069(J)";
            internal const string _P20016070_J_  = "P20016070(J)";
            internal const string _P20016071_J_  = "P20016071(J)";
            /// <summary>
            /// _P20016072 and _P20016072_J_ repeat the bare-plus-(J) pattern. Each one is its own
            /// constant, so removing one leaves the other in place.
            /// </summary>
            internal const string _P20016072     = "P20016072";
            internal const string _P20016072_J_  = "P20016072(J)";
            internal const string _P20016073_D_  = "P20016073(D)";
            internal const string _P20016074_J_  = "P20016074(J)";
            internal const string _P20016075_J_  = "P20016075(J)";
            internal const string _P20016076_J_  = "P20016076(J)";
            internal const string _P20016077_J_  = "P20016077(J)";
            /// <summary>
            /// Two more bare-plus-(J) pairs appear here, for 20016084 and 20016085. The digits of
            /// _P20016085 also appear without the P in the first entry, _20016085, which is yet
            /// another distinct string.
            /// </summary>
            internal const string _P20016084     = "P20016084";
            internal const string _P20016084_J_  = "P20016084(J)";
            internal const string _P20016085     = "P20016085";
            internal const string _P20016085_J_  = "P20016085(J)";
            internal const string _P20016086_D_  = "P20016086(D)";
            internal const string _P20016087_D_  = "P20016087(D)";
            internal const string _P20017110_D_  = "P20017110(D)";
            /// <summary>
            /// _P20021968 is the only bare P2002 value with no suffixed form. Between the
            /// neighbouring (D) entries, only the digits decide the order.
            /// </summary>
            internal const string _P20021968     = "P20021968";
            internal const string _P20024782_D_  = "P20024782(D)";
            internal const string _P20024783_D_  = "P20024783(D)";
            internal const string _P20024784_D_  = "P20024784(D)";
            internal const string _P20024827_D_  = "P20024827(D)";
            internal const string _P20024828_D_  = "P20024828(D)";
            internal const string _P20024829_D_  = "P20024829(D)";
            internal const string _P20024832_D_  = "P20024832(D)";
            internal const string _P20024833_D_  = "P20024833(D)";
            internal const string _P20024834_D_  = "P20024834(D)";
            internal const string _P20024835_D_  = "P20024835(D)";
            internal const string _P20024837_D_  = "P20024837(D)";
            internal const string _P20024838_D_  = "P20024838(D)";
            internal const string _P20025990_D_  = "P20025990(D)";
            internal const string _P20026045_D_  = "P20026045(D)";
            internal const string _P20026063_D_  = "P20026063(D)";
            /// <summary>
            /// The P50AE block has two hyphens per value and a three-letter middle part. The order
            /// is set by the first letter of that middle part, then by DG before JS, and then by
            /// the digits.
            /// </summary>
            internal const string _P50AE_ADG_2234 = "P50AE-ADG-2234";
            internal const string _P50AE_AJS_1979 = "P50AE-AJS-1979";
            internal const string _P50AE_AJS_2302 = "P50AE-AJS-2302";
            /// <summary>
            /// _P50AE_BDG_10151 comes before _P50AE_BDG_1872 because the digits are compared one
            /// character at a time, not as numbers. The 0 in the second position beats 8, so a
            /// longer number can sort first.
            /// </summary>
            internal const string _P50AE_BDG_10151 = "P50AE-BDG-10151";
            internal const string _P50AE_BDG_1872 = "P50AE-BDG-1872";
            internal const string _P50AE_BDG_1995 = "P50AE-BDG-1995";
            internal const string _P50AE_CDG_1849 = "P50AE-CDG-1849";
            internal const string _P50AE_CDG_1856 = "P50AE-CDG-1856";
            internal const string _P50AE_CDG_1857 = "P50AE-CDG-1857";
            internal const string _P50AE_CDG_2207 = "P50AE-CDG-2207";
            internal const string _P50AE_CJS_1847 = "P50AE-CJS-1847";
            internal const string _P50AE_CJS_1871 = "P50AE-CJS-1871";
            internal const string _P50AE_CJS_1906 = "P50AE-CJS-1906";
            internal const string _P50AE_CJS_1932 = "P50AE-CJS-1932";
            internal const string _P50AE_CJS_1935 = "P50AE-CJS-1935";
            internal const string _P50AE_CJS_1991 = "P50AE-CJS-1991";
            internal const string _P50AE_CJS_2277 = "P50AE-CJS-2277";
            internal const string _P50AE_CJS_2278 = "P50AE-CJS-2278";
            internal const string _P50AE_CJS_2339 = "P50AE-CJS-2339";
            internal const string _P50AE_RDG_1921 = "P50AE-RDG-1921";
            internal const string _P50AE_RDG_1922 = "P50AE-RDG-1922";
            internal const string _P50AE_RDG_2303 = "P50AE-RDG-2303";
            internal const string _P50AE_RJS_1910 = "P50AE-RJS-1910";
            internal const string _P50AE_RJS_1928 = "P50AE-RJS-1928";
            internal const string _P50AE_XDG_1859 = "P50AE-XDG-1859";
            internal const string _P50AE_YJS_1909 = "P50AE-YJS-1909";
            internal const string _P50AE_YJS_1911 = "P50AE-YJS-1911";
            internal const string _P50AE_ZJS_1882 = "P50AE-ZJS-1882";
            internal const string _P50AE_ZJS_1883 = "P50AE-ZJS-1883";
            internal const string _P50AE_ZJS_1884 = "P50AE-ZJS-1884";
            internal const string _P50AE_ZJS_1885 = "P50AE-ZJS-1885";
            internal const string _P50AE_ZJS_1887 = "P50AE-ZJS-1887";
            internal const string _P50AE_ZJS_1904 = "P50AE-ZJS-1904";
            internal const string _P50AE_ZJS_1907 = "P50AE-ZJS-1907";
            internal const string _P50AE_ZJS_1930 = "P50AE-ZJS-1930";
            internal const string _P50AE_ZJS_1931 = "P50AE-ZJS-1931";
            internal const string _P50AE_ZJS_2379 = "P50AE-ZJS-2379";
            /// <summary>
            /// _P50_CJS_363 and _P50_XS_271 have a hyphen right after P50. In the identifiers that
            /// hyphen becomes an underscore, and an underscore sorts after the A of P50AE, which is
            /// why these two follow the whole P50AE block.
            /// </summary>
            internal const string _P50_CJS_363   = "P50-CJS-363";
            internal const string _P50_XS_271    = "P50-XS-271";
            /// <summary>
            /// The three P822AE values have the same two-hyphen shape as the P50AE block. The 8 in
            /// the second position places them after every P50 value.
            /// </summary>
            internal const string _P822AE_CJS_61131 = "P822AE-CJS-61131";
            internal const string _P822AE_WDG_12356 = "P822AE-WDG-12356";
            internal const string _P822AE_WDG_60865 = "P822AE-WDG-60865";
            /// <summary>
            /// The T block has a four-digit tail after the T, and its leading zeros are kept
            /// because the values are strings.
            /// </summary>
            internal const string _T0520          = "T0520";
            internal const string _T0551          = "T0551";
            internal const string _T0568          = "T0568";
            internal const string _T0577          = "T0577";
            internal const string _T0649          = "T0649";
            /// <summary>
            /// _Z2G061 is the last entry; Z sorts after every other leading character used here. It
            /// contains the value of _2G061 but is compared as a whole, so it matches only the
            /// exact string Z2G061.
            /// </summary>
            internal const string _Z2G061         = "Z2G061";
        }
    }
}
