/*
 * Gathers string constants into one nested static class; their values are short codes made of
 * capital letters and digits, with a hyphen in one of them. Nothing in the file reads or combines
 * them, so they serve only as named compile-time values for other code of this partial
 * ProductFamily subclass. Each constant's name is its value with a leading underscore, and the
 * entries run in ascending ordinal order of value, with digits before letters. Because they are
 * const, each value is copied into every use when that code is compiled, so a changed value takes
 * effect only after those callers are rebuilt.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	public sealed partial class APCEWB_595_597Family : ProductFamily
	{
		/// <summary>
		/// Being static, the class cannot be instantiated and holds nothing but constants. Being
		/// internal and nested, it is reached by naming it through the enclosing family class, as
		/// in APCEWB_595_597Family.Toners._5A162. Every value spells its own member name, with the
		/// one hyphen exception noted below, and the compiler rejects duplicate member names in a
		/// class. So no two constants here carry the same value.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The leading underscore is needed because a C# identifier cannot start with a digit.
			/// It is kept on every member, including those that start with a letter, so each name
			/// maps back to its value by dropping one character. Leading zeros, as here, survive
			/// because the value is a string and not a number.
			/// </summary>
			internal const string _092405 = "092405";
			internal const string _092411 = "092411";
			internal const string _0SP231 = "0SP231";
			/// <summary>
			/// Codes mix all-digit and letter-digit forms and run from five to eight characters.
			/// Nothing in this list fixes a width or a character pattern that a consumer could
			/// count on.
			/// </summary>
			internal const string _110214 = "110214";
			internal const string _1H069 = "1H069";
			internal const string _1H690 = "1H690";
			internal const string _2M112 = "2M112";
			internal const string _2W009 = "2W009";
			internal const string _2W025 = "2W025";
			internal const string _2W029 = "2W029";
			internal const string _2W036 = "2W036";
			internal const string _2W058 = "2W058";
			internal const string _2W133 = "2W133";
			internal const string _2W135 = "2W135";
			internal const string _2W312 = "2W312";
			internal const string _2W391 = "2W391";
			internal const string _2W405 = "2W405";
			internal const string _2W428 = "2W428";
			/// <summary>
			/// A hyphen cannot appear in an identifier, so the name uses an underscore in its
			/// place. This is the one entry whose name and value differ by more than the leading
			/// underscore. It is also the one value holding a character other than a capital letter
			/// or a digit.
			/// </summary>
			internal const string _40_20676 = "40-20676";
			internal const string _4W877 = "4W877";
			/// <summary>
			/// From here through _5AG85 every value starts with 5A. Most have a twin further down
			/// that swaps the leading 5 for B3, for example _5A162 and _B3A162. The pairing exists
			/// only in the spelling, since no code here links the two.
			/// </summary>
			internal const string _5A162 = "5A162";
			internal const string _5A301 = "5A301";
			internal const string _5A323 = "5A323";
			internal const string _5A334 = "5A334";
			internal const string _5A341 = "5A341";
			internal const string _5A384 = "5A384";
			internal const string _5A511 = "5A511";
			internal const string _5A565 = "5A565";
			internal const string _5A676 = "5A676";
			internal const string _5A677 = "5A677";
			internal const string _5A678 = "5A678";
			internal const string _5A692 = "5A692";
			internal const string _5A704 = "5A704";
			internal const string _5A731 = "5A731";
			internal const string _5A746 = "5A746";
			internal const string _5A782 = "5A782";
			internal const string _5A783 = "5A783";
			internal const string _5A784 = "5A784";
			internal const string _5A785 = "5A785";
			internal const string _5A786 = "5A786";
			internal const string _5A787 = "5A787";
			internal const string _5A797 = "5A797";
			internal const string _5A798 = "5A798";
			internal const string _5A800 = "5A800";
			internal const string _5A816 = "5A816";
			internal const string _5A874 = "5A874";
			/// <summary>
			/// Unlike its neighbours _5A874 and _5A876, _5A875 has no B3 twin, and neither do
			/// _5A987, _5AA44, _5AB27 and _5AC78. So the B3 group cannot be produced from the 5A
			/// group by swapping prefixes alone.
			/// </summary>
			internal const string _5A875 = "5A875";
			internal const string _5A876 = "5A876";
			internal const string _5A938 = "5A938";
			internal const string _5A987 = "5A987";
			internal const string _5A988 = "5A988";
			/// <summary>
			/// _5AA44 sits after _5A988 because ordinal comparison puts digits (code points 48 to
			/// 57) before capital letters (65 to 90). Adding new entries at their ordinal position
			/// keeps the existing arrangement.
			/// </summary>
			internal const string _5AA44 = "5AA44";
			internal const string _5AB27 = "5AB27";
			internal const string _5AB34 = "5AB34";
			internal const string _5AB65 = "5AB65";
			internal const string _5AB92 = "5AB92";
			internal const string _5AC53 = "5AC53";
			internal const string _5AC78 = "5AC78";
			internal const string _5AD53 = "5AD53";
			internal const string _5AD69 = "5AD69";
			internal const string _5AD72 = "5AD72";
			internal const string _5AD73 = "5AD73";
			internal const string _5AE37 = "5AE37";
			internal const string _5AF06 = "5AF06";
			/// <summary>
			/// The twin of _5AG65 is spelled with a B6 prefix, _B6AG65, and not with B3. A fixed
			/// prefix swap from one spelling to the other would therefore miss it.
			/// </summary>
			internal const string _5AG65 = "5AG65";
			internal const string _5AG66 = "5AG66";
			internal const string _5AG67 = "5AG67";
			internal const string _5AG68 = "5AG68";
			internal const string _5AG69 = "5AG69";
			internal const string _5AG70 = "5AG70";
			internal const string _5AG81 = "5AG81";
			internal const string _5AG82 = "5AG82";
			internal const string _5AG85 = "5AG85";
			internal const string _5M382 = "5M382";
			/// <summary>
			/// The 5P run mirrors the 5A run: most entries reappear below with a B3 prefix. The
			/// exceptions are _5P183, _5P314, _5P329, _5P346, _5P404 and _5P689, which have no B3
			/// twin.
			/// </summary>
			internal const string _5P029 = "5P029";
			internal const string _5P032 = "5P032";
			internal const string _5P076 = "5P076";
			internal const string _5P131 = "5P131";
			internal const string _5P183 = "5P183";
			internal const string _5P216 = "5P216";
			internal const string _5P254 = "5P254";
			internal const string _5P255 = "5P255";
			internal const string _5P292 = "5P292";
			internal const string _5P293 = "5P293";
			internal const string _5P294 = "5P294";
			internal const string _5P295 = "5P295";
			internal const string _5P296 = "5P296";
			internal const string _5P306 = "5P306";
			internal const string _5P307 = "5P307";
			internal const string _5P311 = "5P311";
			internal const string _5P312 = "5P312";
			internal const string _5P314 = "5P314";
			internal const string _5P315 = "5P315";
			internal const string _5P316 = "5P316";
			internal const string _5P317 = "5P317";
			internal const string _5P319 = "5P319";
			internal const string _5P320 = "5P320";
			internal const string _5P321 = "5P321";
			internal const string _5P323 = "5P323";
			internal const string _5P325 = "5P325";
			internal const string _5P326 = "5P326";
			internal const string _5P329 = "5P329";
			internal const string _5P330 = "5P330";
			internal const string _5P332 = "5P332";
			internal const string _5P340 = "5P340";
			internal const string _5P343 = "5P343";
			internal const string _5P344 = "5P344";
			internal const string _5P346 = "5P346";
			internal const string _5P347 = "5P347";
			internal const string _5P349 = "5P349";
			internal const string _5P350 = "5P350";
			internal const string _5P367 = "5P367";
			internal const string _5P371 = "5P371";
			internal const string _5P384 = "5P384";
			internal const string _5P388 = "5P388";
			internal const string _5P402 = "5P402";
			internal const string _5P404 = "5P404";
			internal const string _5P439 = "5P439";
			internal const string _5P477 = "5P477";
			internal const string _5P513 = "5P513";
			internal const string _5P514 = "5P514";
			internal const string _5P523 = "5P523";
			internal const string _5P547 = "5P547";
			internal const string _5P549 = "5P549";
			internal const string _5P588 = "5P588";
			internal const string _5P606 = "5P606";
			internal const string _5P612 = "5P612";
			internal const string _5P614 = "5P614";
			internal const string _5P615 = "5P615";
			internal const string _5P616 = "5P616";
			internal const string _5P617 = "5P617";
			internal const string _5P618 = "5P618";
			internal const string _5P619 = "5P619";
			internal const string _5P629 = "5P629";
			internal const string _5P643 = "5P643";
			internal const string _5P668 = "5P668";
			internal const string _5P689 = "5P689";
			internal const string _5P735 = "5P735";
			internal const string _5P740 = "5P740";
			internal const string _5P744 = "5P744";
			internal const string _5P767 = "5P767";
			internal const string _5P838 = "5P838";
			internal const string _5P875 = "5P875";
			internal const string _5P917 = "5P917";
			internal const string _5P921 = "5P921";
			internal const string _5P923 = "5P923";
			internal const string _5P925 = "5P925";
			internal const string _5P933 = "5P933";
			internal const string _5P947 = "5P947";
			/// <summary>
			/// Both _5Z229 and the earlier _5M382 have B3 twins, _B3Z229 and _B3M382, although they
			/// sit outside the 5A and 5P runs.
			/// </summary>
			internal const string _5Z229 = "5Z229";
			internal const string _6B173 = "6B173";
			internal const string _7A003 = "7A003";
			internal const string _7A005 = "7A005";
			internal const string _7A006 = "7A006";
			internal const string _7A017 = "7A017";
			internal const string _7A021 = "7A021";
			internal const string _7A029 = "7A029";
			internal const string _7A033 = "7A033";
			internal const string _7A053 = "7A053";
			internal const string _7E011 = "7E011";
			/// <summary>
			/// _7G004 appears again further down with a C prefix as _C7G004, while its neighbours
			/// in this run have no prefixed twin.
			/// </summary>
			internal const string _7G004 = "7G004";
			internal const string _7G006 = "7G006";
			internal const string _7G026 = "7G026";
			internal const string _7G032 = "7G032";
			internal const string _7G038 = "7G038";
			internal const string _7G062 = "7G062";
			internal const string _7L005 = "7L005";
			internal const string _7L006 = "7L006";
			internal const string _7Z007 = "7Z007";
			internal const string _8E890 = "8E890";
			internal const string _8EC54 = "8EC54";
			internal const string _8G062 = "8G062";
			internal const string _8H028 = "8H028";
			internal const string _8H220 = "8H220";
			internal const string _8H471 = "8H471";
			internal const string _8H500 = "8H500";
			internal const string _8H509 = "8H509";
			internal const string _8H863 = "8H863";
			internal const string _8HB27 = "8HB27";
			internal const string _8S043 = "8S043";
			internal const string _8S516 = "8S516";
			internal const string _8T013 = "8T013";
			internal const string _8T266 = "8T266";
			internal const string _8T296 = "8T296";
			internal const string _8U018 = "8U018";
			/// <summary>
			/// The B3 block first repeats the tails of the 5A, 5P, 5M and 5Z entries above. It then
			/// goes on with B3 codes that have no 5-prefixed twin, such as _B3B153 and _B3R066.
			/// </summary>
			internal const string _B3A162 = "B3A162";
			internal const string _B3A301 = "B3A301";
			internal const string _B3A323 = "B3A323";
			internal const string _B3A334 = "B3A334";
			internal const string _B3A341 = "B3A341";
			internal const string _B3A384 = "B3A384";
			internal const string _B3A511 = "B3A511";
			internal const string _B3A565 = "B3A565";
			internal const string _B3A676 = "B3A676";
			internal const string _B3A677 = "B3A677";
			internal const string _B3A678 = "B3A678";
			internal const string _B3A692 = "B3A692";
			internal const string _B3A704 = "B3A704";
			internal const string _B3A731 = "B3A731";
			internal const string _B3A746 = "B3A746";
			internal const string _B3A782 = "B3A782";
			internal const string _B3A783 = "B3A783";
			internal const string _B3A784 = "B3A784";
			internal const string _B3A785 = "B3A785";
			internal const string _B3A786 = "B3A786";
			internal const string _B3A787 = "B3A787";
			internal const string _B3A797 = "B3A797";
			internal const string _B3A798 = "B3A798";
			internal const string _B3A800 = "B3A800";
			internal const string _B3A816 = "B3A816";
			internal const string _B3A874 = "B3A874";
			internal const string _B3A876 = "B3A876";
			internal const string _B3A938 = "B3A938";
			internal const string _B3A988 = "B3A988";
			internal const string _B3AB34 = "B3AB34";
			internal const string _B3AB65 = "B3AB65";
			internal const string _B3AB92 = "B3AB92";
			internal const string _B3AC53 = "B3AC53";
			internal const string _B3AD53 = "B3AD53";
			internal const string _B3AD69 = "B3AD69";
			internal const string _B3AD72 = "B3AD72";
			internal const string _B3AD73 = "B3AD73";
			internal const string _B3AE37 = "B3AE37";
			internal const string _B3AF06 = "B3AF06";
			internal const string _B3AG66 = "B3AG66";
			internal const string _B3AG67 = "B3AG67";
			internal const string _B3AG68 = "B3AG68";
			internal const string _B3AG69 = "B3AG69";
			internal const string _B3AG70 = "B3AG70";
			internal const string _B3AG81 = "B3AG81";
			internal const string _B3AG82 = "B3AG82";
			internal const string _B3AG85 = "B3AG85";
			internal const string _B3B153 = "B3B153";
			internal const string _B3B155 = "B3B155";
			internal const string _B3B157 = "B3B157";
			internal const string _B3B177 = "B3B177";
			internal const string _B3B189 = "B3B189";
			internal const string _B3B260 = "B3B260";
			internal const string _B3B283 = "B3B283";
			internal const string _B3D047 = "B3D047";
			internal const string _B3D170 = "B3D170";
			internal const string _B3G093 = "B3G093";
			internal const string _B3G117 = "B3G117";
			internal const string _B3G154 = "B3G154";
			internal const string _B3G169 = "B3G169";
			internal const string _B3G214 = "B3G214";
			internal const string _B3G290 = "B3G290";
			internal const string _B3G447 = "B3G447";
			internal const string _B3G528 = "B3G528";
			internal const string _B3G678 = "B3G678";
			internal const string _B3M382 = "B3M382";
			internal const string _B3P029 = "B3P029";
			internal const string _B3P032 = "B3P032";
			internal const string _B3P076 = "B3P076";
			internal const string _B3P131 = "B3P131";
			internal const string _B3P216 = "B3P216";
			internal const string _B3P254 = "B3P254";
			internal const string _B3P255 = "B3P255";
			internal const string _B3P292 = "B3P292";
			internal const string _B3P293 = "B3P293";
			internal const string _B3P294 = "B3P294";
			internal const string _B3P295 = "B3P295";
			internal const string _B3P296 = "B3P296";
			internal const string _B3P306 = "B3P306";
			internal const string _B3P307 = "B3P307";
			internal const string _B3P311 = "B3P311";
			internal const string _B3P312 = "B3P312";
			internal const string _B3P315 = "B3P315";
			internal const string _B3P316 = "B3P316";
			internal const string _B3P317 = "B3P317";
			internal const string _B3P319 = "B3P319";
			internal const string _B3P320 = "B3P320";
			internal const string _B3P321 = "B3P321";
			internal const string _B3P323 = "B3P323";
			internal const string _B3P325 = "B3P325";
			internal const string _B3P326 = "B3P326";
			internal const string _B3P330 = "B3P330";
			internal const string _B3P332 = "B3P332";
			internal const string _B3P340 = "B3P340";
			internal const string _B3P343 = "B3P343";
			internal const string _B3P344 = "B3P344";
			internal const string _B3P347 = "B3P347";
			internal const string _B3P349 = "B3P349";
			internal const string _B3P350 = "B3P350";
			internal const string _B3P367 = "B3P367";
			internal const string _B3P371 = "B3P371";
			internal const string _B3P384 = "B3P384";
			internal const string _B3P388 = "B3P388";
			internal const string _B3P402 = "B3P402";
			internal const string _B3P439 = "B3P439";
			internal const string _B3P477 = "B3P477";
			internal const string _B3P513 = "B3P513";
			internal const string _B3P514 = "B3P514";
			internal const string _B3P523 = "B3P523";
			internal const string _B3P547 = "B3P547";
			internal const string _B3P549 = "B3P549";
			internal const string _B3P588 = "B3P588";
			internal const string _B3P606 = "B3P606";
			internal const string _B3P612 = "B3P612";
			internal const string _B3P614 = "B3P614";
			internal const string _B3P615 = "B3P615";
			internal const string _B3P616 = "B3P616";
			internal const string _B3P617 = "B3P617";
			internal const string _B3P618 = "B3P618";
			internal const string _B3P619 = "B3P619";
			internal const string _B3P629 = "B3P629";
			internal const string _B3P643 = "B3P643";
			internal const string _B3P668 = "B3P668";
			internal const string _B3P735 = "B3P735";
			internal const string _B3P740 = "B3P740";
			internal const string _B3P744 = "B3P744";
			internal const string _B3P767 = "B3P767";
			internal const string _B3P838 = "B3P838";
			internal const string _B3P875 = "B3P875";
			internal const string _B3P917 = "B3P917";
			internal const string _B3P921 = "B3P921";
			internal const string _B3P923 = "B3P923";
			internal const string _B3P925 = "B3P925";
			internal const string _B3P933 = "B3P933";
			internal const string _B3P947 = "B3P947";
			internal const string _B3R066 = "B3R066";
			internal const string _B3R132 = "B3R132";
			internal const string _B3R157 = "B3R157";
			internal const string _B3R192 = "B3R192";
			internal const string _B3R228 = "B3R228";
			internal const string _B3R297 = "B3R297";
			internal const string _B3R298 = "B3R298";
			internal const string _B3R367 = "B3R367";
			internal const string _B3R613 = "B3R613";
			internal const string _B3R912 = "B3R912";
			internal const string _B3RB03 = "B3RB03";
			internal const string _B3S047 = "B3S047";
			/// <summary>
			/// _B3T0365 has seven characters where its neighbours have six, and by spelling it
			/// pairs with _T0365, the last entry. It sorts before _B3T068 because '3' comes before
			/// '6' at the first position where the two differ.
			/// </summary>
			internal const string _B3T0365 = "B3T0365";
			internal const string _B3T068 = "B3T068";
			internal const string _B3T193 = "B3T193";
			internal const string _B3V058 = "B3V058";
			internal const string _B3V294 = "B3V294";
			internal const string _B3Z054 = "B3Z054";
			internal const string _B3Z110 = "B3Z110";
			internal const string _B3Z229 = "B3Z229";
			internal const string _B3Z415 = "B3Z415";
			/// <summary>
			/// The B5, B6 and B7 prefixes share tails with B3 entries in places, as _B3T068,
			/// _B5T068 and _B7T068 do, yet each is a separate value. An exact equality check on
			/// these strings never lets one match another.
			/// </summary>
			internal const string _B5T068 = "B5T068";
			internal const string _B6AG65 = "B6AG65";
			internal const string _B6B160 = "B6B160";
			internal const string _B7B112 = "B7B112";
			internal const string _B7B189 = "B7B189";
			internal const string _B7B260 = "B7B260";
			internal const string _B7B975 = "B7B975";
			internal const string _B7G163 = "B7G163";
			internal const string _B7G452 = "B7G452";
			internal const string _B7R138 = "B7R138";
			internal const string _B7R256 = "B7R256";
			internal const string _B7R599 = "B7R599";
			internal const string _B7R810 = "B7R810";
			internal const string _B7R853 = "B7R853";
			internal const string _B7S035 = "B7S035";
			internal const string _B7T068 = "B7T068";
			internal const string _B7Z110 = "B7Z110";
			internal const string _B7Z114 = "B7Z114";
			internal const string _B7Z415 = "B7Z415";
			/// <summary>
			/// Several C entries come in a plain form and an A-suffixed form, such as _C8T060 and
			/// _C8T060A or _C9460 and _C9460A, and _C1H690A matches _1H690 by spelling. Each
			/// suffixed value is a distinct string, but a StartsWith test against the plain value
			/// also matches the suffixed one.
			/// </summary>
			internal const string _C1H690A = "C1H690A";
			internal const string _C7G004 = "C7G004";
			internal const string _C7G007 = "C7G007";
			internal const string _C8A033 = "C8A033";
			internal const string _C8H173 = "C8H173";
			internal const string _C8T060 = "C8T060";
			internal const string _C8T060A = "C8T060A";
			internal const string _C8T395 = "C8T395";
			internal const string _C8T395A = "C8T395A";
			internal const string _C8U244 = "C8U244";
			internal const string _C91095 = "C91095";
			internal const string _C91302 = "C91302";
			internal const string _C9412 = "C9412";
			internal const string _C9413 = "C9413";
			internal const string _C9418 = "C9418";
			internal const string _C9428 = "C9428";
			internal const string _C9429 = "C9429";
			internal const string _C9437 = "C9437";
			internal const string _C9439 = "C9439";
			internal const string _C9445 = "C9445";
			internal const string _C9460 = "C9460";
			internal const string _C9460A = "C9460A";
			/// <summary>
			/// _T0365 sorts last because 'T' comes after every other leading character used in this
			/// list.
			/// </summary>
			internal const string _T0365 = "T0365";
		}
	}
}
