/*
 * Renames Bribemex WBMM colorants and primers into Autowave MM terms. The constructor fixes
 * product entries 22 and 18, and InitializeConversionFactors registers one row per colorant. Each
 * row usually changes both code and number and attaches a strength of 91 to 100. ApplyPrimer sends
 * a CBP primer code through the table to its grouped value, such as "W---ADV". InvertPrimer never
 * reads the table; it keeps null and any code starting with "CBP", and empties everything else. As
 * a result, the two primer directions do not undo each other.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Converts formulas from Bribemex WBMM to Autowave MM. Each colorant row pairs a source code
    /// and number with a target code and number plus a strength percentage, and primer codes get
    /// their own mapping.
    /// </summary>
    public sealed class BribemexWBMM : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Unlike the Autowave MM 2.0 handler, source ("Bribemex WBMM", 22) and target ("Autowave
        /// MM", 18) differ, and a third DateTime argument is passed to the base.
        /// </summary>
        public BribemexWBMM()
            : base(new ProductEntry("Bribemex WBMM", 22), new ProductEntry("Autowave MM", 18), new DateTime(2005, 5, 19))
        {
        }

        /// <summary>
        /// Rows are listed in text order of the target code ("131" comes before "14"). Prefixes are
        /// renamed in families: 337xx becomes 307xx, 338xx becomes 308xx, 339xx becomes 309xx, the
        /// 888 codes become 190CH or 19nM, and 333P to 334WB become 90P to 99P. Most rows use
        /// strength 91. The 888 rows and "666" use 95, and the 307, 308, 309, X, 9001/9002, "27",
        /// "291P" and "RM-ADD" targets use 100.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("666", 44, "02", 1, 95.00));
            Add(new ColorantConversion("777", 45, "03", 2, 91.00));
            Add(new ColorantConversion("00", 30, "11", 4, 91.00));
            Add(new ColorantConversion("101", 31, "12", 5, 91.00));
            Add(new ColorantConversion("599", 57, "131", 59, 91.00));
            Add(new ColorantConversion("098", 65, "14", 6, 91.00));
            Add(new ColorantConversion("888YA", 88, "190CH", 41, 95.00));
            Add(new ColorantConversion("888DF", 85, "190M", 49, 95.00));
            Add(new ColorantConversion("334ZA", 60, "190P", 7, 91.00));
            Add(new ColorantConversion("888DC", 84, "191M", 51, 95.00));
            Add(new ColorantConversion("888C", 82, "192M", 44, 95.00));
            Add(new ColorantConversion("334GA", 51, "192P", 8, 91.00));
            Add(new ColorantConversion("888CC", 83, "193M", 47, 95.00));
            Add(new ColorantConversion("334GB", 52, "193P", 9, 91.00));
            Add(new ColorantConversion("888EC", 86, "194M", 53, 95.00));
            Add(new ColorantConversion("334RA", 53, "194P", 10, 91.00));
            Add(new ColorantConversion("888MS", 87, "195M", 57, 95.00));
            Add(new ColorantConversion("334RB", 54, "195P", 11, 91.00));
            Add(new ColorantConversion("334RC", 64, "196P", 12, 91.00));
            Add(new ColorantConversion("332GB", 61, "197P", 13, 91.00));
            Add(new ColorantConversion("332YA", 62, "198P", 14, 91.00));
            // "334RE" maps 1331 to 1335; together with "247", it is one of the two rows whose
            // numbers exceed a thousand.
            Add(new ColorantConversion("334RE", 1331, "200P", 1335, 91.00));
            Add(new ColorantConversion("744", 34, "22", 16, 91.00));
            Add(new ColorantConversion("400", 35, "23", 17, 91.00));
            Add(new ColorantConversion("245", 94, "25", 68, 91.00));
            Add(new ColorantConversion("247", 1018, "27", 1024, 100.00));
            Add(new ColorantConversion("332SA", 63, "291P", 66, 100.00));
            Add(new ColorantConversion("334PR", 90, "295P", 58, 91.00));
            Add(new ColorantConversion("356", 95, "30", 69, 91.00));
            Add(new ColorantConversion("337BA", 102, "307BA", 96, 100.00));
            Add(new ColorantConversion("337BB", 101, "307BB", 95, 100.00));
            Add(new ColorantConversion("337GA", 100, "307GA", 94, 100.00));
            Add(new ColorantConversion("337RA", 97, "307RA", 93, 100.00));
            Add(new ColorantConversion("337RB", 103, "307RB", 97, 100.00));
            Add(new ColorantConversion("337WA", 98, "307WA", 92, 100.00));
            Add(new ColorantConversion("337YA", 99, "307YA", 91, 100.00));
            Add(new ColorantConversion("338NA", 119, "308NA", 85, 100.00));
            Add(new ColorantConversion("338NB", 120, "308NB", 87, 100.00));
            Add(new ColorantConversion("338NC", 117, "308NC", 82, 100.00));
            Add(new ColorantConversion("338ND", 597, "308ND", 599, 100.00));
            Add(new ColorantConversion("338NF", 118, "308NF", 84, 100.00));
            Add(new ColorantConversion("338NM", 121, "308NM", 86, 100.00));
            Add(new ColorantConversion("338NS", 125, "308NS", 89, 100.00));
            Add(new ColorantConversion("338SA", 105, "308SA", 98, 100.00));
            Add(new ColorantConversion("339NA", 110, "309NA", 75, 100.00));
            Add(new ColorantConversion("339NB", 111, "309NB", 76, 100.00));
            Add(new ColorantConversion("339NC", 112, "309NC", 78, 100.00));
            Add(new ColorantConversion("339ND", 113, "309ND", 79, 100.00));
            Add(new ColorantConversion("339NE", 114, "309NE", 80, 100.00));
            Add(new ColorantConversion("339NF", 115, "309NF", 81, 100.00));
            Add(new ColorantConversion("339NG", 116, "309NG", 77, 100.00));
            Add(new ColorantConversion("339NH", 122, "309NH", 83, 100.00));
            Add(new ColorantConversion("339NJ", 124, "309NJ", 88, 100.00));
            Add(new ColorantConversion("360", 20, "34", 19, 91.00));
            Add(new ColorantConversion("355", 108, "36", 73, 91.00));
            Add(new ColorantConversion("952", 19, "37", 20, 91.00));
            Add(new ColorantConversion("575", 8, "41", 21, 91.00));
            Add(new ColorantConversion("980", 9, "46", 24, 91.00));
            Add(new ColorantConversion("342", 6, "48", 22, 91.00));
            Add(new ColorantConversion("534", 7, "49", 23, 91.00));
            Add(new ColorantConversion("732", 33, "52", 26, 91.00));
            Add(new ColorantConversion("267", 75, "53", 27, 91.00));
            Add(new ColorantConversion("379", 46, "54", 28, 91.00));
            Add(new ColorantConversion("577", 32, "55", 25, 91.00));
            // "266" is the only row with strength 99.
            Add(new ColorantConversion("266", 123, "56", 99, 99.00));
            Add(new ColorantConversion("296", 71, "61", 29, 91.00));
            Add(new ColorantConversion("335", 17, "62", 60, 91.00));
            Add(new ColorantConversion("361", 12, "63", 30, 91.00));
            Add(new ColorantConversion("558", 14, "65", 31, 91.00));
            Add(new ColorantConversion("973", 58, "66", 32, 91.00));
            Add(new ColorantConversion("974", 96, "67", 70, 91.00));
            Add(new ColorantConversion("568", 21, "72", 34, 91.00));
            Add(new ColorantConversion("579", 13, "73", 35, 91.00));
            Add(new ColorantConversion("254", 93, "76", 65, 91.00));
            Add(new ColorantConversion("527", 68, "81", 36, 91.00));
            Add(new ColorantConversion("537", 69, "82", 37, 91.00));
            Add(new ColorantConversion("971", 11, "84", 39, 91.00));
            Add(new ColorantConversion("350", 109, "85", 74, 91.00));
            Add(new ColorantConversion("954", 70, "86", 40, 91.00));
            Add(new ColorantConversion("1001", 106, "9001", 71, 100.00));
            Add(new ColorantConversion("1002", 107, "9002", 72, 100.00));
            Add(new ColorantConversion("333P", 36, "90P", 42, 91.00));
            Add(new ColorantConversion("332XG", 78, "90X", 62, 100.00));
            Add(new ColorantConversion("333PB", 37, "91P", 43, 91.00));
            Add(new ColorantConversion("332XS", 79, "91X", 64, 100.00));
            Add(new ColorantConversion("333PG", 38, "92P", 45, 91.00));
            Add(new ColorantConversion("334XR", 81, "92X", 63, 100.00));
            Add(new ColorantConversion("333PR", 39, "93P", 46, 91.00));
            Add(new ColorantConversion("334XC", 80, "93X", 67, 100.00));
            Add(new ColorantConversion("332BA", 40, "94P", 48, 91.00));
            Add(new ColorantConversion("332XB", 91, "94X", 61, 100.00));
            Add(new ColorantConversion("332GA", 41, "95P", 50, 91.00));
            Add(new ColorantConversion("332VA", 42, "96P", 52, 91.00));
            Add(new ColorantConversion("332RA", 50, "97P", 54, 91.00));
            Add(new ColorantConversion("334WA", 55, "98P", 55, 91.00));
            Add(new ColorantConversion("334WB", 56, "99P", 56, 91.00));
            // Source number 127 belongs to "700" in the Autowave MM 2.0 table, so a number cannot
            // identify a colorant across the two tables.
            Add(new ColorantConversion("LP-ADD", 127, "RM-ADD", 100, 100.00));
        }

        /// <summary>
        /// Passes the primer code to Convert, so a known CBP code becomes its grouped value, while
        /// null, empty and unknown codes come back as given.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Convert(imitation.PrimerCode);
        }

        /// <summary>
        /// The result does not depend on the table: null and any code starting with "CBP", in any
        /// case, are kept, and every other string becomes empty.
        /// </summary>
        protected override string InvertPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Invert(imitation.PrimerCode);
        }

        #region Internal Types
        /// <summary>
        /// Holds the same keys and values as the Autowave MM 2.0 copy, but here Convert returns the
        /// value, unknown codes are kept, and Invert only tests the prefix.
        /// </summary>
        private static class PrimerCodeConversion
        {
            /// <summary>
            /// Filled when the type is initialized; a repeated key would throw ArgumentException
            /// there and leave PrimerCodeConversion unusable for every later call.
            /// </summary>
            private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
            {
                {"CBP001", "W---ADV"}, {"CBP002", "W---ADV"}, {"CBP003", "W---ADV"}, {"CBP004", "W---ADV"}, {"CBP005", "W/G-ADV"}, {"CBP006", "W/G-ADV"}, {"CBP007", "W/G-ADV"}, {"CBP008", "W---ADV"}, {"CBP009", "W/G-ADV"}, {"CBP010", "W/G-ADV"}, {"CBP011", "W/G-ADV"}, {"CBP012", "W/G-ADV"}, {"CBP013", "G---ADV"}, {"CBP014", "W/G-ADV"}, {"CBP015", "G---ADV"}, {"CBP016", "B---ADV"}, {"CBP017", "B---ADV"}, {"CBP018", "B---ADV"}, {"CBP019", "G---ADV"}, {"CBP020", "B---ADV"}, {"CBP021", "B---ADV"}, {"CBP022", "W---ADV"}, {"CBP023", "W---ADV"}, {"CBP024", "W---ADV"}, {"CBP025", "W---ADV"}, {"CBP026", "W/G-ADV"}, {"CBP027", "G---ADV"}, {"CBP028", "G---ADV"}, {"CBP029", "G---ADV"}, {"CBP030", "G---ADV"}, {"CBP031", "G---ADV"}, {"CBP032", "G/B-ADV"}, {"CBP033", "B---ADV"}, {"CBP034", "B---ADV"}, {"CBP035", "B---ADV"}, {"CBP036", "B---ADV"}, {"CBP037", "G---ADV"}, {"CBP038", "G---ADV"}, {"CBP039", "G---ADV"}, {"CBP040", "W/G-ADV"}, {"CBP041", "G/B-ADV"}, {"CBP042", "G---ADV"}, {"CBP043", "G/B-ADV"}, {"CBP044", "G---ADV"}, {"CBP045", "W/G-ADV"}, {"CBP046", "W/G-ADV"}, {"CBP047", "G---ADV"}, {"CBP048", "G---ADV"}, {"CBP049", "G/B-ADV"}, {"CBP050", "B---ADV"}, {"CBP051", "B---ADV"}, {"CBP052", "B---ADV"}, {"CBP053", "B---ADV"}, {"CBP054", "G---ADV"}, {"CBP055", "W/G-ADV"}, {"CBP056", "W/G-ADV"}, {"CBP057", "G---ADV"}, {"CBP058", "G/B-ADV"}, {"CBP059", "B---ADV"}, {"CBP060", "B---ADV"}, {"CBP301", "G---ADV"}, {"CBP302", "G---ADV"}, {"CBP303", "W/G-ADV"},
            };

            /// <summary>
            /// Example: for "cbp032" the case-insensitive scan matches "CBP032" and returns
            /// "G/B-ADV"; the dictionary's indexer would not match the lower-case form, which is
            /// why the entries are scanned.
            /// </summary>
            public static string Convert(string primercode)
            {
                if (primercode == null || string.IsNullOrEmpty(primercode))
                    return primercode;

                foreach (var primer in PrimerConversionData)
                {
                    if (primer.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                        return primer.Value;
                }

                // An unknown code such as "XYZ" is returned unchanged rather than emptied.
                return primercode;
            }

            public static string Invert(string primercode)
            {
                // Examples: "cbp010" and null come back as given, while "W/G-ADV" or any other
                // value that Convert produces comes back empty, and so does an empty string. The
                // test uses invariant culture ignoring case and checks only the prefix, so
                // "CBP999" also passes although the table has no such key.
                return primercode != null && !primercode.StartsWith("CBP", StringComparison.InvariantCultureIgnoreCase) ? string.Empty : primercode;
            }
        }
        #endregion
    }
}
