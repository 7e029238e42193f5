/*
 * Configures a colour-strength handler that converts Autowave MM formulas (product entry 18) onto
 * that same entry. It registers one ColorantConversion per table row, each with Factor 100. Almost
 * every row keeps both colorant name and number, while three rows keep the name and move it to a
 * new number. Primer codes take a separate path: ApplyPrimer and InvertPrimer each pass
 * imitation.PrimerCode to the nested PrimerCodeConversion class, which scans one static dictionary
 * by key with a case-insensitive comparison. That dictionary is its only shared state. It is built
 * once on first use and only read afterwards, so the primer calls need no particular order.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Plain Autowave MM handler. Every colorant keeps its name, and the table defines which
    /// colorants take part.
    /// </summary>
    public sealed class AutowaveMM : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Uses the same product entry as AutowaveMMEasyDose. The two handlers differ only in
        /// Specification and in their conversion rules.
        /// </summary>
        public AutowaveMM()
            : base(new ProductEntry("Autowave MM", 18), new ProductEntry("Autowave MM", 18), DateTime.MinValue,null)
        {            
        }

        /// <summary>
        /// Registers one ColorantConversion per row. Src names must stay unique, because lookups go
        /// by name.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Nearly all rows keep both name and number. The rows for "247", "334RE" and "338ND"
            // keep the name but change the number, for example 1018 to 1019. "1001" and "1002"
            // appear here as plain colorants, and they are the same numbers the EasyDose variant
            // converts into.
            var data = new[]
                           {
                               new {Src = "00", SrcNum = 30, Tgt = "00", TgtNum = 30, Factor = 100},
                               new {Src = "098", SrcNum = 65, Tgt = "098", TgtNum = 65, Factor = 100},
                               new {Src = "1001", SrcNum = 106, Tgt = "1001", TgtNum = 106, Factor = 100},
                               new {Src = "1002", SrcNum = 107, Tgt = "1002", TgtNum = 107, Factor = 100},
                               new {Src = "101", SrcNum = 31, Tgt = "101", TgtNum = 31, Factor = 100},
                               new {Src = "245", SrcNum = 94, Tgt = "245", TgtNum = 94, Factor = 100},
                               new {Src = "247", SrcNum = 1018, Tgt = "247", TgtNum = 1019, Factor = 100},
                               new {Src = "254", SrcNum = 93, Tgt = "254", TgtNum = 93, Factor = 100},
                               new {Src = "266", SrcNum = 123, Tgt = "266", TgtNum = 123, Factor = 100},
                               new {Src = "267", SrcNum = 75, Tgt = "267", TgtNum = 75, Factor = 100},
                               new {Src = "296", SrcNum = 71, Tgt = "296", TgtNum = 71, Factor = 100},
                               new {Src = "332BA", SrcNum = 40, Tgt = "332BA", TgtNum = 40, Factor = 100},
                               new {Src = "332GA", SrcNum = 41, Tgt = "332GA", TgtNum = 41, Factor = 100},
                               new {Src = "332GB", SrcNum = 61, Tgt = "332GB", TgtNum = 61, Factor = 100},
                               new {Src = "332RA", SrcNum = 50, Tgt = "332RA", TgtNum = 50, Factor = 100},
                               new {Src = "332SA", SrcNum = 63, Tgt = "332SA", TgtNum = 63, Factor = 100},
                               new {Src = "332VA", SrcNum = 42, Tgt = "332VA", TgtNum = 42, Factor = 100},
                               new {Src = "332XB", SrcNum = 91, Tgt = "332XB", TgtNum = 91, Factor = 100},
                               new {Src = "332XG", SrcNum = 78, Tgt = "332XG", TgtNum = 78, Factor = 100},
                               new {Src = "332XS", SrcNum = 79, Tgt = "332XS", TgtNum = 79, Factor = 100},
                               new {Src = "332YA", SrcNum = 62, Tgt = "332YA", TgtNum = 62, Factor = 100},
                               new {Src = "333P", SrcNum = 36, Tgt = "333P", TgtNum = 36, Factor = 100},
                               new {Src = "333PB", SrcNum = 37, Tgt = "333PB", TgtNum = 37, Factor = 100},
                               new {Src = "333PG", SrcNum = 38, Tgt = "333PG", TgtNum = 38, Factor = 100},
                               new {Src = "333PR", SrcNum = 39, Tgt = "333PR", TgtNum = 39, Factor = 100},
                               new {Src = "334GA", SrcNum = 51, Tgt = "334GA", TgtNum = 51, Factor = 100},
                               new {Src = "334GB", SrcNum = 52, Tgt = "334GB", TgtNum = 52, Factor = 100},
                               new {Src = "334PR", SrcNum = 90, Tgt = "334PR", TgtNum = 90, Factor = 100},
                               new {Src = "334RA", SrcNum = 53, Tgt = "334RA", TgtNum = 53, Factor = 100},
                               new {Src = "334RB", SrcNum = 54, Tgt = "334RB", TgtNum = 54, Factor = 100},
                               new {Src = "334RC", SrcNum = 64, Tgt = "334RC", TgtNum = 64, Factor = 100},
                               new {Src = "334RD", SrcNum = 77, Tgt = "334RD", TgtNum = 77, Factor = 100},
                               new {Src = "334RE", SrcNum = 1331, Tgt = "334RE", TgtNum = 1332, Factor = 100},
                               new {Src = "334WA", SrcNum = 55, Tgt = "334WA", TgtNum = 55, Factor = 100},
                               new {Src = "334WB", SrcNum = 56, Tgt = "334WB", TgtNum = 56, Factor = 100},
                               new {Src = "334XC", SrcNum = 80, Tgt = "334XC", TgtNum = 80, Factor = 100},
                               new {Src = "334XR", SrcNum = 81, Tgt = "334XR", TgtNum = 81, Factor = 100},
                               new {Src = "334ZA", SrcNum = 60, Tgt = "334ZA", TgtNum = 60, Factor = 100},
                               new {Src = "335", SrcNum = 17, Tgt = "335", TgtNum = 17, Factor = 100},
                               new {Src = "337BA", SrcNum = 102, Tgt = "337BA", TgtNum = 102, Factor = 100},
                               new {Src = "337BB", SrcNum = 101, Tgt = "337BB", TgtNum = 101, Factor = 100},
                               new {Src = "337GA", SrcNum = 100, Tgt = "337GA", TgtNum = 100, Factor = 100},
                               new {Src = "337RA", SrcNum = 97, Tgt = "337RA", TgtNum = 97, Factor = 100},
                               new {Src = "337RB", SrcNum = 103, Tgt = "337RB", TgtNum = 103, Factor = 100},
                               new {Src = "337WA", SrcNum = 98, Tgt = "337WA", TgtNum = 98, Factor = 100},
                               new {Src = "337YA", SrcNum = 99, Tgt = "337YA", TgtNum = 99, Factor = 100},
                               new {Src = "338NA", SrcNum = 119, Tgt = "338NA", TgtNum = 119, Factor = 100},
                               new {Src = "338NB", SrcNum = 120, Tgt = "338NB", TgtNum = 120, Factor = 100},
                               new {Src = "338NC", SrcNum = 117, Tgt = "338NC", TgtNum = 117, Factor = 100},
                               new {Src = "338ND", SrcNum = 597, Tgt = "338ND", TgtNum = 598, Factor = 100},
                               new {Src = "338NF", SrcNum = 118, Tgt = "338NF", TgtNum = 118, Factor = 100},
                               new {Src = "338NM", SrcNum = 121, Tgt = "338NM", TgtNum = 121, Factor = 100},
                               new {Src = "338NS", SrcNum = 125, Tgt = "338NS", TgtNum = 125, Factor = 100},
                               new {Src = "338SA", SrcNum = 105, Tgt = "338SA", TgtNum = 105, Factor = 100},
                               new {Src = "339NA", SrcNum = 110, Tgt = "339NA", TgtNum = 110, Factor = 100},
                               new {Src = "339NB", SrcNum = 111, Tgt = "339NB", TgtNum = 111, Factor = 100},
                               new {Src = "339NC", SrcNum = 112, Tgt = "339NC", TgtNum = 112, Factor = 100},
                               new {Src = "339ND", SrcNum = 113, Tgt = "339ND", TgtNum = 113, Factor = 100},
                               new {Src = "339NE", SrcNum = 114, Tgt = "339NE", TgtNum = 114, Factor = 100},
                               new {Src = "339NF", SrcNum = 115, Tgt = "339NF", TgtNum = 115, Factor = 100},
                               new {Src = "339NG", SrcNum = 116, Tgt = "339NG", TgtNum = 116, Factor = 100},
                               new {Src = "339NH", SrcNum = 122, Tgt = "339NH", TgtNum = 122, Factor = 100},
                               new {Src = "339NJ", SrcNum = 124, Tgt = "339NJ", TgtNum = 124, Factor = 100},
                               new {Src = "342", SrcNum = 6, Tgt = "342", TgtNum = 6, Factor = 100},
                               new{Src = "350", SrcNum = 109, Tgt = "350", TgtNum = 109, Factor = 100},
                               new{Src = "355", SrcNum = 108, Tgt = "355", TgtNum = 108, Factor = 100},
                               new{Src = "356", SrcNum = 95, Tgt = "356", TgtNum = 95, Factor = 100},
                               new{Src = "360", SrcNum = 20, Tgt = "360", TgtNum = 20, Factor = 100},
                               new{Src = "361", SrcNum = 12, Tgt = "361", TgtNum = 12, Factor = 100},
                               new{Src = "379", SrcNum = 46, Tgt = "379", TgtNum = 46, Factor = 100},
                               new{Src = "400", SrcNum = 35, Tgt = "400", TgtNum = 35, Factor = 100},
                               new{Src = "527", SrcNum = 68, Tgt = "527", TgtNum = 68, Factor = 100},
                               new{Src = "534", SrcNum = 7, Tgt = "534", TgtNum = 7, Factor = 100},
                               new{Src = "537", SrcNum = 69, Tgt = "537", TgtNum = 69, Factor = 100},
                               new{Src = "558", SrcNum = 14, Tgt = "558", TgtNum = 14, Factor = 100},
                               new{Src = "568", SrcNum = 21, Tgt = "568", TgtNum = 21, Factor = 100},
                               new{Src = "575", SrcNum = 8, Tgt = "575", TgtNum = 8, Factor = 100},
                               new{Src = "577", SrcNum = 32, Tgt = "577", TgtNum = 32, Factor = 100},
                               new{Src = "579", SrcNum = 13, Tgt = "579", TgtNum = 13, Factor = 100},
                               new{Src = "599", SrcNum = 57, Tgt = "599", TgtNum = 57, Factor = 100},
                               new{Src = "666", SrcNum = 44, Tgt = "666", TgtNum = 44, Factor = 100},
                               new{Src = "732", SrcNum = 33, Tgt = "732", TgtNum = 33, Factor = 100},
                               new{Src = "744", SrcNum = 34, Tgt = "744", TgtNum = 34, Factor = 100},
                               new{Src = "777", SrcNum = 45, Tgt = "777", TgtNum = 45, Factor = 100},
                               new{Src = "888C", SrcNum = 82, Tgt = "888C", TgtNum = 82, Factor = 100},
                               new{Src = "888CC", SrcNum = 83, Tgt = "888CC", TgtNum = 83, Factor = 100},
                               new{Src = "888DC", SrcNum = 84, Tgt = "888DC", TgtNum = 84, Factor = 100},
                               new{Src = "888DF", SrcNum = 85, Tgt = "888DF", TgtNum = 85, Factor = 100},
                               new{Src = "888EC", SrcNum = 86, Tgt = "888EC", TgtNum = 86, Factor = 100},
                               new{Src = "888MS", SrcNum = 87, Tgt = "888MS", TgtNum = 87, Factor = 100},
                               new{Src = "888YA", SrcNum = 88, Tgt = "888YA", TgtNum = 88, Factor = 100},
                               new{Src = "952", SrcNum = 19, Tgt = "952", TgtNum = 19, Factor = 100},
                               new{Src = "954", SrcNum = 70, Tgt = "954", TgtNum = 70, Factor = 100},
                               new{Src = "971", SrcNum = 11, Tgt = "971", TgtNum = 11, Factor = 100},
                               new{Src = "973", SrcNum = 58, Tgt = "973", TgtNum = 58, Factor = 100},
                               new{Src = "974", SrcNum = 96, Tgt = "974", TgtNum = 96, Factor = 100},
                               new{Src = "980", SrcNum = 9, Tgt = "980", TgtNum = 9, Factor = 100},
                               new{Src = "LP-ADD", SrcNum = 127, Tgt = "LP-ADD", TgtNum = 127, Factor =100}

                           };

            // Rows are added in array order. A colorant that is not listed is left out of the
            // conversion.
            foreach (var item in data)
                Add(new ColorantConversion(item.Src, item.SrcNum, item.Tgt, item.TgtNum, item.Factor));
        }

        /// <summary>
        /// Applies the primer mapping from the nested table to the imitation's primer code.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            // Reads imitation.PrimerCode without changing the imitation and returns the converted
            // string, so a null imitation throws NullReferenceException here before any lookup. A
            // null or empty code comes back unchanged. A code that matches a key in any letter
            // case comes back in the key's upper-case spelling, and anything else comes back as
            // the empty string. For example, "cbp005" returns "CBP005", " cbp005" with a leading
            // space returns "", and "CBP999" returns "".
            return PrimerCodeConversion.Convert(imitation.PrimerCode);
        }

        /// <summary>
        /// Counterpart to ApplyPrimer. In this class PrimerCodeConversion.Invert runs the same
        /// key-side search as Convert and returns the same key, so applying and inverting give the
        /// same string for every input. For example, "cbp032" gives "CBP032" both ways. A string
        /// found only among the dictionary's values, such as "G/B-ADV", matches no key and gives
        /// the empty string both ways.
        /// </summary>
        protected override string InvertPrimer(Imitation imitation)
        {
             // Like ApplyPrimer, this only reads PrimerCode and does not assign the result back to
             // the imitation. A null PrimerCode passes straight through as null rather than
             // turning into the empty string.
             return PrimerCodeConversion.Invert(imitation.PrimerCode);
        }

        /// <summary>
        /// Same primer table as the EasyDose variant. An edit to one table is not reflected in the
        /// other.
        /// </summary>
        private static class PrimerCodeConversion
        {            
            /// <summary>
            /// Keys are primer codes and values are upper-cased target codes, and many keys share a
            /// value, so the table is many-to-one. The collection initializer calls Add for each
            /// pair during static initialization. A repeated key would therefore throw
            /// ArgumentException there and surface as a TypeInitializationException on the first
            /// call to Convert or Invert, so keep keys unique. The dictionary uses its default
            /// case-sensitive comparer, but neither method below uses indexed lookup, so
            /// case-insensitive matching comes only from their loops. ToUpper runs once, with the
            /// current culture, when the type is initialized.
            /// </summary>
            private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
                           {
                               {
                                   "CBP001", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP002", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP003", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP004", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP005", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP006", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP007", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP008", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP009", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP010", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP011", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP012", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP013", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP014", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP015", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP016", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP017", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP018", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP019", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP020", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP021", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP022", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP023", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP024", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP025", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP026", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP027", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP028", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP029", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP030", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP031", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP032", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP033", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP034", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP035", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP036", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP037", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP038", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP039", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP040", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP041", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP042", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP043", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP044", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP045", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP046", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP047", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP048", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP049", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP050", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP051", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP052", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP053", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP054", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP055", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP056", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP057", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP058", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP059", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP060", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP301", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP302", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP303", "W/G-ADV".ToUpper()
                                   }
                           };

            /// <summary>
            /// Null or empty input is returned unchanged. A code that matches a key, ignoring case,
            /// is returned in the key's stored spelling. Any other code becomes the empty string.
            /// </summary>
            public static string Convert(string primercode)
            {
                // Both tests return the input itself, so null stays null and "" stays "". A null
                // result therefore means the code was absent, while "" can mean either empty input
                // or a non-empty code that matched nothing below. Without this early return, null
                // would fall through the loop, because Equals with a null argument is false. It
                // would then come back as "" instead of null.
                if (primercode == null || string.IsNullOrEmpty(primercode)) // as vezes chega null, não sei pq
                    return primercode;

                // Matching goes through a linear scan with StringComparison.OrdinalIgnoreCase
                // rather than the indexer. The dictionary's own comparer is case-sensitive, so an
                // indexed lookup of "cbp005" would miss "CBP005". Ordinal comparison ignores
                // culture, so the match does not vary with the current culture. Every key is
                // distinct even when case is ignored, so at most one entry can match and
                // enumeration order does not affect the result. The cost is one comparison per
                // entry on every call.
                foreach (var conversionData in PrimerConversionData)
                    if (conversionData.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                        return conversionData.Key;                    

                

                // Reached only for a non-empty code that matched no key. Examples are "CBP061",
                // which falls between CBP060 and CBP301, or " CBP005" with a leading space,
                // because the comparison neither trims nor pads. The result here cannot be told
                // apart from the empty-input case above.
                return string.Empty; // sempre deixa vazio caso não bata nenhum
            }

            /// <summary>
            /// Null or empty input is returned unchanged. Any code that finds no match in the loop
            /// below becomes the empty string.
            /// </summary>
            public static string Invert(string primercode)
            {
                // Same pass-through as in Convert: null returns null and "" returns "" before the
                // loop starts. Keeping this check ahead of the loop is what separates a null input
                // from an unmatched one, which would otherwise both end as the empty string.
                if (primercode == null || string.IsNullOrEmpty(primercode)) // as vezes chega null, não sei pq
                    return primercode;

                // The comparison is key.Equals(input), so the key side is fixed and the input only
                // needs the same characters in any letter case. With OrdinalIgnoreCase, "Cbp013"
                // and "CBP013" both return "CBP013". The returned string is always the stored key,
                // never the caller's spelling, so matched output always comes out in upper case.
                foreach (var conversionData in PrimerConversionData)
                    if (conversionData.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                        return conversionData.Key;
                

                // An unmatched non-empty code ends here as "". If that result is passed on again
                // to Convert or Invert, the empty-input check returns "" again, so "XYZ" becomes
                // "" and stays "" on every later call.
                return string.Empty; // sempre deixa vazio caso não bata nenhum
            }           


        }
    }
}
