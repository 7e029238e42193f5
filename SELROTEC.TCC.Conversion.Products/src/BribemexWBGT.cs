/*
 * Maps each source colorant to a target colorant with its own factor, and replaces source primer
 * codes with broader target primer groups. The base class reads the table that
 * InitializeConversionFactors fills. It asks ApplyPrimer or InvertPrimer for the primer string of
 * an imitation, and both hand off to the nested static PrimerCodeConversion, whose dictionary is
 * built once for the type. The forward primer mapping is many-to-one, so the inverse cannot
 * restore a source code. Instead it keeps only codes that still carry the source prefix.
 */
#region Using
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;
#endregion
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Converts formulas from Bribemex WB GT to Autowave MM 2.0 by using the colorant table below
    /// and translating primer codes.
    /// </summary>
    public sealed class BribemexWBGT : ColorStrengthConversion, IConversionHandler
    {
        #region ctors
        /// <summary>
        /// No binder list is passed here, unlike the other conversion in this namespace. The base
        /// constructor receives only the two products and a DateTime.
        /// </summary>
        public BribemexWBGT()
            : base(new ProductEntry("Bribemex WB GT", 48),
                   new ProductEntry("Autowave MM 2.0", 54),
                   new DateTime(2013, 5, 21))
        {
        }
        #endregion
        /// <summary>
        /// Each row gives the source code and number, then the target code and number, then a
        /// factor. Codes and numbers change on most rows. There are 108 rows: 50 use 91.0, 55 use
        /// 100.0, and one row each uses 95.0, 80.0 and 99.0. Changing a colorant's factor means
        /// editing only its own row.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // This row and the rows for 600 and 266 are the only ones with a factor other than
            // 91.0 or 100.0.
            Add(new ColorantConversion("666", 125, "02", 1, 95.0));
            Add(new ColorantConversion("00", 30, "11", 4, 91.0));
            Add(new ColorantConversion("101", 31, "12", 5, 91.0));
            Add(new ColorantConversion("098", 65, "14", 6, 91.0));
            Add(new ColorantConversion("334ZA", 60, "190P", 7, 91.0));
            Add(new ColorantConversion("334GA", 51, "192P", 8, 91.0));
            Add(new ColorantConversion("334GB", 52, "193P", 9, 91.0));
            Add(new ColorantConversion("334RA", 53, "194P", 10, 91.0));
            Add(new ColorantConversion("334RB", 54, "195P", 11, 91.0));
            Add(new ColorantConversion("334RC", 64, "196P", 12, 91.0));
            Add(new ColorantConversion("332GB", 61, "197P", 13, 91.0));
            Add(new ColorantConversion("332YA", 62, "198P", 14, 91.0));
            Add(new ColorantConversion("744", 34, "22", 16, 91.0));
            Add(new ColorantConversion("400", 35, "23", 17, 91.0));
            Add(new ColorantConversion("360", 20, "34", 19, 91.0));
            Add(new ColorantConversion("952", 19, "37", 20, 91.0));
            Add(new ColorantConversion("575", 8, "41", 21, 91.0));
            Add(new ColorantConversion("342", 6, "48", 22, 91.0));
            Add(new ColorantConversion("534", 7, "49", 23, 91.0));
            Add(new ColorantConversion("980", 9, "46", 24, 91.0));
            Add(new ColorantConversion("577", 32, "55", 25, 91.0));
            Add(new ColorantConversion("732", 33, "52", 26, 91.0));
            Add(new ColorantConversion("361", 12, "63", 30, 91.0));
            Add(new ColorantConversion("558", 122, "65", 31, 91.0));
            Add(new ColorantConversion("568", 21, "72", 34, 91.0));
            Add(new ColorantConversion("579", 13, "73", 35, 91.0));
            Add(new ColorantConversion("537", 69, "82", 37, 91.0));
            Add(new ColorantConversion("971", 11, "84", 39, 91.0));
            Add(new ColorantConversion("954", 70, "86", 40, 91.0));
            Add(new ColorantConversion("333P", 36, "90P", 42, 91.0));
            Add(new ColorantConversion("333PB", 37, "91P", 43, 91.0));
            Add(new ColorantConversion("333PG", 38, "92P", 45, 91.0));
            Add(new ColorantConversion("333PR", 39, "93P", 46, 91.0));
            Add(new ColorantConversion("332BA", 40, "94P", 48, 91.0));
            Add(new ColorantConversion("332GA", 41, "95P", 50, 91.0));
            Add(new ColorantConversion("332VA", 42, "96P", 52, 91.0));
            Add(new ColorantConversion("332RA", 50, "97P", 54, 91.0));
            Add(new ColorantConversion("334WA", 55, "98P", 55, 91.0));
            Add(new ColorantConversion("334WB", 56, "99P", 56, 91.0));
            Add(new ColorantConversion("334PR", 90, "295P", 58, 91.0));
            Add(new ColorantConversion("599", 57, "131", 59, 91.0));
            Add(new ColorantConversion("335", 17, "62", 60, 91.0));
            // The four X rows switch from 91.0 to 100.0, unlike the P rows above them.
            Add(new ColorantConversion("332XB", 91, "94X", 61, 100.0));
            Add(new ColorantConversion("332XG", 78, "90X", 62, 100.0));
            Add(new ColorantConversion("334XR", 81, "92X", 63, 100.0));
            Add(new ColorantConversion("332XS", 79, "91X", 64, 100.0));
            Add(new ColorantConversion("254", 93, "76", 65, 91.0));
            Add(new ColorantConversion("245", 94, "25", 68, 91.0));
            Add(new ColorantConversion("974", 96, "67", 70, 91.0));
            Add(new ColorantConversion("1001", 106, "9001", 71, 100.0));
            Add(new ColorantConversion("1002", 107, "9002", 72, 100.0));
            Add(new ColorantConversion("355", 108, "36", 73, 91.0));
            Add(new ColorantConversion("350", 109, "85", 74, 91.0));
            Add(new ColorantConversion("600", 114, "04", 75, 80.0));
            Add(new ColorantConversion("800YA", 121, "120CH", 76, 100.0));
            Add(new ColorantConversion("800DF", 118, "120M", 77, 100.0));
            Add(new ColorantConversion("800DC", 117, "121M", 78, 100.0));
            Add(new ColorantConversion("800C", 115, "122M", 79, 100.0));
            Add(new ColorantConversion("800CC", 116, "123M", 80, 100.0));
            Add(new ColorantConversion("800EC", 119, "124M", 81, 100.0));
            Add(new ColorantConversion("800MS", 120, "125M", 82, 100.0));
            Add(new ColorantConversion("527", 126, "81", 86, 91.0));
            // From here down to 338SA every row uses 100.0, and each code maps to a target code in
            // a parallel series.
            Add(new ColorantConversion("339NA", 134, "309NA", 87, 100.0));
            Add(new ColorantConversion("339NB", 135, "309NB", 88, 100.0));
            Add(new ColorantConversion("339NG", 140, "309NG", 89, 100.0));
            Add(new ColorantConversion("339NC", 136, "309NC", 90, 100.0));
            Add(new ColorantConversion("339ND", 137, "309ND", 91, 100.0));
            Add(new ColorantConversion("339NE", 138, "309NE", 92, 100.0));
            Add(new ColorantConversion("339NF", 139, "309NF", 93, 100.0));
            Add(new ColorantConversion("338NC", 143, "308NC", 94, 100.0));
            Add(new ColorantConversion("339NH", 145, "309NH", 95, 100.0));
            Add(new ColorantConversion("338NF", 144, "308NF", 96, 100.0));
            Add(new ColorantConversion("338NA", 141, "308NA", 97, 100.0));
            Add(new ColorantConversion("338NM", 133, "308NM", 98, 100.0));
            Add(new ColorantConversion("338NB", 142, "308NB", 99, 100.0));
            Add(new ColorantConversion("339NJ", 146, "309NJ", 100, 100.0));
            Add(new ColorantConversion("338NS", 147, "308NS", 101, 100.0));
            Add(new ColorantConversion("337YA", 99, "307YA", 103, 100.0));
            Add(new ColorantConversion("337WA", 98, "307WA", 104, 100.0));
            Add(new ColorantConversion("337RA", 97, "307RA", 105, 100.0));
            Add(new ColorantConversion("337GA", 100, "307GA", 106, 100.0));
            Add(new ColorantConversion("337BB", 101, "307BB", 107, 100.0));
            Add(new ColorantConversion("337BA", 102, "307BA", 108, 100.0));
            Add(new ColorantConversion("337RB", 103, "307RB", 109, 100.0));
            Add(new ColorantConversion("338SA", 105, "308SA", 110, 100.0));
            Add(new ColorantConversion("700", 127, "005", 111, 100.0));
            Add(new ColorantConversion("266", 110, "56", 112, 99.0));
            Add(new ColorantConversion("267", 128, "53", 113, 91.0));
            Add(new ColorantConversion("296", 129, "61", 114, 91.0));
            Add(new ColorantConversion("LP-ADD", 149, "RM-ADD", 115, 100.0));
            // The numbers from this row on leave the small sequential range used above, so they
            // cannot be read off by position.
            Add(new ColorantConversion("338ND", 602, "308ND", 603, 100.0));
            Add(new ColorantConversion("247", 1026, "27", 1027, 100.0));
            Add(new ColorantConversion("334RE", 1333, "200P", 1337, 91.0));
            Add(new ColorantConversion("800NE", 1553, "300NE", 1554, 100.0));
            // The 336 rows keep the same number on both sides and change only the code.
            Add(new ColorantConversion("336RT", 5715, "306RT", 5715, 100.0));
            Add(new ColorantConversion("336VT", 5716, "306VT", 5716, 100.0));
            Add(new ColorantConversion("336RA", 5717, "306RA", 5717, 100.0));
            Add(new ColorantConversion("336BO", 5718, "306BO", 5718, 100.0));
            Add(new ColorantConversion("336OA", 5719, "306OA", 5719, 100.0));
            Add(new ColorantConversion("3360", 5720, "3060", 5720, 100.0));
            // The RM rows keep the same code on both sides but take a different number. A lookup
            // by number therefore differs between source and target even though the code matches.
            Add(new ColorantConversion("RM001", 6641, "RM001", 6642, 100.0));
            Add(new ColorantConversion("RM002", 6644, "RM002", 6645, 100.0));
            Add(new ColorantConversion("RM003", 6647, "RM003", 6648, 100.0));
            Add(new ColorantConversion("RM004", 6650, "RM004", 6651, 100.0));
            Add(new ColorantConversion("RM005", 6923, "RM005", 6924, 100.0));
            Add(new ColorantConversion("RM006", 6926, "RM006", 6927, 100.0));
            Add(new ColorantConversion("RM007", 6929, "RM007", 6930, 100.0));
            Add(new ColorantConversion("RM008", 6932, "RM008", 6933, 100.0));
        }
        #region Primer Code

        /// <summary>
        /// Reads only PrimerCode from the imitation and returns the converted string to the base
        /// class. For example, "CBP013" becomes "G---ADV".
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Convert(imitation.PrimerCode);
        }

        /// <summary>
        /// Returns the reverse-direction primer string. See Invert for which codes survive.
        /// </summary>
        protected override string InvertPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Invert(imitation.PrimerCode);
        }
        #endregion
        #region Primer Code Conversion
        /// <summary>
        /// Holds 63 source codes, CBP001 to CBP060 plus CBP301 to CBP303, mapped onto five distinct
        /// target values. Because it is static, the dictionary is built once for the type, and
        /// nothing here writes to it after that.
        /// </summary>
        private static class PrimerCodeConversion
        {
            // Conversion is as follows, 'Source - Target'
            private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
            {
                {"CBP001", "W---ADV"},
                {"CBP002", "W---ADV"},
                {"CBP003", "W---ADV"},
                {"CBP004", "W---ADV"},
                {"CBP005", "W/G-ADV"},
                {"CBP006", "W/G-ADV"},
                {"CBP007", "W/G-ADV"},
                {"CBP008", "W---ADV"},
                {"CBP009", "W/G-ADV"},
                {"CBP010", "W/G-ADV"},
                {"CBP011", "W/G-ADV"},
                {"CBP012", "W/G-ADV"},
                {"CBP013", "G---ADV"},
                {"CBP014", "W/G-ADV"},
                {"CBP015", "G---ADV"},
                {"CBP016", "B---ADV"},
                {"CBP017", "B---ADV"},
                {"CBP018", "B---ADV"},
                {"CBP019", "G---ADV"},
                {"CBP020", "B---ADV"},
                {"CBP021", "B---ADV"},
                {"CBP022", "W---ADV"},
                {"CBP023", "W---ADV"},
                {"CBP024", "W---ADV"},
                {"CBP025", "W---ADV"},
                {"CBP026", "W/G-ADV"},
                {"CBP027", "G---ADV"},
                {"CBP028", "G---ADV"},
                {"CBP029", "G---ADV"},
                {"CBP030", "G---ADV"},
                {"CBP031", "G---ADV"},
                {"CBP032", "G/B-ADV"},
                {"CBP033", "B---ADV"},
                {"CBP034", "B---ADV"},
                {"CBP035", "B---ADV"},
                {"CBP036", "B---ADV"},
                {"CBP037", "G---ADV"},
                {"CBP038", "G---ADV"},
                {"CBP039", "G---ADV"},
                {"CBP040", "W/G-ADV"},
                {"CBP041", "G/B-ADV"},
                {"CBP042", "G---ADV"},
                {"CBP043", "G/B-ADV"},
                {"CBP044", "G---ADV"},
                {"CBP045", "W/G-ADV"},
                {"CBP046", "W/G-ADV"},
                {"CBP047", "G---ADV"},
                {"CBP048", "G---ADV"},
                {"CBP049", "G/B-ADV"},
                {"CBP050", "B---ADV"},
                {"CBP051", "B---ADV"},
                {"CBP052", "B---ADV"},
                {"CBP053", "B---ADV"},
                {"CBP054", "G---ADV"},
                {"CBP055", "W/G-ADV"},
                {"CBP056", "W/G-ADV"},
                {"CBP057", "G---ADV"},
                {"CBP058", "G/B-ADV"},
                {"CBP059", "B---ADV"},
                {"CBP060", "B---ADV"},
                {"CBP301", "G---ADV"},
                {"CBP302", "G---ADV"},
                {"CBP303", "W/G-ADV"}
            };

            /// <summary>
            /// The lookup is a linear scan with OrdinalIgnoreCase instead of the dictionary
            /// indexer, whose default comparer is case-sensitive. That lets "cbp005" match "CBP005"
            /// and yield "W/G-ADV". Each call costs up to 63 comparisons.
            /// </summary>
            public static string Convert(string primercode)
            {
                // Null and the empty string come back exactly as given, so the base class receives
                // the same empty value it supplied.
                if (primercode == null || string.IsNullOrEmpty(primercode))
                {
                    return primercode;
                }

                foreach (var item in PrimerConversionData)
                {
                    if (item.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                    {
                        return item.Value;
                    }
                }

                // if primer code not found return it unchanged
                return primercode;
            }

            /// <summary>
            /// Several codes share one target, for example CBP001 to CBP004 all map to "W---ADV",
            /// so a target code cannot be mapped back. Any non-null code that does not start with
            /// CBP in any case becomes String.Empty, so "W---ADV" gives "" and "" stays "". Null
            /// and CBP-prefixed codes such as "cbp013" pass through unchanged. The prefix test uses
            /// InvariantCultureIgnoreCase, while Convert matches keys with OrdinalIgnoreCase.
            /// </summary>
            public static string Invert(string primercode)
            {
                return (primercode != null && !primercode.StartsWith("CBP", StringComparison.InvariantCultureIgnoreCase)) ? String.Empty : primercode;
            }
        }
        #endregion
    }
}
